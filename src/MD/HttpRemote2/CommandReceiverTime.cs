/*
 * Turns web remote clock commands into calls on a clock's external controller. ExecuteCommand
 * dispatches on the operation name, and for "set" it relies on TryParseTime to turn the text into
 * a TimeSpan. It returns false for an unknown operation or an unreadable time, and true once the
 * controller has been called.
 */
using System;
using System.Globalization;
using MD.TimeComponents;

namespace MD.HttpRemote2
{
    /// <summary>
    /// Web remote commands for a clock: "set" (value: the time as [[h:]m:]s with optional
    /// decimals of seconds, such as 12:00, 0:40.5 or 25), "start" and "stop".
    /// </summary>
    public class CommandReceiverTime : CommandReceiver
    {
        private Clock.ExternalController m_oController;

        /// <summary>
        /// Registers CommandName with TheServer; the commands act on TheController's clock.
        /// </summary>
        public CommandReceiverTime(HttpRemoteServer TheServer, string CommandName, Clock.ExternalController TheController)
            : base(TheServer, CommandName)
        {
            m_oController = TheController;
        }

        internal override bool ExecuteCommand(string Operation, string TheValue)
        {
            switch (Operation)
            {
                case "set":
                    {
                        TimeSpan NewTime;
                        if (!TryParseTime(TheValue, out NewTime))
                        {
                            return false;
                        }

                        m_oController.SetTime(NewTime);
                        return true;
                    }
                // TheValue is read only by "set"; start and stop ignore it.
                case "start":
                    {
                        m_oController.StartRunning();
                        return true;
                    }
                case "stop":
                    {
                        m_oController.StopRunning();
                        return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// Reads [[h:]m:]s: whole hours and minutes, seconds with optional decimals, none negative.
        /// </summary>
        internal static bool TryParseTime(string TheText, out TimeSpan TheTime)
        {
            // TheTime stays zero on every false return.
            TheTime = TimeSpan.Zero;
            if (string.IsNullOrWhiteSpace(TheText))
            {
                return false;
            }

            // Parts are read from the right: seconds, then minutes, then hours. More than three
            // parts fail.
            string[] sParts = TheText.Trim().Split(':');
            if (sParts.Length > 3)
            {
                return false;
            }

            double Seconds;
            // Only the seconds may have decimals, and they are read with a dot in every culture.
            // No sign or inner space is allowed, so "-5" and "1: 30" fail, as does an empty part
            // such as in "12:".
            if (!double.TryParse(sParts[sParts.Length - 1], NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out Seconds))
            {
                return false;
            }

            // Each earlier part is worth 60 times the part after it. "1:02:03.5" gives 3.5 + 2 ×
            // 60 + 1 × 3600 = 3723.5 seconds.
            long Multiplier = 60;
            for (int PartIndex = sParts.Length - 2; PartIndex >= 0; PartIndex--)
            {
                long Whole;
                // Hours and minutes must be bare digits. Minutes are not capped at 59, so "90:00"
                // reads as 5400 seconds.
                if (!long.TryParse(sParts[PartIndex], NumberStyles.None, CultureInfo.InvariantCulture, out Whole))
                {
                    return false;
                }

                Seconds += Whole * Multiplier;
                Multiplier *= 60;
            }

            if (Seconds > TimeSpan.MaxValue.TotalSeconds)
            {
                return false;
            }

            // Rounds to whole 100 ns ticks, so 3723.5 seconds becomes 37,235,000,000 ticks.
            TheTime = TimeSpan.FromTicks((long)Math.Round(Seconds * TimeSpan.TicksPerSecond));
            return true;
        }
    }
}
