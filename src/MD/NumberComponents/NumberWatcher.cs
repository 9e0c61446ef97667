using System;
using System.Runtime.CompilerServices;

namespace MD.NumberComponents
{
    /// <summary>
    /// Watches whichever number container is assigned to Source and raises DataChanged with its
    /// state: once when the container is assigned, and again on every change.
    /// </summary>
    public class NumberWatcher : IDisposable
    {
        private NumberContainer m_oSource;

        /// <summary>
        /// Carries the watched container's state.
        /// </summary>
        public delegate void DataChangedEventHandler(NumberWatcher sender, NumberContainer.ValueChangedEventArgs NewData);

        /// <summary>
        /// Raised with the container's state when it is assigned and whenever it changes.
        /// </summary>
        public event DataChangedEventHandler DataChanged;

        /// <summary>
        /// The watched container; null watches nothing.
        /// </summary>
        public NumberContainer Source
        {
            get { return m_oSource; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oSource != null)
                {
                    m_oSource.ValueChanged -= m_oSource_ValueChanged;
                }

                m_oSource = value;
                if (m_oSource != null)
                {
                    m_oSource.ValueChanged += m_oSource_ValueChanged;

                    OnDataChanged(new NumberContainer.ValueChangedEventArgs(new NumberContainer.State(m_oSource.Value, m_oSource.IsEmpty)));
                }
            }
        }

        private void m_oSource_ValueChanged(NumberContainer sender, NumberContainer.ValueChangedEventArgs e)
        {
            OnDataChanged(e);
        }

        private void OnDataChanged(NumberContainer.ValueChangedEventArgs NewData)
        {
            var EventHandler = DataChanged;

            if (EventHandler != null)
            {
                EventHandler(this, NewData);
            }
        }

        /// <summary>
        /// Stops watching the container.
        /// </summary>
        public void Dispose()
        {
            Source = null;
        }
    }
}
