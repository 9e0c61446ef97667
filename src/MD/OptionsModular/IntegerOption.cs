namespace MD.OptionsModular
{
    /// <summary>
    /// A whole-number option for values the framework keeps as int (window bounds, ports).
    /// </summary>
    public class IntegerOption : BaseOptionValue<int>
    {
        /// <summary>
        /// Creates the option holding TheDefaultValue.
        /// </summary>
        public IntegerOption(int TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
