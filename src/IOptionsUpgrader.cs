using System.Windows.Forms;

namespace Football_Scoreboard_Pro
{
    /// <summary>
    /// Imports the options of a previous version of this program into the current options.
    /// </summary>
    internal interface IOptionsUpgrader : MD.Common.IOptionsUpgraderBase
    {
        /// <summary>
        /// Writes the previous version's settings into V3Options and into V3Scoreboard's
        /// interactive options and screens. Licence prompts for imported features are owned by
        /// owner.
        /// </summary>
        void InsertPreviousVersionOptions(ScoreboardOptions V3Options, FootballScoreboardPro V3Scoreboard, IWin32Window owner);
    }
}
