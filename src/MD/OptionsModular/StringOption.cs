namespace MD.OptionsModular
{
    /// <summary>
    /// A text option.
    /// </summary>
    public class StringOption : BaseOptionValue<string>
    {
        /// <summary>
        /// Creates the option with an empty default.
        /// </summary>
        public StringOption() : this("")
        {
        }

        /// <summary>
        /// Creates the option holding TheDefaultValue.
        /// </summary>
        public StringOption(string TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
