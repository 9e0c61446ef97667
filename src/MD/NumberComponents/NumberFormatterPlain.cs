using System.Globalization;

namespace MD.NumberComponents
{
    /// <summary>
    /// Shows the number as plain digits, e.g. 21 as "21".
    /// </summary>
    public class NumberFormatterPlain : NumberFormatter
    {
        /// <summary>
        /// The number in plain digits.
        /// </summary>
        public override string Format(long TheValue)
        {
            return TheValue.ToString(CultureInfo.InvariantCulture);
        }
    }
}
