using System;
using System.Windows.Forms;

namespace MD.Scoreboard
{
    /// <summary>
    /// The base of every scoreboard screen. It tells the screen when the program itself is
    /// closing it (IsClosing) and when code, not the user, is moving or sizing it
    /// (CodeResizing, with CodeResizingChanged at the start and at the end). Arrow keys are
    /// scoreboard keys here (possession, by default) and reach KeyDown instead of moving the focus.
    /// </summary>
    public class BaseScoreboardForm : Form
    {
        private bool m_CodeResizing;

        /// <summary>
        /// Raised when a code resize starts (true) and when it ends (false).
        /// </summary>
        public delegate void CodeResizingChangedEventHandler(BaseScoreboardForm sender, bool IsCodeResizing);

        /// <summary>
        /// Raised when a code resize starts (true) and when it ends (false).
        /// </summary>
        public event CodeResizingChangedEventHandler CodeResizingChanged;

        /// <summary>
        /// True once the program has started closing this screen itself, so the screen's own
        /// closing checks (such as the confirmation) are skipped.
        /// </summary>
        public bool IsClosing { get; set; }

        /// <summary>
        /// True while code is moving or sizing the screen. Setting a new value raises
        /// CodeResizingChanged.
        /// </summary>
        public bool CodeResizing
        {
            get { return m_CodeResizing; }
            set
            {
                if (m_CodeResizing == value)
                {
                    return;
                }

                m_CodeResizing = value;
                CodeResizingChanged?.Invoke(this, value);
            }
        }

        /// <summary>
        /// The padding (the unregistered notice's band) takes room from the contents as a resize
        /// does, so the screen lays them out again as after a resize.
        /// </summary>
        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            OnSizeChanged(e);
        }

        /// <summary>
        /// Leaves the arrow keys to KeyDown; the other dialog keys (Tab, Enter, ...) work as usual.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return false;
                default:
                    return base.ProcessDialogKey(keyData);
            }
        }
    }
}
