using MD.ScoreboardComponentsGeneric;

namespace MD.StringComponents
{
    /// <summary>
    /// A settable text that raises DataChanged whenever it changes. It starts empty.
    /// </summary>
    public class StringValue : IStringSource
    {
        private string m_sValue = "";

        /// <summary>
        /// Raised after Value changed to a different text.
        /// </summary>
        public event ISourceGeneric<string>.DataChangedEventHandler DataChanged;

        /// <summary>
        /// The text. Setting the same text again raises nothing.
        /// </summary>
        public string Value
        {
            get { return m_sValue; }

            set
            {
                if (string.Equals(value, m_sValue))
                {
                    return;
                }

                m_sValue = value;

                var EventHandler = DataChanged;

                if (EventHandler != null)
                {
                    EventHandler(this, value);
                }
            }
        }

        /// <summary>
        /// The text, as a source.
        /// </summary>
        public string Data
        {
            get { return m_sValue; }
        }

        /// <summary>
        /// A view of this text that cannot change it.
        /// </summary>
        public StringReadOnly AsReadOnly()
        {
            return new StringReadOnly(this);
        }
    }
}
