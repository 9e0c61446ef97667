/*
 * Collects every scoreboard setting as an option field, gives each its starting value in the
 * constructor, then calls AdoptOptions once all of them exist. Most settings are single options of
 * a simple kind such as keys, times, colours, texts, fonts, flags, numbers and enum choices. The
 * score banner, videos, data output, key debounce and notice log each get a nested option object
 * whose own constructor sets its defaults. The two nested enums give the choices for the timeouts
 * fields and for what the Display Screen shows in the play clock's place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.LED;
using MD.OptionsModular;
using MD.ScoreBanner;
using MD.Timing;
using NoticeLog;

namespace Football_Scoreboard_Pro
{
    /// <summary>
    /// Every setting of the scoreboard that the options screen edits and every screen reads:
    /// keys, times, colours, texts, fonts, pictures, sounds, the game rules and the settings of
    /// the optional parts (videos, score banner, data output, web content). A new object holds
    /// the defaults a new user starts a game with; they follow what version 2 used.
    /// </summary>
    internal class ScoreboardOptions : BaseOptionObject
    {
        /// <summary>
        /// Whether the timeouts fields count the timeouts left (down from TimeoutsPerGame) or the
        /// timeouts taken (up from 0).
        /// </summary>
        public enum TimeoutsDisplayModeEnum
        {
            TimeoutsLeft,
            TimeoutsTaken
        }

        /// <summary>
        /// What the Display Screen shows in the play clock's place.
        /// </summary>
        public enum PlayClockDisplayScreenShowsEnum
        {
            PlayClock,
            ScoreboardLogo
        }

        // Keys
        public KeyOption KeyPeriodClockStart;
        public KeyOption KeyPeriodClockStop;
        public KeyOption KeyPeriodClockReset;
        public KeyOption KeyTimeout1;
        public KeyOption KeyTimeout2;
        public KeyOption KeyResetPlayClock1;
        public KeyOption KeyResetPlayClock2;
        public KeyOption KeyStartPlayClock;
        public KeyOption KeyStopPlayClock;
        public KeyOption KeyShowGameClockTimeOfDay;
        public KeyOption KeyPeriodPlus1;
        public KeyOption KeyPeriodMinus1;
        public KeyOption KeyDownPlus1;
        public KeyOption KeyDownMinus1;
        public KeyOption KeyPossessionTeam1;
        public KeyOption KeyPossessionTeam2;
        public KeyOption KeyPossessionNone;
        public KeyOption KeyClearValue;
        public KeyOption KeyNewGame;
        public KeyOption KeyFirstDown;
        public KeyOption KeyResetDown;
        public KeyOption KeyResetTimeoutsLeftTaken;
        public KeyOption KeyBuzzerSound;
        public KeyOption KeyShowScoreboard;
        public KeyOption KeyShowCorrectionScreen;
        /// <summary>
        /// EnterToGoBallOn is a KeyOption like the Key fields despite its name, and it starts with
        /// no key.
        /// </summary>
        public KeyOption EnterToGoBallOn;
        public KeyOption KeyTeam1ScorePlus1;
        public KeyOption KeyTeam1ScorePlus2;
        public KeyOption KeyTeam1ScorePlus3;
        public KeyOption KeyTeam1ScorePlus6;
        public KeyOption KeyTeam1ScoreMinus1;
        public KeyOption KeyTeam1TimeoutsPlus1;
        public KeyOption KeyTeam1TimeoutsMinus1;
        public KeyOption KeyTeam2ScorePlus1;
        public KeyOption KeyTeam2ScorePlus2;
        public KeyOption KeyTeam2ScorePlus3;
        public KeyOption KeyTeam2ScorePlus6;
        public KeyOption KeyTeam2ScoreMinus1;
        public KeyOption KeyTeam2TimeoutsPlus1;
        public KeyOption KeyTeam2TimeoutsMinus1;

        // Times
        public TimeSpanOption TimePeriodLength;
        /// <summary>
        /// The two timeout lengths and the two play clock lengths are separate settings: 30 s and 1
        /// min, then 40 s and 25 s by default.
        /// </summary>
        public TimeSpanOption TimeTimeout1;
        public TimeSpanOption TimeTimeout2;
        public TimeSpanOption TimePlayClockLength1;
        public TimeSpanOption TimePlayClockLength2;

        // Colours
        public ColorOption ColorBackground;
        public ColorOption ColorNumberBackground;
        public ColorOption ColorTextAndBorders;
        public ColorOption ColorTeam1Name;
        public ColorOption ColorTeam2Name;
        public ColorOption ColorPeriodClock;
        public ColorOption ColorPlayClock;
        public ColorOption ColorPossessionOn;
        public ColorOption ColorPossessionOff;
        public ColorOption ColorScores;
        public ColorOption ColorTimeouts;
        public ColorOption ColorPeriod;
        public ColorOption ColorDown;
        public ColorOption ColorToGo;
        public ColorOption ColorBallOn;
        public ColorOption SelectedElementDisplayScreenColor;
        public BooleanOption SelectedElementDisplayScreenEnabled;
        /// <summary>
        /// This is a number, not a colour, though it is grouped with its colour and its on/off
        /// option.
        /// </summary>
        public LongOption SelectedElementDisplayScreenThickness;

        // Texts
        public StringOption TextPeriodTime;
        public StringOption TextPeriod;
        public StringOption TextPlayClock;
        public StringOption TextPossession;
        public StringOption TextScore;
        public StringOption TextTimeoutsLeft;
        public StringOption TextTimeoutsTaken;
        public StringOption TextDown;
        public StringOption TextToGo;
        public StringOption TextBallOn;

        // Fonts
        public FontOption FontTeam1;
        public FontOption FontTeam2;
        public FontOption FontScoreboardTitle;
        public FontOption FontOtherFieldHeaders;

        // Game setup
        public BooleanOption UsePlayClock;
        public EnumOption<PlayClockDisplayScreenShowsEnum> PlayClockDisplayScreenShows;
        public BooleanOption ResetPlayClockWhenPeriodClockStarts;
        public BooleanOption ShowTenthsOfSecondOnPeriodClock;
        public EnumOption<TimeKeeper.CountDirectionEnum> PeriodClockDirection;
        public LongOption NumberOfRegularPeriodsInGame;
        public StringOption OvertimePeriodIndicator;
        /// <summary>
        /// With TimeoutsDisplayMode at TimeoutsLeft, the fields count down from this value: at the
        /// default of 3, one timeout taken shows 2, while TimeoutsTaken mode would show 1.
        /// </summary>
        public LongOption TimeoutsPerGame;
        public EnumOption<TimeoutsDisplayModeEnum> TimeoutsDisplayMode;
        /// <summary>
        /// A switch and its amount, on and 10 by default.
        /// </summary>
        public BooleanOption OnFirstDownSetToGo;
        public LongOption OnFirstDownSetToGoAmount;
        public BooleanOption WhenDownChangesPromptForToGoBallOn;

        // Confirmations
        public BooleanOption ConfirmNewGame;
        public BooleanOption ConfirmPeriodTimeReset;
        public BooleanOption ConfirmFirstDown;
        public BooleanOption ConfirmResetDown;
        public BooleanOption ConfirmResetTimeoutsLeftTaken;
        public BooleanOption ConfirmCloseScoreboard;

        // Teams
        public TeamOption Team1;
        public TeamOption Team2;

        // Pictures and sounds
        public PictureOption PictureScoreboardLogo;
        public PictureOption PictureTopLeftPicture;
        public PictureOption PictureTopRightPicture;
        public PictureOption PictureBackgroundPictureDisplayScreen;
        public PictureOption PictureBackgroundPicturePlayClockScreen;
        public SoundOption SoundBuzzer;
        public SoundOption SoundEndOfPeriod;
        public SoundOption SoundPlayClockExpiration;
        public SoundOption SoundEndOfTimeout;

        // Display and other parts
        public EnumOption<LEDTypeEnum> DigitType;
        public ContentDisplayOption TopDisplayContent;
        public BooleanOption ShowIntroScreenAtStartup;
        public BooleanOption VideosEnabled;
        public VideoPlayerOption VideoPlayer;
        public BooleanOption ShowScoreBanner;
        /// <summary>
        /// A nested option object: new ScoreBannerOption() sets all of the banner's own defaults
        /// and runs its own AdoptOptions before this constructor reaches its AdoptOptions.
        /// </summary>
        public ScoreBannerOption ScoreBanner;
        public DataOutputOption DataOutput;
        public KeyDebounceOption KeyDebounce;
        /// <summary>
        /// This is the same NoticeLoggerOption type that LogDisplay edits, and LogDisplay clamps
        /// its MaximumEntries to 0..100000.
        /// </summary>
        public NoticeLoggerOption NoticeLogger;

        /// <summary>
        /// Creates every option with its default.
        /// </summary>
        public ScoreboardOptions()
        {
            // Keys.None leaves an action without a default key: KeyPeriodMinus1, KeyResetDown,
            // KeyResetTimeoutsLeftTaken, KeyShowCorrectionScreen, EnterToGoBallOn, and each team's
            // ScoreMinus1 and TimeoutsPlus1. Every key that is given differs from the others.
            // Keys.Next has the same value as Keys.PageDown, so the first down key is Page Down.
            KeyPeriodClockStart = new KeyOption(Keys.S);
            KeyPeriodClockStop = new KeyOption(Keys.D);
            KeyPeriodClockReset = new KeyOption(Keys.R);
            KeyTimeout1 = new KeyOption(Keys.T);
            KeyTimeout2 = new KeyOption(Keys.G);
            KeyResetPlayClock1 = new KeyOption(Keys.X);
            KeyResetPlayClock2 = new KeyOption(Keys.V);
            KeyStartPlayClock = new KeyOption(Keys.Z);
            KeyStopPlayClock = new KeyOption(Keys.F);
            KeyShowGameClockTimeOfDay = new KeyOption(Keys.C);
            KeyPeriodPlus1 = new KeyOption(Keys.P);
            KeyPeriodMinus1 = new KeyOption(Keys.None);
            KeyDownPlus1 = new KeyOption(Keys.Delete);
            KeyDownMinus1 = new KeyOption(Keys.End);
            KeyPossessionTeam1 = new KeyOption(Keys.Left);
            KeyPossessionTeam2 = new KeyOption(Keys.Right);
            KeyPossessionNone = new KeyOption(Keys.Home);
            KeyClearValue = new KeyOption(Keys.Back);
            KeyNewGame = new KeyOption(Keys.N);
            KeyFirstDown = new KeyOption(Keys.Next);
            KeyResetDown = new KeyOption(Keys.None);
            KeyResetTimeoutsLeftTaken = new KeyOption(Keys.None);
            KeyBuzzerSound = new KeyOption(Keys.B);
            KeyShowScoreboard = new KeyOption(Keys.A);
            KeyShowCorrectionScreen = new KeyOption(Keys.None);
            EnterToGoBallOn = new KeyOption(Keys.None);
            // Team 1's score keys are Y, U, I, O for +1, +2, +3 and +6, and Team 2's are the row
            // below, H, J, K, L. Timeouts are taken off with Insert for Team 1 and Page Up for
            // Team 2.
            KeyTeam1ScorePlus1 = new KeyOption(Keys.Y);
            KeyTeam1ScorePlus2 = new KeyOption(Keys.U);
            KeyTeam1ScorePlus3 = new KeyOption(Keys.I);
            KeyTeam1ScorePlus6 = new KeyOption(Keys.O);
            KeyTeam1ScoreMinus1 = new KeyOption(Keys.None);
            KeyTeam1TimeoutsPlus1 = new KeyOption(Keys.None);
            KeyTeam1TimeoutsMinus1 = new KeyOption(Keys.Insert);
            KeyTeam2ScorePlus1 = new KeyOption(Keys.H);
            KeyTeam2ScorePlus2 = new KeyOption(Keys.J);
            KeyTeam2ScorePlus3 = new KeyOption(Keys.K);
            KeyTeam2ScorePlus6 = new KeyOption(Keys.L);
            KeyTeam2ScoreMinus1 = new KeyOption(Keys.None);
            KeyTeam2TimeoutsPlus1 = new KeyOption(Keys.None);
            KeyTeam2TimeoutsMinus1 = new KeyOption(Keys.PageUp);

            // TimeSpan takes hours, minutes and seconds: 20-minute periods, 30-second and 1-minute
            // timeouts, and 40-second and 25-second play clocks.
            TimePeriodLength = new TimeSpanOption(new TimeSpan(0, 20, 0));
            TimeTimeout1 = new TimeSpanOption(new TimeSpan(0, 0, 30));
            TimeTimeout2 = new TimeSpanOption(new TimeSpan(0, 1, 0));
            TimePlayClockLength1 = new TimeSpanOption(new TimeSpan(0, 0, 40));
            TimePlayClockLength2 = new TimeSpanOption(new TimeSpan(0, 0, 25));

            // The defaults are a blue background with black number backgrounds and white text, and
            // possession-off matches the blue background. The clocks, scores and possession-on are
            // orange or red, and the five game-state numbers share FromArgb(0, 192, 0), an opaque
            // green.
            ColorBackground = new ColorOption(Color.Blue);
            ColorNumberBackground = new ColorOption(Color.Black);
            ColorTextAndBorders = new ColorOption(Color.White);
            ColorTeam1Name = new ColorOption(Color.White);
            ColorTeam2Name = new ColorOption(Color.White);
            ColorPeriodClock = new ColorOption(Color.Orange);
            ColorPlayClock = new ColorOption(Color.Red);
            ColorPossessionOn = new ColorOption(Color.Orange);
            ColorPossessionOff = new ColorOption(Color.Blue);
            ColorScores = new ColorOption(Color.Orange);
            ColorTimeouts = new ColorOption(Color.FromArgb(0, 192, 0));
            ColorPeriod = new ColorOption(Color.FromArgb(0, 192, 0));
            ColorDown = new ColorOption(Color.FromArgb(0, 192, 0));
            ColorToGo = new ColorOption(Color.FromArgb(0, 192, 0));
            ColorBallOn = new ColorOption(Color.FromArgb(0, 192, 0));
            // The selected-element highlight starts off, in orange, with a thickness of 3.
            SelectedElementDisplayScreenColor = new ColorOption(Color.Orange);
            SelectedElementDisplayScreenEnabled = new BooleanOption(false);
            SelectedElementDisplayScreenThickness = new LongOption(3);

            // Default header texts. Both a timeouts-left and a timeouts-taken label are kept, one
            // for each TimeoutsDisplayModeEnum choice.
            TextPeriodTime = new StringOption("Period Time");
            TextPeriod = new StringOption("Qtr");
            TextPlayClock = new StringOption("Play Clock");
            TextPossession = new StringOption("Possession");
            TextScore = new StringOption("Score");
            TextTimeoutsLeft = new StringOption("T.O.L.");
            TextTimeoutsTaken = new StringOption("T.O.T.");
            TextDown = new StringOption("Down");
            TextToGo = new StringOption("To Go");
            TextBallOn = new StringOption("Ball On");

            // Each default builds a new Font measured in points. FontStyle is a flags enum, so
            // Bold | Underline gives bold underlined text, and the two team fonts are equal but
            // separate objects.
            FontTeam1 = new FontOption(new Font("Arial", 36.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point));
            FontTeam2 = new FontOption(new Font("Arial", 36.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point));
            FontScoreboardTitle = new FontOption(new Font("Microsoft Sans Serif", 12.0f, FontStyle.Regular, GraphicsUnit.Point));
            FontOtherFieldHeaders = new FontOption(new Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point));

            // Game defaults: the play clock is on and shown on the Display Screen, and the period
            // clock counts down with tenths shown. A game has four regular periods with "o" as the
            // overtime indicator and three timeouts counted as left, and OnFirstDownSetToGo is on
            // with 10.
            UsePlayClock = new BooleanOption(true);
            PlayClockDisplayScreenShows = new EnumOption<PlayClockDisplayScreenShowsEnum>(PlayClockDisplayScreenShowsEnum.PlayClock);
            ResetPlayClockWhenPeriodClockStarts = new BooleanOption(false);
            ShowTenthsOfSecondOnPeriodClock = new BooleanOption(true);
            PeriodClockDirection = new EnumOption<TimeKeeper.CountDirectionEnum>(TimeKeeper.CountDirectionEnum.Down);
            NumberOfRegularPeriodsInGame = new LongOption(4);
            OvertimePeriodIndicator = new StringOption("o");
            TimeoutsPerGame = new LongOption(3);
            TimeoutsDisplayMode = new EnumOption<TimeoutsDisplayModeEnum>(TimeoutsDisplayModeEnum.TimeoutsLeft);
            OnFirstDownSetToGo = new BooleanOption(true);
            OnFirstDownSetToGoAmount = new LongOption(10);
            WhenDownChangesPromptForToGoBallOn = new BooleanOption(false);

            // Confirmation is on by default for a new game, for resetting the timeouts left or
            // taken, and for closing. It is off for the period time reset, first down and down
            // reset.
            ConfirmNewGame = new BooleanOption(true);
            ConfirmPeriodTimeReset = new BooleanOption(false);
            ConfirmFirstDown = new BooleanOption(false);
            ConfirmResetDown = new BooleanOption(false);
            ConfirmResetTimeoutsLeftTaken = new BooleanOption(true);
            ConfirmCloseScoreboard = new BooleanOption(true);

            // The two teams differ only in their default names.
            Team1 = new TeamOption("Home Team");
            Team2 = new TeamOption("Visitor Team");

            // Unlike every other option here, the pictures and sounds take no constructor
            // argument.
            PictureScoreboardLogo = new PictureOption();
            PictureTopLeftPicture = new PictureOption();
            PictureTopRightPicture = new PictureOption();
            PictureBackgroundPictureDisplayScreen = new PictureOption();
            PictureBackgroundPicturePlayClockScreen = new PictureOption();
            SoundBuzzer = new SoundOption();
            SoundEndOfPeriod = new SoundOption();
            SoundPlayClockExpiration = new SoundOption();
            SoundEndOfTimeout = new SoundOption();

            // Digits default to segments, the top display content to "Field Name", and the intro
            // screen to on, while videos and the score banner start off.
            DigitType = new EnumOption<LEDTypeEnum>(LEDTypeEnum.Segments);
            TopDisplayContent = new ContentDisplayOption("Field Name");
            ShowIntroScreenAtStartup = new BooleanOption(true);
            VideosEnabled = new BooleanOption(false);
            VideoPlayer = new VideoPlayerOption();
            ShowScoreBanner = new BooleanOption(false);
            ScoreBanner = new ScoreBannerOption();
            DataOutput = new DataOutputOption();
            KeyDebounce = new KeyDebounceOption();
            NoticeLogger = new NoticeLoggerOption();

            // Runs after every field above is assigned, including the nested option objects, so
            // AdoptOptions never sees a null option.
            AdoptOptions();
        }
    }
}
