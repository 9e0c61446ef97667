using System;
using MD.ScoreboardComponentsGeneric;
using MD.StringComponents;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// The text of a clock, made by its Formatter. The text is made again on every tick of the
    /// clock and whenever the formatter changes, and DataChanged follows when it differs.
    /// </summary>
    public class TimeFormatterSource : IStringSource
    {
        private IClockSource m_oClock;
        private TimeFormatter m_oFormatter;
        private string m_sData;

        /// <summary>
        /// Creates the text source for the given clock and formatter.
        /// </summary>
        public TimeFormatterSource(IClockSource TheClock, TimeFormatter TheFormatter)
        {
            m_oClock = TheClock;
            m_oFormatter = TheFormatter;
            m_oClock.TimeTicked += m_oClock_TimeTicked;
            m_sData = m_oFormatter.Format(m_oClock.CurrentTime, m_oClock.CountDirection);
        }

        /// <summary>
        /// Raised after the text changed.
        /// </summary>
        public event ISourceGeneric<string>.DataChangedEventHandler DataChanged;

        /// <summary>
        /// The formatter that turns the clock's time into text.
        /// </summary>
        public TimeFormatter Formatter
        {
            get { return m_oFormatter; }

            set
            {
                m_oFormatter = value;
                Refresh(m_oClock.CurrentTime, m_oClock.CountDirection);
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
        /// A view of the text that cannot change the clock.
        /// </summary>
        public StringReadOnly AsReadOnly()
        {
            return new StringReadOnly(this);
        }

        private void m_oClock_TimeTicked(IClockSource sender, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning)
        {
            Refresh(NewTime, TheClockDirection);
        }

        private void Refresh(TimeSpan TheTime, TimeKeeper.CountDirectionEnum TheClockDirection)
        {
            string aNewData = m_oFormatter.Format(TheTime, TheClockDirection);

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
