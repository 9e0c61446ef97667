namespace MD.OptionsModular
{
    /// <summary>
    /// A length of time option.
    /// </summary>
    public class TimeSpanOption : BaseOptionValue<System.TimeSpan>
    {
        /// <summary>
        /// Creates the option holding TheDefaultValue.
        /// </summary>
        public TimeSpanOption(System.TimeSpan TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
