using System;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// A read-only view of a clock. Its listeners are passed straight to the clock, so the view
    /// holds no subscriptions of its own.
    /// </summary>
    public class ClockReadOnly : IClockSource
    {
        private Clock m_oClock;

        /// <summary>
        /// Creates a view of the given clock.
        /// </summary>
        public ClockReadOnly(Clock TheClock)
        {
            m_oClock = TheClock;
        }

        /// <summary>
        /// Raised by the clock whenever its time (or direction) changed.
        /// </summary>
        public event IClockSource.TimeTickedEventHandler TimeTicked
        {
            add { m_oClock.TimeTicked += value; }
            remove { m_oClock.TimeTicked -= value; }
        }

        /// <summary>
        /// Raised by the clock after it started or stopped.
        /// </summary>
        public event IClockSource.RunningChangedEventHandler RunningChanged
        {
            add { ((IClockSource)m_oClock).RunningChanged += value; }
            remove { ((IClockSource)m_oClock).RunningChanged -= value; }
        }

        /// <summary>
        /// True while the clock runs.
        /// </summary>
        public bool Running
        {
            get { return m_oClock.Running; }
        }

        /// <summary>
        /// The clock's time.
        /// </summary>
        public TimeSpan CurrentTime
        {
            get { return m_oClock.CurrentTime; }
        }

        /// <summary>
        /// The direction the clock counts in.
        /// </summary>
        public TimeKeeper.CountDirectionEnum CountDirection
        {
            get { return m_oClock.CountDirection; }
        }
    }
}
