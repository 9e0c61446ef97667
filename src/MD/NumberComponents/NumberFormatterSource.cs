using MD.ScoreboardComponentsGeneric;
using MD.StringComponents;

namespace MD.NumberComponents
{
    /// <summary>
    /// The text of a number container, made by its Formatter (plain digits unless another is
    /// set). An empty container gives "". The text is made again whenever the number or the
    /// formatter changes, and DataChanged follows when it differs.
    /// </summary>
    public class NumberFormatterSource : IStringSource
    {
        private NumberContainer m_oNumber;
        private NumberFormatter m_oFormatter = new NumberFormatterPlain();
        private string m_sData;

        /// <summary>
        /// Creates the text source for the given container.
        /// </summary>
        public NumberFormatterSource(NumberContainer TheNumber)
        {
            m_oNumber = TheNumber;
            m_oNumber.ValueChanged += m_oNumber_ValueChanged;
            m_sData = MakeText();
        }

        /// <summary>
        /// Raised after the text changed.
        /// </summary>
        public event ISourceGeneric<string>.DataChangedEventHandler DataChanged;

        /// <summary>
        /// The formatter that turns the number into text.
        /// </summary>
        public NumberFormatter Formatter
        {
            get { return m_oFormatter; }

            set
            {
                m_oFormatter = value;
                Refresh();
            }
        }

        /// <summary>
        /// The current text.
        /// </summary>
        public string Data
        {
            get { return m_sData; }
        }

        /// <summary>
        /// A view of the text that cannot change the number.
        /// </summary>
        public StringReadOnly AsReadOnly()
        {
            return new StringReadOnly(this);
        }

        private void m_oNumber_ValueChanged(NumberContainer sender, NumberContainer.ValueChangedEventArgs e)
        {
            Refresh();
        }

        private string MakeText()
        {
            if (m_oNumber.IsEmpty)
            {
                return "";
            }

            return m_oFormatter.Format(m_oNumber.Value);
        }

        private void Refresh()
        {
            string aNewData = MakeText();

            if (string.Equals(aNewData, m_sData))
            {
                return;
            }

            m_sData = aNewData;

            var EventHandler = DataChanged;

            if (EventHandler != null)
            {
                EventHandler(this, aNewData);
            }
        }
    }
}
