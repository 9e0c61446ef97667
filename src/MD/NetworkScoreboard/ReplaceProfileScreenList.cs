using System.Collections.Generic;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// The screens of a profile that replaces the current one. Groups without an entry are
    /// disabled; when two entries fall in one group, the later one wins.
    /// </summary>
    public class ReplaceProfileScreenList : List<ReplaceProfileScreen>
    {
    }
}
