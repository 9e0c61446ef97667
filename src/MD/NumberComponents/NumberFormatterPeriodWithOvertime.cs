using System.Globalization;

namespace MD.NumberComponents
{
    /// <summary>
    /// Shows a period number as its digits during the regular periods, and as the overtime
    /// indicator (such as "o") for any period after them. With 4 regular periods, 4 shows "4" and
    /// 5 shows the indicator.
    /// </summary>
    public class NumberFormatterPeriodWithOvertime : NumberFormatter
    {
        private long m_NumberOfRegularPeriods;
        private string m_sOvertimeIndicator;

        /// <summary>
        /// Creates the formatter for a game of NumberOfRegularPeriods regular periods.
        /// </summary>
        public NumberFormatterPeriodWithOvertime(long NumberOfRegularPeriods, string OvertimeIndicator)
        {
            m_NumberOfRegularPeriods = NumberOfRegularPeriods;
            m_sOvertimeIndicator = OvertimeIndicator;
        }

        /// <summary>
        /// The period's digits, or the overtime indicator after the regular periods.
        /// </summary>
        public override string Format(long TheValue)
        {
            if (TheValue > m_NumberOfRegularPeriods)
            {
                return m_sOvertimeIndicator;
            }

            return TheValue.ToString(CultureInfo.InvariantCulture);
        }
    }
}
