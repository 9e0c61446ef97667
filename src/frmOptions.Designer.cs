using System.Drawing;
using System.Windows.Forms;
using MD.HttpRemote2;
using MD.LED;
using MD.Options;
using MD.OptionsModularUI;
using MD.Timing;

namespace Football_Scoreboard_Pro
{
    #pragma warning disable 1591

    internal partial class frmOptions : Form
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ksPeriodClockReset = new MD.Options.KeySelect();
            this.psScoreboardLogo = new MD.Options.PictureSelect();
            this.chkShowIntroScreenAtStartup = new System.Windows.Forms.CheckBox();
            this.tcTabs = new System.Windows.Forms.TabControl();
            this.tabGameSetup = new System.Windows.Forms.TabPage();
            this.chkWhenDownChangesPromptForToGoBallOn = new System.Windows.Forms.CheckBox();
            this.chkOnFirstDownSetToGo = new System.Windows.Forms.CheckBox();
            this.nsOnFirstDownSetToGoAmount = new MD.Options.NumberSelect();
            this.chkShowTenthsOfSecondOnPeriodClock = new System.Windows.Forms.CheckBox();
            this.nsTimeoutsPerGame = new MD.Options.NumberSelect();
            this.nsNumberOfRegularPeriodsInGame = new MD.Options.NumberSelect();
            this.tsPlayClockLength2 = new MD.Options.TimeSelect2();
            this.tsPlayClockLength1 = new MD.Options.TimeSelect2();
            this.tsTimeout2 = new MD.Options.TimeSelect2();
            this.tsTimeout1 = new MD.Options.TimeSelect2();
            this.tsPeriodLength = new MD.Options.TimeSelect2();
            this.pnlTimeoutsDisplayMode = new System.Windows.Forms.Panel();
            this.rbTimeoutsDisplayModeTimeoutsTaken = new System.Windows.Forms.RadioButton();
            this.rbTimeoutsDisplayModeTimeoutsLeft = new System.Windows.Forms.RadioButton();
            this.pnlUsePlayClock = new System.Windows.Forms.Panel();
            this.chkResetPlayClockWhenPeriodClockStarts = new System.Windows.Forms.CheckBox();
            this.pnlPlayClockDisplayScreenShows = new System.Windows.Forms.Panel();
            this.lblPlayClockDisplayScreenShows = new System.Windows.Forms.Label();
            this.rbPlayClockDisplayScreenShowsPlayClock = new System.Windows.Forms.RadioButton();
            this.rbPlayClockDisplayScreenShowsScoreboardLogo = new System.Windows.Forms.RadioButton();
            this.lblUsePlayClock = new System.Windows.Forms.Label();
            this.rbUsePlayClockDisabled = new System.Windows.Forms.RadioButton();
            this.rbUsePlayClockEnabled = new System.Windows.Forms.RadioButton();
            this.lblTimeoutsDisplayMode = new System.Windows.Forms.Label();
            this.cdsPeriodClockDirection = new MD.Options.ClockDirectionSelect();
            this.cboOvertimePeriodIndicator = new System.Windows.Forms.ComboBox();
            this.lblOvertimePeriodIndicator = new System.Windows.Forms.Label();
            this.lblNumberOfRegularPeriodsInGame = new System.Windows.Forms.Label();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.lblTimeoutsPerGame = new System.Windows.Forms.Label();
            this.tabTeams = new System.Windows.Forms.TabPage();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.btnTeam2Import = new System.Windows.Forms.Button();
            this.btnTeam2Export = new System.Windows.Forms.Button();
            this.gbTeam2 = new System.Windows.Forms.GroupBox();
            this.tsTeamNameTeam2 = new MD.Options.TextSelect();
            this.psTeamLogoTeam2 = new MD.Options.PictureSelect();
            this.btnTeam1Import = new System.Windows.Forms.Button();
            this.btnTeam1Export = new System.Windows.Forms.Button();
            this.gbTeam1 = new System.Windows.Forms.GroupBox();
            this.tsTeamNameTeam1 = new MD.Options.TextSelect();
            this.psTeamLogoTeam1 = new MD.Options.PictureSelect();
            this.tabScreenConfiguration = new System.Windows.Forms.TabPage();
            this.tlpScreenConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.tlpScreenConfigurationMain = new System.Windows.Forms.TableLayoutPanel();
            this.gbBackgroundPictures = new System.Windows.Forms.GroupBox();
            this.psPictureBackgroundPicturePlayClockScreen = new MD.Options.PictureSelect();
            this.psPictureBackgroundPictureDisplayScreen = new MD.Options.PictureSelect();
            this.tlpScreenConfigurationItems = new System.Windows.Forms.TableLayoutPanel();
            this.pnlScoreBanner = new System.Windows.Forms.Panel();
            this.btnResetScoreBannerWindowState = new System.Windows.Forms.Button();
            this.chkShowScoreBanner = new System.Windows.Forms.CheckBox();
            this.pssScreens = new MD.NetworkScoreboard.ProfileScreenSelector();
            this.tabVideos = new System.Windows.Forms.TabPage();
            this.chkVideosEnabled = new System.Windows.Forms.CheckBox();
            this.vpsVideoPlayer = new MD.OptionsModularUI.VideoPlayerSelect();
            this.tabKeys = new System.Windows.Forms.TabPage();
            this.lblKeysDown = new System.Windows.Forms.Label();
            this.ksResetTimeoutsLeftTaken = new MD.Options.KeySelect();
            this.ksResetDown = new MD.Options.KeySelect();
            this.ksTeam2ScorePlus6 = new MD.Options.KeySelect();
            this.ksTeam1ScorePlus6 = new MD.Options.KeySelect();
            this.ksEnterToGoBallOn = new MD.Options.KeySelect();
            this.ksShowCorrectionScreen = new MD.Options.KeySelect();
            this.ksFirstDown = new MD.Options.KeySelect();
            this.lblKeysPlayClock = new System.Windows.Forms.Label();
            this.ksStopPlayClock = new MD.Options.KeySelect();
            this.ksStartPlayClock = new MD.Options.KeySelect();
            this.ksPeriodClockStop = new MD.Options.KeySelect();
            this.ksPeriodClockStart = new MD.Options.KeySelect();
            this.btnKeysPrint = new System.Windows.Forms.Button();
            this.btnKeysReset = new System.Windows.Forms.Button();
            this.lblKeysOther = new System.Windows.Forms.Label();
            this.lblKeysPossession = new System.Windows.Forms.Label();
            this.lblKeysPeriod = new System.Windows.Forms.Label();
            this.lblKeysClock = new System.Windows.Forms.Label();
            this.lblKeysClick = new System.Windows.Forms.Label();
            this.lblKeysTeam2 = new System.Windows.Forms.Label();
            this.lblKeysTeam1 = new System.Windows.Forms.Label();
            this.ksTeam2TimeoutsMinus1 = new MD.Options.KeySelect();
            this.ksTeam2TimeoutsPlus1 = new MD.Options.KeySelect();
            this.ksTeam2ScoreMinus1 = new MD.Options.KeySelect();
            this.ksTeam2ScorePlus3 = new MD.Options.KeySelect();
            this.ksTeam2ScorePlus2 = new MD.Options.KeySelect();
            this.ksTeam2ScorePlus1 = new MD.Options.KeySelect();
            this.ksTeam1TimeoutsMinus1 = new MD.Options.KeySelect();
            this.ksTeam1TimeoutsPlus1 = new MD.Options.KeySelect();
            this.ksDownMinus1 = new MD.Options.KeySelect();
            this.ksDownPlus1 = new MD.Options.KeySelect();
            this.ksTeam1ScoreMinus1 = new MD.Options.KeySelect();
            this.ksTeam1ScorePlus3 = new MD.Options.KeySelect();
            this.ksTeam1ScorePlus2 = new MD.Options.KeySelect();
            this.ksTeam1ScorePlus1 = new MD.Options.KeySelect();
            this.ksShowScoreboard = new MD.Options.KeySelect();
            this.ksBuzzerSound = new MD.Options.KeySelect();
            this.ksNewGame = new MD.Options.KeySelect();
            this.ksClearValue = new MD.Options.KeySelect();
            this.ksPossessionNone = new MD.Options.KeySelect();
            this.ksPossessionTeam2 = new MD.Options.KeySelect();
            this.ksPossessionTeam1 = new MD.Options.KeySelect();
            this.ksPeriodMinus1 = new MD.Options.KeySelect();
            this.ksPeriodPlus1 = new MD.Options.KeySelect();
            this.ksShowGameClockTimeOfDay = new MD.Options.KeySelect();
            this.ksResetPlayClock2 = new MD.Options.KeySelect();
            this.ksResetPlayClock1 = new MD.Options.KeySelect();
            this.ksTimeout2 = new MD.Options.KeySelect();
            this.ksTimeout1 = new MD.Options.KeySelect();
            this.tabColors = new System.Windows.Forms.TabPage();
            this.nsSelectedElementDisplayScreenThickness = new MD.Options.NumberSelect();
            this.lblSelectedElementDisplayScreenThickness = new System.Windows.Forms.Label();
            this.csSelectedElementDisplayScreenColor = new MD.Options.ColorSelect();
            this.csColorPossessionOff = new MD.Options.ColorSelect();
            this.csColorTeam1Name = new MD.Options.ColorSelect();
            this.csColorTeam2Name = new MD.Options.ColorSelect();
            this.csColorPossessionOn = new MD.Options.ColorSelect();
            this.btnColorsReset = new System.Windows.Forms.Button();
            this.csColorBallOn = new MD.Options.ColorSelect();
            this.csColorToGo = new MD.Options.ColorSelect();
            this.csColorTimeouts = new MD.Options.ColorSelect();
            this.csColorDown = new MD.Options.ColorSelect();
            this.csColorPeriod = new MD.Options.ColorSelect();
            this.csColorScores = new MD.Options.ColorSelect();
            this.csColorPlayClock = new MD.Options.ColorSelect();
            this.csColorPeriodClock = new MD.Options.ColorSelect();
            this.csColorTextAndBorders = new MD.Options.ColorSelect();
            this.csColorNumberBackground = new MD.Options.ColorSelect();
            this.csColorBackground = new MD.Options.ColorSelect();
            this.chkSelectedElementDisplayScreenEnabled = new System.Windows.Forms.CheckBox();
            this.tabSounds = new System.Windows.Forms.TabPage();
            this.ssEndOfTimeout = new MD.Options.SoundSelect();
            this.ssPlayClockExpiration = new MD.Options.SoundSelect();
            this.ssEndOfPeriod = new MD.Options.SoundSelect();
            this.ssBuzzer = new MD.Options.SoundSelect();
            this.tabText = new System.Windows.Forms.TabPage();
            this.tsTextPeriodTime = new MD.Options.TextSelect();
            this.tsTextTimeoutsTaken = new MD.Options.TextSelect();
            this.lblFonts = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.fsFontScoreboardTitle = new MD.OptionsModularUI.FontSelect();
            this.btnFontReset = new System.Windows.Forms.Button();
            this.fsFontOtherFieldHeaders = new MD.OptionsModularUI.FontSelect();
            this.fsFontTeam2 = new MD.OptionsModularUI.FontSelect();
            this.fsFontTeam1 = new MD.OptionsModularUI.FontSelect();
            this.btnTextReset = new System.Windows.Forms.Button();
            this.tsTextBallOn = new MD.Options.TextSelect();
            this.tsTextToGo = new MD.Options.TextSelect();
            this.tsTextTimeoutsLeft = new MD.Options.TextSelect();
            this.tsTextDown = new MD.Options.TextSelect();
            this.tsTextScore = new MD.Options.TextSelect();
            this.tsTextPossession = new MD.Options.TextSelect();
            this.tsTextPlayClock = new MD.Options.TextSelect();
            this.tsTextPeriod = new MD.Options.TextSelect();
            this.tabWebRemote = new System.Windows.Forms.TabPage();
            this.hrssWebRemote = new MD.HttpRemote2.HttpRemoteServerSelect();
            this.tabScoreBannerDisplay = new System.Windows.Forms.TabPage();
            this.ctlScoreBannerDisplaySettings = new MD.ScoreBanner.DisplaySettings();
            this.tabScoreBannerColors = new System.Windows.Forms.TabPage();
            this.tlpScoreBannerColors = new System.Windows.Forms.TableLayoutPanel();
            this.ctlScoreBannerColorSettings = new MD.ScoreBanner.ColorSettings();
            this.tabDataOutput = new System.Windows.Forms.TabPage();
            this.dosDataOutput = new MD.OptionsModularUI.DataOutputSelect();
            this.tabOther = new System.Windows.Forms.TabPage();
            this.chkConfirmResetTimeoutsLeftTaken = new System.Windows.Forms.CheckBox();
            this.chkConfirmResetDown = new System.Windows.Forms.CheckBox();
            this.lblOtherConfirm = new System.Windows.Forms.Label();
            this.chkConfirmCloseScoreboard = new System.Windows.Forms.CheckBox();
            this.chkConfirmFirstDown = new System.Windows.Forms.CheckBox();
            this.chkConfirmPeriodTimeReset = new System.Windows.Forms.CheckBox();
            this.chkConfirmNewGame = new System.Windows.Forms.CheckBox();
            this.kdsKeyDebounce = new MD.OptionsModularUI.KeyDebounceSelect();
            this.psPictureTopRightPicture = new MD.Options.PictureSelect();
            this.psPictureTopLeftPicture = new MD.Options.PictureSelect();
            this.dtsDigitType = new MD.Options.DigitTypeSelect();
            this.cdsTopDisplayContent = new MD.OptionsModularUI.ContentDisplaySelect();
            this.ldNotices = new NoticeLog.LogDisplay();
            this.sfdTeam = new System.Windows.Forms.SaveFileDialog();
            this.ofdTeam = new System.Windows.Forms.OpenFileDialog();
            this.btnRegistration = new System.Windows.Forms.Button();
            this.btnUpgradeOptions = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.tcTabs.SuspendLayout();
            this.tabGameSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nsOnFirstDownSetToGoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsTimeoutsPerGame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsNumberOfRegularPeriodsInGame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPlayClockLength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPlayClockLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTimeout2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTimeout1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPeriodLength)).BeginInit();
            this.pnlTimeoutsDisplayMode.SuspendLayout();
            this.pnlUsePlayClock.SuspendLayout();
            this.pnlPlayClockDisplayScreenShows.SuspendLayout();
            this.tabTeams.SuspendLayout();
            this.gbTeam2.SuspendLayout();
            this.gbTeam1.SuspendLayout();
            this.tabScreenConfiguration.SuspendLayout();
            this.tlpScreenConfiguration.SuspendLayout();
            this.tlpScreenConfigurationMain.SuspendLayout();
            this.gbBackgroundPictures.SuspendLayout();
            this.tlpScreenConfigurationItems.SuspendLayout();
            this.pnlScoreBanner.SuspendLayout();
            this.tabVideos.SuspendLayout();
            this.tabKeys.SuspendLayout();
            this.tabColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nsSelectedElementDisplayScreenThickness)).BeginInit();
            this.tabSounds.SuspendLayout();
            this.tabText.SuspendLayout();
            this.tabWebRemote.SuspendLayout();
            this.tabScoreBannerDisplay.SuspendLayout();
            this.tabScoreBannerColors.SuspendLayout();
            this.tlpScoreBannerColors.SuspendLayout();
            this.tabDataOutput.SuspendLayout();
            this.tabOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOk.Location = new Point(738, 604);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.Location = new Point(819, 604);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ksPeriodClockReset
            // 
            this.ksPeriodClockReset.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodClockReset.BackColor = Color.Transparent;
            this.ksPeriodClockReset.BackColorActive = Color.Yellow;
            this.ksPeriodClockReset.BoxWidth = 100L;
            this.ksPeriodClockReset.KeyCode = Keys.None;
            this.ksPeriodClockReset.KeyLabel = "Reset period time:";
            this.ksPeriodClockReset.KeyName = null;
            this.ksPeriodClockReset.LabelWidth = 180L;
            this.ksPeriodClockReset.Location = new Point(20, 359);
            this.ksPeriodClockReset.Name = "ksPeriodClockReset";
            this.ksPeriodClockReset.RemoveButtonVisible = true;
            this.ksPeriodClockReset.Size = new Size(300, 20);
            this.ksPeriodClockReset.TabIndex = 30;
            // 
            // psScoreboardLogo
            // 
            this.psScoreboardLogo.BackColor = Color.Transparent;
            this.psScoreboardLogo.ButtonFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.psScoreboardLogo.ChangeButtonText = "Change";
            this.psScoreboardLogo.ClearButtonText = "Clear";
            this.psScoreboardLogo.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.psScoreboardLogo.Location = new Point(477, 158);
            this.psScoreboardLogo.Name = "psScoreboardLogo";
            this.psScoreboardLogo.Picture = null;
            this.psScoreboardLogo.PictureLabel = "Scoreboard logo:";
            this.psScoreboardLogo.PictureSize = new Size(75, 75);
            this.psScoreboardLogo.Size = new Size(138, 91);
            this.psScoreboardLogo.TabIndex = 12;
            // 
            // chkShowIntroScreenAtStartup
            // 
            this.chkShowIntroScreenAtStartup.AutoSize = true;
            this.chkShowIntroScreenAtStartup.Location = new Point(477, 485);
            this.chkShowIntroScreenAtStartup.Name = "chkShowIntroScreenAtStartup";
            this.chkShowIntroScreenAtStartup.Size = new Size(158, 17);
            this.chkShowIntroScreenAtStartup.TabIndex = 14;
            this.chkShowIntroScreenAtStartup.Text = "Show intro screen at startup";
            this.chkShowIntroScreenAtStartup.UseVisualStyleBackColor = true;
            // 
            // tcTabs
            // 
            this.tcTabs.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tcTabs.Controls.Add(this.tabGameSetup);
            this.tcTabs.Controls.Add(this.tabTeams);
            this.tcTabs.Controls.Add(this.tabScreenConfiguration);
            this.tcTabs.Controls.Add(this.tabVideos);
            this.tcTabs.Controls.Add(this.tabKeys);
            this.tcTabs.Controls.Add(this.tabColors);
            this.tcTabs.Controls.Add(this.tabSounds);
            this.tcTabs.Controls.Add(this.tabText);
            this.tcTabs.Controls.Add(this.tabWebRemote);
            this.tcTabs.Controls.Add(this.tabScoreBannerDisplay);
            this.tcTabs.Controls.Add(this.tabScoreBannerColors);
            this.tcTabs.Controls.Add(this.tabDataOutput);
            this.tcTabs.Controls.Add(this.tabOther);
            this.tcTabs.Location = new Point(12, 12);
            this.tcTabs.Name = "tcTabs";
            this.tcTabs.SelectedIndex = 0;
            this.tcTabs.Size = new Size(960, 586);
            this.tcTabs.TabIndex = 0;
            // 
            // tabGameSetup
            // 
            this.tabGameSetup.Controls.Add(this.chkWhenDownChangesPromptForToGoBallOn);
            this.tabGameSetup.Controls.Add(this.chkOnFirstDownSetToGo);
            this.tabGameSetup.Controls.Add(this.nsOnFirstDownSetToGoAmount);
            this.tabGameSetup.Controls.Add(this.chkShowTenthsOfSecondOnPeriodClock);
            this.tabGameSetup.Controls.Add(this.nsTimeoutsPerGame);
            this.tabGameSetup.Controls.Add(this.nsNumberOfRegularPeriodsInGame);
            this.tabGameSetup.Controls.Add(this.tsPlayClockLength2);
            this.tabGameSetup.Controls.Add(this.tsPlayClockLength1);
            this.tabGameSetup.Controls.Add(this.tsTimeout2);
            this.tabGameSetup.Controls.Add(this.tsTimeout1);
            this.tabGameSetup.Controls.Add(this.tsPeriodLength);
            this.tabGameSetup.Controls.Add(this.pnlTimeoutsDisplayMode);
            this.tabGameSetup.Controls.Add(this.pnlUsePlayClock);
            this.tabGameSetup.Controls.Add(this.lblTimeoutsDisplayMode);
            this.tabGameSetup.Controls.Add(this.cdsPeriodClockDirection);
            this.tabGameSetup.Controls.Add(this.cboOvertimePeriodIndicator);
            this.tabGameSetup.Controls.Add(this.lblOvertimePeriodIndicator);
            this.tabGameSetup.Controls.Add(this.lblNumberOfRegularPeriodsInGame);
            this.tabGameSetup.Controls.Add(this.lblMinutes);
            this.tabGameSetup.Controls.Add(this.lblSeconds);
            this.tabGameSetup.Controls.Add(this.lblTimeoutsPerGame);
            this.tabGameSetup.Location = new Point(4, 22);
            this.tabGameSetup.Name = "tabGameSetup";
            this.tabGameSetup.Padding = new Padding(3);
            this.tabGameSetup.Size = new Size(952, 560);
            this.tabGameSetup.TabIndex = 8;
            this.tabGameSetup.Text = "Game Setup";
            this.tabGameSetup.UseVisualStyleBackColor = true;
            // 
            // chkWhenDownChangesPromptForToGoBallOn
            // 
            this.chkWhenDownChangesPromptForToGoBallOn.AutoSize = true;
            this.chkWhenDownChangesPromptForToGoBallOn.Location = new Point(554, 331);
            this.chkWhenDownChangesPromptForToGoBallOn.Name = "chkWhenDownChangesPromptForToGoBallOn";
            this.chkWhenDownChangesPromptForToGoBallOn.Size = new Size(250, 17);
            this.chkWhenDownChangesPromptForToGoBallOn.TabIndex = 20;
            this.chkWhenDownChangesPromptForToGoBallOn.Text = "When down changes, prompt for to go / ball on";
            this.chkWhenDownChangesPromptForToGoBallOn.UseVisualStyleBackColor = true;
            // 
            // chkOnFirstDownSetToGo
            // 
            this.chkOnFirstDownSetToGo.AutoSize = true;
            this.chkOnFirstDownSetToGo.Location = new Point(554, 307);
            this.chkOnFirstDownSetToGo.Name = "chkOnFirstDownSetToGo";
            this.chkOnFirstDownSetToGo.Size = new Size(144, 17);
            this.chkOnFirstDownSetToGo.TabIndex = 18;
            this.chkOnFirstDownSetToGo.Text = "On first down set to go to";
            this.chkOnFirstDownSetToGo.UseVisualStyleBackColor = true;
            // 
            // nsOnFirstDownSetToGoAmount
            // 
            this.nsOnFirstDownSetToGoAmount.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.nsOnFirstDownSetToGoAmount.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nsOnFirstDownSetToGoAmount.BoxWidth = 25;
            this.nsOnFirstDownSetToGoAmount.ButtonWidth = 20;
            this.nsOnFirstDownSetToGoAmount.ButtonWidthAutoSize = true;
            this.nsOnFirstDownSetToGoAmount.CanClear = false;
            this.nsOnFirstDownSetToGoAmount.DecimalPlaces = 0;
            this.nsOnFirstDownSetToGoAmount.Increment = new decimal(new int[] { 1, 0, 0, 0});
            this.nsOnFirstDownSetToGoAmount.InterceptArrowKeys = true;
            this.nsOnFirstDownSetToGoAmount.IsEmpty = false;
            this.nsOnFirstDownSetToGoAmount.Location = new Point(701, 305);
            this.nsOnFirstDownSetToGoAmount.Maximum = new decimal(new int[] { 99, 0, 0, 0});
            this.nsOnFirstDownSetToGoAmount.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nsOnFirstDownSetToGoAmount.Name = "nsOnFirstDownSetToGoAmount";
            this.nsOnFirstDownSetToGoAmount.ReadOnly = false;
            this.nsOnFirstDownSetToGoAmount.ShowClearButton = false;
            this.nsOnFirstDownSetToGoAmount.Size = new Size(65, 20);
            this.nsOnFirstDownSetToGoAmount.TabIndex = 19;
            this.nsOnFirstDownSetToGoAmount.TextAlign = HorizontalAlignment.Left;
            this.nsOnFirstDownSetToGoAmount.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nsOnFirstDownSetToGoAmount.ValueString = "1";
            // 
            // chkShowTenthsOfSecondOnPeriodClock
            // 
            this.chkShowTenthsOfSecondOnPeriodClock.AutoSize = true;
            this.chkShowTenthsOfSecondOnPeriodClock.Location = new Point(554, 229);
            this.chkShowTenthsOfSecondOnPeriodClock.Name = "chkShowTenthsOfSecondOnPeriodClock";
            this.chkShowTenthsOfSecondOnPeriodClock.Size = new Size(202, 30);
            this.chkShowTenthsOfSecondOnPeriodClock.TabIndex = 17;
            this.chkShowTenthsOfSecondOnPeriodClock.Text = "Period time shows tenths of a second\r\nwhen counting down below 1 minute";
            this.chkShowTenthsOfSecondOnPeriodClock.UseVisualStyleBackColor = true;
            // 
            // nsTimeoutsPerGame
            // 
            this.nsTimeoutsPerGame.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.nsTimeoutsPerGame.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nsTimeoutsPerGame.BoxWidth = 25;
            this.nsTimeoutsPerGame.ButtonWidth = 20;
            this.nsTimeoutsPerGame.ButtonWidthAutoSize = true;
            this.nsTimeoutsPerGame.CanClear = false;
            this.nsTimeoutsPerGame.DecimalPlaces = 0;
            this.nsTimeoutsPerGame.Increment = new decimal(new int[] { 1, 0, 0, 0});
            this.nsTimeoutsPerGame.InterceptArrowKeys = true;
            this.nsTimeoutsPerGame.IsEmpty = false;
            this.nsTimeoutsPerGame.Location = new Point(208, 376);
            this.nsTimeoutsPerGame.Maximum = new decimal(new int[] { 9, 0, 0, 0});
            this.nsTimeoutsPerGame.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nsTimeoutsPerGame.Name = "nsTimeoutsPerGame";
            this.nsTimeoutsPerGame.ReadOnly = false;
            this.nsTimeoutsPerGame.ShowClearButton = false;
            this.nsTimeoutsPerGame.Size = new Size(65, 20);
            this.nsTimeoutsPerGame.TabIndex = 13;
            this.nsTimeoutsPerGame.TextAlign = HorizontalAlignment.Left;
            this.nsTimeoutsPerGame.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nsTimeoutsPerGame.ValueString = "0";
            // 
            // nsNumberOfRegularPeriodsInGame
            // 
            this.nsNumberOfRegularPeriodsInGame.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.nsNumberOfRegularPeriodsInGame.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nsNumberOfRegularPeriodsInGame.BoxWidth = 25;
            this.nsNumberOfRegularPeriodsInGame.ButtonWidth = 20;
            this.nsNumberOfRegularPeriodsInGame.ButtonWidthAutoSize = true;
            this.nsNumberOfRegularPeriodsInGame.CanClear = false;
            this.nsNumberOfRegularPeriodsInGame.DecimalPlaces = 0;
            this.nsNumberOfRegularPeriodsInGame.Increment = new decimal(new int[] { 1, 0, 0, 0});
            this.nsNumberOfRegularPeriodsInGame.InterceptArrowKeys = true;
            this.nsNumberOfRegularPeriodsInGame.IsEmpty = false;
            this.nsNumberOfRegularPeriodsInGame.Location = new Point(297, 281);
            this.nsNumberOfRegularPeriodsInGame.Maximum = new decimal(new int[] { 9, 0, 0, 0});
            this.nsNumberOfRegularPeriodsInGame.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nsNumberOfRegularPeriodsInGame.Name = "nsNumberOfRegularPeriodsInGame";
            this.nsNumberOfRegularPeriodsInGame.ReadOnly = false;
            this.nsNumberOfRegularPeriodsInGame.ShowClearButton = false;
            this.nsNumberOfRegularPeriodsInGame.Size = new Size(65, 20);
            this.nsNumberOfRegularPeriodsInGame.TabIndex = 9;
            this.nsNumberOfRegularPeriodsInGame.TextAlign = HorizontalAlignment.Left;
            this.nsNumberOfRegularPeriodsInGame.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nsNumberOfRegularPeriodsInGame.ValueString = "1";
            // 
            // tsPlayClockLength2
            // 
            this.tsPlayClockLength2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsPlayClockLength2.BackColor = Color.Transparent;
            this.tsPlayClockLength2.BoxWidthHours = 30L;
            this.tsPlayClockLength2.BoxWidthMinutes = 25L;
            this.tsPlayClockLength2.BoxWidthSeconds = 25L;
            this.tsPlayClockLength2.ButtonWidth = 20;
            this.tsPlayClockLength2.ButtonWidthAutoSize = false;
            this.tsPlayClockLength2.CanClear = false;
            this.tsPlayClockLength2.IsEmpty = false;
            this.tsPlayClockLength2.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsPlayClockLength2.LabelWidth = 205L;
            this.tsPlayClockLength2.Location = new Point(114, 159);
            this.tsPlayClockLength2.MaxHours = 0L;
            this.tsPlayClockLength2.MaxMinutes = 0L;
            this.tsPlayClockLength2.MaxSeconds = new decimal(new int[] { 99, 0, 0, 0});
            this.tsPlayClockLength2.MinHours = 0L;
            this.tsPlayClockLength2.MinMinutes = 0L;
            this.tsPlayClockLength2.MinSeconds = new decimal(new int[] { 0, 0, 0, 0});
            this.tsPlayClockLength2.Name = "tsPlayClockLength2";
            this.tsPlayClockLength2.SecondsDecimals = 0;
            this.tsPlayClockLength2.ShowClearButton = false;
            this.tsPlayClockLength2.Size = new Size(270, 20);
            this.tsPlayClockLength2.TabIndex = 6;
            this.tsPlayClockLength2.Time = System.TimeSpan.Parse("00:00:00");
            this.tsPlayClockLength2.TimeFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsPlayClockLength2.TimeLabel = "Play clock duration 2:";
            // 
            // tsPlayClockLength1
            // 
            this.tsPlayClockLength1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsPlayClockLength1.BackColor = Color.Transparent;
            this.tsPlayClockLength1.BoxWidthHours = 30L;
            this.tsPlayClockLength1.BoxWidthMinutes = 25L;
            this.tsPlayClockLength1.BoxWidthSeconds = 25L;
            this.tsPlayClockLength1.ButtonWidth = 20;
            this.tsPlayClockLength1.ButtonWidthAutoSize = false;
            this.tsPlayClockLength1.CanClear = false;
            this.tsPlayClockLength1.IsEmpty = false;
            this.tsPlayClockLength1.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsPlayClockLength1.LabelWidth = 205L;
            this.tsPlayClockLength1.Location = new Point(114, 133);
            this.tsPlayClockLength1.MaxHours = 0L;
            this.tsPlayClockLength1.MaxMinutes = 0L;
            this.tsPlayClockLength1.MaxSeconds = new decimal(new int[] { 99, 0, 0, 0});
            this.tsPlayClockLength1.MinHours = 0L;
            this.tsPlayClockLength1.MinMinutes = 0L;
            this.tsPlayClockLength1.MinSeconds = new decimal(new int[] { 0, 0, 0, 0});
            this.tsPlayClockLength1.Name = "tsPlayClockLength1";
            this.tsPlayClockLength1.SecondsDecimals = 0;
            this.tsPlayClockLength1.ShowClearButton = false;
            this.tsPlayClockLength1.Size = new Size(270, 20);
            this.tsPlayClockLength1.TabIndex = 5;
            this.tsPlayClockLength1.Time = System.TimeSpan.Parse("00:00:00");
            this.tsPlayClockLength1.TimeFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsPlayClockLength1.TimeLabel = "Play clock duration 1:";
            // 
            // tsTimeout2
            // 
            this.tsTimeout2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTimeout2.BackColor = Color.Transparent;
            this.tsTimeout2.BoxWidthHours = 30L;
            this.tsTimeout2.BoxWidthMinutes = 25L;
            this.tsTimeout2.BoxWidthSeconds = 25L;
            this.tsTimeout2.ButtonWidth = 20;
            this.tsTimeout2.ButtonWidthAutoSize = false;
            this.tsTimeout2.CanClear = false;
            this.tsTimeout2.IsEmpty = false;
            this.tsTimeout2.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTimeout2.LabelWidth = 130L;
            this.tsTimeout2.Location = new Point(114, 107);
            this.tsTimeout2.MaxHours = 0L;
            this.tsTimeout2.MaxMinutes = 99L;
            this.tsTimeout2.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0});
            this.tsTimeout2.MinHours = 0L;
            this.tsTimeout2.MinMinutes = 0L;
            this.tsTimeout2.MinSeconds = new decimal(new int[] { 0, 0, 0, 0});
            this.tsTimeout2.Name = "tsTimeout2";
            this.tsTimeout2.SecondsDecimals = 0;
            this.tsTimeout2.ShowClearButton = false;
            this.tsTimeout2.Size = new Size(270, 20);
            this.tsTimeout2.TabIndex = 4;
            this.tsTimeout2.Time = System.TimeSpan.Parse("00:00:00");
            this.tsTimeout2.TimeFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTimeout2.TimeLabel = "Timeout 2 duration:";
            // 
            // tsTimeout1
            // 
            this.tsTimeout1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTimeout1.BackColor = Color.Transparent;
            this.tsTimeout1.BoxWidthHours = 30L;
            this.tsTimeout1.BoxWidthMinutes = 25L;
            this.tsTimeout1.BoxWidthSeconds = 25L;
            this.tsTimeout1.ButtonWidth = 20;
            this.tsTimeout1.ButtonWidthAutoSize = false;
            this.tsTimeout1.CanClear = false;
            this.tsTimeout1.IsEmpty = false;
            this.tsTimeout1.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTimeout1.LabelWidth = 130L;
            this.tsTimeout1.Location = new Point(114, 81);
            this.tsTimeout1.MaxHours = 0L;
            this.tsTimeout1.MaxMinutes = 99L;
            this.tsTimeout1.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0});
            this.tsTimeout1.MinHours = 0L;
            this.tsTimeout1.MinMinutes = 0L;
            this.tsTimeout1.MinSeconds = new decimal(new int[] { 0, 0, 0, 0});
            this.tsTimeout1.Name = "tsTimeout1";
            this.tsTimeout1.SecondsDecimals = 0;
            this.tsTimeout1.ShowClearButton = false;
            this.tsTimeout1.Size = new Size(270, 20);
            this.tsTimeout1.TabIndex = 3;
            this.tsTimeout1.Time = System.TimeSpan.Parse("00:00:00");
            this.tsTimeout1.TimeFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTimeout1.TimeLabel = "Timeout 1 duration:";
            // 
            // tsPeriodLength
            // 
            this.tsPeriodLength.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsPeriodLength.BackColor = Color.Transparent;
            this.tsPeriodLength.BoxWidthHours = 30L;
            this.tsPeriodLength.BoxWidthMinutes = 25L;
            this.tsPeriodLength.BoxWidthSeconds = 25L;
            this.tsPeriodLength.ButtonWidth = 20;
            this.tsPeriodLength.ButtonWidthAutoSize = false;
            this.tsPeriodLength.CanClear = false;
            this.tsPeriodLength.IsEmpty = false;
            this.tsPeriodLength.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsPeriodLength.LabelWidth = 130L;
            this.tsPeriodLength.Location = new Point(114, 55);
            this.tsPeriodLength.MaxHours = 0L;
            this.tsPeriodLength.MaxMinutes = 99L;
            this.tsPeriodLength.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0});
            this.tsPeriodLength.MinHours = 0L;
            this.tsPeriodLength.MinMinutes = 0L;
            this.tsPeriodLength.MinSeconds = new decimal(new int[] { 0, 0, 0, 0});
            this.tsPeriodLength.Name = "tsPeriodLength";
            this.tsPeriodLength.SecondsDecimals = 0;
            this.tsPeriodLength.ShowClearButton = false;
            this.tsPeriodLength.Size = new Size(270, 20);
            this.tsPeriodLength.TabIndex = 2;
            this.tsPeriodLength.Time = System.TimeSpan.Parse("00:00:00");
            this.tsPeriodLength.TimeFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsPeriodLength.TimeLabel = "Period time duration:";
            // 
            // pnlTimeoutsDisplayMode
            // 
            this.pnlTimeoutsDisplayMode.AutoSize = true;
            this.pnlTimeoutsDisplayMode.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlTimeoutsDisplayMode.Controls.Add(this.rbTimeoutsDisplayModeTimeoutsTaken);
            this.pnlTimeoutsDisplayMode.Controls.Add(this.rbTimeoutsDisplayModeTimeoutsLeft);
            this.pnlTimeoutsDisplayMode.Location = new Point(205, 404);
            this.pnlTimeoutsDisplayMode.Name = "pnlTimeoutsDisplayMode";
            this.pnlTimeoutsDisplayMode.Size = new Size(158, 43);
            this.pnlTimeoutsDisplayMode.TabIndex = 15;
            // 
            // rbTimeoutsDisplayModeTimeoutsTaken
            // 
            this.rbTimeoutsDisplayModeTimeoutsTaken.AutoSize = true;
            this.rbTimeoutsDisplayModeTimeoutsTaken.Location = new Point(0, 23);
            this.rbTimeoutsDisplayModeTimeoutsTaken.Name = "rbTimeoutsDisplayModeTimeoutsTaken";
            this.rbTimeoutsDisplayModeTimeoutsTaken.Size = new Size(154, 17);
            this.rbTimeoutsDisplayModeTimeoutsTaken.TabIndex = 1;
            this.rbTimeoutsDisplayModeTimeoutsTaken.TabStop = true;
            this.rbTimeoutsDisplayModeTimeoutsTaken.Text = "Timeouts taken (counts up)";
            this.rbTimeoutsDisplayModeTimeoutsTaken.UseVisualStyleBackColor = true;
            // 
            // rbTimeoutsDisplayModeTimeoutsLeft
            // 
            this.rbTimeoutsDisplayModeTimeoutsLeft.AutoSize = true;
            this.rbTimeoutsDisplayModeTimeoutsLeft.Location = new Point(0, 0);
            this.rbTimeoutsDisplayModeTimeoutsLeft.Name = "rbTimeoutsDisplayModeTimeoutsLeft";
            this.rbTimeoutsDisplayModeTimeoutsLeft.Size = new Size(155, 17);
            this.rbTimeoutsDisplayModeTimeoutsLeft.TabIndex = 0;
            this.rbTimeoutsDisplayModeTimeoutsLeft.TabStop = true;
            this.rbTimeoutsDisplayModeTimeoutsLeft.Text = "Timeouts left (counts down)";
            this.rbTimeoutsDisplayModeTimeoutsLeft.UseVisualStyleBackColor = true;
            // 
            // pnlUsePlayClock
            // 
            this.pnlUsePlayClock.AutoSize = true;
            this.pnlUsePlayClock.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlUsePlayClock.Controls.Add(this.chkResetPlayClockWhenPeriodClockStarts);
            this.pnlUsePlayClock.Controls.Add(this.pnlPlayClockDisplayScreenShows);
            this.pnlUsePlayClock.Controls.Add(this.lblUsePlayClock);
            this.pnlUsePlayClock.Controls.Add(this.rbUsePlayClockDisabled);
            this.pnlUsePlayClock.Controls.Add(this.rbUsePlayClockEnabled);
            this.pnlUsePlayClock.Location = new Point(554, 39);
            this.pnlUsePlayClock.Name = "pnlUsePlayClock";
            this.pnlUsePlayClock.Size = new Size(288, 138);
            this.pnlUsePlayClock.TabIndex = 16;
            // 
            // chkResetPlayClockWhenPeriodClockStarts
            // 
            this.chkResetPlayClockWhenPeriodClockStarts.AutoSize = true;
            this.chkResetPlayClockWhenPeriodClockStarts.Location = new Point(52, 98);
            this.chkResetPlayClockWhenPeriodClockStarts.Name = "chkResetPlayClockWhenPeriodClockStarts";
            this.chkResetPlayClockWhenPeriodClockStarts.Size = new Size(233, 17);
            this.chkResetPlayClockWhenPeriodClockStarts.TabIndex = 3;
            this.chkResetPlayClockWhenPeriodClockStarts.Text = "Reset play clock when period time is started";
            this.chkResetPlayClockWhenPeriodClockStarts.UseVisualStyleBackColor = true;
            // 
            // pnlPlayClockDisplayScreenShows
            // 
            this.pnlPlayClockDisplayScreenShows.AutoSize = true;
            this.pnlPlayClockDisplayScreenShows.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlPlayClockDisplayScreenShows.Controls.Add(this.lblPlayClockDisplayScreenShows);
            this.pnlPlayClockDisplayScreenShows.Controls.Add(this.rbPlayClockDisplayScreenShowsPlayClock);
            this.pnlPlayClockDisplayScreenShows.Controls.Add(this.rbPlayClockDisplayScreenShowsScoreboardLogo);
            this.pnlPlayClockDisplayScreenShows.Location = new Point(52, 36);
            this.pnlPlayClockDisplayScreenShows.Name = "pnlPlayClockDisplayScreenShows";
            this.pnlPlayClockDisplayScreenShows.Size = new Size(130, 59);
            this.pnlPlayClockDisplayScreenShows.TabIndex = 2;
            // 
            // lblPlayClockDisplayScreenShows
            // 
            this.lblPlayClockDisplayScreenShows.AutoSize = true;
            this.lblPlayClockDisplayScreenShows.Location = new Point(0, 0);
            this.lblPlayClockDisplayScreenShows.Name = "lblPlayClockDisplayScreenShows";
            this.lblPlayClockDisplayScreenShows.Size = new Size(114, 13);
            this.lblPlayClockDisplayScreenShows.TabIndex = 0;
            this.lblPlayClockDisplayScreenShows.Text = "Display Screen shows:";
            // 
            // rbPlayClockDisplayScreenShowsPlayClock
            // 
            this.rbPlayClockDisplayScreenShowsPlayClock.AutoSize = true;
            this.rbPlayClockDisplayScreenShowsPlayClock.Location = new Point(24, 16);
            this.rbPlayClockDisplayScreenShowsPlayClock.Name = "rbPlayClockDisplayScreenShowsPlayClock";
            this.rbPlayClockDisplayScreenShowsPlayClock.Size = new Size(74, 17);
            this.rbPlayClockDisplayScreenShowsPlayClock.TabIndex = 1;
            this.rbPlayClockDisplayScreenShowsPlayClock.Text = "Play clock";
            this.rbPlayClockDisplayScreenShowsPlayClock.UseVisualStyleBackColor = true;
            // 
            // rbPlayClockDisplayScreenShowsScoreboardLogo
            // 
            this.rbPlayClockDisplayScreenShowsScoreboardLogo.AutoSize = true;
            this.rbPlayClockDisplayScreenShowsScoreboardLogo.Location = new Point(24, 39);
            this.rbPlayClockDisplayScreenShowsScoreboardLogo.Name = "rbPlayClockDisplayScreenShowsScoreboardLogo";
            this.rbPlayClockDisplayScreenShowsScoreboardLogo.Size = new Size(103, 17);
            this.rbPlayClockDisplayScreenShowsScoreboardLogo.TabIndex = 2;
            this.rbPlayClockDisplayScreenShowsScoreboardLogo.Text = "Scoreboard logo";
            this.rbPlayClockDisplayScreenShowsScoreboardLogo.UseVisualStyleBackColor = true;
            // 
            // lblUsePlayClock
            // 
            this.lblUsePlayClock.AutoSize = true;
            this.lblUsePlayClock.Location = new Point(0, 0);
            this.lblUsePlayClock.Name = "lblUsePlayClock";
            this.lblUsePlayClock.Size = new Size(59, 13);
            this.lblUsePlayClock.TabIndex = 0;
            this.lblUsePlayClock.Text = "Play clock:";
            // 
            // rbUsePlayClockDisabled
            // 
            this.rbUsePlayClockDisabled.AutoSize = true;
            this.rbUsePlayClockDisabled.Location = new Point(20, 118);
            this.rbUsePlayClockDisabled.Name = "rbUsePlayClockDisabled";
            this.rbUsePlayClockDisabled.Size = new Size(239, 17);
            this.rbUsePlayClockDisabled.TabIndex = 4;
            this.rbUsePlayClockDisabled.Text = "Disable play clock and show scoreboard logo";
            this.rbUsePlayClockDisabled.UseVisualStyleBackColor = true;
            // 
            // rbUsePlayClockEnabled
            // 
            this.rbUsePlayClockEnabled.AutoSize = true;
            this.rbUsePlayClockEnabled.Location = new Point(20, 16);
            this.rbUsePlayClockEnabled.Name = "rbUsePlayClockEnabled";
            this.rbUsePlayClockEnabled.Size = new Size(109, 17);
            this.rbUsePlayClockEnabled.TabIndex = 1;
            this.rbUsePlayClockEnabled.Text = "Enable play clock";
            this.rbUsePlayClockEnabled.UseVisualStyleBackColor = true;
            // 
            // lblTimeoutsDisplayMode
            // 
            this.lblTimeoutsDisplayMode.AutoSize = true;
            this.lblTimeoutsDisplayMode.Location = new Point(111, 404);
            this.lblTimeoutsDisplayMode.Name = "lblTimeoutsDisplayMode";
            this.lblTimeoutsDisplayMode.Size = new Size(88, 13);
            this.lblTimeoutsDisplayMode.TabIndex = 14;
            this.lblTimeoutsDisplayMode.Text = "Timeouts display:";
            // 
            // cdsPeriodClockDirection
            // 
            this.cdsPeriodClockDirection.BackColor = Color.Transparent;
            this.cdsPeriodClockDirection.BoxWidth = 70L;
            this.cdsPeriodClockDirection.ClockDirectionLabel = "Period time direction:";
            this.cdsPeriodClockDirection.ClockDirectionSetting = MD.Timing.TimeKeeper.CountDirectionEnum.Down;
            this.cdsPeriodClockDirection.LabelWidth = 140L;
            this.cdsPeriodClockDirection.Location = new Point(114, 220);
            this.cdsPeriodClockDirection.Name = "cdsPeriodClockDirection";
            this.cdsPeriodClockDirection.Size = new Size(210, 21);
            this.cdsPeriodClockDirection.TabIndex = 7;
            // 
            // cboOvertimePeriodIndicator
            // 
            this.cboOvertimePeriodIndicator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOvertimePeriodIndicator.FormattingEnabled = true;
            this.cboOvertimePeriodIndicator.Items.AddRange(new object[] { "A", "b", "C", "c", "d", "E", "F", "g", "H", "h", "I", "i", "J", "L", "o", "P", "S", "U", "u", "y", "-"});
            this.cboOvertimePeriodIndicator.Location = new Point(244, 309);
            this.cboOvertimePeriodIndicator.Name = "cboOvertimePeriodIndicator";
            this.cboOvertimePeriodIndicator.Size = new Size(47, 21);
            this.cboOvertimePeriodIndicator.TabIndex = 11;
            // 
            // lblOvertimePeriodIndicator
            // 
            this.lblOvertimePeriodIndicator.AutoSize = true;
            this.lblOvertimePeriodIndicator.Location = new Point(111, 312);
            this.lblOvertimePeriodIndicator.Name = "lblOvertimePeriodIndicator";
            this.lblOvertimePeriodIndicator.Size = new Size(127, 13);
            this.lblOvertimePeriodIndicator.TabIndex = 10;
            this.lblOvertimePeriodIndicator.Text = "Overtime period indicator:";
            // 
            // lblNumberOfRegularPeriodsInGame
            // 
            this.lblNumberOfRegularPeriodsInGame.AutoSize = true;
            this.lblNumberOfRegularPeriodsInGame.Location = new Point(111, 285);
            this.lblNumberOfRegularPeriodsInGame.Name = "lblNumberOfRegularPeriodsInGame";
            this.lblNumberOfRegularPeriodsInGame.Size = new Size(180, 13);
            this.lblNumberOfRegularPeriodsInGame.TabIndex = 8;
            this.lblNumberOfRegularPeriodsInGame.Text = "Number of regular periods in a game:";
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMinutes.Location = new Point(251, 39);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new Size(51, 13);
            this.lblMinutes.TabIndex = 0;
            this.lblMinutes.Text = "Minutes";
            // 
            // lblSeconds
            // 
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSeconds.Location = new Point(324, 39);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new Size(56, 13);
            this.lblSeconds.TabIndex = 1;
            this.lblSeconds.Text = "Seconds";
            // 
            // lblTimeoutsPerGame
            // 
            this.lblTimeoutsPerGame.AutoSize = true;
            this.lblTimeoutsPerGame.Location = new Point(111, 380);
            this.lblTimeoutsPerGame.Name = "lblTimeoutsPerGame";
            this.lblTimeoutsPerGame.Size = new Size(91, 13);
            this.lblTimeoutsPerGame.TabIndex = 12;
            this.lblTimeoutsPerGame.Text = "Timeouts per half:";
            // 
            // tabTeams
            // 
            this.tabTeams.Controls.Add(this.Button2);
            this.tabTeams.Controls.Add(this.Button1);
            this.tabTeams.Controls.Add(this.btnTeam2Import);
            this.tabTeams.Controls.Add(this.btnTeam2Export);
            this.tabTeams.Controls.Add(this.gbTeam2);
            this.tabTeams.Controls.Add(this.btnTeam1Import);
            this.tabTeams.Controls.Add(this.btnTeam1Export);
            this.tabTeams.Controls.Add(this.gbTeam1);
            this.tabTeams.Location = new Point(4, 22);
            this.tabTeams.Name = "tabTeams";
            this.tabTeams.Size = new Size(952, 560);
            this.tabTeams.TabIndex = 6;
            this.tabTeams.Text = "Teams";
            this.tabTeams.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Image = Football_Scoreboard_Pro.My.Resources.Resources.file_export;
            this.Button2.Location = new Point(337, 29);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(23, 23);
            this.Button2.TabIndex = 6;
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Visible = false;
            // 
            // Button1
            // 
            this.Button1.Image = Football_Scoreboard_Pro.My.Resources.Resources.file_import;
            this.Button1.Location = new Point(366, 29);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(23, 23);
            this.Button1.TabIndex = 7;
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Visible = false;
            // 
            // btnTeam2Import
            // 
            this.btnTeam2Import.Location = new Point(695, 70);
            this.btnTeam2Import.Name = "btnTeam2Import";
            this.btnTeam2Import.Size = new Size(56, 23);
            this.btnTeam2Import.TabIndex = 5;
            this.btnTeam2Import.Text = "Import";
            this.btnTeam2Import.UseVisualStyleBackColor = true;
            // 
            // btnTeam2Export
            // 
            this.btnTeam2Export.Location = new Point(634, 70);
            this.btnTeam2Export.Name = "btnTeam2Export";
            this.btnTeam2Export.Size = new Size(56, 23);
            this.btnTeam2Export.TabIndex = 4;
            this.btnTeam2Export.Text = "Export";
            this.btnTeam2Export.UseVisualStyleBackColor = true;
            // 
            // gbTeam2
            // 
            this.gbTeam2.Controls.Add(this.tsTeamNameTeam2);
            this.gbTeam2.Controls.Add(this.psTeamLogoTeam2);
            this.gbTeam2.Location = new Point(546, 75);
            this.gbTeam2.Name = "gbTeam2";
            this.gbTeam2.Size = new Size(222, 216);
            this.gbTeam2.TabIndex = 3;
            this.gbTeam2.TabStop = false;
            this.gbTeam2.Text = "Team 2:";
            // 
            // tsTeamNameTeam2
            // 
            this.tsTeamNameTeam2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTeamNameTeam2.BackColor = Color.Transparent;
            this.tsTeamNameTeam2.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTeamNameTeam2.BoxWidth = 100L;
            this.tsTeamNameTeam2.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTeamNameTeam2.LabelWidth = 80L;
            this.tsTeamNameTeam2.Location = new Point(17, 32);
            this.tsTeamNameTeam2.MaxLength = 24;
            this.tsTeamNameTeam2.Name = "tsTeamNameTeam2";
            this.tsTeamNameTeam2.SelectionLength = 0;
            this.tsTeamNameTeam2.SelectionStart = 0;
            this.tsTeamNameTeam2.Size = new Size(180, 20);
            this.tsTeamNameTeam2.TabIndex = 0;
            this.tsTeamNameTeam2.Text = null;
            this.tsTeamNameTeam2.TextLabel = "Team name:";
            this.tsTeamNameTeam2.UseSystemPasswordChar = false;
            // 
            // psTeamLogoTeam2
            // 
            this.psTeamLogoTeam2.BackColor = Color.Transparent;
            this.psTeamLogoTeam2.ButtonFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.psTeamLogoTeam2.ChangeButtonText = "Change";
            this.psTeamLogoTeam2.ClearButtonText = "Clear";
            this.psTeamLogoTeam2.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.psTeamLogoTeam2.Location = new Point(17, 58);
            this.psTeamLogoTeam2.Name = "psTeamLogoTeam2";
            this.psTeamLogoTeam2.Picture = null;
            this.psTeamLogoTeam2.PictureLabel = "Logo:";
            this.psTeamLogoTeam2.PictureSize = new Size(125, 125);
            this.psTeamLogoTeam2.Size = new Size(188, 141);
            this.psTeamLogoTeam2.TabIndex = 1;
            // 
            // btnTeam1Import
            // 
            this.btnTeam1Import.Location = new Point(333, 70);
            this.btnTeam1Import.Name = "btnTeam1Import";
            this.btnTeam1Import.Size = new Size(56, 23);
            this.btnTeam1Import.TabIndex = 2;
            this.btnTeam1Import.Text = "Import";
            this.btnTeam1Import.UseVisualStyleBackColor = true;
            // 
            // btnTeam1Export
            // 
            this.btnTeam1Export.Location = new Point(272, 70);
            this.btnTeam1Export.Name = "btnTeam1Export";
            this.btnTeam1Export.Size = new Size(56, 23);
            this.btnTeam1Export.TabIndex = 1;
            this.btnTeam1Export.Text = "Export";
            this.btnTeam1Export.UseVisualStyleBackColor = true;
            // 
            // gbTeam1
            // 
            this.gbTeam1.Controls.Add(this.tsTeamNameTeam1);
            this.gbTeam1.Controls.Add(this.psTeamLogoTeam1);
            this.gbTeam1.Location = new Point(184, 75);
            this.gbTeam1.Name = "gbTeam1";
            this.gbTeam1.Size = new Size(222, 216);
            this.gbTeam1.TabIndex = 0;
            this.gbTeam1.TabStop = false;
            this.gbTeam1.Text = "Team1:";
            // 
            // tsTeamNameTeam1
            // 
            this.tsTeamNameTeam1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTeamNameTeam1.BackColor = Color.Transparent;
            this.tsTeamNameTeam1.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTeamNameTeam1.BoxWidth = 100L;
            this.tsTeamNameTeam1.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTeamNameTeam1.LabelWidth = 80L;
            this.tsTeamNameTeam1.Location = new Point(17, 32);
            this.tsTeamNameTeam1.MaxLength = 24;
            this.tsTeamNameTeam1.Name = "tsTeamNameTeam1";
            this.tsTeamNameTeam1.SelectionLength = 0;
            this.tsTeamNameTeam1.SelectionStart = 0;
            this.tsTeamNameTeam1.Size = new Size(180, 20);
            this.tsTeamNameTeam1.TabIndex = 0;
            this.tsTeamNameTeam1.Text = null;
            this.tsTeamNameTeam1.TextLabel = "Team name:";
            this.tsTeamNameTeam1.UseSystemPasswordChar = false;
            // 
            // psTeamLogoTeam1
            // 
            this.psTeamLogoTeam1.BackColor = Color.Transparent;
            this.psTeamLogoTeam1.ButtonFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.psTeamLogoTeam1.ChangeButtonText = "Change";
            this.psTeamLogoTeam1.ClearButtonText = "Clear";
            this.psTeamLogoTeam1.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.psTeamLogoTeam1.Location = new Point(17, 58);
            this.psTeamLogoTeam1.Name = "psTeamLogoTeam1";
            this.psTeamLogoTeam1.Picture = null;
            this.psTeamLogoTeam1.PictureLabel = "Logo:";
            this.psTeamLogoTeam1.PictureSize = new Size(125, 125);
            this.psTeamLogoTeam1.Size = new Size(188, 141);
            this.psTeamLogoTeam1.TabIndex = 1;
            // 
            // tabScreenConfiguration
            // 
            this.tabScreenConfiguration.Controls.Add(this.tlpScreenConfiguration);
            this.tabScreenConfiguration.Location = new Point(4, 22);
            this.tabScreenConfiguration.Name = "tabScreenConfiguration";
            this.tabScreenConfiguration.Size = new Size(952, 560);
            this.tabScreenConfiguration.TabIndex = 3;
            this.tabScreenConfiguration.Text = "Screen Configuration";
            this.tabScreenConfiguration.UseVisualStyleBackColor = true;
            // 
            // tlpScreenConfiguration
            // 
            this.tlpScreenConfiguration.ColumnCount = 1;
            this.tlpScreenConfiguration.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpScreenConfiguration.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tlpScreenConfiguration.Controls.Add(this.tlpScreenConfigurationMain, 0, 0);
            this.tlpScreenConfiguration.Dock = DockStyle.Fill;
            this.tlpScreenConfiguration.Location = new Point(0, 0);
            this.tlpScreenConfiguration.Name = "tlpScreenConfiguration";
            this.tlpScreenConfiguration.RowCount = 1;
            this.tlpScreenConfiguration.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpScreenConfiguration.RowStyles.Add(new RowStyle(SizeType.Absolute, 74f));
            this.tlpScreenConfiguration.Size = new Size(952, 560);
            this.tlpScreenConfiguration.TabIndex = 0;
            // 
            // tlpScreenConfigurationMain
            // 
            this.tlpScreenConfigurationMain.Anchor = AnchorStyles.Top;
            this.tlpScreenConfigurationMain.AutoSize = true;
            this.tlpScreenConfigurationMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpScreenConfigurationMain.ColumnCount = 1;
            this.tlpScreenConfigurationMain.ColumnStyles.Add(new ColumnStyle());
            this.tlpScreenConfigurationMain.Controls.Add(this.gbBackgroundPictures, 0, 1);
            this.tlpScreenConfigurationMain.Controls.Add(this.tlpScreenConfigurationItems, 0, 0);
            this.tlpScreenConfigurationMain.Location = new Point(318, 0);
            this.tlpScreenConfigurationMain.Margin = new Padding(0);
            this.tlpScreenConfigurationMain.Name = "tlpScreenConfigurationMain";
            this.tlpScreenConfigurationMain.RowCount = 2;
            this.tlpScreenConfigurationMain.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationMain.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationMain.Size = new Size(316, 341);
            this.tlpScreenConfigurationMain.TabIndex = 0;
            // 
            // gbBackgroundPictures
            // 
            this.gbBackgroundPictures.Anchor = AnchorStyles.Top;
            this.gbBackgroundPictures.Controls.Add(this.psPictureBackgroundPicturePlayClockScreen);
            this.gbBackgroundPictures.Controls.Add(this.psPictureBackgroundPictureDisplayScreen);
            this.gbBackgroundPictures.Location = new Point(0, 205);
            this.gbBackgroundPictures.Margin = new Padding(0, 30, 0, 0);
            this.gbBackgroundPictures.Name = "gbBackgroundPictures";
            this.gbBackgroundPictures.Size = new Size(316, 136);
            this.gbBackgroundPictures.TabIndex = 1;
            this.gbBackgroundPictures.TabStop = false;
            this.gbBackgroundPictures.Text = "Screen background pictures:";
            // 
            // psPictureBackgroundPicturePlayClockScreen
            // 
            this.psPictureBackgroundPicturePlayClockScreen.BackColor = Color.Transparent;
            this.psPictureBackgroundPicturePlayClockScreen.ButtonFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPicturePlayClockScreen.ChangeButtonText = "Change";
            this.psPictureBackgroundPicturePlayClockScreen.ClearButtonText = "Clear";
            this.psPictureBackgroundPicturePlayClockScreen.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPicturePlayClockScreen.Location = new Point(163, 30);
            this.psPictureBackgroundPicturePlayClockScreen.Name = "psPictureBackgroundPicturePlayClockScreen";
            this.psPictureBackgroundPicturePlayClockScreen.Picture = null;
            this.psPictureBackgroundPicturePlayClockScreen.PictureLabel = "Play Clock Screen:";
            this.psPictureBackgroundPicturePlayClockScreen.PictureSize = new Size(75, 75);
            this.psPictureBackgroundPicturePlayClockScreen.Size = new Size(138, 91);
            this.psPictureBackgroundPicturePlayClockScreen.TabIndex = 1;
            // 
            // psPictureBackgroundPictureDisplayScreen
            // 
            this.psPictureBackgroundPictureDisplayScreen.BackColor = Color.Transparent;
            this.psPictureBackgroundPictureDisplayScreen.ButtonFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureDisplayScreen.ChangeButtonText = "Change";
            this.psPictureBackgroundPictureDisplayScreen.ClearButtonText = "Clear";
            this.psPictureBackgroundPictureDisplayScreen.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureDisplayScreen.Location = new Point(15, 30);
            this.psPictureBackgroundPictureDisplayScreen.Name = "psPictureBackgroundPictureDisplayScreen";
            this.psPictureBackgroundPictureDisplayScreen.Picture = null;
            this.psPictureBackgroundPictureDisplayScreen.PictureLabel = "Display Screen:";
            this.psPictureBackgroundPictureDisplayScreen.PictureSize = new Size(75, 75);
            this.psPictureBackgroundPictureDisplayScreen.Size = new Size(138, 91);
            this.psPictureBackgroundPictureDisplayScreen.TabIndex = 0;
            // 
            // tlpScreenConfigurationItems
            // 
            this.tlpScreenConfigurationItems.Anchor = AnchorStyles.Top;
            this.tlpScreenConfigurationItems.AutoSize = true;
            this.tlpScreenConfigurationItems.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpScreenConfigurationItems.ColumnCount = 1;
            this.tlpScreenConfigurationItems.ColumnStyles.Add(new ColumnStyle());
            this.tlpScreenConfigurationItems.Controls.Add(this.pnlScoreBanner, 0, 1);
            this.tlpScreenConfigurationItems.Controls.Add(this.pssScreens, 0, 0);
            this.tlpScreenConfigurationItems.Location = new Point(10, 3);
            this.tlpScreenConfigurationItems.Name = "tlpScreenConfigurationItems";
            this.tlpScreenConfigurationItems.RowCount = 2;
            this.tlpScreenConfigurationItems.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationItems.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationItems.Size = new Size(295, 169);
            this.tlpScreenConfigurationItems.TabIndex = 0;
            // 
            // pnlScoreBanner
            // 
            this.pnlScoreBanner.AutoSize = true;
            this.pnlScoreBanner.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlScoreBanner.Controls.Add(this.btnResetScoreBannerWindowState);
            this.pnlScoreBanner.Controls.Add(this.chkShowScoreBanner);
            this.pnlScoreBanner.Location = new Point(3, 143);
            this.pnlScoreBanner.Name = "pnlScoreBanner";
            this.pnlScoreBanner.Size = new Size(289, 23);
            this.pnlScoreBanner.TabIndex = 1;
            // 
            // btnResetScoreBannerWindowState
            // 
            this.btnResetScoreBannerWindowState.Location = new Point(164, 0);
            this.btnResetScoreBannerWindowState.Margin = new Padding(0);
            this.btnResetScoreBannerWindowState.Name = "btnResetScoreBannerWindowState";
            this.btnResetScoreBannerWindowState.Size = new Size(125, 23);
            this.btnResetScoreBannerWindowState.TabIndex = 1;
            this.btnResetScoreBannerWindowState.Text = "Reset Size/Position";
            this.btnResetScoreBannerWindowState.UseVisualStyleBackColor = true;
            // 
            // chkShowScoreBanner
            // 
            this.chkShowScoreBanner.AutoSize = true;
            this.chkShowScoreBanner.Location = new Point(0, 4);
            this.chkShowScoreBanner.Margin = new Padding(0);
            this.chkShowScoreBanner.Name = "chkShowScoreBanner";
            this.chkShowScoreBanner.Size = new Size(158, 17);
            this.chkShowScoreBanner.TabIndex = 0;
            this.chkShowScoreBanner.Text = "Show Score Banner Screen";
            this.chkShowScoreBanner.UseVisualStyleBackColor = true;
            // 
            // pssScreens
            // 
            this.pssScreens.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pssScreens.Location = new Point(3, 20);
            this.pssScreens.Margin = new Padding(3, 20, 3, 20);
            this.pssScreens.Name = "pssScreens";
            this.pssScreens.ScreenSetupLinkVisible = true;
            this.pssScreens.Size = new Size(100, 100);
            this.pssScreens.TabIndex = 0;
            // 
            // tabVideos
            // 
            this.tabVideos.Controls.Add(this.chkVideosEnabled);
            this.tabVideos.Controls.Add(this.vpsVideoPlayer);
            this.tabVideos.Location = new Point(4, 22);
            this.tabVideos.Name = "tabVideos";
            this.tabVideos.Size = new Size(952, 560);
            this.tabVideos.TabIndex = 7;
            this.tabVideos.Text = "Videos";
            this.tabVideos.UseVisualStyleBackColor = true;
            // 
            // chkVideosEnabled
            // 
            this.chkVideosEnabled.AutoSize = true;
            this.chkVideosEnabled.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkVideosEnabled.Location = new Point(289, 31);
            this.chkVideosEnabled.Name = "chkVideosEnabled";
            this.chkVideosEnabled.Size = new Size(106, 17);
            this.chkVideosEnabled.TabIndex = 0;
            this.chkVideosEnabled.Text = "Enable videos";
            this.chkVideosEnabled.UseVisualStyleBackColor = true;
            // 
            // vpsVideoPlayer
            // 
            this.vpsVideoPlayer.BackColor = Color.Transparent;
            this.vpsVideoPlayer.Location = new Point(319, 65);
            this.vpsVideoPlayer.Name = "vpsVideoPlayer";
            this.vpsVideoPlayer.Options = null;
            this.vpsVideoPlayer.ProgramName = null;
            this.vpsVideoPlayer.Size = new Size(314, 369);
            this.vpsVideoPlayer.TabIndex = 1;
            // 
            // tabKeys
            // 
            this.tabKeys.Controls.Add(this.lblKeysDown);
            this.tabKeys.Controls.Add(this.ksResetTimeoutsLeftTaken);
            this.tabKeys.Controls.Add(this.ksResetDown);
            this.tabKeys.Controls.Add(this.ksTeam2ScorePlus6);
            this.tabKeys.Controls.Add(this.ksTeam1ScorePlus6);
            this.tabKeys.Controls.Add(this.ksEnterToGoBallOn);
            this.tabKeys.Controls.Add(this.ksShowCorrectionScreen);
            this.tabKeys.Controls.Add(this.ksFirstDown);
            this.tabKeys.Controls.Add(this.lblKeysPlayClock);
            this.tabKeys.Controls.Add(this.ksStopPlayClock);
            this.tabKeys.Controls.Add(this.ksStartPlayClock);
            this.tabKeys.Controls.Add(this.ksPeriodClockStop);
            this.tabKeys.Controls.Add(this.ksPeriodClockStart);
            this.tabKeys.Controls.Add(this.btnKeysPrint);
            this.tabKeys.Controls.Add(this.btnKeysReset);
            this.tabKeys.Controls.Add(this.lblKeysOther);
            this.tabKeys.Controls.Add(this.lblKeysPossession);
            this.tabKeys.Controls.Add(this.lblKeysPeriod);
            this.tabKeys.Controls.Add(this.lblKeysClock);
            this.tabKeys.Controls.Add(this.lblKeysClick);
            this.tabKeys.Controls.Add(this.lblKeysTeam2);
            this.tabKeys.Controls.Add(this.lblKeysTeam1);
            this.tabKeys.Controls.Add(this.ksTeam2TimeoutsMinus1);
            this.tabKeys.Controls.Add(this.ksTeam2TimeoutsPlus1);
            this.tabKeys.Controls.Add(this.ksTeam2ScoreMinus1);
            this.tabKeys.Controls.Add(this.ksTeam2ScorePlus3);
            this.tabKeys.Controls.Add(this.ksTeam2ScorePlus2);
            this.tabKeys.Controls.Add(this.ksTeam2ScorePlus1);
            this.tabKeys.Controls.Add(this.ksTeam1TimeoutsMinus1);
            this.tabKeys.Controls.Add(this.ksTeam1TimeoutsPlus1);
            this.tabKeys.Controls.Add(this.ksDownMinus1);
            this.tabKeys.Controls.Add(this.ksDownPlus1);
            this.tabKeys.Controls.Add(this.ksTeam1ScoreMinus1);
            this.tabKeys.Controls.Add(this.ksTeam1ScorePlus3);
            this.tabKeys.Controls.Add(this.ksTeam1ScorePlus2);
            this.tabKeys.Controls.Add(this.ksTeam1ScorePlus1);
            this.tabKeys.Controls.Add(this.ksShowScoreboard);
            this.tabKeys.Controls.Add(this.ksBuzzerSound);
            this.tabKeys.Controls.Add(this.ksNewGame);
            this.tabKeys.Controls.Add(this.ksClearValue);
            this.tabKeys.Controls.Add(this.ksPossessionNone);
            this.tabKeys.Controls.Add(this.ksPossessionTeam2);
            this.tabKeys.Controls.Add(this.ksPossessionTeam1);
            this.tabKeys.Controls.Add(this.ksPeriodMinus1);
            this.tabKeys.Controls.Add(this.ksPeriodPlus1);
            this.tabKeys.Controls.Add(this.ksShowGameClockTimeOfDay);
            this.tabKeys.Controls.Add(this.ksResetPlayClock2);
            this.tabKeys.Controls.Add(this.ksResetPlayClock1);
            this.tabKeys.Controls.Add(this.ksTimeout2);
            this.tabKeys.Controls.Add(this.ksTimeout1);
            this.tabKeys.Controls.Add(this.ksPeriodClockReset);
            this.tabKeys.Location = new Point(4, 22);
            this.tabKeys.Name = "tabKeys";
            this.tabKeys.Padding = new Padding(3);
            this.tabKeys.Size = new Size(952, 560);
            this.tabKeys.TabIndex = 0;
            this.tabKeys.Text = "Keys";
            this.tabKeys.UseVisualStyleBackColor = true;
            // 
            // lblKeysDown
            // 
            this.lblKeysDown.AutoSize = true;
            this.lblKeysDown.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysDown.Location = new Point(800, 42);
            this.lblKeysDown.Name = "lblKeysDown";
            this.lblKeysDown.Size = new Size(54, 20);
            this.lblKeysDown.TabIndex = 22;
            this.lblKeysDown.Text = "Down";
            // 
            // ksResetTimeoutsLeftTaken
            // 
            this.ksResetTimeoutsLeftTaken.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksResetTimeoutsLeftTaken.BackColor = Color.Transparent;
            this.ksResetTimeoutsLeftTaken.BackColorActive = Color.Yellow;
            this.ksResetTimeoutsLeftTaken.BoxWidth = 100L;
            this.ksResetTimeoutsLeftTaken.KeyCode = Keys.None;
            this.ksResetTimeoutsLeftTaken.KeyLabel = "Reset timeouts left/taken:";
            this.ksResetTimeoutsLeftTaken.KeyName = null;
            this.ksResetTimeoutsLeftTaken.LabelWidth = 160L;
            this.ksResetTimeoutsLeftTaken.Location = new Point(650, 333);
            this.ksResetTimeoutsLeftTaken.Name = "ksResetTimeoutsLeftTaken";
            this.ksResetTimeoutsLeftTaken.RemoveButtonVisible = true;
            this.ksResetTimeoutsLeftTaken.Size = new Size(280, 20);
            this.ksResetTimeoutsLeftTaken.TabIndex = 44;
            // 
            // ksResetDown
            // 
            this.ksResetDown.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksResetDown.BackColor = Color.Transparent;
            this.ksResetDown.BackColorActive = Color.Yellow;
            this.ksResetDown.BoxWidth = 100L;
            this.ksResetDown.KeyCode = Keys.None;
            this.ksResetDown.KeyLabel = "Reset down:";
            this.ksResetDown.KeyName = null;
            this.ksResetDown.LabelWidth = 85L;
            this.ksResetDown.Location = new Point(725, 125);
            this.ksResetDown.Name = "ksResetDown";
            this.ksResetDown.RemoveButtonVisible = true;
            this.ksResetDown.Size = new Size(205, 20);
            this.ksResetDown.TabIndex = 25;
            // 
            // ksTeam2ScorePlus6
            // 
            this.ksTeam2ScorePlus6.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2ScorePlus6.BackColor = Color.Transparent;
            this.ksTeam2ScorePlus6.BackColorActive = Color.Yellow;
            this.ksTeam2ScorePlus6.BoxWidth = 100L;
            this.ksTeam2ScorePlus6.KeyCode = Keys.None;
            this.ksTeam2ScorePlus6.KeyLabel = "Score +6:";
            this.ksTeam2ScorePlus6.KeyName = null;
            this.ksTeam2ScorePlus6.LabelWidth = 90L;
            this.ksTeam2ScorePlus6.Location = new Point(265, 151);
            this.ksTeam2ScorePlus6.Name = "ksTeam2ScorePlus6";
            this.ksTeam2ScorePlus6.RemoveButtonVisible = true;
            this.ksTeam2ScorePlus6.Size = new Size(210, 20);
            this.ksTeam2ScorePlus6.TabIndex = 13;
            // 
            // ksTeam1ScorePlus6
            // 
            this.ksTeam1ScorePlus6.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1ScorePlus6.BackColor = Color.Transparent;
            this.ksTeam1ScorePlus6.BackColorActive = Color.Yellow;
            this.ksTeam1ScorePlus6.BoxWidth = 100L;
            this.ksTeam1ScorePlus6.KeyCode = Keys.None;
            this.ksTeam1ScorePlus6.KeyLabel = "Score +6:";
            this.ksTeam1ScorePlus6.KeyName = null;
            this.ksTeam1ScorePlus6.LabelWidth = 90L;
            this.ksTeam1ScorePlus6.Location = new Point(20, 151);
            this.ksTeam1ScorePlus6.Name = "ksTeam1ScorePlus6";
            this.ksTeam1ScorePlus6.RemoveButtonVisible = true;
            this.ksTeam1ScorePlus6.Size = new Size(210, 20);
            this.ksTeam1ScorePlus6.TabIndex = 5;
            // 
            // ksEnterToGoBallOn
            // 
            this.ksEnterToGoBallOn.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksEnterToGoBallOn.BackColor = Color.Transparent;
            this.ksEnterToGoBallOn.BackColorActive = Color.Yellow;
            this.ksEnterToGoBallOn.BoxWidth = 100L;
            this.ksEnterToGoBallOn.KeyCode = Keys.None;
            this.ksEnterToGoBallOn.KeyLabel = "Enter to go / ball on:";
            this.ksEnterToGoBallOn.KeyName = null;
            this.ksEnterToGoBallOn.LabelWidth = 160L;
            this.ksEnterToGoBallOn.Location = new Point(650, 437);
            this.ksEnterToGoBallOn.Name = "ksEnterToGoBallOn";
            this.ksEnterToGoBallOn.RemoveButtonVisible = true;
            this.ksEnterToGoBallOn.Size = new Size(280, 20);
            this.ksEnterToGoBallOn.TabIndex = 48;
            // 
            // ksShowCorrectionScreen
            // 
            this.ksShowCorrectionScreen.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksShowCorrectionScreen.BackColor = Color.Transparent;
            this.ksShowCorrectionScreen.BackColorActive = Color.Yellow;
            this.ksShowCorrectionScreen.BoxWidth = 100L;
            this.ksShowCorrectionScreen.KeyCode = Keys.None;
            this.ksShowCorrectionScreen.KeyLabel = "Show Correction Screen:";
            this.ksShowCorrectionScreen.KeyName = null;
            this.ksShowCorrectionScreen.LabelWidth = 160L;
            this.ksShowCorrectionScreen.Location = new Point(650, 411);
            this.ksShowCorrectionScreen.Name = "ksShowCorrectionScreen";
            this.ksShowCorrectionScreen.RemoveButtonVisible = true;
            this.ksShowCorrectionScreen.Size = new Size(280, 20);
            this.ksShowCorrectionScreen.TabIndex = 47;
            // 
            // ksFirstDown
            // 
            this.ksFirstDown.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksFirstDown.BackColor = Color.Transparent;
            this.ksFirstDown.BackColorActive = Color.Yellow;
            this.ksFirstDown.BoxWidth = 100L;
            this.ksFirstDown.KeyCode = Keys.None;
            this.ksFirstDown.KeyLabel = "First down:";
            this.ksFirstDown.KeyName = null;
            this.ksFirstDown.LabelWidth = 85L;
            this.ksFirstDown.Location = new Point(725, 151);
            this.ksFirstDown.Name = "ksFirstDown";
            this.ksFirstDown.RemoveButtonVisible = true;
            this.ksFirstDown.Size = new Size(205, 20);
            this.ksFirstDown.TabIndex = 26;
            // 
            // lblKeysPlayClock
            // 
            this.lblKeysPlayClock.AutoSize = true;
            this.lblKeysPlayClock.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysPlayClock.Location = new Point(555, 42);
            this.lblKeysPlayClock.Name = "lblKeysPlayClock";
            this.lblKeysPlayClock.Size = new Size(91, 20);
            this.lblKeysPlayClock.TabIndex = 17;
            this.lblKeysPlayClock.Text = "Play Clock";
            // 
            // ksStopPlayClock
            // 
            this.ksStopPlayClock.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksStopPlayClock.BackColor = Color.Transparent;
            this.ksStopPlayClock.BackColorActive = Color.Yellow;
            this.ksStopPlayClock.BoxWidth = 100L;
            this.ksStopPlayClock.KeyCode = Keys.None;
            this.ksStopPlayClock.KeyLabel = "Stop:";
            this.ksStopPlayClock.KeyName = null;
            this.ksStopPlayClock.LabelWidth = 60L;
            this.ksStopPlayClock.Location = new Point(510, 151);
            this.ksStopPlayClock.Name = "ksStopPlayClock";
            this.ksStopPlayClock.RemoveButtonVisible = true;
            this.ksStopPlayClock.Size = new Size(180, 20);
            this.ksStopPlayClock.TabIndex = 21;
            // 
            // ksStartPlayClock
            // 
            this.ksStartPlayClock.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksStartPlayClock.BackColor = Color.Transparent;
            this.ksStartPlayClock.BackColorActive = Color.Yellow;
            this.ksStartPlayClock.BoxWidth = 100L;
            this.ksStartPlayClock.KeyCode = Keys.None;
            this.ksStartPlayClock.KeyLabel = "Start:";
            this.ksStartPlayClock.KeyName = null;
            this.ksStartPlayClock.LabelWidth = 60L;
            this.ksStartPlayClock.Location = new Point(510, 125);
            this.ksStartPlayClock.Name = "ksStartPlayClock";
            this.ksStartPlayClock.RemoveButtonVisible = true;
            this.ksStartPlayClock.Size = new Size(180, 20);
            this.ksStartPlayClock.TabIndex = 20;
            // 
            // ksPeriodClockStop
            // 
            this.ksPeriodClockStop.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodClockStop.BackColor = Color.Transparent;
            this.ksPeriodClockStop.BackColorActive = Color.Yellow;
            this.ksPeriodClockStop.BoxWidth = 100L;
            this.ksPeriodClockStop.KeyCode = Keys.None;
            this.ksPeriodClockStop.KeyLabel = "Stop period time:";
            this.ksPeriodClockStop.KeyName = null;
            this.ksPeriodClockStop.LabelWidth = 180L;
            this.ksPeriodClockStop.Location = new Point(20, 333);
            this.ksPeriodClockStop.Name = "ksPeriodClockStop";
            this.ksPeriodClockStop.RemoveButtonVisible = true;
            this.ksPeriodClockStop.Size = new Size(300, 20);
            this.ksPeriodClockStop.TabIndex = 29;
            // 
            // ksPeriodClockStart
            // 
            this.ksPeriodClockStart.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodClockStart.BackColor = Color.Transparent;
            this.ksPeriodClockStart.BackColorActive = Color.Yellow;
            this.ksPeriodClockStart.BoxWidth = 100L;
            this.ksPeriodClockStart.KeyCode = Keys.None;
            this.ksPeriodClockStart.KeyLabel = "Start period time:";
            this.ksPeriodClockStart.KeyName = null;
            this.ksPeriodClockStart.LabelWidth = 180L;
            this.ksPeriodClockStart.Location = new Point(20, 307);
            this.ksPeriodClockStart.Name = "ksPeriodClockStart";
            this.ksPeriodClockStart.RemoveButtonVisible = true;
            this.ksPeriodClockStart.Size = new Size(300, 20);
            this.ksPeriodClockStart.TabIndex = 28;
            // 
            // btnKeysPrint
            // 
            this.btnKeysPrint.Location = new Point(20, 506);
            this.btnKeysPrint.Name = "btnKeysPrint";
            this.btnKeysPrint.Size = new Size(100, 23);
            this.btnKeysPrint.TabIndex = 49;
            this.btnKeysPrint.Text = "Print Keys";
            this.btnKeysPrint.UseVisualStyleBackColor = true;
            // 
            // btnKeysReset
            // 
            this.btnKeysReset.Location = new Point(830, 506);
            this.btnKeysReset.Name = "btnKeysReset";
            this.btnKeysReset.Size = new Size(100, 23);
            this.btnKeysReset.TabIndex = 50;
            this.btnKeysReset.Text = "Reset All Keys";
            this.btnKeysReset.UseVisualStyleBackColor = true;
            // 
            // lblKeysOther
            // 
            this.lblKeysOther.AutoSize = true;
            this.lblKeysOther.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysOther.Location = new Point(743, 250);
            this.lblKeysOther.Name = "lblKeysOther";
            this.lblKeysOther.Size = new Size(54, 20);
            this.lblKeysOther.TabIndex = 41;
            this.lblKeysOther.Text = "Other";
            // 
            // lblKeysPossession
            // 
            this.lblKeysPossession.AutoSize = true;
            this.lblKeysPossession.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysPossession.Location = new Point(435, 380);
            this.lblKeysPossession.Name = "lblKeysPossession";
            this.lblKeysPossession.Size = new Size(100, 20);
            this.lblKeysPossession.TabIndex = 37;
            this.lblKeysPossession.Text = "Possession";
            // 
            // lblKeysPeriod
            // 
            this.lblKeysPeriod.AutoSize = true;
            this.lblKeysPeriod.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysPeriod.Location = new Point(455, 276);
            this.lblKeysPeriod.Name = "lblKeysPeriod";
            this.lblKeysPeriod.Size = new Size(60, 20);
            this.lblKeysPeriod.TabIndex = 34;
            this.lblKeysPeriod.Text = "Period";
            // 
            // lblKeysClock
            // 
            this.lblKeysClock.AutoSize = true;
            this.lblKeysClock.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysClock.Location = new Point(144, 276);
            this.lblKeysClock.Name = "lblKeysClock";
            this.lblKeysClock.Size = new Size(96, 20);
            this.lblKeysClock.TabIndex = 27;
            this.lblKeysClock.Text = "Main Clock";
            // 
            // lblKeysClick
            // 
            this.lblKeysClick.AutoSize = true;
            this.lblKeysClick.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysClick.Location = new Point(375, 18);
            this.lblKeysClick.Name = "lblKeysClick";
            this.lblKeysClick.Size = new Size(182, 13);
            this.lblKeysClick.TabIndex = 0;
            this.lblKeysClick.Text = "Click on current key to change";
            // 
            // lblKeysTeam2
            // 
            this.lblKeysTeam2.AutoSize = true;
            this.lblKeysTeam2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysTeam2.Location = new Point(336, 42);
            this.lblKeysTeam2.Name = "lblKeysTeam2";
            this.lblKeysTeam2.Size = new Size(68, 20);
            this.lblKeysTeam2.TabIndex = 9;
            this.lblKeysTeam2.Text = "Team 2";
            // 
            // lblKeysTeam1
            // 
            this.lblKeysTeam1.AutoSize = true;
            this.lblKeysTeam1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysTeam1.Location = new Point(91, 42);
            this.lblKeysTeam1.Name = "lblKeysTeam1";
            this.lblKeysTeam1.Size = new Size(68, 20);
            this.lblKeysTeam1.TabIndex = 1;
            this.lblKeysTeam1.Text = "Team 1";
            // 
            // ksTeam2TimeoutsMinus1
            // 
            this.ksTeam2TimeoutsMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2TimeoutsMinus1.BackColor = Color.Transparent;
            this.ksTeam2TimeoutsMinus1.BackColorActive = Color.Yellow;
            this.ksTeam2TimeoutsMinus1.BoxWidth = 100L;
            this.ksTeam2TimeoutsMinus1.KeyCode = Keys.None;
            this.ksTeam2TimeoutsMinus1.KeyLabel = "Timeouts -1:";
            this.ksTeam2TimeoutsMinus1.KeyName = null;
            this.ksTeam2TimeoutsMinus1.LabelWidth = 90L;
            this.ksTeam2TimeoutsMinus1.Location = new Point(265, 229);
            this.ksTeam2TimeoutsMinus1.Name = "ksTeam2TimeoutsMinus1";
            this.ksTeam2TimeoutsMinus1.RemoveButtonVisible = true;
            this.ksTeam2TimeoutsMinus1.Size = new Size(210, 20);
            this.ksTeam2TimeoutsMinus1.TabIndex = 16;
            // 
            // ksTeam2TimeoutsPlus1
            // 
            this.ksTeam2TimeoutsPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2TimeoutsPlus1.BackColor = Color.Transparent;
            this.ksTeam2TimeoutsPlus1.BackColorActive = Color.Yellow;
            this.ksTeam2TimeoutsPlus1.BoxWidth = 100L;
            this.ksTeam2TimeoutsPlus1.KeyCode = Keys.None;
            this.ksTeam2TimeoutsPlus1.KeyLabel = "Timeouts +1:";
            this.ksTeam2TimeoutsPlus1.KeyName = null;
            this.ksTeam2TimeoutsPlus1.LabelWidth = 90L;
            this.ksTeam2TimeoutsPlus1.Location = new Point(265, 203);
            this.ksTeam2TimeoutsPlus1.Name = "ksTeam2TimeoutsPlus1";
            this.ksTeam2TimeoutsPlus1.RemoveButtonVisible = true;
            this.ksTeam2TimeoutsPlus1.Size = new Size(210, 20);
            this.ksTeam2TimeoutsPlus1.TabIndex = 15;
            // 
            // ksTeam2ScoreMinus1
            // 
            this.ksTeam2ScoreMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2ScoreMinus1.BackColor = Color.Transparent;
            this.ksTeam2ScoreMinus1.BackColorActive = Color.Yellow;
            this.ksTeam2ScoreMinus1.BoxWidth = 100L;
            this.ksTeam2ScoreMinus1.KeyCode = Keys.None;
            this.ksTeam2ScoreMinus1.KeyLabel = "Score -1:";
            this.ksTeam2ScoreMinus1.KeyName = null;
            this.ksTeam2ScoreMinus1.LabelWidth = 90L;
            this.ksTeam2ScoreMinus1.Location = new Point(265, 177);
            this.ksTeam2ScoreMinus1.Name = "ksTeam2ScoreMinus1";
            this.ksTeam2ScoreMinus1.RemoveButtonVisible = true;
            this.ksTeam2ScoreMinus1.Size = new Size(210, 20);
            this.ksTeam2ScoreMinus1.TabIndex = 14;
            // 
            // ksTeam2ScorePlus3
            // 
            this.ksTeam2ScorePlus3.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2ScorePlus3.BackColor = Color.Transparent;
            this.ksTeam2ScorePlus3.BackColorActive = Color.Yellow;
            this.ksTeam2ScorePlus3.BoxWidth = 100L;
            this.ksTeam2ScorePlus3.KeyCode = Keys.None;
            this.ksTeam2ScorePlus3.KeyLabel = "Score +3:";
            this.ksTeam2ScorePlus3.KeyName = null;
            this.ksTeam2ScorePlus3.LabelWidth = 90L;
            this.ksTeam2ScorePlus3.Location = new Point(265, 125);
            this.ksTeam2ScorePlus3.Name = "ksTeam2ScorePlus3";
            this.ksTeam2ScorePlus3.RemoveButtonVisible = true;
            this.ksTeam2ScorePlus3.Size = new Size(210, 20);
            this.ksTeam2ScorePlus3.TabIndex = 12;
            // 
            // ksTeam2ScorePlus2
            // 
            this.ksTeam2ScorePlus2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2ScorePlus2.BackColor = Color.Transparent;
            this.ksTeam2ScorePlus2.BackColorActive = Color.Yellow;
            this.ksTeam2ScorePlus2.BoxWidth = 100L;
            this.ksTeam2ScorePlus2.KeyCode = Keys.None;
            this.ksTeam2ScorePlus2.KeyLabel = "Score +2:";
            this.ksTeam2ScorePlus2.KeyName = null;
            this.ksTeam2ScorePlus2.LabelWidth = 90L;
            this.ksTeam2ScorePlus2.Location = new Point(265, 99);
            this.ksTeam2ScorePlus2.Name = "ksTeam2ScorePlus2";
            this.ksTeam2ScorePlus2.RemoveButtonVisible = true;
            this.ksTeam2ScorePlus2.Size = new Size(210, 20);
            this.ksTeam2ScorePlus2.TabIndex = 11;
            // 
            // ksTeam2ScorePlus1
            // 
            this.ksTeam2ScorePlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam2ScorePlus1.BackColor = Color.Transparent;
            this.ksTeam2ScorePlus1.BackColorActive = Color.Yellow;
            this.ksTeam2ScorePlus1.BoxWidth = 100L;
            this.ksTeam2ScorePlus1.KeyCode = Keys.None;
            this.ksTeam2ScorePlus1.KeyLabel = "Score +1:";
            this.ksTeam2ScorePlus1.KeyName = null;
            this.ksTeam2ScorePlus1.LabelWidth = 90L;
            this.ksTeam2ScorePlus1.Location = new Point(265, 73);
            this.ksTeam2ScorePlus1.Name = "ksTeam2ScorePlus1";
            this.ksTeam2ScorePlus1.RemoveButtonVisible = true;
            this.ksTeam2ScorePlus1.Size = new Size(210, 20);
            this.ksTeam2ScorePlus1.TabIndex = 10;
            // 
            // ksTeam1TimeoutsMinus1
            // 
            this.ksTeam1TimeoutsMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1TimeoutsMinus1.BackColor = Color.Transparent;
            this.ksTeam1TimeoutsMinus1.BackColorActive = Color.Yellow;
            this.ksTeam1TimeoutsMinus1.BoxWidth = 100L;
            this.ksTeam1TimeoutsMinus1.KeyCode = Keys.None;
            this.ksTeam1TimeoutsMinus1.KeyLabel = "Timeouts -1:";
            this.ksTeam1TimeoutsMinus1.KeyName = null;
            this.ksTeam1TimeoutsMinus1.LabelWidth = 90L;
            this.ksTeam1TimeoutsMinus1.Location = new Point(20, 229);
            this.ksTeam1TimeoutsMinus1.Name = "ksTeam1TimeoutsMinus1";
            this.ksTeam1TimeoutsMinus1.RemoveButtonVisible = true;
            this.ksTeam1TimeoutsMinus1.Size = new Size(210, 20);
            this.ksTeam1TimeoutsMinus1.TabIndex = 8;
            // 
            // ksTeam1TimeoutsPlus1
            // 
            this.ksTeam1TimeoutsPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1TimeoutsPlus1.BackColor = Color.Transparent;
            this.ksTeam1TimeoutsPlus1.BackColorActive = Color.Yellow;
            this.ksTeam1TimeoutsPlus1.BoxWidth = 100L;
            this.ksTeam1TimeoutsPlus1.KeyCode = Keys.None;
            this.ksTeam1TimeoutsPlus1.KeyLabel = "Timeouts +1:";
            this.ksTeam1TimeoutsPlus1.KeyName = null;
            this.ksTeam1TimeoutsPlus1.LabelWidth = 90L;
            this.ksTeam1TimeoutsPlus1.Location = new Point(20, 203);
            this.ksTeam1TimeoutsPlus1.Name = "ksTeam1TimeoutsPlus1";
            this.ksTeam1TimeoutsPlus1.RemoveButtonVisible = true;
            this.ksTeam1TimeoutsPlus1.Size = new Size(210, 20);
            this.ksTeam1TimeoutsPlus1.TabIndex = 7;
            // 
            // ksDownMinus1
            // 
            this.ksDownMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksDownMinus1.BackColor = Color.Transparent;
            this.ksDownMinus1.BackColorActive = Color.Yellow;
            this.ksDownMinus1.BoxWidth = 100L;
            this.ksDownMinus1.KeyCode = Keys.None;
            this.ksDownMinus1.KeyLabel = "Down -1:";
            this.ksDownMinus1.KeyName = null;
            this.ksDownMinus1.LabelWidth = 85L;
            this.ksDownMinus1.Location = new Point(725, 99);
            this.ksDownMinus1.Name = "ksDownMinus1";
            this.ksDownMinus1.RemoveButtonVisible = true;
            this.ksDownMinus1.Size = new Size(205, 20);
            this.ksDownMinus1.TabIndex = 24;
            // 
            // ksDownPlus1
            // 
            this.ksDownPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksDownPlus1.BackColor = Color.Transparent;
            this.ksDownPlus1.BackColorActive = Color.Yellow;
            this.ksDownPlus1.BoxWidth = 100L;
            this.ksDownPlus1.KeyCode = Keys.None;
            this.ksDownPlus1.KeyLabel = "Down +1:";
            this.ksDownPlus1.KeyName = null;
            this.ksDownPlus1.LabelWidth = 85L;
            this.ksDownPlus1.Location = new Point(725, 73);
            this.ksDownPlus1.Name = "ksDownPlus1";
            this.ksDownPlus1.RemoveButtonVisible = true;
            this.ksDownPlus1.Size = new Size(205, 20);
            this.ksDownPlus1.TabIndex = 23;
            // 
            // ksTeam1ScoreMinus1
            // 
            this.ksTeam1ScoreMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1ScoreMinus1.BackColor = Color.Transparent;
            this.ksTeam1ScoreMinus1.BackColorActive = Color.Yellow;
            this.ksTeam1ScoreMinus1.BoxWidth = 100L;
            this.ksTeam1ScoreMinus1.KeyCode = Keys.None;
            this.ksTeam1ScoreMinus1.KeyLabel = "Score -1:";
            this.ksTeam1ScoreMinus1.KeyName = null;
            this.ksTeam1ScoreMinus1.LabelWidth = 90L;
            this.ksTeam1ScoreMinus1.Location = new Point(20, 177);
            this.ksTeam1ScoreMinus1.Name = "ksTeam1ScoreMinus1";
            this.ksTeam1ScoreMinus1.RemoveButtonVisible = true;
            this.ksTeam1ScoreMinus1.Size = new Size(210, 20);
            this.ksTeam1ScoreMinus1.TabIndex = 6;
            // 
            // ksTeam1ScorePlus3
            // 
            this.ksTeam1ScorePlus3.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1ScorePlus3.BackColor = Color.Transparent;
            this.ksTeam1ScorePlus3.BackColorActive = Color.Yellow;
            this.ksTeam1ScorePlus3.BoxWidth = 100L;
            this.ksTeam1ScorePlus3.KeyCode = Keys.None;
            this.ksTeam1ScorePlus3.KeyLabel = "Score +3:";
            this.ksTeam1ScorePlus3.KeyName = null;
            this.ksTeam1ScorePlus3.LabelWidth = 90L;
            this.ksTeam1ScorePlus3.Location = new Point(20, 125);
            this.ksTeam1ScorePlus3.Name = "ksTeam1ScorePlus3";
            this.ksTeam1ScorePlus3.RemoveButtonVisible = true;
            this.ksTeam1ScorePlus3.Size = new Size(210, 20);
            this.ksTeam1ScorePlus3.TabIndex = 4;
            // 
            // ksTeam1ScorePlus2
            // 
            this.ksTeam1ScorePlus2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1ScorePlus2.BackColor = Color.Transparent;
            this.ksTeam1ScorePlus2.BackColorActive = Color.Yellow;
            this.ksTeam1ScorePlus2.BoxWidth = 100L;
            this.ksTeam1ScorePlus2.KeyCode = Keys.None;
            this.ksTeam1ScorePlus2.KeyLabel = "Score +2:";
            this.ksTeam1ScorePlus2.KeyName = null;
            this.ksTeam1ScorePlus2.LabelWidth = 90L;
            this.ksTeam1ScorePlus2.Location = new Point(20, 99);
            this.ksTeam1ScorePlus2.Name = "ksTeam1ScorePlus2";
            this.ksTeam1ScorePlus2.RemoveButtonVisible = true;
            this.ksTeam1ScorePlus2.Size = new Size(210, 20);
            this.ksTeam1ScorePlus2.TabIndex = 3;
            // 
            // ksTeam1ScorePlus1
            // 
            this.ksTeam1ScorePlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTeam1ScorePlus1.BackColor = Color.Transparent;
            this.ksTeam1ScorePlus1.BackColorActive = Color.Yellow;
            this.ksTeam1ScorePlus1.BoxWidth = 100L;
            this.ksTeam1ScorePlus1.KeyCode = Keys.None;
            this.ksTeam1ScorePlus1.KeyLabel = "Score +1:";
            this.ksTeam1ScorePlus1.KeyName = null;
            this.ksTeam1ScorePlus1.LabelWidth = 90L;
            this.ksTeam1ScorePlus1.Location = new Point(20, 73);
            this.ksTeam1ScorePlus1.Name = "ksTeam1ScorePlus1";
            this.ksTeam1ScorePlus1.RemoveButtonVisible = true;
            this.ksTeam1ScorePlus1.Size = new Size(210, 20);
            this.ksTeam1ScorePlus1.TabIndex = 2;
            // 
            // ksShowScoreboard
            // 
            this.ksShowScoreboard.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksShowScoreboard.BackColor = Color.Transparent;
            this.ksShowScoreboard.BackColorActive = Color.Yellow;
            this.ksShowScoreboard.BoxWidth = 100L;
            this.ksShowScoreboard.KeyCode = Keys.None;
            this.ksShowScoreboard.KeyLabel = "Show scoreboard:";
            this.ksShowScoreboard.KeyName = null;
            this.ksShowScoreboard.LabelWidth = 160L;
            this.ksShowScoreboard.Location = new Point(650, 385);
            this.ksShowScoreboard.Name = "ksShowScoreboard";
            this.ksShowScoreboard.RemoveButtonVisible = true;
            this.ksShowScoreboard.Size = new Size(280, 20);
            this.ksShowScoreboard.TabIndex = 46;
            // 
            // ksBuzzerSound
            // 
            this.ksBuzzerSound.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksBuzzerSound.BackColor = Color.Transparent;
            this.ksBuzzerSound.BackColorActive = Color.Yellow;
            this.ksBuzzerSound.BoxWidth = 100L;
            this.ksBuzzerSound.KeyCode = Keys.None;
            this.ksBuzzerSound.KeyLabel = "Buzzer sound:";
            this.ksBuzzerSound.KeyName = null;
            this.ksBuzzerSound.LabelWidth = 160L;
            this.ksBuzzerSound.Location = new Point(650, 359);
            this.ksBuzzerSound.Name = "ksBuzzerSound";
            this.ksBuzzerSound.RemoveButtonVisible = true;
            this.ksBuzzerSound.Size = new Size(280, 20);
            this.ksBuzzerSound.TabIndex = 45;
            // 
            // ksNewGame
            // 
            this.ksNewGame.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksNewGame.BackColor = Color.Transparent;
            this.ksNewGame.BackColorActive = Color.Yellow;
            this.ksNewGame.BoxWidth = 100L;
            this.ksNewGame.KeyCode = Keys.None;
            this.ksNewGame.KeyLabel = "New game:";
            this.ksNewGame.KeyName = null;
            this.ksNewGame.LabelWidth = 160L;
            this.ksNewGame.Location = new Point(650, 307);
            this.ksNewGame.Name = "ksNewGame";
            this.ksNewGame.RemoveButtonVisible = true;
            this.ksNewGame.Size = new Size(280, 20);
            this.ksNewGame.TabIndex = 43;
            // 
            // ksClearValue
            // 
            this.ksClearValue.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksClearValue.BackColor = Color.Transparent;
            this.ksClearValue.BackColorActive = Color.Yellow;
            this.ksClearValue.BoxWidth = 100L;
            this.ksClearValue.KeyCode = Keys.None;
            this.ksClearValue.KeyLabel = "Clear value:";
            this.ksClearValue.KeyName = null;
            this.ksClearValue.LabelWidth = 160L;
            this.ksClearValue.Location = new Point(650, 281);
            this.ksClearValue.Name = "ksClearValue";
            this.ksClearValue.RemoveButtonVisible = true;
            this.ksClearValue.Size = new Size(280, 20);
            this.ksClearValue.TabIndex = 42;
            // 
            // ksPossessionNone
            // 
            this.ksPossessionNone.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPossessionNone.BackColor = Color.Transparent;
            this.ksPossessionNone.BackColorActive = Color.Yellow;
            this.ksPossessionNone.BoxWidth = 100L;
            this.ksPossessionNone.KeyCode = Keys.None;
            this.ksPossessionNone.KeyLabel = "None";
            this.ksPossessionNone.KeyName = null;
            this.ksPossessionNone.LabelWidth = 70L;
            this.ksPossessionNone.Location = new Point(390, 463);
            this.ksPossessionNone.Name = "ksPossessionNone";
            this.ksPossessionNone.RemoveButtonVisible = true;
            this.ksPossessionNone.Size = new Size(190, 20);
            this.ksPossessionNone.TabIndex = 40;
            // 
            // ksPossessionTeam2
            // 
            this.ksPossessionTeam2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPossessionTeam2.BackColor = Color.Transparent;
            this.ksPossessionTeam2.BackColorActive = Color.Yellow;
            this.ksPossessionTeam2.BoxWidth = 100L;
            this.ksPossessionTeam2.KeyCode = Keys.None;
            this.ksPossessionTeam2.KeyLabel = "Team 2:";
            this.ksPossessionTeam2.KeyName = null;
            this.ksPossessionTeam2.LabelWidth = 70L;
            this.ksPossessionTeam2.Location = new Point(390, 437);
            this.ksPossessionTeam2.Name = "ksPossessionTeam2";
            this.ksPossessionTeam2.RemoveButtonVisible = true;
            this.ksPossessionTeam2.Size = new Size(190, 20);
            this.ksPossessionTeam2.TabIndex = 39;
            // 
            // ksPossessionTeam1
            // 
            this.ksPossessionTeam1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPossessionTeam1.BackColor = Color.Transparent;
            this.ksPossessionTeam1.BackColorActive = Color.Yellow;
            this.ksPossessionTeam1.BoxWidth = 100L;
            this.ksPossessionTeam1.KeyCode = Keys.None;
            this.ksPossessionTeam1.KeyLabel = "Team 1:";
            this.ksPossessionTeam1.KeyName = null;
            this.ksPossessionTeam1.LabelWidth = 70L;
            this.ksPossessionTeam1.Location = new Point(390, 411);
            this.ksPossessionTeam1.Name = "ksPossessionTeam1";
            this.ksPossessionTeam1.RemoveButtonVisible = true;
            this.ksPossessionTeam1.Size = new Size(190, 20);
            this.ksPossessionTeam1.TabIndex = 38;
            // 
            // ksPeriodMinus1
            // 
            this.ksPeriodMinus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodMinus1.BackColor = Color.Transparent;
            this.ksPeriodMinus1.BackColorActive = Color.Yellow;
            this.ksPeriodMinus1.BoxWidth = 100L;
            this.ksPeriodMinus1.KeyCode = Keys.None;
            this.ksPeriodMinus1.KeyLabel = "Period -1:";
            this.ksPeriodMinus1.KeyName = null;
            this.ksPeriodMinus1.LabelWidth = 70L;
            this.ksPeriodMinus1.Location = new Point(390, 333);
            this.ksPeriodMinus1.Name = "ksPeriodMinus1";
            this.ksPeriodMinus1.RemoveButtonVisible = true;
            this.ksPeriodMinus1.Size = new Size(190, 20);
            this.ksPeriodMinus1.TabIndex = 36;
            // 
            // ksPeriodPlus1
            // 
            this.ksPeriodPlus1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodPlus1.BackColor = Color.Transparent;
            this.ksPeriodPlus1.BackColorActive = Color.Yellow;
            this.ksPeriodPlus1.BoxWidth = 100L;
            this.ksPeriodPlus1.KeyCode = Keys.None;
            this.ksPeriodPlus1.KeyLabel = "Period +1:";
            this.ksPeriodPlus1.KeyName = null;
            this.ksPeriodPlus1.LabelWidth = 70L;
            this.ksPeriodPlus1.Location = new Point(390, 307);
            this.ksPeriodPlus1.Name = "ksPeriodPlus1";
            this.ksPeriodPlus1.RemoveButtonVisible = true;
            this.ksPeriodPlus1.Size = new Size(190, 20);
            this.ksPeriodPlus1.TabIndex = 35;
            // 
            // ksShowGameClockTimeOfDay
            // 
            this.ksShowGameClockTimeOfDay.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksShowGameClockTimeOfDay.BackColor = Color.Transparent;
            this.ksShowGameClockTimeOfDay.BackColorActive = Color.Yellow;
            this.ksShowGameClockTimeOfDay.BoxWidth = 100L;
            this.ksShowGameClockTimeOfDay.KeyCode = Keys.None;
            this.ksShowGameClockTimeOfDay.KeyLabel = "Show period time/time of day:";
            this.ksShowGameClockTimeOfDay.KeyName = null;
            this.ksShowGameClockTimeOfDay.LabelWidth = 180L;
            this.ksShowGameClockTimeOfDay.Location = new Point(20, 437);
            this.ksShowGameClockTimeOfDay.Name = "ksShowGameClockTimeOfDay";
            this.ksShowGameClockTimeOfDay.RemoveButtonVisible = true;
            this.ksShowGameClockTimeOfDay.Size = new Size(300, 20);
            this.ksShowGameClockTimeOfDay.TabIndex = 33;
            // 
            // ksResetPlayClock2
            // 
            this.ksResetPlayClock2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksResetPlayClock2.BackColor = Color.Transparent;
            this.ksResetPlayClock2.BackColorActive = Color.Yellow;
            this.ksResetPlayClock2.BoxWidth = 100L;
            this.ksResetPlayClock2.KeyCode = Keys.None;
            this.ksResetPlayClock2.KeyLabel = "Reset 2:";
            this.ksResetPlayClock2.KeyName = null;
            this.ksResetPlayClock2.LabelWidth = 60L;
            this.ksResetPlayClock2.Location = new Point(510, 99);
            this.ksResetPlayClock2.Name = "ksResetPlayClock2";
            this.ksResetPlayClock2.RemoveButtonVisible = true;
            this.ksResetPlayClock2.Size = new Size(180, 20);
            this.ksResetPlayClock2.TabIndex = 19;
            // 
            // ksResetPlayClock1
            // 
            this.ksResetPlayClock1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksResetPlayClock1.BackColor = Color.Transparent;
            this.ksResetPlayClock1.BackColorActive = Color.Yellow;
            this.ksResetPlayClock1.BoxWidth = 100L;
            this.ksResetPlayClock1.KeyCode = Keys.None;
            this.ksResetPlayClock1.KeyLabel = "Reset 1:";
            this.ksResetPlayClock1.KeyName = null;
            this.ksResetPlayClock1.LabelWidth = 60L;
            this.ksResetPlayClock1.Location = new Point(510, 73);
            this.ksResetPlayClock1.Name = "ksResetPlayClock1";
            this.ksResetPlayClock1.RemoveButtonVisible = true;
            this.ksResetPlayClock1.Size = new Size(180, 20);
            this.ksResetPlayClock1.TabIndex = 18;
            // 
            // ksTimeout2
            // 
            this.ksTimeout2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTimeout2.BackColor = Color.Transparent;
            this.ksTimeout2.BackColorActive = Color.Yellow;
            this.ksTimeout2.BoxWidth = 100L;
            this.ksTimeout2.KeyCode = Keys.None;
            this.ksTimeout2.KeyLabel = "Timeout 2:";
            this.ksTimeout2.KeyName = null;
            this.ksTimeout2.LabelWidth = 180L;
            this.ksTimeout2.Location = new Point(20, 411);
            this.ksTimeout2.Name = "ksTimeout2";
            this.ksTimeout2.RemoveButtonVisible = true;
            this.ksTimeout2.Size = new Size(300, 20);
            this.ksTimeout2.TabIndex = 32;
            // 
            // ksTimeout1
            // 
            this.ksTimeout1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksTimeout1.BackColor = Color.Transparent;
            this.ksTimeout1.BackColorActive = Color.Yellow;
            this.ksTimeout1.BoxWidth = 100L;
            this.ksTimeout1.KeyCode = Keys.None;
            this.ksTimeout1.KeyLabel = "Timeout 1:";
            this.ksTimeout1.KeyName = null;
            this.ksTimeout1.LabelWidth = 180L;
            this.ksTimeout1.Location = new Point(20, 385);
            this.ksTimeout1.Name = "ksTimeout1";
            this.ksTimeout1.RemoveButtonVisible = true;
            this.ksTimeout1.Size = new Size(300, 20);
            this.ksTimeout1.TabIndex = 31;
            // 
            // tabColors
            // 
            this.tabColors.Controls.Add(this.nsSelectedElementDisplayScreenThickness);
            this.tabColors.Controls.Add(this.lblSelectedElementDisplayScreenThickness);
            this.tabColors.Controls.Add(this.csSelectedElementDisplayScreenColor);
            this.tabColors.Controls.Add(this.csColorPossessionOff);
            this.tabColors.Controls.Add(this.csColorTeam1Name);
            this.tabColors.Controls.Add(this.csColorTeam2Name);
            this.tabColors.Controls.Add(this.csColorPossessionOn);
            this.tabColors.Controls.Add(this.btnColorsReset);
            this.tabColors.Controls.Add(this.csColorBallOn);
            this.tabColors.Controls.Add(this.csColorToGo);
            this.tabColors.Controls.Add(this.csColorTimeouts);
            this.tabColors.Controls.Add(this.csColorDown);
            this.tabColors.Controls.Add(this.csColorPeriod);
            this.tabColors.Controls.Add(this.csColorScores);
            this.tabColors.Controls.Add(this.csColorPlayClock);
            this.tabColors.Controls.Add(this.csColorPeriodClock);
            this.tabColors.Controls.Add(this.csColorTextAndBorders);
            this.tabColors.Controls.Add(this.csColorNumberBackground);
            this.tabColors.Controls.Add(this.csColorBackground);
            this.tabColors.Controls.Add(this.chkSelectedElementDisplayScreenEnabled);
            this.tabColors.Location = new Point(4, 22);
            this.tabColors.Name = "tabColors";
            this.tabColors.Size = new Size(952, 560);
            this.tabColors.TabIndex = 10;
            this.tabColors.Text = "Colors";
            this.tabColors.UseVisualStyleBackColor = true;
            // 
            // nsSelectedElementDisplayScreenThickness
            // 
            this.nsSelectedElementDisplayScreenThickness.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.nsSelectedElementDisplayScreenThickness.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nsSelectedElementDisplayScreenThickness.BoxWidth = 20;
            this.nsSelectedElementDisplayScreenThickness.ButtonWidth = 20;
            this.nsSelectedElementDisplayScreenThickness.ButtonWidthAutoSize = true;
            this.nsSelectedElementDisplayScreenThickness.CanClear = false;
            this.nsSelectedElementDisplayScreenThickness.DecimalPlaces = 0;
            this.nsSelectedElementDisplayScreenThickness.Increment = new decimal(new int[] { 1, 0, 0, 0});
            this.nsSelectedElementDisplayScreenThickness.InterceptArrowKeys = true;
            this.nsSelectedElementDisplayScreenThickness.IsEmpty = false;
            this.nsSelectedElementDisplayScreenThickness.Location = new Point(345, 377);
            this.nsSelectedElementDisplayScreenThickness.Maximum = new decimal(new int[] { 3, 0, 0, 0});
            this.nsSelectedElementDisplayScreenThickness.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nsSelectedElementDisplayScreenThickness.Name = "nsSelectedElementDisplayScreenThickness";
            this.nsSelectedElementDisplayScreenThickness.ReadOnly = false;
            this.nsSelectedElementDisplayScreenThickness.ShowClearButton = false;
            this.nsSelectedElementDisplayScreenThickness.Size = new Size(60, 20);
            this.nsSelectedElementDisplayScreenThickness.TabIndex = 12;
            this.nsSelectedElementDisplayScreenThickness.TextAlign = HorizontalAlignment.Right;
            this.nsSelectedElementDisplayScreenThickness.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nsSelectedElementDisplayScreenThickness.ValueString = "1";
            // 
            // lblSelectedElementDisplayScreenThickness
            // 
            this.lblSelectedElementDisplayScreenThickness.AutoSize = true;
            this.lblSelectedElementDisplayScreenThickness.Location = new Point(309, 381);
            this.lblSelectedElementDisplayScreenThickness.Name = "lblSelectedElementDisplayScreenThickness";
            this.lblSelectedElementDisplayScreenThickness.Size = new Size(30, 13);
            this.lblSelectedElementDisplayScreenThickness.TabIndex = 11;
            this.lblSelectedElementDisplayScreenThickness.Text = "Size:";
            // 
            // csSelectedElementDisplayScreenColor
            // 
            this.csSelectedElementDisplayScreenColor.BackColor = Color.Transparent;
            this.csSelectedElementDisplayScreenColor.ChangeButtonText = "Change";
            this.csSelectedElementDisplayScreenColor.ColorLabel = "";
            this.csSelectedElementDisplayScreenColor.Location = new Point(309, 348);
            this.csSelectedElementDisplayScreenColor.Name = "csSelectedElementDisplayScreenColor";
            this.csSelectedElementDisplayScreenColor.SelectedColor = Color.Empty;
            this.csSelectedElementDisplayScreenColor.Size = new Size(86, 23);
            this.csSelectedElementDisplayScreenColor.TabIndex = 10;
            // 
            // csColorPossessionOff
            // 
            this.csColorPossessionOff.BackColor = Color.Transparent;
            this.csColorPossessionOff.ChangeButtonText = "Change";
            this.csColorPossessionOff.ColorLabel = "Possession off:";
            this.csColorPossessionOff.Location = new Point(312, 258);
            this.csColorPossessionOff.Name = "csColorPossessionOff";
            this.csColorPossessionOff.SelectedColor = Color.Empty;
            this.csColorPossessionOff.Size = new Size(93, 39);
            this.csColorPossessionOff.TabIndex = 8;
            // 
            // csColorTeam1Name
            // 
            this.csColorTeam1Name.BackColor = Color.Transparent;
            this.csColorTeam1Name.ChangeButtonText = "Change";
            this.csColorTeam1Name.ColorLabel = "Team 1 name:";
            this.csColorTeam1Name.Location = new Point(75, 258);
            this.csColorTeam1Name.Name = "csColorTeam1Name";
            this.csColorTeam1Name.SelectedColor = Color.Empty;
            this.csColorTeam1Name.Size = new Size(87, 39);
            this.csColorTeam1Name.TabIndex = 3;
            // 
            // csColorTeam2Name
            // 
            this.csColorTeam2Name.BackColor = Color.Transparent;
            this.csColorTeam2Name.ChangeButtonText = "Change";
            this.csColorTeam2Name.ColorLabel = "Team 2 name:";
            this.csColorTeam2Name.Location = new Point(75, 331);
            this.csColorTeam2Name.Name = "csColorTeam2Name";
            this.csColorTeam2Name.SelectedColor = Color.Empty;
            this.csColorTeam2Name.Size = new Size(87, 39);
            this.csColorTeam2Name.TabIndex = 4;
            // 
            // csColorPossessionOn
            // 
            this.csColorPossessionOn.BackColor = Color.Transparent;
            this.csColorPossessionOn.ChangeButtonText = "Change";
            this.csColorPossessionOn.ColorLabel = "Possession on:";
            this.csColorPossessionOn.Location = new Point(312, 185);
            this.csColorPossessionOn.Name = "csColorPossessionOn";
            this.csColorPossessionOn.SelectedColor = Color.Empty;
            this.csColorPossessionOn.Size = new Size(92, 39);
            this.csColorPossessionOn.TabIndex = 7;
            // 
            // btnColorsReset
            // 
            this.btnColorsReset.Location = new Point(778, 440);
            this.btnColorsReset.Name = "btnColorsReset";
            this.btnColorsReset.Size = new Size(100, 23);
            this.btnColorsReset.TabIndex = 19;
            this.btnColorsReset.Text = "Reset All Colors";
            this.btnColorsReset.UseVisualStyleBackColor = true;
            // 
            // csColorBallOn
            // 
            this.csColorBallOn.BackColor = Color.Transparent;
            this.csColorBallOn.ChangeButtonText = "Change";
            this.csColorBallOn.ColorLabel = "Ball on:";
            this.csColorBallOn.Location = new Point(778, 112);
            this.csColorBallOn.Name = "csColorBallOn";
            this.csColorBallOn.SelectedColor = Color.Empty;
            this.csColorBallOn.Size = new Size(86, 39);
            this.csColorBallOn.TabIndex = 18;
            // 
            // csColorToGo
            // 
            this.csColorToGo.BackColor = Color.Transparent;
            this.csColorToGo.ChangeButtonText = "Change";
            this.csColorToGo.ColorLabel = "To go:";
            this.csColorToGo.Location = new Point(777, 39);
            this.csColorToGo.Name = "csColorToGo";
            this.csColorToGo.SelectedColor = Color.Empty;
            this.csColorToGo.Size = new Size(86, 39);
            this.csColorToGo.TabIndex = 17;
            // 
            // csColorTimeouts
            // 
            this.csColorTimeouts.BackColor = Color.Transparent;
            this.csColorTimeouts.ChangeButtonText = "Change";
            this.csColorTimeouts.ColorLabel = "Timeouts:";
            this.csColorTimeouts.Location = new Point(543, 112);
            this.csColorTimeouts.Name = "csColorTimeouts";
            this.csColorTimeouts.SelectedColor = Color.Empty;
            this.csColorTimeouts.Size = new Size(86, 39);
            this.csColorTimeouts.TabIndex = 14;
            // 
            // csColorDown
            // 
            this.csColorDown.BackColor = Color.Transparent;
            this.csColorDown.ChangeButtonText = "Change";
            this.csColorDown.ColorLabel = "Down:";
            this.csColorDown.Location = new Point(543, 258);
            this.csColorDown.Name = "csColorDown";
            this.csColorDown.SelectedColor = Color.Empty;
            this.csColorDown.Size = new Size(86, 39);
            this.csColorDown.TabIndex = 16;
            // 
            // csColorPeriod
            // 
            this.csColorPeriod.BackColor = Color.Transparent;
            this.csColorPeriod.ChangeButtonText = "Change";
            this.csColorPeriod.ColorLabel = "Period:";
            this.csColorPeriod.Location = new Point(543, 185);
            this.csColorPeriod.Name = "csColorPeriod";
            this.csColorPeriod.SelectedColor = Color.Empty;
            this.csColorPeriod.Size = new Size(86, 39);
            this.csColorPeriod.TabIndex = 15;
            // 
            // csColorScores
            // 
            this.csColorScores.BackColor = Color.Transparent;
            this.csColorScores.ChangeButtonText = "Change";
            this.csColorScores.ColorLabel = "Scores:";
            this.csColorScores.Location = new Point(543, 39);
            this.csColorScores.Name = "csColorScores";
            this.csColorScores.SelectedColor = Color.Empty;
            this.csColorScores.Size = new Size(86, 39);
            this.csColorScores.TabIndex = 13;
            // 
            // csColorPlayClock
            // 
            this.csColorPlayClock.BackColor = Color.Transparent;
            this.csColorPlayClock.ChangeButtonText = "Change";
            this.csColorPlayClock.ColorLabel = "Play clock:";
            this.csColorPlayClock.Location = new Point(309, 112);
            this.csColorPlayClock.Name = "csColorPlayClock";
            this.csColorPlayClock.SelectedColor = Color.Empty;
            this.csColorPlayClock.Size = new Size(86, 39);
            this.csColorPlayClock.TabIndex = 6;
            // 
            // csColorPeriodClock
            // 
            this.csColorPeriodClock.BackColor = Color.Transparent;
            this.csColorPeriodClock.ChangeButtonText = "Change";
            this.csColorPeriodClock.ColorLabel = "Main clock:";
            this.csColorPeriodClock.Location = new Point(309, 39);
            this.csColorPeriodClock.Name = "csColorPeriodClock";
            this.csColorPeriodClock.SelectedColor = Color.Empty;
            this.csColorPeriodClock.Size = new Size(86, 39);
            this.csColorPeriodClock.TabIndex = 5;
            // 
            // csColorTextAndBorders
            // 
            this.csColorTextAndBorders.BackColor = Color.Transparent;
            this.csColorTextAndBorders.ChangeButtonText = "Change";
            this.csColorTextAndBorders.ColorLabel = "Text and borders:";
            this.csColorTextAndBorders.Location = new Point(75, 185);
            this.csColorTextAndBorders.Name = "csColorTextAndBorders";
            this.csColorTextAndBorders.SelectedColor = Color.Empty;
            this.csColorTextAndBorders.Size = new Size(107, 39);
            this.csColorTextAndBorders.TabIndex = 2;
            // 
            // csColorNumberBackground
            // 
            this.csColorNumberBackground.BackColor = Color.Transparent;
            this.csColorNumberBackground.ChangeButtonText = "Change";
            this.csColorNumberBackground.ColorLabel = "Number background:";
            this.csColorNumberBackground.Location = new Point(75, 112);
            this.csColorNumberBackground.Name = "csColorNumberBackground";
            this.csColorNumberBackground.SelectedColor = Color.Empty;
            this.csColorNumberBackground.Size = new Size(125, 39);
            this.csColorNumberBackground.TabIndex = 1;
            // 
            // csColorBackground
            // 
            this.csColorBackground.BackColor = Color.Transparent;
            this.csColorBackground.ChangeButtonText = "Change";
            this.csColorBackground.ColorLabel = "Background:";
            this.csColorBackground.Location = new Point(75, 39);
            this.csColorBackground.Name = "csColorBackground";
            this.csColorBackground.SelectedColor = Color.Empty;
            this.csColorBackground.Size = new Size(86, 39);
            this.csColorBackground.TabIndex = 0;
            // 
            // chkSelectedElementDisplayScreenEnabled
            // 
            this.chkSelectedElementDisplayScreenEnabled.AutoSize = true;
            this.chkSelectedElementDisplayScreenEnabled.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectedElementDisplayScreenEnabled.Location = new Point(292, 331);
            this.chkSelectedElementDisplayScreenEnabled.Name = "chkSelectedElementDisplayScreenEnabled";
            this.chkSelectedElementDisplayScreenEnabled.Size = new Size(182, 17);
            this.chkSelectedElementDisplayScreenEnabled.TabIndex = 9;
            this.chkSelectedElementDisplayScreenEnabled.Text = "Display Screen active field:";
            this.chkSelectedElementDisplayScreenEnabled.UseVisualStyleBackColor = true;
            // 
            // tabSounds
            // 
            this.tabSounds.Controls.Add(this.ssEndOfTimeout);
            this.tabSounds.Controls.Add(this.ssPlayClockExpiration);
            this.tabSounds.Controls.Add(this.ssEndOfPeriod);
            this.tabSounds.Controls.Add(this.ssBuzzer);
            this.tabSounds.Location = new Point(4, 22);
            this.tabSounds.Name = "tabSounds";
            this.tabSounds.Padding = new Padding(3);
            this.tabSounds.Size = new Size(952, 560);
            this.tabSounds.TabIndex = 5;
            this.tabSounds.Text = "Sounds";
            this.tabSounds.UseVisualStyleBackColor = true;
            // 
            // ssEndOfTimeout
            // 
            this.ssEndOfTimeout.BackColor = Color.Transparent;
            this.ssEndOfTimeout.ChangeButtonText = "Change";
            this.ssEndOfTimeout.ClearButtonText = "Clear";
            this.ssEndOfTimeout.DefaultButtonText = "Default";
            this.ssEndOfTimeout.FileNameWidth = 100L;
            this.ssEndOfTimeout.Location = new Point(305, 286);
            this.ssEndOfTimeout.Name = "ssEndOfTimeout";
            this.ssEndOfTimeout.Size = new Size(343, 39);
            this.ssEndOfTimeout.Sound = null;
            this.ssEndOfTimeout.SoundLabel = "End of timeout:";
            this.ssEndOfTimeout.TabIndex = 3;
            // 
            // ssPlayClockExpiration
            // 
            this.ssPlayClockExpiration.BackColor = Color.Transparent;
            this.ssPlayClockExpiration.ChangeButtonText = "Change";
            this.ssPlayClockExpiration.ClearButtonText = "Clear";
            this.ssPlayClockExpiration.DefaultButtonText = "Default";
            this.ssPlayClockExpiration.FileNameWidth = 100L;
            this.ssPlayClockExpiration.Location = new Point(305, 208);
            this.ssPlayClockExpiration.Name = "ssPlayClockExpiration";
            this.ssPlayClockExpiration.Size = new Size(343, 39);
            this.ssPlayClockExpiration.Sound = null;
            this.ssPlayClockExpiration.SoundLabel = "Play clock expiration:";
            this.ssPlayClockExpiration.TabIndex = 2;
            // 
            // ssEndOfPeriod
            // 
            this.ssEndOfPeriod.BackColor = Color.Transparent;
            this.ssEndOfPeriod.ChangeButtonText = "Change";
            this.ssEndOfPeriod.ClearButtonText = "Clear";
            this.ssEndOfPeriod.DefaultButtonText = "Default";
            this.ssEndOfPeriod.FileNameWidth = 100L;
            this.ssEndOfPeriod.Location = new Point(305, 130);
            this.ssEndOfPeriod.Name = "ssEndOfPeriod";
            this.ssEndOfPeriod.Size = new Size(343, 39);
            this.ssEndOfPeriod.Sound = null;
            this.ssEndOfPeriod.SoundLabel = "End of period:";
            this.ssEndOfPeriod.TabIndex = 1;
            // 
            // ssBuzzer
            // 
            this.ssBuzzer.BackColor = Color.Transparent;
            this.ssBuzzer.ChangeButtonText = "Change";
            this.ssBuzzer.ClearButtonText = "Clear";
            this.ssBuzzer.DefaultButtonText = "Default";
            this.ssBuzzer.FileNameWidth = 100L;
            this.ssBuzzer.Location = new Point(305, 52);
            this.ssBuzzer.Name = "ssBuzzer";
            this.ssBuzzer.Size = new Size(343, 39);
            this.ssBuzzer.Sound = null;
            this.ssBuzzer.SoundLabel = "Buzzer:";
            this.ssBuzzer.TabIndex = 0;
            // 
            // tabText
            // 
            this.tabText.Controls.Add(this.tsTextPeriodTime);
            this.tabText.Controls.Add(this.tsTextTimeoutsTaken);
            this.tabText.Controls.Add(this.lblFonts);
            this.tabText.Controls.Add(this.lblText);
            this.tabText.Controls.Add(this.fsFontScoreboardTitle);
            this.tabText.Controls.Add(this.btnFontReset);
            this.tabText.Controls.Add(this.fsFontOtherFieldHeaders);
            this.tabText.Controls.Add(this.fsFontTeam2);
            this.tabText.Controls.Add(this.fsFontTeam1);
            this.tabText.Controls.Add(this.btnTextReset);
            this.tabText.Controls.Add(this.tsTextBallOn);
            this.tabText.Controls.Add(this.tsTextToGo);
            this.tabText.Controls.Add(this.tsTextTimeoutsLeft);
            this.tabText.Controls.Add(this.tsTextDown);
            this.tabText.Controls.Add(this.tsTextScore);
            this.tabText.Controls.Add(this.tsTextPossession);
            this.tabText.Controls.Add(this.tsTextPlayClock);
            this.tabText.Controls.Add(this.tsTextPeriod);
            this.tabText.Location = new Point(4, 22);
            this.tabText.Name = "tabText";
            this.tabText.Size = new Size(952, 560);
            this.tabText.TabIndex = 9;
            this.tabText.Text = "Text";
            this.tabText.UseVisualStyleBackColor = true;
            // 
            // tsTextPeriodTime
            // 
            this.tsTextPeriodTime.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextPeriodTime.BackColor = Color.Transparent;
            this.tsTextPeriodTime.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextPeriodTime.BoxWidth = 150L;
            this.tsTextPeriodTime.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextPeriodTime.LabelWidth = 110L;
            this.tsTextPeriodTime.Location = new Point(141, 74);
            this.tsTextPeriodTime.MaxLength = 20;
            this.tsTextPeriodTime.Name = "tsTextPeriodTime";
            this.tsTextPeriodTime.SelectionLength = 0;
            this.tsTextPeriodTime.SelectionStart = 0;
            this.tsTextPeriodTime.Size = new Size(260, 20);
            this.tsTextPeriodTime.TabIndex = 1;
            this.tsTextPeriodTime.Text = null;
            this.tsTextPeriodTime.TextLabel = "Period time:";
            this.tsTextPeriodTime.UseSystemPasswordChar = false;
            // 
            // tsTextTimeoutsTaken
            // 
            this.tsTextTimeoutsTaken.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextTimeoutsTaken.BackColor = Color.Transparent;
            this.tsTextTimeoutsTaken.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextTimeoutsTaken.BoxWidth = 150L;
            this.tsTextTimeoutsTaken.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextTimeoutsTaken.LabelWidth = 110L;
            this.tsTextTimeoutsTaken.Location = new Point(141, 230);
            this.tsTextTimeoutsTaken.MaxLength = 10;
            this.tsTextTimeoutsTaken.Name = "tsTextTimeoutsTaken";
            this.tsTextTimeoutsTaken.SelectionLength = 0;
            this.tsTextTimeoutsTaken.SelectionStart = 0;
            this.tsTextTimeoutsTaken.Size = new Size(260, 20);
            this.tsTextTimeoutsTaken.TabIndex = 7;
            this.tsTextTimeoutsTaken.Text = null;
            this.tsTextTimeoutsTaken.TextLabel = "Timeouts taken:";
            this.tsTextTimeoutsTaken.UseSystemPasswordChar = false;
            // 
            // lblFonts
            // 
            this.lblFonts.AutoSize = true;
            this.lblFonts.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblFonts.Location = new Point(665, 29);
            this.lblFonts.Name = "lblFonts";
            this.lblFonts.Size = new Size(55, 20);
            this.lblFonts.TabIndex = 12;
            this.lblFonts.Text = "Fonts";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblText.Location = new Point(250, 29);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(43, 20);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Text";
            // 
            // fsFontScoreboardTitle
            // 
            this.fsFontScoreboardTitle.BackColor = Color.Transparent;
            this.fsFontScoreboardTitle.BoxWidth = 175L;
            this.fsFontScoreboardTitle.ChangeButtonText = "Change";
            this.fsFontScoreboardTitle.FontLabel = "Scoreboard title:";
            this.fsFontScoreboardTitle.Location = new Point(573, 185);
            this.fsFontScoreboardTitle.Name = "fsFontScoreboardTitle";
            this.fsFontScoreboardTitle.Options = null;
            this.fsFontScoreboardTitle.Size = new Size(238, 39);
            this.fsFontScoreboardTitle.TabIndex = 15;
            // 
            // btnFontReset
            // 
            this.btnFontReset.Location = new Point(712, 381);
            this.btnFontReset.Name = "btnFontReset";
            this.btnFontReset.Size = new Size(100, 23);
            this.btnFontReset.TabIndex = 17;
            this.btnFontReset.Text = "Reset All Fonts";
            this.btnFontReset.UseVisualStyleBackColor = true;
            // 
            // fsFontOtherFieldHeaders
            // 
            this.fsFontOtherFieldHeaders.BackColor = Color.Transparent;
            this.fsFontOtherFieldHeaders.BoxWidth = 175L;
            this.fsFontOtherFieldHeaders.ChangeButtonText = "Change";
            this.fsFontOtherFieldHeaders.FontLabel = "Other field headers:";
            this.fsFontOtherFieldHeaders.Location = new Point(573, 240);
            this.fsFontOtherFieldHeaders.Name = "fsFontOtherFieldHeaders";
            this.fsFontOtherFieldHeaders.Options = null;
            this.fsFontOtherFieldHeaders.Size = new Size(238, 39);
            this.fsFontOtherFieldHeaders.TabIndex = 16;
            // 
            // fsFontTeam2
            // 
            this.fsFontTeam2.BackColor = Color.Transparent;
            this.fsFontTeam2.BoxWidth = 175L;
            this.fsFontTeam2.ChangeButtonText = "Change";
            this.fsFontTeam2.FontLabel = "Team 2:";
            this.fsFontTeam2.Location = new Point(573, 130);
            this.fsFontTeam2.Name = "fsFontTeam2";
            this.fsFontTeam2.Options = null;
            this.fsFontTeam2.Size = new Size(238, 39);
            this.fsFontTeam2.TabIndex = 14;
            // 
            // fsFontTeam1
            // 
            this.fsFontTeam1.BackColor = Color.Transparent;
            this.fsFontTeam1.BoxWidth = 175L;
            this.fsFontTeam1.ChangeButtonText = "Change";
            this.fsFontTeam1.FontLabel = "Team 1:";
            this.fsFontTeam1.Location = new Point(573, 74);
            this.fsFontTeam1.Name = "fsFontTeam1";
            this.fsFontTeam1.Options = null;
            this.fsFontTeam1.Size = new Size(238, 39);
            this.fsFontTeam1.TabIndex = 13;
            // 
            // btnTextReset
            // 
            this.btnTextReset.Location = new Point(300, 381);
            this.btnTextReset.Name = "btnTextReset";
            this.btnTextReset.Size = new Size(100, 23);
            this.btnTextReset.TabIndex = 11;
            this.btnTextReset.Text = "Reset All Text";
            this.btnTextReset.UseVisualStyleBackColor = true;
            // 
            // tsTextBallOn
            // 
            this.tsTextBallOn.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextBallOn.BackColor = Color.Transparent;
            this.tsTextBallOn.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextBallOn.BoxWidth = 150L;
            this.tsTextBallOn.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextBallOn.LabelWidth = 110L;
            this.tsTextBallOn.Location = new Point(141, 308);
            this.tsTextBallOn.MaxLength = 12;
            this.tsTextBallOn.Name = "tsTextBallOn";
            this.tsTextBallOn.SelectionLength = 0;
            this.tsTextBallOn.SelectionStart = 0;
            this.tsTextBallOn.Size = new Size(260, 20);
            this.tsTextBallOn.TabIndex = 10;
            this.tsTextBallOn.Text = null;
            this.tsTextBallOn.TextLabel = "Ball on:";
            this.tsTextBallOn.UseSystemPasswordChar = false;
            // 
            // tsTextToGo
            // 
            this.tsTextToGo.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextToGo.BackColor = Color.Transparent;
            this.tsTextToGo.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextToGo.BoxWidth = 150L;
            this.tsTextToGo.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextToGo.LabelWidth = 110L;
            this.tsTextToGo.Location = new Point(141, 282);
            this.tsTextToGo.MaxLength = 12;
            this.tsTextToGo.Name = "tsTextToGo";
            this.tsTextToGo.SelectionLength = 0;
            this.tsTextToGo.SelectionStart = 0;
            this.tsTextToGo.Size = new Size(260, 20);
            this.tsTextToGo.TabIndex = 9;
            this.tsTextToGo.Text = null;
            this.tsTextToGo.TextLabel = "To go:";
            this.tsTextToGo.UseSystemPasswordChar = false;
            // 
            // tsTextTimeoutsLeft
            // 
            this.tsTextTimeoutsLeft.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextTimeoutsLeft.BackColor = Color.Transparent;
            this.tsTextTimeoutsLeft.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextTimeoutsLeft.BoxWidth = 150L;
            this.tsTextTimeoutsLeft.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextTimeoutsLeft.LabelWidth = 110L;
            this.tsTextTimeoutsLeft.Location = new Point(141, 204);
            this.tsTextTimeoutsLeft.MaxLength = 10;
            this.tsTextTimeoutsLeft.Name = "tsTextTimeoutsLeft";
            this.tsTextTimeoutsLeft.SelectionLength = 0;
            this.tsTextTimeoutsLeft.SelectionStart = 0;
            this.tsTextTimeoutsLeft.Size = new Size(260, 20);
            this.tsTextTimeoutsLeft.TabIndex = 6;
            this.tsTextTimeoutsLeft.Text = null;
            this.tsTextTimeoutsLeft.TextLabel = "Timeouts left:";
            this.tsTextTimeoutsLeft.UseSystemPasswordChar = false;
            // 
            // tsTextDown
            // 
            this.tsTextDown.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextDown.BackColor = Color.Transparent;
            this.tsTextDown.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextDown.BoxWidth = 150L;
            this.tsTextDown.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextDown.LabelWidth = 110L;
            this.tsTextDown.Location = new Point(141, 256);
            this.tsTextDown.MaxLength = 12;
            this.tsTextDown.Name = "tsTextDown";
            this.tsTextDown.SelectionLength = 0;
            this.tsTextDown.SelectionStart = 0;
            this.tsTextDown.Size = new Size(260, 20);
            this.tsTextDown.TabIndex = 8;
            this.tsTextDown.Text = null;
            this.tsTextDown.TextLabel = "Down:";
            this.tsTextDown.UseSystemPasswordChar = false;
            // 
            // tsTextScore
            // 
            this.tsTextScore.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextScore.BackColor = Color.Transparent;
            this.tsTextScore.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextScore.BoxWidth = 150L;
            this.tsTextScore.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextScore.LabelWidth = 110L;
            this.tsTextScore.Location = new Point(141, 178);
            this.tsTextScore.MaxLength = 12;
            this.tsTextScore.Name = "tsTextScore";
            this.tsTextScore.SelectionLength = 0;
            this.tsTextScore.SelectionStart = 0;
            this.tsTextScore.Size = new Size(260, 20);
            this.tsTextScore.TabIndex = 5;
            this.tsTextScore.Text = null;
            this.tsTextScore.TextLabel = "Score:";
            this.tsTextScore.UseSystemPasswordChar = false;
            // 
            // tsTextPossession
            // 
            this.tsTextPossession.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextPossession.BackColor = Color.Transparent;
            this.tsTextPossession.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextPossession.BoxWidth = 150L;
            this.tsTextPossession.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextPossession.LabelWidth = 110L;
            this.tsTextPossession.Location = new Point(141, 152);
            this.tsTextPossession.MaxLength = 20;
            this.tsTextPossession.Name = "tsTextPossession";
            this.tsTextPossession.SelectionLength = 0;
            this.tsTextPossession.SelectionStart = 0;
            this.tsTextPossession.Size = new Size(260, 20);
            this.tsTextPossession.TabIndex = 4;
            this.tsTextPossession.Text = null;
            this.tsTextPossession.TextLabel = "Possession:";
            this.tsTextPossession.UseSystemPasswordChar = false;
            // 
            // tsTextPlayClock
            // 
            this.tsTextPlayClock.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextPlayClock.BackColor = Color.Transparent;
            this.tsTextPlayClock.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextPlayClock.BoxWidth = 150L;
            this.tsTextPlayClock.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextPlayClock.LabelWidth = 110L;
            this.tsTextPlayClock.Location = new Point(141, 126);
            this.tsTextPlayClock.MaxLength = 20;
            this.tsTextPlayClock.Name = "tsTextPlayClock";
            this.tsTextPlayClock.SelectionLength = 0;
            this.tsTextPlayClock.SelectionStart = 0;
            this.tsTextPlayClock.Size = new Size(260, 20);
            this.tsTextPlayClock.TabIndex = 3;
            this.tsTextPlayClock.Text = null;
            this.tsTextPlayClock.TextLabel = "Play clock:";
            this.tsTextPlayClock.UseSystemPasswordChar = false;
            // 
            // tsTextPeriod
            // 
            this.tsTextPeriod.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTextPeriod.BackColor = Color.Transparent;
            this.tsTextPeriod.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextPeriod.BoxWidth = 150L;
            this.tsTextPeriod.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tsTextPeriod.LabelWidth = 110L;
            this.tsTextPeriod.Location = new Point(141, 100);
            this.tsTextPeriod.MaxLength = 12;
            this.tsTextPeriod.Name = "tsTextPeriod";
            this.tsTextPeriod.SelectionLength = 0;
            this.tsTextPeriod.SelectionStart = 0;
            this.tsTextPeriod.Size = new Size(260, 20);
            this.tsTextPeriod.TabIndex = 2;
            this.tsTextPeriod.Text = null;
            this.tsTextPeriod.TextLabel = "Period / quarter:";
            this.tsTextPeriod.UseSystemPasswordChar = false;
            // 
            // tabWebRemote
            // 
            this.tabWebRemote.Controls.Add(this.hrssWebRemote);
            this.tabWebRemote.Location = new Point(4, 22);
            this.tabWebRemote.Name = "tabWebRemote";
            this.tabWebRemote.Padding = new Padding(3);
            this.tabWebRemote.Size = new Size(952, 560);
            this.tabWebRemote.TabIndex = 4;
            this.tabWebRemote.Text = "Web Remote";
            this.tabWebRemote.UseVisualStyleBackColor = true;
            // 
            // hrssWebRemote
            // 
            this.hrssWebRemote.LocalEndPoint = null;
            this.hrssWebRemote.Location = new Point(301, 50);
            this.hrssWebRemote.Name = "hrssWebRemote";
            this.hrssWebRemote.Options = null;
            this.hrssWebRemote.Size = new Size(351, 462);
            this.hrssWebRemote.TabIndex = 0;
            // 
            // tabScoreBannerDisplay
            // 
            this.tabScoreBannerDisplay.Controls.Add(this.ctlScoreBannerDisplaySettings);
            this.tabScoreBannerDisplay.Location = new Point(4, 22);
            this.tabScoreBannerDisplay.Name = "tabScoreBannerDisplay";
            this.tabScoreBannerDisplay.Size = new Size(952, 560);
            this.tabScoreBannerDisplay.TabIndex = 11;
            this.tabScoreBannerDisplay.Text = "Score Banner Display";
            this.tabScoreBannerDisplay.UseVisualStyleBackColor = true;
            // 
            // ctlScoreBannerDisplaySettings
            // 
            this.ctlScoreBannerDisplaySettings.Config = null;
            this.ctlScoreBannerDisplaySettings.Location = new Point(162, 58);
            this.ctlScoreBannerDisplaySettings.Name = "ctlScoreBannerDisplaySettings";
            this.ctlScoreBannerDisplaySettings.Options = null;
            this.ctlScoreBannerDisplaySettings.ProgramName = "";
            this.ctlScoreBannerDisplaySettings.Size = new Size(628, 266);
            this.ctlScoreBannerDisplaySettings.TabIndex = 1;
            // 
            // tabScoreBannerColors
            // 
            this.tabScoreBannerColors.Controls.Add(this.tlpScoreBannerColors);
            this.tabScoreBannerColors.Location = new Point(4, 22);
            this.tabScoreBannerColors.Name = "tabScoreBannerColors";
            this.tabScoreBannerColors.Size = new Size(952, 560);
            this.tabScoreBannerColors.TabIndex = 12;
            this.tabScoreBannerColors.Text = "Score Banner Colors";
            this.tabScoreBannerColors.UseVisualStyleBackColor = true;
            // 
            // tlpScoreBannerColors
            // 
            this.tlpScoreBannerColors.ColumnCount = 1;
            this.tlpScoreBannerColors.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpScoreBannerColors.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tlpScoreBannerColors.Controls.Add(this.ctlScoreBannerColorSettings, 0, 0);
            this.tlpScoreBannerColors.Dock = DockStyle.Fill;
            this.tlpScoreBannerColors.Location = new Point(0, 0);
            this.tlpScoreBannerColors.Name = "tlpScoreBannerColors";
            this.tlpScoreBannerColors.RowCount = 1;
            this.tlpScoreBannerColors.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpScoreBannerColors.RowStyles.Add(new RowStyle(SizeType.Absolute, 74f));
            this.tlpScoreBannerColors.Size = new Size(952, 560);
            this.tlpScoreBannerColors.TabIndex = 2;
            // 
            // ctlScoreBannerColorSettings
            // 
            this.ctlScoreBannerColorSettings.Anchor = AnchorStyles.Top;
            this.ctlScoreBannerColorSettings.AutoSize = true;
            this.ctlScoreBannerColorSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ctlScoreBannerColorSettings.Config = null;
            this.ctlScoreBannerColorSettings.Location = new Point(35, 0);
            this.ctlScoreBannerColorSettings.Margin = new Padding(0);
            this.ctlScoreBannerColorSettings.Name = "ctlScoreBannerColorSettings";
            this.ctlScoreBannerColorSettings.Options = null;
            this.ctlScoreBannerColorSettings.ProgramName = "";
            this.ctlScoreBannerColorSettings.Size = new Size(882, 555);
            this.ctlScoreBannerColorSettings.TabIndex = 1;
            // 
            // tabDataOutput
            // 
            this.tabDataOutput.Controls.Add(this.dosDataOutput);
            this.tabDataOutput.Location = new Point(4, 22);
            this.tabDataOutput.Name = "tabDataOutput";
            this.tabDataOutput.Padding = new Padding(3);
            this.tabDataOutput.Size = new Size(952, 560);
            this.tabDataOutput.TabIndex = 2;
            this.tabDataOutput.Text = "Data Output";
            this.tabDataOutput.UseVisualStyleBackColor = true;
            // 
            // dosDataOutput
            // 
            this.dosDataOutput.Location = new Point(251, 25);
            this.dosDataOutput.Name = "dosDataOutput";
            this.dosDataOutput.Options = null;
            this.dosDataOutput.Size = new Size(450, 510);
            this.dosDataOutput.TabIndex = 3;
            // 
            // tabOther
            // 
            this.tabOther.Controls.Add(this.chkConfirmResetTimeoutsLeftTaken);
            this.tabOther.Controls.Add(this.chkConfirmResetDown);
            this.tabOther.Controls.Add(this.lblOtherConfirm);
            this.tabOther.Controls.Add(this.chkConfirmCloseScoreboard);
            this.tabOther.Controls.Add(this.chkConfirmFirstDown);
            this.tabOther.Controls.Add(this.chkShowIntroScreenAtStartup);
            this.tabOther.Controls.Add(this.chkConfirmPeriodTimeReset);
            this.tabOther.Controls.Add(this.chkConfirmNewGame);
            this.tabOther.Controls.Add(this.kdsKeyDebounce);
            this.tabOther.Controls.Add(this.psPictureTopRightPicture);
            this.tabOther.Controls.Add(this.psPictureTopLeftPicture);
            this.tabOther.Controls.Add(this.dtsDigitType);
            this.tabOther.Controls.Add(this.cdsTopDisplayContent);
            this.tabOther.Controls.Add(this.psScoreboardLogo);
            this.tabOther.Controls.Add(this.ldNotices);
            this.tabOther.Location = new Point(4, 22);
            this.tabOther.Name = "tabOther";
            this.tabOther.Padding = new Padding(3);
            this.tabOther.Size = new Size(952, 560);
            this.tabOther.TabIndex = 1;
            this.tabOther.Text = "Other";
            this.tabOther.UseVisualStyleBackColor = true;
            // 
            // chkConfirmResetTimeoutsLeftTaken
            // 
            this.chkConfirmResetTimeoutsLeftTaken.AutoSize = true;
            this.chkConfirmResetTimeoutsLeftTaken.Location = new Point(56, 462);
            this.chkConfirmResetTimeoutsLeftTaken.Name = "chkConfirmResetTimeoutsLeftTaken";
            this.chkConfirmResetTimeoutsLeftTaken.Size = new Size(145, 17);
            this.chkConfirmResetTimeoutsLeftTaken.TabIndex = 8;
            this.chkConfirmResetTimeoutsLeftTaken.Text = "Reset timeouts left/taken";
            this.chkConfirmResetTimeoutsLeftTaken.UseVisualStyleBackColor = true;
            // 
            // chkConfirmResetDown
            // 
            this.chkConfirmResetDown.AutoSize = true;
            this.chkConfirmResetDown.Location = new Point(56, 439);
            this.chkConfirmResetDown.Name = "chkConfirmResetDown";
            this.chkConfirmResetDown.Size = new Size(83, 17);
            this.chkConfirmResetDown.TabIndex = 7;
            this.chkConfirmResetDown.Text = "Reset down";
            this.chkConfirmResetDown.UseVisualStyleBackColor = true;
            // 
            // lblOtherConfirm
            // 
            this.lblOtherConfirm.AutoSize = true;
            this.lblOtherConfirm.Location = new Point(36, 354);
            this.lblOtherConfirm.Name = "lblOtherConfirm";
            this.lblOtherConfirm.Size = new Size(156, 13);
            this.lblOtherConfirm.TabIndex = 3;
            this.lblOtherConfirm.Text = "Ask me to confirm the following:";
            // 
            // chkConfirmCloseScoreboard
            // 
            this.chkConfirmCloseScoreboard.AutoSize = true;
            this.chkConfirmCloseScoreboard.Location = new Point(56, 485);
            this.chkConfirmCloseScoreboard.Name = "chkConfirmCloseScoreboard";
            this.chkConfirmCloseScoreboard.Size = new Size(134, 17);
            this.chkConfirmCloseScoreboard.TabIndex = 9;
            this.chkConfirmCloseScoreboard.Text = "Closing the scoreboard";
            this.chkConfirmCloseScoreboard.UseVisualStyleBackColor = true;
            // 
            // chkConfirmFirstDown
            // 
            this.chkConfirmFirstDown.AutoSize = true;
            this.chkConfirmFirstDown.Location = new Point(56, 416);
            this.chkConfirmFirstDown.Name = "chkConfirmFirstDown";
            this.chkConfirmFirstDown.Size = new Size(74, 17);
            this.chkConfirmFirstDown.TabIndex = 6;
            this.chkConfirmFirstDown.Text = "First down";
            this.chkConfirmFirstDown.UseVisualStyleBackColor = true;
            // 
            // chkConfirmPeriodTimeReset
            // 
            this.chkConfirmPeriodTimeReset.AutoSize = true;
            this.chkConfirmPeriodTimeReset.Location = new Point(56, 393);
            this.chkConfirmPeriodTimeReset.Name = "chkConfirmPeriodTimeReset";
            this.chkConfirmPeriodTimeReset.Size = new Size(108, 17);
            this.chkConfirmPeriodTimeReset.TabIndex = 5;
            this.chkConfirmPeriodTimeReset.Text = "Reset period time";
            this.chkConfirmPeriodTimeReset.UseVisualStyleBackColor = true;
            // 
            // chkConfirmNewGame
            // 
            this.chkConfirmNewGame.AutoSize = true;
            this.chkConfirmNewGame.Location = new Point(56, 370);
            this.chkConfirmNewGame.Name = "chkConfirmNewGame";
            this.chkConfirmNewGame.Size = new Size(77, 17);
            this.chkConfirmNewGame.TabIndex = 4;
            this.chkConfirmNewGame.Text = "New game";
            this.chkConfirmNewGame.UseVisualStyleBackColor = true;
            // 
            // kdsKeyDebounce
            // 
            this.kdsKeyDebounce.BackColor = Color.Transparent;
            this.kdsKeyDebounce.Location = new Point(39, 277);
            this.kdsKeyDebounce.Name = "kdsKeyDebounce";
            this.kdsKeyDebounce.Options = null;
            this.kdsKeyDebounce.Size = new Size(267, 38);
            this.kdsKeyDebounce.TabIndex = 2;
            // 
            // psPictureTopRightPicture
            // 
            this.psPictureTopRightPicture.BackColor = Color.Transparent;
            this.psPictureTopRightPicture.ButtonFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.psPictureTopRightPicture.ChangeButtonText = "Change";
            this.psPictureTopRightPicture.ClearButtonText = "Clear";
            this.psPictureTopRightPicture.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.psPictureTopRightPicture.Location = new Point(670, 38);
            this.psPictureTopRightPicture.Name = "psPictureTopRightPicture";
            this.psPictureTopRightPicture.Picture = null;
            this.psPictureTopRightPicture.PictureLabel = "Top right picture:";
            this.psPictureTopRightPicture.PictureSize = new Size(75, 75);
            this.psPictureTopRightPicture.Size = new Size(138, 91);
            this.psPictureTopRightPicture.TabIndex = 11;
            // 
            // psPictureTopLeftPicture
            // 
            this.psPictureTopLeftPicture.BackColor = Color.Transparent;
            this.psPictureTopLeftPicture.ButtonFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.psPictureTopLeftPicture.ChangeButtonText = "Change";
            this.psPictureTopLeftPicture.ClearButtonText = "Clear";
            this.psPictureTopLeftPicture.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.psPictureTopLeftPicture.Location = new Point(477, 38);
            this.psPictureTopLeftPicture.Name = "psPictureTopLeftPicture";
            this.psPictureTopLeftPicture.Picture = null;
            this.psPictureTopLeftPicture.PictureLabel = "Top left picture:";
            this.psPictureTopLeftPicture.PictureSize = new Size(75, 75);
            this.psPictureTopLeftPicture.Size = new Size(138, 91);
            this.psPictureTopLeftPicture.TabIndex = 10;
            // 
            // dtsDigitType
            // 
            this.dtsDigitType.AllowedDigitTypes = new[] { MD.LED.LEDTypeEnum.Segments, MD.LED.LEDTypeEnum.SegmentsThicker};
            this.dtsDigitType.BackColor = Color.Transparent;
            this.dtsDigitType.BoxWidth = 120L;
            this.dtsDigitType.DigitSize = 45L;
            this.dtsDigitType.DigitTypeLabel = "Digit type:";
            this.dtsDigitType.DigitTypeSetting = MD.LED.LEDTypeEnum.Segments;
            this.dtsDigitType.Location = new Point(39, 204);
            this.dtsDigitType.Name = "dtsDigitType";
            this.dtsDigitType.Size = new Size(158, 55);
            this.dtsDigitType.TabIndex = 1;
            // 
            // cdsTopDisplayContent
            // 
            this.cdsTopDisplayContent.AutoSize = true;
            this.cdsTopDisplayContent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.cdsTopDisplayContent.BackColor = Color.Transparent;
            this.cdsTopDisplayContent.HeaderText = "Top of scoreboard displays:";
            this.cdsTopDisplayContent.Location = new Point(39, 38);
            this.cdsTopDisplayContent.MessageBoxWidth = 170;
            this.cdsTopDisplayContent.MessageLabel = "Scoreboard title:";
            this.cdsTopDisplayContent.MessageMaxLength = 120;
            this.cdsTopDisplayContent.Name = "cdsTopDisplayContent";
            this.cdsTopDisplayContent.Options = null;
            this.cdsTopDisplayContent.PictureBoxSize = new Size(230, 55);
            this.cdsTopDisplayContent.PictureLabel = "Scoreboard banner:";
            this.cdsTopDisplayContent.Size = new Size(343, 149);
            this.cdsTopDisplayContent.TabIndex = 0;
            // 
            // ldNotices
            // 
            this.ldNotices.Location = new Point(477, 282);
            this.ldNotices.Name = "ldNotices";
            this.ldNotices.NoticeLogger = null;
            this.ldNotices.Options = null;
            this.ldNotices.Size = new Size(439, 167);
            this.ldNotices.TabIndex = 13;
            // 
            // sfdTeam
            // 
            this.sfdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
            // 
            // ofdTeam
            // 
            this.ofdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
            // 
            // btnRegistration
            // 
            this.btnRegistration.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnRegistration.Location = new Point(12, 604);
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.Size = new Size(130, 23);
            this.btnRegistration.TabIndex = 1;
            this.btnRegistration.Text = "Purchase Information";
            this.btnRegistration.UseVisualStyleBackColor = true;
            // 
            // btnUpgradeOptions
            // 
            this.btnUpgradeOptions.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnUpgradeOptions.Location = new Point(148, 604);
            this.btnUpgradeOptions.Name = "btnUpgradeOptions";
            this.btnUpgradeOptions.Size = new Size(148, 23);
            this.btnUpgradeOptions.TabIndex = 2;
            this.btnUpgradeOptions.Text = "Import Options From v2";
            this.btnUpgradeOptions.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnApply.Location = new Point(897, 604);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(75, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 639);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnUpgradeOptions);
            this.Controls.Add(this.btnRegistration);
            this.Controls.Add(this.tcTabs);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmOptions";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = SCREEN_NAME;
            this.tcTabs.ResumeLayout(false);
            this.tabGameSetup.ResumeLayout(false);
            this.tabGameSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nsOnFirstDownSetToGoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsTimeoutsPerGame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsNumberOfRegularPeriodsInGame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPlayClockLength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPlayClockLength1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTimeout2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTimeout1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPeriodLength)).EndInit();
            this.pnlTimeoutsDisplayMode.ResumeLayout(false);
            this.pnlTimeoutsDisplayMode.PerformLayout();
            this.pnlUsePlayClock.ResumeLayout(false);
            this.pnlUsePlayClock.PerformLayout();
            this.pnlPlayClockDisplayScreenShows.ResumeLayout(false);
            this.pnlPlayClockDisplayScreenShows.PerformLayout();
            this.tabTeams.ResumeLayout(false);
            this.gbTeam2.ResumeLayout(false);
            this.gbTeam1.ResumeLayout(false);
            this.tabScreenConfiguration.ResumeLayout(false);
            this.tlpScreenConfiguration.ResumeLayout(false);
            this.tlpScreenConfiguration.PerformLayout();
            this.tlpScreenConfigurationMain.ResumeLayout(false);
            this.tlpScreenConfigurationMain.PerformLayout();
            this.gbBackgroundPictures.ResumeLayout(false);
            this.tlpScreenConfigurationItems.ResumeLayout(false);
            this.tlpScreenConfigurationItems.PerformLayout();
            this.pnlScoreBanner.ResumeLayout(false);
            this.pnlScoreBanner.PerformLayout();
            this.tabVideos.ResumeLayout(false);
            this.tabVideos.PerformLayout();
            this.tabKeys.ResumeLayout(false);
            this.tabKeys.PerformLayout();
            this.tabColors.ResumeLayout(false);
            this.tabColors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nsSelectedElementDisplayScreenThickness)).EndInit();
            this.tabSounds.ResumeLayout(false);
            this.tabText.ResumeLayout(false);
            this.tabText.PerformLayout();
            this.tabWebRemote.ResumeLayout(false);
            this.tabScoreBannerDisplay.ResumeLayout(false);
            this.tabScoreBannerColors.ResumeLayout(false);
            this.tlpScoreBannerColors.ResumeLayout(false);
            this.tlpScoreBannerColors.PerformLayout();
            this.tabDataOutput.ResumeLayout(false);
            this.tabOther.ResumeLayout(false);
            this.tabOther.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    #pragma warning restore 1591
}
