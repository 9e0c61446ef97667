namespace MD.OptionsModular
{
    /// <summary>
    /// A true/false option.
    /// </summary>
    public class BooleanOption : BaseOptionValue<bool>
    {
        /// <summary>
        /// Creates the option holding TheDefaultValue.
        /// </summary>
        public BooleanOption(bool TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
