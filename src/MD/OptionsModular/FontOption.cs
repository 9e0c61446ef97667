namespace MD.OptionsModular
{
    /// <summary>
    /// A font option.
    /// </summary>
    public class FontOption : BaseOptionValue<System.Drawing.Font>
    {
        /// <summary>
        /// Creates the option holding TheDefaultValue.
        /// </summary>
        public FontOption(System.Drawing.Font TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
