/*
 * Holds the score banner's settings as option objects, each created with its default in the
 * constructor. The TeamIndex and MainIndex fields hold positions, and DisplaySettings.MoveSelected
 * writes positions 1..n back through each field's IndexOption. The four BooleanOption fields are
 * read and written by DisplaySettings' check boxes, and the colour fields come in Home and Visitor
 * sets with matching defaults.
 */
using System.Drawing;
using MD.OptionsModular;

namespace MD.ScoreBanner
{
    /// <summary>
    /// The score banner's settings: the order of its fields (positions counted from 1, within a
    /// team and along the whole banner), which optional fields it shows, whether the teams are
    /// mirrored and the window stays on top, and its colours.
    /// </summary>
    public class ScoreBannerOption : BaseOptionObject
    {
        /// <summary>
        /// Positions within one team, 1 to 3 by default.
        /// </summary>
        public LongOption TeamIndexTeamLogo;
        public LongOption TeamIndexTeamName;
        public LongOption TeamIndexTeamScore;
        /// <summary>
        /// Positions along the whole banner, one per banner field, 1 to 7 by default.
        /// </summary>
        public LongOption MainIndexScoreboardLogo;
        public LongOption MainIndexTeamHome;
        public LongOption MainIndexTeamVisitor;
        public LongOption MainIndexPeriod;
        public LongOption MainIndexPeriodTime;
        public LongOption MainIndexShotClock;
        public LongOption MainIndexDownAndDistance;
        /// <summary>
        /// Both optional fields start hidden.
        /// </summary>
        public BooleanOption ShownFieldsTitle;
        public BooleanOption ShownFieldsTimeouts;
        public BooleanOption MirrorTeamDisplayOrder;
        public BooleanOption AlwaysOnTop;
        /// <summary>
        /// Colour defaults: a dark grey ground with white separators and title, black on white for
        /// the period and the time, and white on red for the shot clock.
        /// </summary>
        public ColorOption ColorBackground;
        public ColorOption ColorChromaKeyBackground;
        public ColorOption ColorSeparators;
        public ColorOption ColorTitleForeColor;
        public ColorOption ColorPeriodForeColor;
        public ColorOption ColorPeriodBackColor;
        public ColorOption ColorTimeForeColor;
        public ColorOption ColorTimeBackColor;
        public ColorOption ColorShotClockForeColor;
        public ColorOption ColorShotClockBackColor;
        /// <summary>
        /// The Home and Visitor colours start the same: white on black for the name and the score,
        /// and yellow and black for the Tol lit and unlit colours.
        /// </summary>
        public ColorOption ColorNameForeColorHome;
        public ColorOption ColorNameBackColorHome;
        public ColorOption ColorScoreForeColorHome;
        public ColorOption ColorScoreBackColorHome;
        public ColorOption ColorTolLitColorHome;
        public ColorOption ColorTolUnlitColorHome;
        public ColorOption ColorNameForeColorVisitor;
        public ColorOption ColorNameBackColorVisitor;
        public ColorOption ColorScoreForeColorVisitor;
        public ColorOption ColorScoreBackColorVisitor;
        public ColorOption ColorTolLitColorVisitor;
        public ColorOption ColorTolUnlitColorVisitor;
        /// <summary>
        /// Down and distance uses white on black, like the team names.
        /// </summary>
        public ColorOption ColorDownAndDistanceForeColor;
        public ColorOption ColorDownAndDistanceBackColor;

        /// <summary>
        /// The field order and colours the score banner has always started with.
        /// </summary>
        public ScoreBannerOption()
        {
            // Each group's default positions are distinct and consecutive from 1. This is the same
            // form DisplaySettings.MoveSelected leaves them in after any move.
            TeamIndexTeamLogo = new LongOption(1);
            TeamIndexTeamName = new LongOption(2);
            TeamIndexTeamScore = new LongOption(3);
            MainIndexScoreboardLogo = new LongOption(1);
            MainIndexTeamHome = new LongOption(2);
            MainIndexTeamVisitor = new LongOption(3);
            MainIndexPeriod = new LongOption(4);
            MainIndexPeriodTime = new LongOption(5);
            MainIndexShotClock = new LongOption(6);
            MainIndexDownAndDistance = new LongOption(7);
            ShownFieldsTitle = new BooleanOption(false);
            ShownFieldsTimeouts = new BooleanOption(false);
            MirrorTeamDisplayOrder = new BooleanOption(false);
            AlwaysOnTop = new BooleanOption(false);
            // FromArgb(64, 64, 64) is an opaque dark grey, because the three-argument overload
            // sets alpha to 255.
            ColorBackground = new ColorOption(Color.FromArgb(64, 64, 64));
            ColorChromaKeyBackground = new ColorOption(Color.Green);
            ColorSeparators = new ColorOption(Color.White);
            ColorTitleForeColor = new ColorOption(Color.White);
            ColorPeriodForeColor = new ColorOption(Color.Black);
            ColorPeriodBackColor = new ColorOption(Color.White);
            ColorTimeForeColor = new ColorOption(Color.Black);
            ColorTimeBackColor = new ColorOption(Color.White);
            ColorShotClockForeColor = new ColorOption(Color.White);
            ColorShotClockBackColor = new ColorOption(Color.Red);
            ColorNameForeColorHome = new ColorOption(Color.White);
            ColorNameBackColorHome = new ColorOption(Color.Black);
            ColorScoreForeColorHome = new ColorOption(Color.White);
            ColorScoreBackColorHome = new ColorOption(Color.Black);
            ColorTolLitColorHome = new ColorOption(Color.Yellow);
            ColorTolUnlitColorHome = new ColorOption(Color.Black);
            ColorNameForeColorVisitor = new ColorOption(Color.White);
            ColorNameBackColorVisitor = new ColorOption(Color.Black);
            ColorScoreForeColorVisitor = new ColorOption(Color.White);
            ColorScoreBackColorVisitor = new ColorOption(Color.Black);
            ColorTolLitColorVisitor = new ColorOption(Color.Yellow);
            ColorTolUnlitColorVisitor = new ColorOption(Color.Black);
            ColorDownAndDistanceForeColor = new ColorOption(Color.White);
            ColorDownAndDistanceBackColor = new ColorOption(Color.Black);
            // Called last, once every field holds its option, so none it finds is still null.
            AdoptOptions();
        }
    }
}
