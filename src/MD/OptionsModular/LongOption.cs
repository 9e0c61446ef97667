namespace MD.OptionsModular
{
    /// <summary>
    /// A whole-number option.
    /// </summary>
    public class LongOption : BaseOptionValue<long>
    {
        /// <summary>
        /// Creates the option holding TheDefaultValue.
        /// </summary>
        public LongOption(long TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
