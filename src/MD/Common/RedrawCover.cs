using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Holds back the layout and drawing of a control while many of its parts change. Cover and
    /// Uncover nest: the control is laid out and drawn again once, when the last Uncover matches
    /// the first Cover.
    /// </summary>
    public class RedrawCover
    {
        private readonly Control m_oControl;
        private int m_Count;

        /// <summary>
        /// Creates a cover for the control.
        /// </summary>
        public RedrawCover(Control TheControl)
        {
            m_oControl = TheControl;
        }

        /// <summary>
        /// Starts (or nests) a cover: the control's layout is suspended.
        /// </summary>
        public void Cover()
        {
            m_Count++;
            if (m_Count == 1)
            {
                m_oControl.SuspendLayout();
            }
        }

        /// <summary>
        /// Ends one cover; the last one lays out and redraws the control with its children.
        /// </summary>
        public void Uncover()
        {
            if (m_Count == 0)
            {
                return;
            }

            m_Count--;
            if (m_Count == 0)
            {
                m_oControl.ResumeLayout(true);
                m_oControl.Invalidate(true);
            }
        }
    }
}
