using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// The program's help: a window telling how to use the scoreboard, with a link to the
    /// purchase information. The link raises PurchaseInformationClicked, so the program shows its
    /// own purchase information. One help window is open at a time; showing it again brings it to
    /// the front.
    /// </summary>
    public class HelpFile
    {
        /// <summary>
        /// Raised when the purchase-information link is clicked; SourceForm is the help window.
        /// </summary>
        public delegate void PurchaseInformationClickedEventHandler(HelpFile sender, IWin32Window SourceForm);

        /// <summary>
        /// Raised when the purchase-information link of the help window is clicked.
        /// </summary>
        public event PurchaseInformationClickedEventHandler PurchaseInformationClicked;

        private readonly string m_sProgramName;
        private HelpForm m_oForm;

        /// <summary>
        /// Creates the help of the program called ProgramName (shown in the window's title).
        /// </summary>
        public HelpFile(string ProgramName)
        {
            m_sProgramName = ProgramName;
        }

        /// <summary>
        /// Shows the help window owned by owner, centred on it when CenterInOwner is set. A help
        /// window already open is brought to the front instead.
        /// </summary>
        public void Show(FormWrapper owner, bool CenterInOwner)
        {
            if (m_oForm != null && !m_oForm.IsDisposed)
            {
                if (m_oForm.WindowState == FormWindowState.Minimized)
                {
                    m_oForm.WindowState = FormWindowState.Normal;
                }

                m_oForm.Activate();
                return;
            }

            m_oForm = new HelpForm(m_sProgramName);
            m_oForm.lnkPurchaseInformation.LinkClicked += lnkPurchaseInformation_LinkClicked;

            if (CenterInOwner && owner != null)
            {
                Rectangle oBounds = owner.Bounds;
                m_oForm.StartPosition = FormStartPosition.Manual;
                m_oForm.Location = new Point(oBounds.Left + (oBounds.Width - m_oForm.Width) / 2, oBounds.Top + (oBounds.Height - m_oForm.Height) / 2);
            }

            m_oForm.Show(owner);
        }

        /// <summary>
        /// The help window while it is open, or null.
        /// </summary>
        internal HelpForm Form
        {
            get { return m_oForm != null && !m_oForm.IsDisposed ? m_oForm : null; }
        }

        private void lnkPurchaseInformation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PurchaseInformationClicked?.Invoke(this, m_oForm);
        }
    }
}
