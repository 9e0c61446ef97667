namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A read-only view of a source: it shows the source's value and passes its DataChanged
    /// listeners straight to the source, so the view itself holds no subscriptions and can be
    /// created and dropped freely.
    /// </summary>
    public class ReadOnlyGeneric<T> : ISourceGeneric<T>
    {
        private ISourceGeneric<T> m_oSource;

        /// <summary>
        /// Creates a view of the given source.
        /// </summary>
        public ReadOnlyGeneric(ISourceGeneric<T> TheSource)
        {
            m_oSource = TheSource;
        }

        /// <summary>
        /// Raised by the viewed source after its value changed.
        /// </summary>
        public event ISourceGeneric<T>.DataChangedEventHandler DataChanged
        {
            add { m_oSource.DataChanged += value; }
            remove { m_oSource.DataChanged -= value; }
        }

        /// <summary>
        /// The current value of the viewed source.
        /// </summary>
        public T Data
        {
            get { return m_oSource.Data; }
        }
    }
}
