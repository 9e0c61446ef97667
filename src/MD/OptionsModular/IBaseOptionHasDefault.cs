namespace MD.OptionsModular
{
    /// <summary>
    /// An option that has a default value it can go back to.
    /// </summary>
    public interface IBaseOptionHasDefault
    {
        /// <summary>
        /// Sets the option back to its default value.
        /// </summary>
        void ResetToDefault();
    }
}
