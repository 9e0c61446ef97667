/*
 * Shows a fixed, read-only help text in a resizable dialog that also has a purchase-information
 * link and a Close button. The constructor builds the controls first, then puts the program name
 * into the title and the help into the text box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// The help window: how to use the scoreboard, and a link to the purchase information.
    /// </summary>
    internal class HelpForm : Form
    {
        /// <summary>
        /// Sections are separated with \r\n\r\n, because a multiline TextBox only starts a new line
        /// at \r\n.
        /// </summary>
        private const string HELP_TEXT =
            "GETTING STARTED\r\n" +
            "The scoreboard opens the Control Screen, the Display Screen and a Play Clock Screen. The operator drives the game from the Control Screen; spectators see the Display Screen and the Play Clock Screens. Choose which screens open, and where, in Options (Screens).\r\n\r\n" +
            "CLOCKS\r\n" +
            "Start, stop, set and reset the period clock with its buttons. It counts down or up as the options say, and shows tenths of a second in the last minute. Timeout 1 and Timeout 2 show the timeout clock in place of the period clock until the timeout ends. The main clock can also show the time of day. The play clock starts, stops and resets to either of its two lengths, and can reset when the period clock starts.\r\n\r\n" +
            "SCORES AND GAME VALUES\r\n" +
            "Use the +1, +2, +3, +6 and -1 buttons for the scores, or type a value into a field. Timeouts, down, to go, ball on, period and possession have their own buttons; First Down sets the yards to go. The Correction screen sets any value directly. New Game resets everything for a new game.\r\n\r\n" +
            "KEYBOARD\r\n" +
            "Every action can be given a key in Options (Keys). Keys work on the Control Screen, the Display Screens and the Score Banner.\r\n\r\n" +
            "OPTIONS\r\n" +
            "Options set the team names and logos, colours, fonts, texts, clock lengths, sounds, videos, the score banner, the web remote, the data output and more. OK or Apply saves them and applies them to every screen. Team settings can be exported to and imported from .team files.\r\n\r\n" +
            "MORE\r\n" +
            "The Score Banner is a small window with the game's values. The Web Remote lets a phone or another computer run the scoreboard through a web browser. Videos play on the Display Screen. The data output sends the scoreboard's values to a file or a network address. The game state is saved while the scoreboard runs and comes back at the next start.";

        internal TextBox txtHelp;
        internal LinkLabel lnkPurchaseInformation;
        internal Button btnClose;

        public HelpForm(string ProgramName)
        {
            // Must run first: txtHelp is only created inside InitializeComponent, and setting its
            // text before that would throw a NullReferenceException.
            InitializeComponent();

            Text = ProgramName + " Help";
            txtHelp.Text = HELP_TEXT;
        }

        /// <summary>
        /// Lays out a 600 by 470 client area. The text box is anchored on all four sides so it
        /// grows with the window, while the link stays bottom left and the button bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            txtHelp = new TextBox();
            txtHelp.Multiline = true;
            txtHelp.ReadOnly = true;
            txtHelp.ScrollBars = ScrollBars.Vertical;
            txtHelp.BackColor = SystemColors.Window;
            txtHelp.Location = new Point(9, 9);
            txtHelp.Size = new Size(582, 420);
            txtHelp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            lnkPurchaseInformation = new LinkLabel();
            lnkPurchaseInformation.Text = "Purchase information";
            lnkPurchaseInformation.AutoSize = true;
            lnkPurchaseInformation.Location = new Point(9, 444);
            lnkPurchaseInformation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            btnClose = new Button();
            btnClose.Text = "Close";
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(516, 438);
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Click += btnClose_Click;

            ClientSize = new Size(600, 470);
            MinimizeBox = false;
            ShowInTaskbar = false;
            CancelButton = btnClose;
            Controls.Add(txtHelp);
            Controls.Add(lnkPurchaseInformation);
            Controls.Add(btnClose);
        }

        /// <summary>
        /// Calling Close also works when the form was opened without ShowDialog, where the button's
        /// DialogResult alone leaves it open. Because CancelButton is this button, Esc comes here
        /// too.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
