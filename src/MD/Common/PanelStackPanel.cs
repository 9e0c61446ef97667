using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// One page of a PanelStack.
    /// </summary>
    public class PanelStackPanel : Panel
    {
        /// <summary>
        /// Whether the page draws through an off-screen buffer (to stop flicker).
        /// </summary>
        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }
    }
}
