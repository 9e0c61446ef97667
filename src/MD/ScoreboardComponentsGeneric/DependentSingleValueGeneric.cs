using System.Collections.Generic;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A value computed by its owner from other values. Update() asks the owner, through
    /// UpdateNeeded, to work the value out again and store it in Value; DataChanged follows when the
    /// result differs from before.
    /// </summary>
    public class DependentSingleValueGeneric<T> : ISourceGeneric<T>
    {
        private T m_oValue;

        /// <summary>
        /// Asks the handler to compute the value and set sender.Value.
        /// </summary>
        public delegate void UpdateNeededEventHandler(DependentSingleValueGeneric<T> sender);

        /// <summary>
        /// Raised by Update() so that the owner recomputes the value.
        /// </summary>
        public event UpdateNeededEventHandler UpdateNeeded;

        /// <summary>
        /// Raised after Value changed to a different value.
        /// </summary>
        public event ISourceGeneric<T>.DataChangedEventHandler DataChanged;

        /// <summary>
        /// Has the value recomputed by the UpdateNeeded handler.
        /// </summary>
        public void Update()
        {
            var EventHandler = UpdateNeeded;

            if (EventHandler != null)
            {
                EventHandler(this);
            }
        }

        /// <summary>
        /// The computed value. Setting the same value again raises nothing.
        /// </summary>
        public T Value
        {
            get { return m_oValue; }

            set
            {
                if (EqualityComparer<T>.Default.Equals(value, m_oValue))
                {
                    return;
                }

                m_oValue = value;

                var EventHandler = DataChanged;

                if (EventHandler != null)
                {
                    EventHandler(this, value);
                }
            }
        }

        /// <summary>
        /// The computed value, as a source.
        /// </summary>
        public T Data
        {
            get { return m_oValue; }
        }

        /// <summary>
        /// A view of this value that cannot change it.
        /// </summary>
        public ReadOnlyGeneric<T> AsReadOnly()
        {
            return new ReadOnlyGeneric<T>(this);
        }
    }
}
