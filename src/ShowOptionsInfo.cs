namespace Football_Scoreboard_Pro
{
    /// <summary>
    /// What to do when the options screen is shown: whether to show it, the tab to open, and the
    /// messages to show once it is open.
    /// </summary>
    internal class ShowOptionsInfo
    {
        public bool NeedToShowOptions = true;
        public frmOptions.OptionsTabEnum TabToShow = frmOptions.OptionsTabEnum.None;
        public string ShowImportCompletedMessageProgramName = "";
        public bool ShowImportReviewMessage;
    }
}
