using System.Collections.ObjectModel;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// The screen type groups a scoreboard offers, in the order its profile lists them.
    /// </summary>
    public class ProfileScreenTypeGroupList : ReadOnlyCollection<ProfileScreenTypeGroup>
    {
        public ProfileScreenTypeGroupList(ProfileScreenTypeGroup[] ProfileScreenTypeGroups)
            : base(ProfileScreenTypeGroups)
        {
        }
    }
}
