using System;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// A clock that can be watched: its time, direction and running state, with events for each
    /// change of time and of running state.
    /// </summary>
    public interface IClockSource
    {
        /// <summary>
        /// Carries the clock's new time together with its direction and running state.
        /// </summary>
        delegate void TimeTickedEventHandler(IClockSource sender, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning);

        /// <summary>
        /// Carries the clock's new running state.
        /// </summary>
        delegate void RunningChangedEventHandler(IClockSource sender, bool NewRunning);

        /// <summary>
        /// Raised whenever the clock's time (or direction) changed.
        /// </summary>
        event TimeTickedEventHandler TimeTicked;

        /// <summary>
        /// Raised after the clock started or stopped.
        /// </summary>
        event RunningChangedEventHandler RunningChanged;

        /// <summary>
        /// True while the clock runs.
        /// </summary>
        bool Running { get; }

        /// <summary>
        /// The clock's time.
        /// </summary>
        TimeSpan CurrentTime { get; }

        /// <summary>
        /// The direction the clock counts in.
        /// </summary>
        TimeKeeper.CountDirectionEnum CountDirection { get; }
    }
}
