using System.Drawing;
using MD.Scoreboard;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// One screen of a profile that replaces the current one (see
    /// BaseNetworkScoreboard.ReplaceCurrentProfile). The screen type id picks the group. An empty
    /// CurrentBounds leaves the window where the form puts it.
    /// </summary>
    public class ReplaceProfileScreen
    {
        public bool Enabled { get; set; }

        public string ScreenTypeId { get; set; }

        public FormState.FormStateModeEnum FormStateMode { get; set; }

        public bool IsMaximized { get; set; }

        public bool IsFullScreen { get; set; }

        /// <summary>
        /// The window's normal (not maximized) bounds, or its coordinates when FormStateMode is
        /// Coordinates.
        /// </summary>
        public Rectangle CurrentBounds { get; set; }
    }
}
