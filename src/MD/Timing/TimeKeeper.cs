namespace MD.Timing
{
    /// <summary>
    /// Keeps time for the clocks; holds the directions a clock can count in.
    /// </summary>
    public class TimeKeeper
    {
        /// <summary>
        /// The direction a clock counts in.
        /// </summary>
        public enum CountDirectionEnum
        {
            Up,
            Down
        }
    }
}
