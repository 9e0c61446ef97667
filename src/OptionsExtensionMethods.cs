namespace Football_Scoreboard_Pro
{
    /// <summary>
    /// Helpers of the options screen.
    /// </summary>
    internal static class OptionsExtensionMethods
    {
    }
}
