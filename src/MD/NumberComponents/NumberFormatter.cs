namespace MD.NumberComponents
{
    /// <summary>
    /// Turns a number into the text a scoreboard shows for it.
    /// </summary>
    public abstract class NumberFormatter
    {
        /// <summary>
        /// The text for the number.
        /// </summary>
        public abstract string Format(long TheValue);
    }
}
