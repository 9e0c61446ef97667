using System.Collections.Generic;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A value that raises DataChanged whenever it is set to a different value: the part that
    /// EnumValueGeneric and DependentSingleValueGeneric share.
    /// </summary>
    public abstract class SingleValueGeneric<T> : ISourceGeneric<T>
    {
        private T m_oValue;

        /// <summary>
        /// Starts with the default value of T.
        /// </summary>
        protected SingleValueGeneric()
        {
        }

        /// <summary>
        /// Starts with InitialValue (nothing is raised).
        /// </summary>
        protected SingleValueGeneric(T InitialValue)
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
