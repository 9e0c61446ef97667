using System;
using System.Runtime.CompilerServices;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Watches whichever source is assigned to Source and raises DataChanged with its value: once
    /// when the source is assigned, and again on every change of the source.
    /// </summary>
    public class SourceGenericWatcher<T> : IDisposable
    {
        private ISourceGeneric<T> m_oSource;

        /// <summary>
        /// Carries the watched source's value.
        /// </summary>
        public delegate void DataChangedEventHandler(SourceGenericWatcher<T> sender, T NewData);

        /// <summary>
        /// Raised with the source's value when a source is assigned and whenever its value changes.
        /// </summary>
        public event DataChangedEventHandler DataChanged;

        /// <summary>
        /// The watched source; null watches nothing.
        /// </summary>
        public ISourceGeneric<T> Source
        {
            get { return m_oSource; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oSource != null)
                {
                    m_oSource.DataChanged -= m_oSource_DataChanged;
                }

                m_oSource = value;
                if (m_oSource != null)
                {
                    m_oSource.DataChanged += m_oSource_DataChanged;

                    OnDataChanged(m_oSource.Data);
                }
            }
        }

        private void m_oSource_DataChanged(ISourceGeneric<T> sender, T NewData)
        {
            OnDataChanged(NewData);
        }

        private void OnDataChanged(T NewData)
        {
            var EventHandler = DataChanged;

            if (EventHandler != null)
            {
                EventHandler(this, NewData);
            }
        }

        /// <summary>
        /// Stops watching the source.
        /// </summary>
        public void Dispose()
        {
            Source = null;
        }
    }
}
