using System.Windows.Forms;

namespace MD.Scoreboard
{
    /// <summary>
    /// The base of every scoreboard screen. It tells the screen when the program itself is
    /// closing it (IsClosing) and when code, not the user, is moving or sizing it
    /// (CodeResizing, with CodeResizingChanged at the start and at the end).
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
    }
}
