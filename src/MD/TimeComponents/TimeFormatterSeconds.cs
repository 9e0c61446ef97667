using System;
using System.Globalization;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// Shows the time as whole seconds in at least two digit places (a leading blank under 10 s),
    /// with DigitSpacing spaces between the places. With a spacing of 1, 35 s shows as "3 5" and
    /// 5 s as "  5", which is how the play clock's single-digit LED parts take it; with 0 they show
    /// as "35" and " 5".
    /// </summary>
    public class TimeFormatterSeconds : TimeFormatter
    {
        private int m_DigitSpacing;

        /// <summary>
        /// Creates the formatter with DigitSpacing spaces between the digit places.
        /// </summary>
        public TimeFormatterSeconds(int DigitSpacing)
        {
            m_DigitSpacing = DigitSpacing;
        }

        /// <summary>
        /// The whole seconds, spaced.
        /// </summary>
        public override string Format(TimeSpan TheTime, TimeKeeper.CountDirectionEnum TheClockDirection)
        {
            long aSeconds = ToUnits(TheTime, TimeSpan.TicksPerSecond, TheClockDirection);
            string aDigits = aSeconds.ToString(CultureInfo.InvariantCulture).PadLeft(2);
            string aSpacing = new string(' ', m_DigitSpacing);

            return string.Join(aSpacing, aDigits.ToCharArray());
        }
    }
}
