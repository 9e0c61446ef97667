using System;

namespace MD.OptionsModular
{
    /// <summary>
    /// An option holding one member of the enum T.
    /// </summary>
    public class EnumOption<T> : BaseOptionValue<T> where T : struct, Enum
    {
        /// <summary>
        /// Creates the option holding TheDefaultValue.
        /// </summary>
        public EnumOption(T TheDefaultValue) : base(TheDefaultValue)
        {
        }
    }
}
