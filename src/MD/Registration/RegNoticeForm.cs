/*
 * Builds the notice's parts in code as a top-down list, fits the window to them on Load, and
 * counts down before Continue can be used. m_SecondsLeft drives three things: the button's text
 * and enabled state, the one-second timer that lowers it once the form is shown, and FormClosing,
 * which refuses a user close while it is above zero. ApplyDisableChoices copies the ticked boxes
 * into the features' Disabled flags.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MD.Registration
{
    /// <summary>
    /// The registration notice: a heading, the unregistered features in use each with a choice to
    /// disable it, an optional message and where to buy a licence. Its Continue button, and any
    /// other way of closing it, wait the given number of seconds after it is shown.
    /// </summary>
    internal class RegNoticeForm : Form
    {
        private FlowLayoutPanel pnlMain;
        internal Label lblHeading;
        /// <summary>
        /// Holds one box per feature, in the same order as m_oFeatures, and ApplyDisableChoices
        /// pairs them by index.
        /// </summary>
        internal CheckBox[] chkDisable;
        internal Button btnContinue;

        private FeatureWithDisable[] m_oFeatures;
        private int m_SecondsLeft;
        private Timer m_oCountdownTimer;

        /// <summary>
        /// Seconds of zero or less leaves Continue enabled from the start, and the timer never
        /// starts.
        /// </summary>
        public RegNoticeForm(string Caption, string Heading, FeatureWithDisable[] Features, string Message, string WebsiteURL, int Seconds)
        {
            m_oFeatures = Features;
            m_SecondsLeft = Seconds;

            InitializeComponent(Message, WebsiteURL);

            Text = Caption;
            lblHeading.Text = Heading;
            UpdateContinueButton();
        }

        /// <summary>
        /// Each feature adds a check box and a detail label indented by a left margin of 21. The
        /// message label appears only for a non-empty Message. ControlBox false removes the
        /// window's close box.
        /// </summary>
        private void InitializeComponent(string Message, string WebsiteURL)
        {
            pnlMain = new FlowLayoutPanel();
            lblHeading = NewLabel(new Padding(3, 3, 3, 9));
            pnlMain.Controls.Add(lblHeading);

            chkDisable = new CheckBox[m_oFeatures.Length];
            for (int i = 0; i < m_oFeatures.Length; i++)
            {
                chkDisable[i] = new CheckBox();
                chkDisable[i].Text = "Disable " + m_oFeatures[i].Name;
                chkDisable[i].AutoSize = true;
                chkDisable[i].UseMnemonic = false;
                pnlMain.Controls.Add(chkDisable[i]);

                var lblDetail = NewLabel(new Padding(21, 0, 3, 6));
                lblDetail.Text = m_oFeatures[i].DisableDetail;
                pnlMain.Controls.Add(lblDetail);
            }

            if (!string.IsNullOrEmpty(Message))
            {
                var lblMessage = NewLabel(new Padding(3, 6, 3, 3));
                lblMessage.Text = Message;
                pnlMain.Controls.Add(lblMessage);
            }

            var lblPurchase = NewLabel(new Padding(3, 9, 3, 9));
            lblPurchase.Text = "To register, purchase a licence at " + WebsiteURL + ".";
            pnlMain.Controls.Add(lblPurchase);

            btnContinue = new Button();
            btnContinue.AutoSize = true;
            btnContinue.DialogResult = DialogResult.OK;
            pnlMain.Controls.Add(btnContinue);

            pnlMain.FlowDirection = FlowDirection.TopDown;
            pnlMain.WrapContents = false;
            pnlMain.Dock = DockStyle.Fill;
            ClientSize = new Size(460, 600);
            pnlMain.Padding = new Padding(9);
            Controls.Add(pnlMain);
            Load += RegNoticeForm_Load;

            m_oCountdownTimer = new Timer();
            m_oCountdownTimer.Interval = 1000;
            m_oCountdownTimer.Tick += m_oCountdownTimer_Tick;

            Shown += RegNoticeForm_Shown;
            FormClosing += RegNoticeForm_FormClosing;
            FormClosed += RegNoticeForm_FormClosed;

            AcceptButton = btnContinue;
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Labels wrap at 420 pixels and grow downward. Mnemonics are off, so an &amp; in names and
        /// messages shows as written.
        /// </summary>
        private static Label NewLabel(Padding Margin)
        {
            var NewOne = new Label();
            NewOne.AutoSize = true;
            NewOne.MaximumSize = new Size(420, 0);
            NewOne.Margin = Margin;
            NewOne.UseMnemonic = false;
            return NewOne;
        }

        /// <summary>
        /// Gives each feature the user's choice: Disabled is true when its box is ticked.
        /// </summary>
        internal void ApplyDisableChoices()
        {
            for (int i = 0; i < m_oFeatures.Length; i++)
            {
                m_oFeatures[i].Disabled = chkDisable[i].Checked;
            }
        }

        private void UpdateContinueButton()
        {
            if (m_SecondsLeft > 0)
            {
                // With 5 seconds left, the button reads "Continue (5)" and stays disabled.
                btnContinue.Text = "Continue (" + m_SecondsLeft + ")";
                btnContinue.Enabled = false;
            }
            else
            {
                btnContinue.Text = "Continue";
                btnContinue.Enabled = true;
            }
        }

        private void RegNoticeForm_Shown(object sender, System.EventArgs e)
        {
            // The timer starts only once the form is visible, so the wait counts from display
            // rather than from construction.
            if (m_SecondsLeft > 0)
            {
                m_oCountdownTimer.Start();
            }
        }

        private void m_oCountdownTimer_Tick(object sender, System.EventArgs e)
        {
            // Example: from 3, the ticks give 2, 1 and 0. At 0 the timer stops, and the button
            // reads "Continue" and is enabled.
            m_SecondsLeft -= 1;

            if (m_SecondsLeft <= 0)
            {
                m_oCountdownTimer.Stop();
            }

            UpdateContinueButton();
        }

        private void RegNoticeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes by the user are refused. A close for another reason, such as Windows
            // shutting down, goes ahead.
            if (m_SecondsLeft > 0 && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        private void RegNoticeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops and disposes the timer, so it can no longer tick against the closed form.
            m_oCountdownTimer.Stop();
            m_oCountdownTimer.Dispose();
        }

        /// <summary>
        /// The form starts large enough for its contents and then takes their size.
        /// </summary>
        private void RegNoticeForm_Load(object sender, System.EventArgs e)
        {
            int ContentsWidth = 0;
            int ContentsHeight = 0;

            // Layout is forced so the children's bounds are final, then the largest right and
            // bottom edge plus margin is taken. A button ending at y 300 with bottom margin 3 and
            // padding 9 gives height 312.
            pnlMain.PerformLayout();
            foreach (Control Child in pnlMain.Controls)
            {
                ContentsWidth = System.Math.Max(ContentsWidth, Child.Right + Child.Margin.Right);
                ContentsHeight = System.Math.Max(ContentsHeight, Child.Bottom + Child.Margin.Bottom);
            }

            ClientSize = new Size(ContentsWidth + pnlMain.Padding.Right, ContentsHeight + pnlMain.Padding.Bottom);
        }
    }
}
