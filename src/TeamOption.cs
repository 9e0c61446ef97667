using MD.OptionsModular;

namespace Football_Scoreboard_Pro
{
    /// <summary>
    /// One team's settings: its name and its logo. A team can be exported to and imported from a
    /// team file as a whole.
    /// </summary>
    internal class TeamOption : BaseOptionObject
    {
        public StringOption Name;
        public PictureOption Logo;

        /// <summary>
        /// A team called TheDefaultName, with no logo.
        /// </summary>
        public TeamOption(string TheDefaultName)
        {
            Name = new StringOption(TheDefaultName);
            Logo = new PictureOption();
            AdoptOptions();
        }
    }
}
