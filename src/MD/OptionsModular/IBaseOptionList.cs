namespace MD.OptionsModular
{
    /// <summary>
    /// A list of options seen without its item type, so that copying and storage can rebuild it.
    /// </summary>
    public interface IBaseOptionList : IBaseOptionStructure
    {
        /// <summary>
        /// Removes every item.
        /// </summary>
        void Clear();

        /// <summary>
        /// Creates a new item with its default values, adds it at the end and returns it.
        /// </summary>
        IBaseOption AddNew();
    }
}
