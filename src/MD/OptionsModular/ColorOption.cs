namespace MD.OptionsModular
{
    /// <summary>
    /// A colour option.
    /// </summary>
    public class ColorOption : BaseOptionValue<System.Drawing.Color>
    {
        /// <summary>
        /// Creates the option holding TheDefaultValue.
        /// </summary>
        public ColorOption(System.Drawing.Color TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
