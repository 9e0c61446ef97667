using System.Collections.Generic;

namespace MD.OptionsModular
{
    /// <summary>
    /// A structure of options (an options object or a list of options), which can be copied,
    /// stored and searched as a whole.
    /// </summary>
    public interface IBaseOptionStructure : IBaseOption
    {
        /// <summary>
        /// Lists the options held directly in this structure, each with the name it is stored
        /// under. Every listed option gets this structure as its parent.
        /// </summary>
        IEnumerable<KeyValuePair<string, IBaseOption>> GetOptions();
    }
}
