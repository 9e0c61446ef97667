using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A stack of pages of which only the current one is shown.
    /// </summary>
    public class PanelStack : Panel
    {
        private PanelStackPanel m_oCurrentPanel;
        private PanelStackPanel[] m_oPanels = new PanelStackPanel[0];

        /// <summary>
        /// The page shown; every other page is hidden.
        /// </summary>
        public PanelStackPanel CurrentPanel
        {
            get { return m_oCurrentPanel; }
            set
            {
                m_oCurrentPanel = value;
                ShowCurrentPanel();
            }
        }

        /// <summary>
        /// The pages of the stack.
        /// </summary>
        public PanelStackPanel[] Panels
        {
            get { return m_oPanels; }
            set
            {
                m_oPanels = value ?? new PanelStackPanel[0];
                ShowCurrentPanel();
            }
        }

        private void ShowCurrentPanel()
        {
            foreach (PanelStackPanel ThePanel in m_oPanels)
            {
                if (!ReferenceEquals(ThePanel, m_oCurrentPanel))
                {
                    ThePanel.Visible = false;
                }
            }

            if (m_oCurrentPanel != null)
            {
                m_oCurrentPanel.Visible = true;
                m_oCurrentPanel.BringToFront();
            }
        }
    }
}
