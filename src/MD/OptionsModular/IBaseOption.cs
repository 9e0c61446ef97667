namespace MD.OptionsModular
{
    /// <summary>
    /// Anything that can sit inside an options structure: a single value, an options object or a
    /// list. It knows the structure that holds it, so an option can reach its siblings (for
    /// example a key option looking for another key option that uses the same key).
    /// </summary>
    public interface IBaseOption
    {
        /// <summary>
        /// The structure that holds this option, or null while it stands alone.
        /// </summary>
        IBaseOptionStructure Parent { get; set; }
    }
}
