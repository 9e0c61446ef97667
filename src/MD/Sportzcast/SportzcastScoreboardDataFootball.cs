using System.Collections.Generic;
using System.Text;

namespace MD.Sportzcast
{
    /// <summary>
    /// One record of a football scoreboard's data, as the data output sends it. The record is one
    /// text line of fields in a fixed order, separated by "|", each written Name=Value:
    /// <code>Sport=Football|HomeTeamName=..|HomeScore=..|HomeTimeouts=..|GuestTeamName=..|GuestScore=..|GuestTimeouts=..|Clock=..|ClockRunning=0/1|PlayClock=..|PlayClockRunning=0/1|Quarter=..|Down=..|ToGo=..|BallOn=..|HomePossession=0/1|GuestPossession=0/1</code>
    /// Values are the texts shown on the scoreboard (an empty value is a blank field); yes/no
    /// fields are 1 or 0. Inside a value a backslash is written \\, a "|" \|, a carriage return
    /// \r and a line feed \n, so a value never splits the record. The line ends with CR LF.
    /// </summary>
    public class SportzcastScoreboardDataFootball
    {
        private static readonly string[] FIELD_NAMES = new string[]
        {
            "Sport", "HomeTeamName", "HomeScore", "HomeTimeouts", "GuestTeamName", "GuestScore", "GuestTimeouts",
            "Clock", "ClockRunning", "PlayClock", "PlayClockRunning", "Quarter", "Down", "ToGo", "BallOn",
            "HomePossession", "GuestPossession"
        };

        private readonly Dictionary<string, string> m_oFields = new Dictionary<string, string>();

        /// <summary>
        /// Creates a record with every field blank and nobody in possession.
        /// </summary>
        public SportzcastScoreboardDataFootball()
        {
            foreach (string sName in FIELD_NAMES)
            {
                m_oFields[sName] = "";
            }

            m_oFields["Sport"] = "Football";
            SetClock("", false);
            SetPlayClock("", false);
            SetHomePossession(false);
            SetGuestPossession(false);
        }

        /// <summary>
        /// The home team's name.
        /// </summary>
        public void SetHomeTeamName(string TheName)
        {
            m_oFields["HomeTeamName"] = TheName ?? "";
        }

        /// <summary>
        /// The home team's score as shown.
        /// </summary>
        public void SetHomeScore(string TheScore)
        {
            m_oFields["HomeScore"] = TheScore ?? "";
        }

        /// <summary>
        /// The home team's timeouts as shown (left or taken, as the scoreboard shows them).
        /// </summary>
        public void SetHomeTimeouts(string TheTimeouts)
        {
            m_oFields["HomeTimeouts"] = TheTimeouts ?? "";
        }

        /// <summary>
        /// The guest team's name.
        /// </summary>
        public void SetGuestTeamName(string TheName)
        {
            m_oFields["GuestTeamName"] = TheName ?? "";
        }

        /// <summary>
        /// The guest team's score as shown.
        /// </summary>
        public void SetGuestScore(string TheScore)
        {
            m_oFields["GuestScore"] = TheScore ?? "";
        }

        /// <summary>
        /// The guest team's timeouts as shown.
        /// </summary>
        public void SetGuestTimeouts(string TheTimeouts)
        {
            m_oFields["GuestTimeouts"] = TheTimeouts ?? "";
        }

        /// <summary>
        /// The game (period) clock as shown, and whether it runs.
        /// </summary>
        public void SetClock(string TheTime, bool Running)
        {
            m_oFields["Clock"] = TheTime ?? "";
            m_oFields["ClockRunning"] = Running ? "1" : "0";
        }

        /// <summary>
        /// The play clock as shown, and whether it runs.
        /// </summary>
        public void SetPlayClock(string TheTime, bool Running)
        {
            m_oFields["PlayClock"] = TheTime ?? "";
            m_oFields["PlayClockRunning"] = Running ? "1" : "0";
        }

        /// <summary>
        /// The quarter (period) as shown.
        /// </summary>
        public void SetQuarter(string TheQuarter)
        {
            m_oFields["Quarter"] = TheQuarter ?? "";
        }

        /// <summary>
        /// The down as shown.
        /// </summary>
        public void SetDown(string TheDown)
        {
            m_oFields["Down"] = TheDown ?? "";
        }

        /// <summary>
        /// The yards to go as shown.
        /// </summary>
        public void SetToGo(string TheToGo)
        {
            m_oFields["ToGo"] = TheToGo ?? "";
        }

        /// <summary>
        /// The ball-on yard line as shown.
        /// </summary>
        public void SetBallOn(string TheBallOn)
        {
            m_oFields["BallOn"] = TheBallOn ?? "";
        }

        /// <summary>
        /// Whether the home team has the ball.
        /// </summary>
        public void SetHomePossession(bool HasPossession)
        {
            m_oFields["HomePossession"] = HasPossession ? "1" : "0";
        }

        /// <summary>
        /// Whether the guest team has the ball.
        /// </summary>
        public void SetGuestPossession(bool HasPossession)
        {
            m_oFields["GuestPossession"] = HasPossession ? "1" : "0";
        }

        /// <summary>
        /// The record as one line in the format described on the class, ending with CR LF.
        /// </summary>
        internal string GetDataLine()
        {
            var oLine = new StringBuilder();

            foreach (string sName in FIELD_NAMES)
            {
                if (oLine.Length > 0)
                {
                    oLine.Append('|');
                }

                oLine.Append(sName).Append('=').Append(EscapeValue(m_oFields[sName]));
            }

            return oLine.Append("\r\n").ToString();
        }

        private static string EscapeValue(string TheValue)
        {
            return TheValue.Replace("\\", "\\\\").Replace("|", "\\|").Replace("\r", "\\r").Replace("\n", "\\n");
        }
    }
}
