/*
 * An empty options object that adds nothing to BaseOptionObject.
 */
#pragma warning disable 1591

namespace Football_Scoreboard_Pro
{
    internal class NonSavedOptions : MD.OptionsModular.BaseOptionObject
    {
        public NonSavedOptions()
        {
        }
    }
}
