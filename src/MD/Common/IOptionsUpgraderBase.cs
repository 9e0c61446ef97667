namespace MD.Common
{
    /// <summary>
    /// What OptionsUpgradePrompt needs of an upgrader: whether the previous version's settings
    /// are on this computer, and that version's name to show the user. The program's own upgrader
    /// interface adds the import itself.
    /// </summary>
    public interface IOptionsUpgraderBase
    {
        /// <summary>
        /// The name of the previous version, as the user knows it.
        /// </summary>
        string PreviousVersionProgramName { get; }

        /// <summary>
        /// True when the previous version's settings are there to import.
        /// </summary>
        bool CanUpgradeFromPreviousVersion();
    }
}
