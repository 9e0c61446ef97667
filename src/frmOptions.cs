using Microsoft.VisualBasic;
using System.Windows.Forms;
using MD.Common;
using MD.OptionsModularUI;
using static Football_Scoreboard_Pro.OptionsExtensionMethods;

namespace Football_Scoreboard_Pro
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmOptions : Form
    {
        public frmOptions() : base()
        {
            this.Resize += frmOptions_Resize;
            this.Disposed += frmOptions_Disposed;
            this.FormClosing += frmOptions_FormClosing;
            this.Load += frmOptions_Load;

            // The lists are created before InitializeComponent so that any handler firing while
            // the designer code runs, such as Resize, finds them non-null.
            m_oKeyBindings = new KeyBindingList();
            m_oPictureBindings = new PictureBindingList();
            m_oCheckboxBindings = new CheckboxBindingList();
            m_oSoundBindings = new SoundBindingList();
            m_oStringBindings = new StringBindingList();
            m_oOtherBindings = new GenericBindingList<object>();
            m_TopLeftRightPicturesPrevEnabled = false;
            // Stays true from construction onward, marking the form as still loading.
            m_Loading = true;
            m_oOptionsSyncingFromMainScoreboard = new DisposableList();

            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is null when the designer added no components.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the form is disposed even if disposing components throws.
                base.Dispose(disposing);
            }
        }

        // The fields behind the control and option properties of the pieces.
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
        private Label _Label4;
        private Label _Label3;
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
        private MD.HttpRemote2.HttpRemoteServerSelectManager _m_oWebRemoteSelectManager;
        private MD.OptionsModular.BooleanOption _m_oWhenDownIsResetSetToGo;
        private MD.OptionsModular.BooleanOption _m_oWhenDownChangesPromptForToGoBallOn;
        private MD.OptionsModular.BooleanOption _m_oDataOutputEnabled;
        private MD.OptionsModular.BooleanOption _m_oShowScoreBanner;
        private MD.OptionsModular.BooleanOption _m_oVideosEnabled;
        private MD.OptionsModular.PictureOption _m_oPictureTopLeftPicture;
        private MD.OptionsModular.PictureOption _m_oPictureTopRightPicture;

    }

}
