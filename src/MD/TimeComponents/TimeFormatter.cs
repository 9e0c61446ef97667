using System;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// Turns a clock's time into the text a scoreboard shows for it. A clock counting down shows
    /// a part of a unit as a whole unit (0.3 s left shows as 1 s), so that it shows zero only when
    /// it has really run out; a clock counting up shows whole units passed.
    /// </summary>
    public abstract class TimeFormatter
    {
        /// <summary>
        /// The text for the time of a clock counting in the given direction.
        /// </summary>
        public abstract string Format(TimeSpan TheTime, TimeKeeper.CountDirectionEnum TheClockDirection);

        /// <summary>
        /// The number of whole units of TicksPerUnit ticks in the time: rounded up when counting
        /// down and down when counting up.
        /// </summary>
        protected static long ToUnits(TimeSpan TheTime, long TicksPerUnit, TimeKeeper.CountDirectionEnum TheClockDirection)
        {
            long aTicks = Math.Max(TheTime.Ticks, 0);

            if (TheClockDirection == TimeKeeper.CountDirectionEnum.Down)
            {
                return (aTicks + TicksPerUnit - 1) / TicksPerUnit;
            }

            return aTicks / TicksPerUnit;
        }
    }
}
