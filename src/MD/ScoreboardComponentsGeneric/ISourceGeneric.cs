namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A source of one value that tells its listeners whenever the value changes.
    /// </summary>
    public interface ISourceGeneric<T>
    {
        /// <summary>
        /// Raised with the new value after the value of the source changed.
        /// </summary>
        delegate void DataChangedEventHandler(ISourceGeneric<T> sender, T NewData);

        /// <summary>
        /// Raised after the value of the source changed.
        /// </summary>
        event DataChangedEventHandler DataChanged;

        /// <summary>
        /// The current value of the source.
        /// </summary>
        T Data { get; }
    }
}
