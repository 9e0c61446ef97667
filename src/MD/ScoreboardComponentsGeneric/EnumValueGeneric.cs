using System.Collections.Generic;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A settable value (usually an enum value) that raises DataChanged whenever it changes.
    /// </summary>
    public class EnumValueGeneric<T> : ISourceGeneric<T>
    {
        private T m_oValue;

        /// <summary>
        /// Creates the value with its starting value.
        /// </summary>
        public EnumValueGeneric(T InitialValue)
        {
            m_oValue = InitialValue;
        }

        /// <summary>
        /// Raised after Value changed to a different value.
        /// </summary>
        public event ISourceGeneric<T>.DataChangedEventHandler DataChanged;

        /// <summary>
        /// The value. Setting the same value again raises nothing.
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
        /// The value, as a source.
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
