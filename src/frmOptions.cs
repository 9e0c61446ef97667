/*
 * Runs the scoreboard's options screen. Each control is tied to one option of m_oOptions, the
 * edited options, and editors that cover a whole group of options receive that group. The
 * constructor only creates empty binding lists and marks the form as loading; frmOptions_Load,
 * raised when the form is first shown, does the binding, so m_oOptions, m_oScoreboard and
 * m_oScoreBannerConfig must be set before then. Load also builds per-tab lists that the reset
 * buttons use, and mirrors a few of the main scoreboard's options into the copy while the screen
 * is open. Team name and logo move to and from JSON team files through the export and import
 * methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic;
using MD.OptionsModular;
using Newtonsoft.Json;
using System.Windows.Forms;
using MD.Common;
using MD.OptionsModularUI;
using static Football_Scoreboard_Pro.OptionsExtensionMethods;

namespace Football_Scoreboard_Pro
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmOptions : Form
    {
        /// <summary>
        /// Subscribes the form's event handlers and creates the empty binding containers; no option
        /// is read here, because the options and scoreboard are assigned only after construction
        /// and are first used in frmOptions_Load.
        /// </summary>
        public frmOptions() : base()
        {
            // Resize, Disposed, FormClosing and Load are subscribed before InitializeComponent, so
            // any of these events raised while the designer code runs already reaches its handler.
            this.Resize += frmOptions_Resize;
            this.Disposed += frmOptions_Disposed;
            this.FormClosing += frmOptions_FormClosing;
            this.Load += frmOptions_Load;

            // Each list is filled in Load, one list per kind of control: key selectors, picture
            // selectors, check boxes, sound selectors, text selectors, and everything else as
            // plain objects.
            m_oKeyBindings = new KeyBindingList();
            m_oPictureBindings = new PictureBindingList();
            m_oCheckboxBindings = new CheckboxBindingList();
            m_oSoundBindings = new SoundBindingList();
            m_oStringBindings = new StringBindingList();
            m_oOtherBindings = new GenericBindingList<object>();
            // Starts false; Load sets it to whether either top picture has a value.
            m_TopLeftRightPicturesPrevEnabled = false;
            // Stays true from construction until the end of Load, marking the form as still loading.
            m_Loading = true;
            // Holds the value syncs created in Load that copy changes from the main scoreboard's
            // options into the edited options.
            m_oOptionsSyncingFromMainScoreboard = new DisposableList();

            // Creates the controls; the binding lists above already exist by now but stay empty
            // until Load.
            InitializeComponent();
        }

        /// <summary>
        /// Standard designer dispose; DebuggerNonUserCode makes the debugger step over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block means base.Dispose runs even when disposing the components throws.
            try
            {
                // Components are released only on an explicit Dispose, not from a finalizer, and
                // only when the designer created a container.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }


        /// <summary>
        /// Used as the caption of every message box the screen shows.
        /// </summary>
        private const string SCREEN_NAME = "Options";

        /// <summary>
        /// Designer container for non-visual components; released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bindings between the edited key options and their key selectors; FindDuplicateKey on
        /// this list drives CheckOptionsValid.
        /// </summary>
        private KeyBindingList m_oKeyBindings;
        private PictureBindingList m_oPictureBindings;
        private CheckboxBindingList m_oCheckboxBindings;
        private SoundBindingList m_oSoundBindings;
        private StringBindingList m_oStringBindings;
        /// <summary>
        /// Holds the results of OptionBindings.Bind and the radio-button bindings, whose types
        /// differ, hence the object element type.
        /// </summary>
        private GenericBindingList<object> m_oOtherBindings;
        /// <summary>
        /// Filled at the end of Load with five syncs, three boolean options and the two top
        /// pictures.
        /// </summary>
        private DisposableList m_oOptionsSyncingFromMainScoreboard;
        /// <summary>
        /// Records, at the end of Load, whether the top-left or top-right picture had a value; for
        /// example an empty left and a set right picture give true.
        /// </summary>
        private bool m_TopLeftRightPicturesPrevEnabled;
        /// <summary>
        /// The four per-tab lists are null until Load builds them; each pairs an option with its
        /// control so a reset button can return the whole tab to defaults.
        /// </summary>
        private List<TextSetting> m_oTextTabTextSettings;
        private List<ColorSetting> m_oColorTabColorSettings;
        private List<FontSetting> m_oTextTabFontSettings;
        private List<KeySetting> m_oKeyTabKeySettings;
        /// <summary>
        /// Backing field of m_oWebRemoteSelectManager, created in Load from the web remote control
        /// and the scoreboard's server manager.
        /// </summary>
        private MD.HttpRemote2.HttpRemoteServerSelectManager _m_oWebRemoteSelectManager;
        /// <summary>
        /// Backing fields of option properties that Load points at options of the edited copy.
        /// </summary>
        private MD.OptionsModular.BooleanOption _m_oUsePlayClock;
        private MD.OptionsModular.BooleanOption _m_oSelectedElementDisplayScreenEnabled;

        /// <summary>
        /// Binds every control to its option of the edited copy, and gives the editors of whole
        /// options their parts.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            // Forty key options are bound here, one per key selector; the same forty pairs appear
            // again in m_oKeyTabKeySettings below.
            m_oKeyBindings.Add(m_oOptions.KeyPeriodClockStart, ksPeriodClockStart);
            m_oKeyBindings.Add(m_oOptions.KeyPeriodClockStop, ksPeriodClockStop);
            m_oKeyBindings.Add(m_oOptions.KeyPeriodClockReset, ksPeriodClockReset);
            m_oKeyBindings.Add(m_oOptions.KeyTimeout1, ksTimeout1);
            m_oKeyBindings.Add(m_oOptions.KeyTimeout2, ksTimeout2);
            m_oKeyBindings.Add(m_oOptions.KeyResetPlayClock1, ksResetPlayClock1);
            m_oKeyBindings.Add(m_oOptions.KeyResetPlayClock2, ksResetPlayClock2);
            m_oKeyBindings.Add(m_oOptions.KeyStartPlayClock, ksStartPlayClock);
            m_oKeyBindings.Add(m_oOptions.KeyStopPlayClock, ksStopPlayClock);
            m_oKeyBindings.Add(m_oOptions.KeyShowGameClockTimeOfDay, ksShowGameClockTimeOfDay);
            m_oKeyBindings.Add(m_oOptions.KeyPeriodPlus1, ksPeriodPlus1);
            m_oKeyBindings.Add(m_oOptions.KeyPeriodMinus1, ksPeriodMinus1);
            m_oKeyBindings.Add(m_oOptions.KeyDownPlus1, ksDownPlus1);
            m_oKeyBindings.Add(m_oOptions.KeyDownMinus1, ksDownMinus1);
            m_oKeyBindings.Add(m_oOptions.KeyPossessionTeam1, ksPossessionTeam1);
            m_oKeyBindings.Add(m_oOptions.KeyPossessionTeam2, ksPossessionTeam2);
            m_oKeyBindings.Add(m_oOptions.KeyPossessionNone, ksPossessionNone);
            m_oKeyBindings.Add(m_oOptions.KeyClearValue, ksClearValue);
            m_oKeyBindings.Add(m_oOptions.KeyNewGame, ksNewGame);
            m_oKeyBindings.Add(m_oOptions.KeyFirstDown, ksFirstDown);
            m_oKeyBindings.Add(m_oOptions.KeyResetDown, ksResetDown);
            m_oKeyBindings.Add(m_oOptions.KeyResetTimeoutsLeftTaken, ksResetTimeoutsLeftTaken);
            m_oKeyBindings.Add(m_oOptions.KeyBuzzerSound, ksBuzzerSound);
            m_oKeyBindings.Add(m_oOptions.KeyShowScoreboard, ksShowScoreboard);
            m_oKeyBindings.Add(m_oOptions.KeyShowCorrectionScreen, ksShowCorrectionScreen);
            m_oKeyBindings.Add(m_oOptions.EnterToGoBallOn, ksEnterToGoBallOn);
            m_oKeyBindings.Add(m_oOptions.KeyTeam1ScorePlus1, ksTeam1ScorePlus1);
            m_oKeyBindings.Add(m_oOptions.KeyTeam1ScorePlus2, ksTeam1ScorePlus2);
            m_oKeyBindings.Add(m_oOptions.KeyTeam1ScorePlus3, ksTeam1ScorePlus3);
            m_oKeyBindings.Add(m_oOptions.KeyTeam1ScorePlus6, ksTeam1ScorePlus6);
            m_oKeyBindings.Add(m_oOptions.KeyTeam1ScoreMinus1, ksTeam1ScoreMinus1);
            m_oKeyBindings.Add(m_oOptions.KeyTeam1TimeoutsPlus1, ksTeam1TimeoutsPlus1);
            m_oKeyBindings.Add(m_oOptions.KeyTeam1TimeoutsMinus1, ksTeam1TimeoutsMinus1);
            m_oKeyBindings.Add(m_oOptions.KeyTeam2ScorePlus1, ksTeam2ScorePlus1);
            m_oKeyBindings.Add(m_oOptions.KeyTeam2ScorePlus2, ksTeam2ScorePlus2);
            m_oKeyBindings.Add(m_oOptions.KeyTeam2ScorePlus3, ksTeam2ScorePlus3);
            m_oKeyBindings.Add(m_oOptions.KeyTeam2ScorePlus6, ksTeam2ScorePlus6);
            m_oKeyBindings.Add(m_oOptions.KeyTeam2ScoreMinus1, ksTeam2ScoreMinus1);
            m_oKeyBindings.Add(m_oOptions.KeyTeam2TimeoutsPlus1, ksTeam2TimeoutsPlus1);
            m_oKeyBindings.Add(m_oOptions.KeyTeam2TimeoutsMinus1, ksTeam2TimeoutsMinus1);
            // The two team logos come from the team options, the other pictures straight from the
            // options.
            m_oPictureBindings.Add(m_oOptions.Team1.Logo, psTeamLogoTeam1);
            m_oPictureBindings.Add(m_oOptions.Team2.Logo, psTeamLogoTeam2);
            m_oPictureBindings.Add(m_oOptions.PictureScoreboardLogo, psScoreboardLogo);
            m_oPictureBindings.Add(m_oOptions.PictureTopLeftPicture, psPictureTopLeftPicture);
            m_oPictureBindings.Add(m_oOptions.PictureTopRightPicture, psPictureTopRightPicture);
            m_oPictureBindings.Add(m_oOptions.PictureBackgroundPictureDisplayScreen, psPictureBackgroundPictureDisplayScreen);
            m_oPictureBindings.Add(m_oOptions.PictureBackgroundPicturePlayClockScreen, psPictureBackgroundPicturePlayClockScreen);
            // SelectedElementDisplayScreenEnabled is bound here and also kept in the
            // m_oSelectedElementDisplayScreenEnabled property later in Load.
            m_oCheckboxBindings.Add(m_oOptions.SelectedElementDisplayScreenEnabled, chkSelectedElementDisplayScreenEnabled);
            m_oCheckboxBindings.Add(m_oOptions.ResetPlayClockWhenPeriodClockStarts, chkResetPlayClockWhenPeriodClockStarts);
            m_oCheckboxBindings.Add(m_oOptions.ShowTenthsOfSecondOnPeriodClock, chkShowTenthsOfSecondOnPeriodClock);
            m_oCheckboxBindings.Add(m_oOptions.OnFirstDownSetToGo, chkOnFirstDownSetToGo);
            m_oCheckboxBindings.Add(m_oOptions.WhenDownChangesPromptForToGoBallOn, chkWhenDownChangesPromptForToGoBallOn);
            m_oCheckboxBindings.Add(m_oOptions.ConfirmNewGame, chkConfirmNewGame);
            m_oCheckboxBindings.Add(m_oOptions.ConfirmPeriodTimeReset, chkConfirmPeriodTimeReset);
            m_oCheckboxBindings.Add(m_oOptions.ConfirmFirstDown, chkConfirmFirstDown);
            m_oCheckboxBindings.Add(m_oOptions.ConfirmResetDown, chkConfirmResetDown);
            m_oCheckboxBindings.Add(m_oOptions.ConfirmResetTimeoutsLeftTaken, chkConfirmResetTimeoutsLeftTaken);
            m_oCheckboxBindings.Add(m_oOptions.ConfirmCloseScoreboard, chkConfirmCloseScoreboard);
            m_oCheckboxBindings.Add(m_oOptions.ShowIntroScreenAtStartup, chkShowIntroScreenAtStartup);
            m_oCheckboxBindings.Add(m_oOptions.VideosEnabled, chkVideosEnabled);
            m_oCheckboxBindings.Add(m_oOptions.ShowScoreBanner, chkShowScoreBanner);
            // Four sound options, each tied to its sound selector.
            m_oSoundBindings.Add(m_oOptions.SoundBuzzer, ssBuzzer);
            m_oSoundBindings.Add(m_oOptions.SoundEndOfPeriod, ssEndOfPeriod);
            m_oSoundBindings.Add(m_oOptions.SoundPlayClockExpiration, ssPlayClockExpiration);
            m_oSoundBindings.Add(m_oOptions.SoundEndOfTimeout, ssEndOfTimeout);
            // The team names are bound with the other texts but are left out of the text tab's
            // reset list further down.
            m_oStringBindings.Add(m_oOptions.Team1.Name, tsTeamNameTeam1);
            m_oStringBindings.Add(m_oOptions.Team2.Name, tsTeamNameTeam2);
            m_oStringBindings.Add(m_oOptions.TextPeriodTime, tsTextPeriodTime);
            m_oStringBindings.Add(m_oOptions.TextPeriod, tsTextPeriod);
            m_oStringBindings.Add(m_oOptions.TextPlayClock, tsTextPlayClock);
            m_oStringBindings.Add(m_oOptions.TextPossession, tsTextPossession);
            m_oStringBindings.Add(m_oOptions.TextScore, tsTextScore);
            m_oStringBindings.Add(m_oOptions.TextTimeoutsLeft, tsTextTimeoutsLeft);
            m_oStringBindings.Add(m_oOptions.TextTimeoutsTaken, tsTextTimeoutsTaken);
            m_oStringBindings.Add(m_oOptions.TextDown, tsTextDown);
            m_oStringBindings.Add(m_oOptions.TextToGo, tsTextToGo);
            m_oStringBindings.Add(m_oOptions.TextBallOn, tsTextBallOn);
            // Times, numbers, a combo box, colors, clock direction and digit type use the generic
            // Bind helper, whose result is kept so the binding lives as long as the form.
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.TimePeriodLength, tsPeriodLength));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.TimeTimeout1, tsTimeout1));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.TimeTimeout2, tsTimeout2));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.TimePlayClockLength1, tsPlayClockLength1));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.TimePlayClockLength2, tsPlayClockLength2));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.SelectedElementDisplayScreenThickness, nsSelectedElementDisplayScreenThickness));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.NumberOfRegularPeriodsInGame, nsNumberOfRegularPeriodsInGame));
            // The overtime period indicator is bound to a combo box through the same helper as the
            // number and time selectors.
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.OvertimePeriodIndicator, cboOvertimePeriodIndicator));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.TimeoutsPerGame, nsTimeoutsPerGame));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.OnFirstDownSetToGoAmount, nsOnFirstDownSetToGoAmount));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorBackground, csColorBackground));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorNumberBackground, csColorNumberBackground));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorTextAndBorders, csColorTextAndBorders));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorTeam1Name, csColorTeam1Name));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorTeam2Name, csColorTeam2Name));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorPeriodClock, csColorPeriodClock));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorPlayClock, csColorPlayClock));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorPossessionOn, csColorPossessionOn));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorPossessionOff, csColorPossessionOff));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorScores, csColorScores));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorTimeouts, csColorTimeouts));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorPeriod, csColorPeriod));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorDown, csColorDown));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorToGo, csColorToGo));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.ColorBallOn, csColorBallOn));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.SelectedElementDisplayScreenColor, csSelectedElementDisplayScreenColor));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.PeriodClockDirection, cdsPeriodClockDirection));
            m_oOtherBindings.Add(OptionBindings.Bind(m_oOptions.DigitType, dtsDigitType));
            // Radio-button bindings map each option value to one button: true selects
            // rbUsePlayClockEnabled and false selects rbUsePlayClockDisabled.
            m_oOtherBindings.Add(new UsePlayClockBinding(m_oOptions.UsePlayClock, new UsePlayClockBinding.ValueRadioButtonPair[] {
                new UsePlayClockBinding.ValueRadioButtonPair(true, rbUsePlayClockEnabled),
                new UsePlayClockBinding.ValueRadioButtonPair(false, rbUsePlayClockDisabled) }));
            // Same pattern for an enum option: PlayClock and ScoreboardLogo each have their own
            // radio button.
            m_oOtherBindings.Add(new PlayClockDisplayScreenShowsBinding(m_oOptions.PlayClockDisplayScreenShows, new PlayClockDisplayScreenShowsBinding.ValueRadioButtonPair[] {
                new PlayClockDisplayScreenShowsBinding.ValueRadioButtonPair(ScoreboardOptions.PlayClockDisplayScreenShowsEnum.PlayClock, rbPlayClockDisplayScreenShowsPlayClock),
                new PlayClockDisplayScreenShowsBinding.ValueRadioButtonPair(ScoreboardOptions.PlayClockDisplayScreenShowsEnum.ScoreboardLogo, rbPlayClockDisplayScreenShowsScoreboardLogo) }));
            // TimeoutsLeft and TimeoutsTaken each select one radio button of the timeouts display
            // mode.
            m_oOtherBindings.Add(new TimeoutsDisplayModeBinding(m_oOptions.TimeoutsDisplayMode, new TimeoutsDisplayModeBinding.ValueRadioButtonPair[] {
                new TimeoutsDisplayModeBinding.ValueRadioButtonPair(ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft, rbTimeoutsDisplayModeTimeoutsLeft),
                new TimeoutsDisplayModeBinding.ValueRadioButtonPair(ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken, rbTimeoutsDisplayModeTimeoutsTaken) }));

            // These editors are not bound item by item; each receives a whole option group and
            // handles its parts itself.
            fsFontTeam1.Options = m_oOptions.FontTeam1;
            fsFontTeam2.Options = m_oOptions.FontTeam2;
            fsFontScoreboardTitle.Options = m_oOptions.FontScoreboardTitle;
            fsFontOtherFieldHeaders.Options = m_oOptions.FontOtherFieldHeaders;
            cdsTopDisplayContent.Options = m_oOptions.TopDisplayContent;
            kdsKeyDebounce.Options = m_oOptions.KeyDebounce;
            dosDataOutput.Options = m_oOptions.DataOutput;
            vpsVideoPlayer.Options = m_oOptions.VideoPlayer;
            // The video player and both score banner controls also get the program name from the
            // scoreboard.
            vpsVideoPlayer.ProgramName = m_oScoreboard.ProgramName;
            // The notice display shows the scoreboard's live logger but edits the logger options
            // of the edited copy.
            ldNotices.NoticeLogger = m_oScoreboard.NoticeLogger;
            ldNotices.Options = m_oOptions.NoticeLogger;
            // Both score banner controls share the same config object and the same ScoreBanner
            // options, so they edit one set of values from two tabs.
            ctlScoreBannerDisplaySettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerDisplaySettings.ProgramName = m_oScoreboard.ProgramName;
            ctlScoreBannerDisplaySettings.Options = m_oOptions.ScoreBanner;
            ctlScoreBannerColorSettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerColorSettings.ProgramName = m_oScoreboard.ProgramName;
            ctlScoreBannerColorSettings.Options = m_oOptions.ScoreBanner;
            // Ties the web remote selector control to the scoreboard's running server manager.
            m_oWebRemoteSelectManager = new MD.HttpRemote2.HttpRemoteServerSelectManager(hrssWebRemote, m_oScoreboard.WebRemoteServerManager);
            // Limits the digit types the selector offers to UIHelper.AllowedDigitTypes.
            dtsDigitType.AllowedDigitTypes = UIHelper.AllowedDigitTypes;

            // Ten text options for the text tab's reset; the two team names bound above are not
            // among them.
            m_oTextTabTextSettings = new List<TextSetting>();
            m_oTextTabTextSettings.Add(new TextSetting(m_oOptions.TextPeriodTime, tsTextPeriodTime));
            m_oTextTabTextSettings.Add(new TextSetting(m_oOptions.TextPeriod, tsTextPeriod));
            m_oTextTabTextSettings.Add(new TextSetting(m_oOptions.TextPlayClock, tsTextPlayClock));
            m_oTextTabTextSettings.Add(new TextSetting(m_oOptions.TextPossession, tsTextPossession));
            m_oTextTabTextSettings.Add(new TextSetting(m_oOptions.TextScore, tsTextScore));
            m_oTextTabTextSettings.Add(new TextSetting(m_oOptions.TextTimeoutsLeft, tsTextTimeoutsLeft));
            m_oTextTabTextSettings.Add(new TextSetting(m_oOptions.TextTimeoutsTaken, tsTextTimeoutsTaken));
            m_oTextTabTextSettings.Add(new TextSetting(m_oOptions.TextDown, tsTextDown));
            m_oTextTabTextSettings.Add(new TextSetting(m_oOptions.TextToGo, tsTextToGo));
            m_oTextTabTextSettings.Add(new TextSetting(m_oOptions.TextBallOn, tsTextBallOn));
            // Sixteen colors, the same ones bound through OptionBindings above, grouped here for
            // the color tab's reset.
            m_oColorTabColorSettings = new List<ColorSetting>();
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorBackground, csColorBackground));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorNumberBackground, csColorNumberBackground));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorTextAndBorders, csColorTextAndBorders));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorTeam1Name, csColorTeam1Name));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorTeam2Name, csColorTeam2Name));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorPeriodClock, csColorPeriodClock));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorPlayClock, csColorPlayClock));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorPossessionOn, csColorPossessionOn));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorPossessionOff, csColorPossessionOff));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorScores, csColorScores));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorTimeouts, csColorTimeouts));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorPeriod, csColorPeriod));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorDown, csColorDown));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorToGo, csColorToGo));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.ColorBallOn, csColorBallOn));
            m_oColorTabColorSettings.Add(new ColorSetting(m_oOptions.SelectedElementDisplayScreenColor, csSelectedElementDisplayScreenColor));
            // The four fonts whose editors were given their options above.
            m_oTextTabFontSettings = new List<FontSetting>();
            m_oTextTabFontSettings.Add(new FontSetting(m_oOptions.FontTeam1, fsFontTeam1));
            m_oTextTabFontSettings.Add(new FontSetting(m_oOptions.FontTeam2, fsFontTeam2));
            m_oTextTabFontSettings.Add(new FontSetting(m_oOptions.FontScoreboardTitle, fsFontScoreboardTitle));
            m_oTextTabFontSettings.Add(new FontSetting(m_oOptions.FontOtherFieldHeaders, fsFontOtherFieldHeaders));
            // The same forty key options as m_oKeyBindings, in the same order; btnKeysReset_Click
            // resets through this list.
            m_oKeyTabKeySettings = new List<KeySetting>();
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyPeriodClockStart, ksPeriodClockStart));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyPeriodClockStop, ksPeriodClockStop));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyPeriodClockReset, ksPeriodClockReset));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTimeout1, ksTimeout1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTimeout2, ksTimeout2));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyResetPlayClock1, ksResetPlayClock1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyResetPlayClock2, ksResetPlayClock2));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyStartPlayClock, ksStartPlayClock));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyStopPlayClock, ksStopPlayClock));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyShowGameClockTimeOfDay, ksShowGameClockTimeOfDay));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyPeriodPlus1, ksPeriodPlus1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyPeriodMinus1, ksPeriodMinus1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyDownPlus1, ksDownPlus1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyDownMinus1, ksDownMinus1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyPossessionTeam1, ksPossessionTeam1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyPossessionTeam2, ksPossessionTeam2));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyPossessionNone, ksPossessionNone));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyClearValue, ksClearValue));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyNewGame, ksNewGame));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyFirstDown, ksFirstDown));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyResetDown, ksResetDown));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyResetTimeoutsLeftTaken, ksResetTimeoutsLeftTaken));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyBuzzerSound, ksBuzzerSound));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyShowScoreboard, ksShowScoreboard));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyShowCorrectionScreen, ksShowCorrectionScreen));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.EnterToGoBallOn, ksEnterToGoBallOn));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam1ScorePlus1, ksTeam1ScorePlus1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam1ScorePlus2, ksTeam1ScorePlus2));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam1ScorePlus3, ksTeam1ScorePlus3));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam1ScorePlus6, ksTeam1ScorePlus6));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam1ScoreMinus1, ksTeam1ScoreMinus1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam1TimeoutsPlus1, ksTeam1TimeoutsPlus1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam1TimeoutsMinus1, ksTeam1TimeoutsMinus1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam2ScorePlus1, ksTeam2ScorePlus1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam2ScorePlus2, ksTeam2ScorePlus2));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam2ScorePlus3, ksTeam2ScorePlus3));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam2ScorePlus6, ksTeam2ScorePlus6));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam2ScoreMinus1, ksTeam2ScoreMinus1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam2TimeoutsPlus1, ksTeam2TimeoutsPlus1));
            m_oKeyTabKeySettings.Add(new KeySetting(m_oOptions.KeyTeam2TimeoutsMinus1, ksTeam2TimeoutsMinus1));

            // These option properties point at the edited copy; they are set before the UpdateFor
            // calls below, which run while m_Loading is still true.
            m_oUsePlayClock = m_oOptions.UsePlayClock;
            m_oSelectedElementDisplayScreenEnabled = m_oOptions.SelectedElementDisplayScreenEnabled;
            m_oWhenDownIsResetSetToGo = m_oOptions.OnFirstDownSetToGo;
            m_oWhenDownChangesPromptForToGoBallOn = m_oOptions.WhenDownChangesPromptForToGoBallOn;
            m_oDataOutputEnabled = m_oOptions.DataOutput.DataOutputEnabled;
            m_oShowScoreBanner = m_oOptions.ShowScoreBanner;
            m_oVideosEnabled = m_oOptions.VideosEnabled;
            m_oPictureTopLeftPicture = m_oOptions.PictureTopLeftPicture;
            m_oPictureTopRightPicture = m_oOptions.PictureTopRightPicture;

            // The options that the scoreboard changes itself while the screen is open (the
            // licence's disable choices) change in the edited copy as well.
            var oMainOptions = m_oScoreboard.Options;
            // Each sync takes the main scoreboard's option first and the edited copy's option
            // second; booleans use bool, the picture options use string.
            m_oOptionsSyncingFromMainScoreboard.Add(new OptionValueSync<bool>(oMainOptions.ShowScoreBanner, m_oOptions.ShowScoreBanner));
            m_oOptionsSyncingFromMainScoreboard.Add(new OptionValueSync<bool>(oMainOptions.VideosEnabled, m_oOptions.VideosEnabled));
            m_oOptionsSyncingFromMainScoreboard.Add(new OptionValueSync<bool>(oMainOptions.DataOutput.DataOutputEnabled, m_oOptions.DataOutput.DataOutputEnabled));
            // The top-left and top-right pictures are mirrored as strings, matching the string
            // comparison of their values below.
            m_oOptionsSyncingFromMainScoreboard.Add(new OptionValueSync<string>(oMainOptions.PictureTopLeftPicture, m_oOptions.PictureTopLeftPicture));
            m_oOptionsSyncingFromMainScoreboard.Add(new OptionValueSync<string>(oMainOptions.PictureTopRightPicture, m_oOptions.PictureTopRightPicture));

            // The upgrade button is shown only when the scoreboard reports that options from a
            // previous version can be upgraded.
            btnUpgradeOptions.Visible = m_oScoreboard.CanUpgradeOptionsFromPreviousVersion();

            // Runs each update once with the loaded values so the dependent controls start
            // consistent with them.
            UpdateForUsePlayClock();
            UpdateForWhenDownIsResetSetToGo();
            UpdateForWhenDownChangesPromptForToGoBallOn();
            UpdateForSelectedElementDisplayScreenEnabled();
            UpdateForVideosEnabled();
            // True when at least one of the two top pictures has a non-empty value.
            m_TopLeftRightPicturesPrevEnabled = m_oPictureTopLeftPicture.Value != "" || m_oPictureTopRightPicture.Value != "";

            // Cleared last, so every step above runs while the form still counts as loading.
            m_Loading = false;
        }

        /// <summary>
        /// A key used by two actions is refused, with a message that names it.
        /// </summary>
        private bool CheckOptionsValid()
        {
            // FindDuplicateKey gives null when every key is distinct; otherwise it gives one
            // clashing binding, and only that one is reported.
            var oDuplicate = m_oKeyBindings.FindDuplicateKey();

            if (oDuplicate == null)
            {
                return true;
            }

            // The message names the key through the clashing binding's selector control.
            MessageBox.Show(this, "The key " + oDuplicate.Control.KeyName + " is used by more than one action.  Please choose another key.", SCREEN_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>
        /// Shows the messages asked for after an import, in a fixed order: first the
        /// import-completed notice, then the request to review; a null info shows nothing.
        /// </summary>
        private void ShowMessages(ShowOptionsInfo TheShowOptionsInfo)
        {
            if (TheShowOptionsInfo == null)
            {
                return;
            }

            // An empty program name means no import-completed message is wanted.
            if (TheShowOptionsInfo.ShowImportCompletedMessageProgramName != "")
            {
                MessageBox.Show(this, "The options of " + TheShowOptionsInfo.ShowImportCompletedMessageProgramName + " were imported.", SCREEN_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (TheShowOptionsInfo.ShowImportReviewMessage)
            {
                MessageBox.Show(this, "Please review the options, then press OK or Apply to use them.", SCREEN_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// After asking, puts every option of the settings back to its default.
        /// </summary>
        private void ResetBindingSettings(IEnumerable<IBindingSetting> TheSettings, string Question)
        {
            // Any answer other than Yes leaves every option unchanged.
            if (MessageBox.Show(this, Question, SCREEN_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Resets the options held in the settings; a List of KeySetting can be passed here
            // because IEnumerable is covariant over reference types that implement
            // IBindingSetting. An empty sequence still asks the question and then changes nothing.
            foreach (IBindingSetting oSetting in TheSettings)
            {
                oSetting.Option.ResetToDefault();
            }
        }

        /// <summary>
        /// Resets all forty key options through the list built in Load, after confirmation.
        /// </summary>
        private void btnKeysReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oKeyTabKeySettings, "Are you sure you want to reset all keys?");
        }

        /// <summary>
        /// Passes straight to the scoreboard; nothing on this screen changes.
        /// </summary>
        private void btnResetScoreBannerWindowState_Click(object sender, EventArgs e)
        {
            m_oScoreboard.ResetScoreBannerWindowState();
        }

        /// <summary>
        /// A team file holds the team's name and its logo: the logo's file name and its bytes,
        /// so the file can be taken to another computer.
        /// </summary>
        private class TeamFile
        {
            /// <summary>
            /// Serialized with Json.NET; a logo byte array is written as a base64 string, and both
            /// logo fields stay null when the team has no logo.
            /// </summary>
            public string Name;
            public string LogoFileName;
            public byte[] Logo;
        }

        /// <summary>
        /// Writes the team's name, and the logo when it has one, to a JSON file the user chooses,
        /// and remembers that folder for the next export or import.
        /// </summary>
        private void ExportTeam(TeamOption TheTeam)
        {
            // Both export and import start in the folder remembered by the last successful one.
            sfdTeam.InitialDirectory = GetTeamExportImportPath();

            // A cancelled dialog writes nothing and keeps the remembered folder.
            if (sfdTeam.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // The name is read from the given team option's current value, so unsaved edits are
            // exported.
            var oTeamFile = new TeamFile { Name = TheTeam.Name.Value };
            // An empty logo path skips both logo fields; otherwise only the file name, without its
            // folder, is kept next to the logo's bytes.
            if (TheTeam.Logo.UseFilePath != "")
            {
                oTeamFile.LogoFileName = Path.GetFileName(TheTeam.Logo.UseFilePath);
                oTeamFile.Logo = File.ReadAllBytes(TheTeam.Logo.UseFilePath);
            }

            // Overwrites the chosen file with the serialized team.
            File.WriteAllText(sfdTeam.FileName, JsonConvert.SerializeObject(oTeamFile));
            // Remembered only after a successful write.
            m_sTeamExportImportPath = Path.GetDirectoryName(sfdTeam.FileName);
        }

        /// <summary>
        /// The logo is written to a new file in the program's data folder and listed in the
        /// imported files, so it is deleted again when no saved option uses it.
        /// </summary>
        private void ImportTeam(TeamOption TheTeam, ImportTeamCompleteDelegate OnComplete)
        {
            // Reads a team file, stores its logo as a new file in the program's data folder, and
            // sets the given team's name and logo; OnComplete runs only when the import got that
            // far.
            ofdTeam.InitialDirectory = GetTeamExportImportPath();

            if (ofdTeam.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // Stays null when the file cannot be parsed; only JsonException is caught, so errors
            // reading the file itself are not handled here.
            TeamFile oTeamFile = null;
            try
            {
                // Json.NET matches the JSON properties to TeamFile's fields; missing ones stay
                // null.
                oTeamFile = JsonConvert.DeserializeObject<TeamFile>(File.ReadAllText(ofdTeam.FileName));
            }
            catch (JsonException)
            {
                // Not a team file; told below.
            }

            // Covers both a parse error and a file whose content deserializes to null.
            if (oTeamFile == null)
            {
                MessageBox.Show(this, ofdTeam.FileName + " is not a team file.", SCREEN_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Stays empty when the file holds no logo bytes, which clears the team's logo below.
            string sLogoPath = "";
            // The logo is written only when bytes are present; a file name without bytes writes
            // nothing.
            if (oTeamFile.Logo != null)
            {
                // Creates the data folder if it is missing; an existing folder is left as it is.
                Directory.CreateDirectory(m_oScoreboard.ProgramDataFolder);
                // The name is 32 hex digits of a new GUID, a hyphen, then the original name with
                // any folder removed, for example a stored "C:\pics\lions.png" gives "<32 hex
                // digits>-lions.png"; the GUID keeps repeated imports of one logo from overwriting
                // each other, and a null name leaves the name ending in the hyphen.
                sLogoPath = Path.Combine(m_oScoreboard.ProgramDataFolder, Guid.NewGuid().ToString("N") + "-" + Path.GetFileName(oTeamFile.LogoFileName ?? ""));
                File.WriteAllBytes(sLogoPath, oTeamFile.Logo);
                // Recorded in the interactive options' ImportedFiles as a new StringOption.
                m_oScoreboard.InteractiveOptions.ImportedFiles.Add(new StringOption(sLogoPath));
                // Saved at once, so the record of the new file is kept even if the options screen
                // is later cancelled.
                m_oScoreboard.InteractiveOptionsSave();
            }

            // A missing name becomes an empty string rather than null.
            TheTeam.Name.Value = oTeamFile.Name ?? "";
            // Points the logo at the new file, or at empty when the file held no logo.
            TheTeam.Logo.Value = sLogoPath;
            // Remembers the folder of the imported file for the next dialog.
            m_sTeamExportImportPath = Path.GetDirectoryName(ofdTeam.FileName);

            // The callback is optional; null skips it.
            if (OnComplete != null)
            {
                OnComplete();
            }
        }

        // The fields behind the control and option properties.
        private Button _btnOk;
        private Button _btnCancel;
        private MD.Options.KeySelect _ksPeriodClockReset;
        private MD.Options.PictureSelect _psScoreboardLogo;
        private MD.NetworkScoreboard.ProfileScreenSelector _pssScreens;
        private CheckBox _chkShowIntroScreenAtStartup;
        private TabControl _tcTabs;
        private TabPage _tabKeys;
        private TabPage _tabDataOutput;
        private TabPage _tabOther;
        private TabPage _tabScreenConfiguration;
        private MD.OptionsModularUI.DataOutputSelect _dosDataOutput;
        private NoticeLog.LogDisplay _ldNotices;
        private TabPage _tabWebRemote;
        private MD.HttpRemote2.HttpRemoteServerSelect _hrssWebRemote;
        private Label _lblSeconds;
        private Label _lblMinutes;
        private TabPage _tabSounds;
        private MD.Options.SoundSelect _ssBuzzer;
        private MD.Options.SoundSelect _ssEndOfTimeout;
        private MD.Options.SoundSelect _ssPlayClockExpiration;
        private MD.Options.SoundSelect _ssEndOfPeriod;
        private TabPage _tabTeams;
        private MD.Options.PictureSelect _psTeamLogoTeam2;
        private MD.Options.PictureSelect _psTeamLogoTeam1;
        private MD.Options.TextSelect _tsTeamNameTeam2;
        private MD.Options.TextSelect _tsTeamNameTeam1;
        private TabPage _tabVideos;
        private MD.OptionsModularUI.VideoPlayerSelect _vpsVideoPlayer;
        private GroupBox _gbTeam1;
        private Button _btnTeam1Export;
        private Button _btnTeam1Import;
        private SaveFileDialog _sfdTeam;
        private OpenFileDialog _ofdTeam;
        private GroupBox _gbTeam2;
        private Button _btnTeam2Import;
        private Button _btnTeam2Export;
        private Button _Button1;
        private Button _Button2;
        private MD.OptionsModularUI.ContentDisplaySelect _cdsTopDisplayContent;
        private Label _lblTimeoutsPerGame;
        private MD.Options.DigitTypeSelect _dtsDigitType;
        private MD.Options.ClockDirectionSelect _cdsPeriodClockDirection;
        private TabPage _tabGameSetup;
        private Label _lblUsePlayClock;
        private Label _lblPlayClockDisplayScreenShows;
        private RadioButton _rbPlayClockDisplayScreenShowsScoreboardLogo;
        private RadioButton _rbPlayClockDisplayScreenShowsPlayClock;
        private RadioButton _rbUsePlayClockDisabled;
        private RadioButton _rbUsePlayClockEnabled;
        private Panel _pnlPlayClockDisplayScreenShows;
        private Panel _pnlUsePlayClock;
        private TabPage _tabText;
        private MD.Options.TextSelect _tsTextPeriod;
        private MD.Options.TextSelect _tsTextBallOn;
        private MD.Options.TextSelect _tsTextToGo;
        private MD.Options.TextSelect _tsTextTimeoutsLeft;
        private MD.Options.TextSelect _tsTextDown;
        private MD.Options.TextSelect _tsTextScore;
        private MD.Options.TextSelect _tsTextPossession;
        private MD.Options.TextSelect _tsTextPlayClock;
        private Button _btnTextReset;
        private TabPage _tabColors;
        private MD.Options.ColorSelect _csColorBackground;
        private MD.Options.ColorSelect _csColorBallOn;
        private MD.Options.ColorSelect _csColorToGo;
        private MD.Options.ColorSelect _csColorTimeouts;
        private MD.Options.ColorSelect _csColorDown;
        private MD.Options.ColorSelect _csColorPeriod;
        private MD.Options.ColorSelect _csColorScores;
        private MD.Options.ColorSelect _csColorPlayClock;
        private MD.Options.ColorSelect _csColorPeriodClock;
        private MD.Options.ColorSelect _csColorTextAndBorders;
        private MD.Options.ColorSelect _csColorNumberBackground;
        private Button _btnColorsReset;
        private MD.Options.ColorSelect _csColorPossessionOn;
        private MD.Options.ColorSelect _csColorTeam1Name;
        private MD.Options.ColorSelect _csColorTeam2Name;
        private MD.OptionsModularUI.FontSelect _fsFontOtherFieldHeaders;
        private MD.OptionsModularUI.FontSelect _fsFontTeam2;
        private MD.OptionsModularUI.FontSelect _fsFontTeam1;
        private MD.Options.ColorSelect _csColorPossessionOff;
        private Button _btnFontReset;
        private MD.OptionsModularUI.FontSelect _fsFontScoreboardTitle;
        private Label _lblText;
        private Label _lblFonts;
        private Label _lblNumberOfRegularPeriodsInGame;
        private Label _lblOvertimePeriodIndicator;
        private ComboBox _cboOvertimePeriodIndicator;
        private MD.Options.PictureSelect _psPictureTopRightPicture;
        private MD.Options.PictureSelect _psPictureTopLeftPicture;
        private MD.Options.PictureSelect _psPictureBackgroundPictureDisplayScreen;
        private Panel _pnlTimeoutsDisplayMode;
        private RadioButton _rbTimeoutsDisplayModeTimeoutsTaken;
        private RadioButton _rbTimeoutsDisplayModeTimeoutsLeft;
        private Label _lblTimeoutsDisplayMode;
        private MD.Options.TextSelect _tsTextTimeoutsTaken;
        private CheckBox _chkResetPlayClockWhenPeriodClockStarts;
        private MD.Options.KeySelect _ksPossessionTeam2;
        private MD.Options.KeySelect _ksPossessionTeam1;
        private MD.Options.KeySelect _ksPeriodMinus1;
        private MD.Options.KeySelect _ksPeriodPlus1;
        private MD.Options.KeySelect _ksShowGameClockTimeOfDay;
        private MD.Options.KeySelect _ksResetPlayClock2;
        private MD.Options.KeySelect _ksResetPlayClock1;
        private MD.Options.KeySelect _ksTimeout2;
        private MD.Options.KeySelect _ksTimeout1;
        private MD.Options.KeySelect _ksShowScoreboard;
        private MD.Options.KeySelect _ksBuzzerSound;
        private MD.Options.KeySelect _ksNewGame;
        private MD.Options.KeySelect _ksClearValue;
        private MD.Options.KeySelect _ksPossessionNone;
        private MD.Options.KeySelect _ksTeam1ScorePlus1;
        private MD.Options.KeySelect _ksDownMinus1;
        private MD.Options.KeySelect _ksDownPlus1;
        private MD.Options.KeySelect _ksTeam1ScoreMinus1;
        private MD.Options.KeySelect _ksTeam1ScorePlus3;
        private MD.Options.KeySelect _ksTeam1ScorePlus2;
        private MD.Options.KeySelect _ksTeam1TimeoutsMinus1;
        private MD.Options.KeySelect _ksTeam1TimeoutsPlus1;
        private MD.Options.KeySelect _ksTeam2TimeoutsMinus1;
        private MD.Options.KeySelect _ksTeam2TimeoutsPlus1;
        private MD.Options.KeySelect _ksTeam2ScoreMinus1;
        private MD.Options.KeySelect _ksTeam2ScorePlus3;
        private MD.Options.KeySelect _ksTeam2ScorePlus2;
        private MD.Options.KeySelect _ksTeam2ScorePlus1;
        private Label _lblKeysTeam2;
        private Label _lblKeysClick;
        private Label _lblKeysClock;
        private Label _lblKeysTeam1;
        private Label _lblKeysPeriod;
        private Label _lblKeysPossession;
        private Label _lblKeysOther;
        private Button _btnKeysReset;
        private Button _btnKeysPrint;
        private MD.OptionsModularUI.KeyDebounceSelect _kdsKeyDebounce;
        private MD.Options.TextSelect _tsTextPeriodTime;
        private MD.Options.KeySelect _ksPeriodClockStop;
        private MD.Options.KeySelect _ksPeriodClockStart;
        private MD.Options.KeySelect _ksStopPlayClock;
        private MD.Options.KeySelect _ksStartPlayClock;
        private Label _lblKeysPlayClock;
        private TableLayoutPanel _tlpScreenConfiguration;
        private MD.Options.KeySelect _ksFirstDown;
        private CheckBox _chkConfirmCloseScoreboard;
        private CheckBox _chkConfirmFirstDown;
        private CheckBox _chkConfirmPeriodTimeReset;
        private CheckBox _chkConfirmNewGame;
        private Label _lblOtherConfirm;
        private MD.Options.KeySelect _ksShowCorrectionScreen;
        private TabPage _tabScoreBannerDisplay;
        private TabPage _tabScoreBannerColors;
        private MD.ScoreBanner.DisplaySettings _ctlScoreBannerDisplaySettings;
        private MD.ScoreBanner.ColorSettings _ctlScoreBannerColorSettings;
        private TableLayoutPanel _tlpScoreBannerColors;
        private TableLayoutPanel _tlpScreenConfigurationItems;
        private CheckBox _chkShowScoreBanner;
        private MD.Options.ColorSelect _csSelectedElementDisplayScreenColor;
        private Label _lblSelectedElementDisplayScreenThickness;
        private CheckBox _chkSelectedElementDisplayScreenEnabled;
        private MD.Options.TimeSelect2 _tsPeriodLength;
        private MD.Options.TimeSelect2 _tsTimeout2;
        private MD.Options.TimeSelect2 _tsTimeout1;
        private MD.Options.TimeSelect2 _tsPlayClockLength2;
        private MD.Options.TimeSelect2 _tsPlayClockLength1;
        private MD.Options.NumberSelect _nsNumberOfRegularPeriodsInGame;
        private MD.Options.NumberSelect _nsTimeoutsPerGame;
        private MD.Options.NumberSelect _nsSelectedElementDisplayScreenThickness;
        private TableLayoutPanel _tlpScreenConfigurationMain;
        private GroupBox _gbBackgroundPictures;
        private MD.Options.PictureSelect _psPictureBackgroundPicturePlayClockScreen;
        private CheckBox _chkVideosEnabled;
        private Button _btnRegistration;
        private Button _btnUpgradeOptions;
        private Button _btnApply;
        private MD.Options.KeySelect _ksEnterToGoBallOn;
        private Panel _pnlScoreBanner;
        private Button _btnResetScoreBannerWindowState;
        private CheckBox _chkShowTenthsOfSecondOnPeriodClock;
        /// <summary>
        /// Backing fields of further option properties that Load points at options of the edited
        /// copy.
        /// </summary>
        private MD.OptionsModular.BooleanOption _m_oWhenDownIsResetSetToGo;
        private MD.OptionsModular.BooleanOption _m_oWhenDownChangesPromptForToGoBallOn;
        private MD.OptionsModular.BooleanOption _m_oDataOutputEnabled;
        private MD.OptionsModular.BooleanOption _m_oShowScoreBanner;
        private MD.OptionsModular.BooleanOption _m_oVideosEnabled;
        /// <summary>
        /// The top picture options; Load compares their values with an empty string to set
        /// m_TopLeftRightPicturesPrevEnabled.
        /// </summary>
        private MD.OptionsModular.PictureOption _m_oPictureTopLeftPicture;
        private MD.OptionsModular.PictureOption _m_oPictureTopRightPicture;

    }

}
