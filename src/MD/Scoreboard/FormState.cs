using System.Drawing;
using System.Windows.Forms;

namespace MD.Scoreboard
{
    /// <summary>
    /// Where and how a scoreboard screen's window stands: its normal bounds, maximized or full
    /// screen, and whether the user places it (Interactive) or its bounds are fixed coordinates
    /// (Coordinates).
    /// </summary>
    public class FormState
    {
        /// <summary>
        /// Interactive: the user moves and sizes the window and its state is remembered.
        /// Coordinates: the window stands at CurrentBounds; moving it is not remembered.
        /// </summary>
        public enum FormStateModeEnum
        {
            Interactive,
            Coordinates
        }

        internal FormStateModeEnum FormStateMode;
        internal bool IsMaximized;
        internal bool IsFullScreen;
        internal Rectangle CurrentBounds;

        internal FormState Copy()
        {
            return (FormState)MemberwiseClone();
        }

        internal bool IsSameAs(FormState Other)
        {
            return FormStateMode == Other.FormStateMode && IsMaximized == Other.IsMaximized && IsFullScreen == Other.IsFullScreen && CurrentBounds == Other.CurrentBounds;
        }

        /// <summary>
        /// Places the form. Full screen takes the whole screen that holds CurrentBounds, without a
        /// border; coordinates are never maximized. An empty CurrentBounds leaves the form's own
        /// position and size.
        /// </summary>
        internal void ApplyToForm(Form TheForm)
        {
            if (TheForm.WindowState != FormWindowState.Normal)
            {
                TheForm.WindowState = FormWindowState.Normal;
            }

            if (IsFullScreen)
            {
                TheForm.StartPosition = FormStartPosition.Manual;
                TheForm.FormBorderStyle = FormBorderStyle.None;
                TheForm.Bounds = Screen.FromRectangle(CurrentBounds).Bounds;
                return;
            }

            if (!CurrentBounds.IsEmpty)
            {
                TheForm.StartPosition = FormStartPosition.Manual;
                TheForm.Bounds = CurrentBounds;
            }

            if (IsMaximized && FormStateMode == FormStateModeEnum.Interactive)
            {
                TheForm.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Remembers where the user has put an interactive window: maximized or not, and the
        /// normal bounds while it is neither maximized nor minimized. Coordinates and full screen
        /// windows keep their stored state.
        /// </summary>
        internal void UpdateFromForm(Form TheForm)
        {
            if (FormStateMode != FormStateModeEnum.Interactive || IsFullScreen)
            {
                return;
            }

            switch (TheForm.WindowState)
            {
                case FormWindowState.Maximized:
                    IsMaximized = true;
                    break;
                case FormWindowState.Normal:
                    IsMaximized = false;
                    CurrentBounds = TheForm.Bounds;
                    break;
            }
        }
    }
}
