using System;
using System.Globalization;
using MD.ScoreboardComponentsGeneric;
using MD.StringComponents;

namespace MD.TimeComponents
{
    /// <summary>
    /// The current time of day as text on a 12-hour clock, e.g. "3:07". Tick(), called often from
    /// a timer, reads the time again and raises DataChanged when the text changed.
    /// </summary>
    public class TimeOfDay : IStringSource
    {
        private string m_sData;

        /// <summary>
        /// Creates the source showing the time now.
        /// </summary>
        public TimeOfDay()
        {
            m_sData = MakeText(DateTime.Now);
        }

        /// <summary>
        /// Raised after the text changed.
        /// </summary>
        public event ISourceGeneric<string>.DataChangedEventHandler DataChanged;

        /// <summary>
        /// The time of day as text.
        /// </summary>
        public string Data
        {
            get { return m_sData; }
        }

        /// <summary>
        /// Reads the time of day again.
        /// </summary>
        public void Tick()
        {
            string aNewData = MakeText(DateTime.Now);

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

        /// <summary>
        /// A view of the time of day.
        /// </summary>
        public StringReadOnly AsReadOnly()
        {
            return new StringReadOnly(this);
        }

        private static string MakeText(DateTime TheTime)
        {
            int aHour = TheTime.Hour % 12;

            if (aHour == 0)
            {
                aHour = 12;
            }

            return aHour.ToString(CultureInfo.InvariantCulture) + ":" + TheTime.Minute.ToString("00", CultureInfo.InvariantCulture);
        }
    }
}
