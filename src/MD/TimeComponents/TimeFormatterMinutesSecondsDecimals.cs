using System;
using System.Globalization;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// Shows the time as minutes and seconds, e.g. "12:00" or "05:09", with the minutes in at least
    /// MinutesDigits digits. With Decimals above 0, a time under one minute shows seconds and that
    /// many decimals instead, e.g. "59.9" or "09.5".
    /// </summary>
    public class TimeFormatterMinutesSecondsDecimals : TimeFormatter
    {
        private int m_MinutesDigits;
        private int m_Decimals;

        /// <summary>
        /// Creates the formatter. MinutesDigits is the least number of minute digits (padded with
        /// zeros); Decimals is the number of decimals shown under one minute (0 for none).
        /// </summary>
        public TimeFormatterMinutesSecondsDecimals(int MinutesDigits, int Decimals)
        {
            m_MinutesDigits = MinutesDigits;
            m_Decimals = Decimals;
        }

        /// <summary>
        /// The time as minutes and seconds, or as seconds and decimals under one minute.
        /// </summary>
        public override string Format(TimeSpan TheTime, TimeKeeper.CountDirectionEnum TheClockDirection)
        {
            if (m_Decimals > 0)
            {
                long aUnitsPerSecond = (long)Math.Pow(10, m_Decimals);
                long aUnits = ToUnits(TheTime, TimeSpan.TicksPerSecond / aUnitsPerSecond, TheClockDirection);

                if (aUnits < 60 * aUnitsPerSecond)
                {
                    return (aUnits / aUnitsPerSecond).ToString("00", CultureInfo.InvariantCulture)
                        + "."
                        + (aUnits % aUnitsPerSecond).ToString(CultureInfo.InvariantCulture).PadLeft(m_Decimals, '0');
                }
            }

            long aSeconds = ToUnits(TheTime, TimeSpan.TicksPerSecond, TheClockDirection);

            return (aSeconds / 60).ToString(CultureInfo.InvariantCulture).PadLeft(m_MinutesDigits, '0')
                + ":"
                + (aSeconds % 60).ToString("00", CultureInfo.InvariantCulture);
        }
    }
}
