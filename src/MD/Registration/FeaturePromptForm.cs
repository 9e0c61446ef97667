/*
 * A fixed dialog asks whether to use an unregistered feature in trial mode, and the caller reads
 * the answer from the DialogResult its buttons set. The message and buttons are stacked in a
 * top-down panel. On Load, the window shrinks from a roomy starting size to fit them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MD.Registration
{
    /// <summary>
    /// Tells the user that a feature being switched on is not registered. "Use in Trial" closes it
    /// with DialogResult.Yes; "Do Not Enable" with DialogResult.No,
    /// and closing it otherwise with DialogResult.Cancel.
    /// </summary>
    internal class FeaturePromptForm : Form
    {
        private FlowLayoutPanel pnlMain;
        internal Label lblMessage;
        internal Button btnTrial;
        internal Button btnDoNotEnable;

        public FeaturePromptForm(string ProgramName, string FeatureName, string WebsiteURL)
        {
            InitializeComponent();

            Text = ProgramName + " - Feature Not Registered";
            // The \r\n\r\n pairs split the message into paragraphs. UseMnemonic is false, so an &
            // in the feature name shows as written.
            lblMessage.Text = "The feature \"" + FeatureName + "\" is not registered." + "\r\n\r\n" +
                "You may go on using it in trial mode: the unregistered notice shows on the screens and " +
                "a reminder appears while it runs. To register it, purchase a licence at " + WebsiteURL + "." + "\r\n\r\n" +
                "Use the feature in trial mode?";
        }

        /// <summary>
        /// The label's MaximumSize of 400 wide and 0 high makes it wrap at 400 pixels and grow
        /// downward. The starting ClientSize of 460 by 600 leaves room for that layout before Load
        /// measures it.
        /// </summary>
        private void InitializeComponent()
        {
            pnlMain = new FlowLayoutPanel();
            var pnlButtons = new FlowLayoutPanel();
            lblMessage = new Label();
            btnTrial = new Button();
            btnDoNotEnable = new Button();

            lblMessage.AutoSize = true;
            lblMessage.MaximumSize = new Size(400, 0);
            lblMessage.Margin = new Padding(3, 3, 3, 12);
            lblMessage.UseMnemonic = false;

            btnTrial.Text = "Use in Trial";
            btnTrial.AutoSize = true;
            btnTrial.DialogResult = DialogResult.Yes;

            btnDoNotEnable.Text = "Do Not Enable";
            btnDoNotEnable.AutoSize = true;
            btnDoNotEnable.DialogResult = DialogResult.No;

            pnlButtons.AutoSize = true;
            pnlButtons.Controls.Add(btnTrial);
            pnlButtons.Controls.Add(btnDoNotEnable);

            pnlMain.FlowDirection = FlowDirection.TopDown;
            pnlMain.WrapContents = false;
            pnlMain.Dock = DockStyle.Fill;
            ClientSize = new Size(460, 600);
            pnlMain.Padding = new Padding(9);
            pnlMain.Controls.Add(lblMessage);
            pnlMain.Controls.Add(pnlButtons);

            Controls.Add(pnlMain);
            Load += FeaturePromptForm_Load;

            AcceptButton = btnTrial;
            CancelButton = btnDoNotEnable;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// The form starts large enough for its contents and then takes their size.
        /// </summary>
        private void FeaturePromptForm_Load(object sender, System.EventArgs e)
        {
            int ContentsWidth = 0;
            int ContentsHeight = 0;

            // Layout is forced so the children's bounds are final before measuring. Each child's
            // right and bottom edge plus its margin is taken, then the panel's padding is added. A
            // label ending at x 409 with right margin 3 and padding 9 gives width 421.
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
