using System;

namespace MD.OptionsModular
{
    /// <summary>
    /// A single option value seen without its type, so that copying and storage can handle every
    /// kind of value option the same way.
    /// </summary>
    public interface IBaseOptionValue : IBaseOption
    {
        /// <summary>
        /// The type of the value held.
        /// </summary>
        Type ValueType { get; }

        /// <summary>
        /// The value, boxed. Setting it behaves as setting Value.
        /// </summary>
        object ValueObject { get; set; }
    }
}
