/*
 * Holds the settings kept between launches as option objects on a BaseOptionObject: web remote
 * server options, a list of imported file strings, the score banner window state and a first-run
 * flag.
 */
#pragma warning disable 1591

namespace Football_Scoreboard_Pro
{
    class InteractiveOptions : MD.OptionsModular.BaseOptionObject
    {
        // Settings that are saved between launches
        public MD.HttpRemote2.HttpRemoteServerOption WebRemoteOptions;
        public MD.OptionsModular.BaseOptionList<MD.OptionsModular.StringOption> ImportedFiles;
        public MD.Common.WindowStateOption ScoreBannerWindowState;
        public MD.OptionsModular.BooleanOption FirstRunCompleted;

        public InteractiveOptions()
        {
            this.WebRemoteOptions = new MD.HttpRemote2.HttpRemoteServerOption();
            this.ImportedFiles = new MD.OptionsModular.BaseOptionList<MD.OptionsModular.StringOption>();
            this.ScoreBannerWindowState = new MD.Common.WindowStateOption();
            // Starts false, so a new options object reads as not yet past its first run until
            // something sets it.
            this.FirstRunCompleted = new MD.OptionsModular.BooleanOption(false);
        }
    }
}
