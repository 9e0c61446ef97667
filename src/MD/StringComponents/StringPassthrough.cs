using System.Runtime.CompilerServices;
using MD.ScoreboardComponentsGeneric;

namespace MD.StringComponents
{
    /// <summary>
    /// Passes on the text of whichever source it holds. Switching to another source raises
    /// DataChanged with that source's text, and every change of the held source is passed on.
    /// With no source the text is empty.
    /// </summary>
    public class StringPassthrough : IStringSource
    {
        private IStringSource m_oSource;

        /// <summary>
        /// Raised when the source is switched and whenever the held source's text changes.
        /// </summary>
        public event ISourceGeneric<string>.DataChangedEventHandler DataChanged;

        /// <summary>
        /// The source whose text is passed on.
        /// </summary>
        public IStringSource Source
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
                }

                OnDataChanged(Data);
            }
        }

        /// <summary>
        /// The held source's text, or "" without a source.
        /// </summary>
        public string Data
        {
            get
            {
                if (m_oSource == null)
                {
                    return "";
                }

                return m_oSource.Data;
            }
        }

        private void m_oSource_DataChanged(ISourceGeneric<string> sender, string NewData)
        {
            OnDataChanged(NewData);
        }

        private void OnDataChanged(string NewData)
        {
            var EventHandler = DataChanged;

            if (EventHandler != null)
            {
                EventHandler(this, NewData);
            }
        }
    }
}
