using System;
using System.Collections.Generic;
using MD.OptionsModular;

namespace MD.ScoreBanner
{
    /// <summary>
    /// What the score banner's settings controls offer for one program: the fields of a team and
    /// of the whole banner whose order can be chosen, and the colours that can be set, each with
    /// the name shown to the user and the option of a ScoreBannerOption that it edits. The
    /// program names its period, period time and shot clock (a play clock in football).
    /// </summary>
    public class ScoreBannerConfig
    {
        /// <summary>
        /// A field whose position is chosen: its name and the option holding its position.
        /// </summary>
        public class Field
        {
            private readonly string m_sName;
            private readonly Func<ScoreBannerOption, LongOption> m_oIndexOption;

            /// <summary>
            /// Creates the field named TheName whose position TheIndexOption picks out of an
            /// options object.
            /// </summary>
            public Field(string TheName, Func<ScoreBannerOption, LongOption> TheIndexOption)
            {
                m_sName = TheName;
                m_oIndexOption = TheIndexOption;
            }

            /// <summary>
            /// The name shown to the user.
            /// </summary>
            public string Name
            {
                get { return m_sName; }
            }

            /// <summary>
            /// The option of TheOptions that holds this field's position (counted from 1).
            /// </summary>
            public LongOption IndexOption(ScoreBannerOption TheOptions)
            {
                return m_oIndexOption(TheOptions);
            }
        }

        /// <summary>
        /// A colour that can be set: its name and the option holding it.
        /// </summary>
        public class ColorEntry
        {
            private readonly string m_sName;
            private readonly Func<ScoreBannerOption, ColorOption> m_oOption;

            /// <summary>
            /// Creates the colour named TheName that TheOption picks out of an options object.
            /// </summary>
            public ColorEntry(string TheName, Func<ScoreBannerOption, ColorOption> TheOption)
            {
                m_sName = TheName;
                m_oOption = TheOption;
            }

            /// <summary>
            /// The name shown to the user.
            /// </summary>
            public string Name
            {
                get { return m_sName; }
            }

            /// <summary>
            /// The option of TheOptions that holds this colour.
            /// </summary>
            public ColorOption Option(ScoreBannerOption TheOptions)
            {
                return m_oOption(TheOptions);
            }
        }

        private readonly List<Field> m_oTeamFields;
        private readonly List<Field> m_oMainFields;
        private readonly List<ColorEntry> m_oColors;

        /// <summary>
        /// Lists the fields and colours, using PeriodName, PeriodTimeName and ShotClockName for
        /// the program's own names of those fields (for example "Period", "Period Time" and
        /// "Play Clock").
        /// </summary>
        public ScoreBannerConfig(string PeriodName, string PeriodTimeName, string ShotClockName)
        {
            m_oTeamFields = new List<Field>
            {
                new Field("Team Logo", o => o.TeamIndexTeamLogo),
                new Field("Team Name", o => o.TeamIndexTeamName),
                new Field("Team Score", o => o.TeamIndexTeamScore)
            };

            m_oMainFields = new List<Field>
            {
                new Field("Scoreboard Logo", o => o.MainIndexScoreboardLogo),
                new Field("Home Team", o => o.MainIndexTeamHome),
                new Field("Visitor Team", o => o.MainIndexTeamVisitor),
                new Field(PeriodName, o => o.MainIndexPeriod),
                new Field(PeriodTimeName, o => o.MainIndexPeriodTime),
                new Field(ShotClockName, o => o.MainIndexShotClock),
                new Field("Down and Distance", o => o.MainIndexDownAndDistance)
            };

            m_oColors = new List<ColorEntry>
            {
                new ColorEntry("Background", o => o.ColorBackground),
                new ColorEntry("Chroma Key Background", o => o.ColorChromaKeyBackground),
                new ColorEntry("Separators", o => o.ColorSeparators),
                new ColorEntry("Title Text", o => o.ColorTitleForeColor),
                new ColorEntry(PeriodName + " Text", o => o.ColorPeriodForeColor),
                new ColorEntry(PeriodName + " Background", o => o.ColorPeriodBackColor),
                new ColorEntry(PeriodTimeName + " Text", o => o.ColorTimeForeColor),
                new ColorEntry(PeriodTimeName + " Background", o => o.ColorTimeBackColor),
                new ColorEntry(ShotClockName + " Text", o => o.ColorShotClockForeColor),
                new ColorEntry(ShotClockName + " Background", o => o.ColorShotClockBackColor),
                new ColorEntry("Home Name Text", o => o.ColorNameForeColorHome),
                new ColorEntry("Home Name Background", o => o.ColorNameBackColorHome),
                new ColorEntry("Home Score Text", o => o.ColorScoreForeColorHome),
                new ColorEntry("Home Score Background", o => o.ColorScoreBackColorHome),
                new ColorEntry("Home Timeouts Lit", o => o.ColorTolLitColorHome),
                new ColorEntry("Home Timeouts Unlit", o => o.ColorTolUnlitColorHome),
                new ColorEntry("Visitor Name Text", o => o.ColorNameForeColorVisitor),
                new ColorEntry("Visitor Name Background", o => o.ColorNameBackColorVisitor),
                new ColorEntry("Visitor Score Text", o => o.ColorScoreForeColorVisitor),
                new ColorEntry("Visitor Score Background", o => o.ColorScoreBackColorVisitor),
                new ColorEntry("Visitor Timeouts Lit", o => o.ColorTolLitColorVisitor),
                new ColorEntry("Visitor Timeouts Unlit", o => o.ColorTolUnlitColorVisitor),
                new ColorEntry("Down and Distance Text", o => o.ColorDownAndDistanceForeColor),
                new ColorEntry("Down and Distance Background", o => o.ColorDownAndDistanceBackColor)
            };
        }

        /// <summary>
        /// The fields of one team, in their default order.
        /// </summary>
        public IList<Field> TeamFields
        {
            get { return m_oTeamFields.AsReadOnly(); }
        }

        /// <summary>
        /// The fields along the whole banner, in their default order.
        /// </summary>
        public IList<Field> MainFields
        {
            get { return m_oMainFields.AsReadOnly(); }
        }

        /// <summary>
        /// The colours that can be set.
        /// </summary>
        public IList<ColorEntry> Colors
        {
            get { return m_oColors.AsReadOnly(); }
        }

        /// <summary>
        /// TheFields in the order TheOptions gives them: by position, and in list order where
        /// positions are equal.
        /// </summary>
        public static List<Field> SortByIndex(IList<Field> TheFields, ScoreBannerOption TheOptions)
        {
            List<Field> oSorted = new List<Field>(TheFields);
            List<Field> oOriginal = new List<Field>(TheFields);

            oSorted.Sort((a, b) =>
            {
                int Compare = a.IndexOption(TheOptions).Value.CompareTo(b.IndexOption(TheOptions).Value);
                return Compare != 0 ? Compare : oOriginal.IndexOf(a).CompareTo(oOriginal.IndexOf(b));
            });

            return oSorted;
        }
    }
}
