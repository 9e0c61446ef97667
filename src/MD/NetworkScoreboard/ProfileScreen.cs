using System.Windows.Forms;
using MD.Scoreboard;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// The profile's screen for one group: whether it is enabled, which of the group's types it
    /// is, where its window stands, and the open form (null while it is not open).
    /// </summary>
    internal class ProfileScreen
    {
        internal ProfileScreen(ProfileScreenTypeGroup Group)
        {
            this.Group = Group;
            ScreenType = Group.ProfileScreenTypes[0];
            State = new FormState();
        }

        internal ProfileScreenTypeGroup Group { get; private set; }

        internal bool Enabled { get; set; }

        internal ProfileScreenType ScreenType { get; set; }

        internal FormState State { get; set; }

        internal Form Form { get; set; }
    }
}
