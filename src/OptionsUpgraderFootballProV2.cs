/*
 * Copies the scoreboard, web remote and score banner settings that the previous version saved
 * under the current user's registry into the newer options objects and the running scoreboard.
 * InsertPreviousVersionOptions is the entry point: it returns early unless the old registry
 * section exists, then runs the scoreboard, web remote and score banner steps in that order. Each
 * step first builds an OptionStore through a Get method, which registers every expected entry with
 * a starting value and then calls LoadFromRegistry on a named section. The step then copies the
 * entries into the new options, converting text flags and numbers with Conversion.Val. Licensed
 * features are switched on only when the old setting asks for them and they are either already on
 * or RegistrationFeatureEnable returns Enable.
 */
using MD;
using MD.Options;
using MD.OptionsModular;
using MD.Scoreboard;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static MD.Timing.TimeKeeper;

namespace Football_Scoreboard_Pro
{
    /// <summary>
    /// Upgrader for the previous version's settings. It keeps no instance state: every fields is a
    /// constant, and the option stores and target objects are passed between methods as parameters.
    /// </summary>
    class OptionsUpgraderFootballProV2 : IOptionsUpgrader
    {

        #region constants

        /// <summary>
        /// Registry section names passed to LoadFromRegistry and to the window-state lookups. The
        /// main scoreboard and web remote entries share cProgramName, while the score banner's
        /// order flags and colors each load from their own section.
        /// </summary>
        public const string cProgramName = "Football Scoreboard Pro";
        public const string cProgramNameScoreBannerDisplayOrder = "Football Scoreboard Pro - Score Banner - Display Order";
        public const string cProgramNameScoreBannerColors = "Football Scoreboard Pro - Score Banner - Colors";

        /// <summary>
        /// Entry names for key bindings in the old main store; GetV2ScoreboardOptions registers
        /// each with a default key, and InsertV2ScoreboardOptions or InsertVideoQueue read them
        /// back by the same name.
        /// </summary>
        public const string cKStartStopClock = "StartStopClock";
        public const string cKResetClock = "ResetClock";
        public const string cKResetShotClock1 = "ResetShotClock";
        public const string cKResetShotClock2 = "ResetShotClock2";
        public const string cKStartStopShotClock = "StartStopShotClock";
        public const string cKSGameClockSwitch = "GameClockSwitch";
        public const string cKBuzzer = "Buzzer";
        public const string cKClearValue = "ClearValue";
        public const string cKHomeScorePlus1 = "HomeScorePlus1";
        public const string cKHomeScorePlus2 = "HomeScorePlus2";
        public const string cKHomeScorePlus3 = "HomeScorePlus3";
        public const string cKHomeScorePlus6 = "HomeScorePlus6";
        public const string cKHomeTOLMinus1 = "HomeTOLMinus1";
        public const string cKVisitorScorePlus1 = "VisitorScorePlus1";
        public const string cKVisitorScorePlus2 = "VisitorScorePlus2";
        public const string cKVisitorScorePlus3 = "VisitorScorePlus3";
        public const string cKVisitorScorePlus6 = "VisitorScorePlus6";
        public const string cKVisitorTOLMinus1 = "VisitorTOLMinus1";
        public const string cKPeriodPlus1 = "PeriodPlus1";
        public const string cKNewGame = "NewGame";
        public const string cKNoPoss = "NoPoss";
        public const string ckDownPlus1 = "DownPlus1";
        public const string cKResetDowns = "ResetDown";
        public const string cKTimeOut = "TimeOut";
        public const string cKVideo1 = "Video1";
        public const string cKVideo2 = "Video2";
        public const string cKVideo3 = "Video3";
        public const string cKShowScoreboard = "ShowScoreboard";

        /// <summary>
        /// Entry names for colors in the old main store, read through get_Color; several of them
        /// feed more than one new color option.
        /// </summary>
        public const string cCFormBackground = "FormBackground";
        public const string cCNumberBackground = "NumberBackground";
        public const string cCShotClock = "ShotClock";
        public const string cCPeriod = "Period";
        public const string cCScores = "Scores";
        public const string cCText = "Text";
        public const string cCPeriodTime = "PeriodTime";
        public const string cCPossLights = "PossLights";
        public const string cCSelectedElement = "SelectedElement";

        /// <summary>
        /// Entry names for text values in the old main store, read through get_Text. Many hold
        /// numeric flags such as "1" or "0" that are later parsed with Conversion.Val.
        /// </summary>
        public const string cTSelectedThickness = "SelectedThicknes";
        public const string cTTeamNameHome = "TeamNameHome";
        public const string cTTeamNameVisitor = "TeamNameVisitor";
        public const string cTTitle = "Title";
        public const string CTPeriodHalf = "PeriodHalf";
        public const string cTPlayClock = "PlayClock";
        public const string cTTol = "Tol";
        public const string cTDown = "Down";
        public const string cTToGo = "ToGo";
        public const string cTBallOn = "BallOn";

        /// <summary>
        /// Starting texts registered for the matching text entries above when
        /// GetV2ScoreboardOptions builds the store.
        /// </summary>
        public const string CTDPeriodHalf = "Qtr";
        public const string cTDPlayClock = "Play Clock";
        public const string cTDTol = "T.O.L.";
        public const string cTDDown = "Down";
        public const string cTDToGo = "To Go";
        public const string cTDBallOn = "Ball On";

        /// <summary>
        /// Text flags for which windows were shown. A value of "1" enables the screen or banner;
        /// any other value leaves it off.
        /// </summary>
        public const string cTShowDisplayScreen = "ShowDisplayScreen";
        public const string cTShowControlScreen = "ShowControlScreen";
        public const string cTShowShotClockScreen = "ShowShotClockScreen";
        public const string cTShowScoreBannerScreen = "ShowScoreBannerScreen";

        /// <summary>
        /// Names of the time-length entries and the remaining numeric or flag text entries in the
        /// old main store.
        /// </summary>
        public const string cTPeriodLength = "PeriodLength";
        public const string cTShotClockLength1 = "ShotClockLength";
        public const string cTShotClockLength2 = "ShotClockLength2";
        public const string cTTimeOutLength = "TimeOutLength";
        public const string cTTOLsPerGame = "TOLsPerGame";
        public const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";
        public const string cTSaveWindowState = "SaveWindowState";
        public const string cTPeriodClockShowTenths = "PeriodClockShowTenths";
        public const string cTResetPlayClockWhenPeriodClockStarted = "ResetPlayClockWhenPeriodClockStarted";

        /// <summary>
        /// Entry read through get_ClockDirection; its starting value counts down.
        /// </summary>
        public const string cDPeriodDirection = "PeriodDirection";

        /// <summary>
        /// Picture entries for the two team logos and the scoreboard logo; each starts as an empty
        /// string.
        /// </summary>
        public const string cPTeamLogoHome = "TeamLogoHome";
        public const string cPTeamLogoVisitor = "TeamLogoVisitor";
        public const string cPScoreboard = "ScoreboardPicture";

        /// <summary>
        /// Media entry names for the three video files. Their text matches the cKVideo key names,
        /// but they are added with MediaAdd and read with get_Media, so they are separate entries
        /// from the keys.
        /// </summary>
        internal const string cMVideo1 = "Video1";
        internal const string cMVideo2 = "Video2";
        internal const string cMVideo3 = "Video3";

        /// <summary>
        /// Entry read through get_DigitType; it is copied only when the value is one of
        /// UIHelper.AllowedDigitTypes.
        /// </summary>
        public const string cDDigitType = "DigitType";
        /// <summary>
        /// Web remote entries, loaded from the main cProgramName section by GetV2WebRemoteOptions
        /// and stored as text.
        /// </summary>
        public const string cTRemoteUsername = "RemoteUsername";
        public const string cTRemotePassword = "RemotePassword";
        public const string cTRemotePortAuto = "RemotePortAuto";
        public const string cTRemotePortAutoPreferred = "RemotePortAutoPreferred";
        public const string cTRemotePort = "RemotePort";
        public const string cTRemoteRunning = "RemoteRunning";
        /// <summary>
        /// Score banner color entry names, loaded from the cProgramNameScoreBannerColors section.
        /// </summary>
        internal const string SBcCBackground = "Background";
        internal const string SBcCChromaKeyBackground = "ChromaKeyBackground";
        internal const string SBcCSeparators = "Separators";
        internal const string SBcCTitleForecolor = "TitleForecolor";
        internal const string SBcCPeriodForecolor = "PeriodForecolor";
        internal const string SBcCPeriodBackcolor = "PeriodBackcolor";
        internal const string SBcCTimeForecolor = "TimeForecolor";
        internal const string SBcCTimeBackcolor = "TimeBackcolor";
        internal const string SBcCPlayClockForeColor = "PlayClockForeColor";
        internal const string SBcCPlayClockBackColor = "PlayClockBackColor";
        internal const string SBcCNameForecolorHome = "NameForecolorHome";
        internal const string SBcCNameBackcolorHome = "NameBackcolorHome";
        internal const string SBcCScoreForecolorHome = "ScoreForecolorHome";
        internal const string SBcCScoreBackcolorHome = "ScoreBackcolorHome";
        internal const string SBcCTolLitColorHome = "TolLitColorHome";
        internal const string SBcCTolUnlitColorHome = "TolUnlitColorHome";
        internal const string SBcCNameForecolorVisitor = "NameForecolorVisitor";
        internal const string SBcCNameBackcolorVisitor = "NameBackcolorVisitor";
        internal const string SBcCScoreForecolorVisitor = "ScoreForecolorVisitor";
        internal const string SBcCScoreBackcolorVisitor = "ScoreBackcolorVisitor";
        internal const string SBcCTolLitColorVisitor = "TolLitColorVisitor";
        internal const string SBcCTolUnlitColorVisitor = "TolUnlitColorVisitor";
        internal const string SBcCDownAndDistanceForecolor = "DownAndDistanceForecolor";
        internal const string SBcCDownAndDistanceBackcolor = "DownAndDistanceBackcolor";
        /// <summary>
        /// Score banner layout entries: position indexes and "1"/"0" flags, loaded from the
        /// cProgramNameScoreBannerDisplayOrder section.
        /// </summary>
        public const string cTTITeamLogo = "TeamIndexTeamLogo";
        public const string cTTITeamName = "TeamIndexTeamName";
        public const string cTTITeamScore = "TeamIndexTeamScore";
        public const string cTMIScoreboardLogo = "MainIndexScoreboardLogo";
        public const string cTMITeamHome = "MainIndexTeamHome";
        public const string cTMITeamVisitor = "MainIndexTeamVisitor";
        public const string cTMIPeriod = "MainIndexPeriod";
        public const string cTMIPeriodTime = "MainIndexPeriodTime";
        public const string cTMIShotClock = "MainIndexShotClock";
        public const string cTMIDownAndDistance = "MainIndexDownAndDistance";
        public const string cTMirrorTeamDisplayOrder = "MirrorTeamDisplayOrder";
        public const string cTAlwaysOnTop = "AlwaysOnTop";
        internal const string cTShownFieldsTitle = "ShownFieldsTitle";
        internal const string cTShownFieldsTOLs = "ShownFieldsTOLs";

        #endregion

        #region properties

        /// <summary>
        /// Name of the earlier program whose settings this upgrader reads.
        /// </summary>
        public string PreviousVersionProgramName => "Football Scoreboard Pro v2";

        #endregion

        #region methods

        /// <summary>
        /// Reports whether the old settings exist, by trying to open their registry key under the
        /// current user.
        /// </summary>
        public bool CanUpgradeFromPreviousVersion()
        {
            try
            {
                // The key sits under the path Visual Basic's SaveSetting uses, so the old store is
                // found by its section name, cProgramName.
                var RegKey = My.MyProject.Computer.Registry.CurrentUser.OpenSubKey(@"Software\VB and VBA Program Settings\" + cProgramName);
                if (RegKey == null)
                {
                    // No key means there is nothing to upgrade, so the whole import is skipped.
                    return false;
                }

                // The key is only probed for existence; it is closed straight away, and the stores
                // reopen the settings later through LoadFromRegistry.
                RegKey.Close();
                return true;
            }
            catch (Exception)
            {
            }

            // Reached only when opening the key throws; any such failure is treated the same as a
            // missing key.
            return false;
        }


        /// <summary>
        /// Entry point. It needs the new options object and does nothing when that is null or when
        /// the old registry key is absent.
        /// </summary>
        public void InsertPreviousVersionOptions(ScoreboardOptions V3Options, FootballScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            if (V3Options == null)
            {
                return;
            }

            if (!CanUpgradeFromPreviousVersion())
            {
                return;
            }

            // Order matters: the scoreboard step also decides screen layout and the score banner
            // visibility flag, and the banner step finishes by reapplying V3Scoreboard.Options to
            // the banner.
            InsertV2ScoreboardOptions(V3Options, V3Scoreboard, owner);
            InsertV2WebRemoteOptions(V3Scoreboard, owner);
            InsertV2ScoreBannerOptions(V3Options, V3Scoreboard);
        }

        /// <summary>
        /// Maps the old main-store entries onto the new scoreboard options. Covered in order: key
        /// bindings, clock lengths, colors, labels, fixed defaults, video queues, banner visibility
        /// and screen layout.
        /// </summary>
        private void InsertV2ScoreboardOptions(ScoreboardOptions V3Options, FootballScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            // Set by InsertVideoQueue when any of the three old videos has a file, which later
            // decides whether the videos feature is requested.
            var HaveVideoSelected = false;

            if (V3Options == null)
            {
                return;
            }

            // Key bindings are applied one by one through InsertKey. A later call can clear a key
            // that an earlier option took, so when two options end up with the same key, the
            // option listed lower keeps it.
            var OldOptions = GetV2ScoreboardOptions();

            //inserting the key options may change ToGo/Ball On mode, so pass over those first
            InsertKey(V3Options.KeyPeriodClockStart, OldOptions[cKStartStopClock]);
            // New actions with no counterpart in the old settings are cleared with Keys.None
            // rather than left at whatever binding the new options had.
            InsertKey(V3Options.KeyPeriodClockStop, Keys.None);
            InsertKey(V3Options.KeyPeriodClockReset, OldOptions[cKResetClock]);
            InsertKey(V3Options.KeyTimeout1, OldOptions[cKTimeOut]);
            InsertKey(V3Options.KeyTimeout2, Keys.None);
            InsertKey(V3Options.KeyResetPlayClock1, OldOptions[cKResetShotClock1]);
            InsertKey(V3Options.KeyResetPlayClock2, OldOptions[cKResetShotClock2]);
            InsertKey(V3Options.KeyStartPlayClock, OldOptions[cKStartStopShotClock]);
            InsertKey(V3Options.KeyStopPlayClock, Keys.None);
            InsertKey(V3Options.KeyShowGameClockTimeOfDay, OldOptions[cKSGameClockSwitch]);
            InsertKey(V3Options.KeyPeriodPlus1, OldOptions[cKPeriodPlus1]);
            InsertKey(V3Options.KeyPeriodMinus1, Keys.None);
            InsertKey(V3Options.KeyDownPlus1, OldOptions[ckDownPlus1]);
            InsertKey(V3Options.KeyDownMinus1, Keys.None);
            // Possession keys are fixed to the arrow keys instead of being read from the old
            // store. Through InsertKey, any earlier option holding Left or Right loses that key.
            InsertKey(V3Options.KeyPossessionTeam1, Keys.Left);
            InsertKey(V3Options.KeyPossessionTeam2, Keys.Right);
            InsertKey(V3Options.KeyPossessionNone, OldOptions[cKNoPoss]);
            InsertKey(V3Options.KeyClearValue, OldOptions[cKClearValue]);
            InsertKey(V3Options.KeyNewGame, OldOptions[cKNewGame]);
            InsertKey(V3Options.KeyFirstDown, OldOptions[cKResetDowns]);
            InsertKey(V3Options.KeyResetDown, Keys.None);
            InsertKey(V3Options.KeyResetTimeoutsLeftTaken, Keys.None);
            InsertKey(V3Options.KeyBuzzerSound, OldOptions[cKBuzzer]);
            InsertKey(V3Options.KeyShowScoreboard, OldOptions[cKShowScoreboard]);
            InsertKey(V3Options.KeyShowCorrectionScreen, Keys.None);
            InsertKey(V3Options.EnterToGoBallOn, Keys.None);
            InsertKey(V3Options.KeyTeam1ScorePlus1, OldOptions[cKHomeScorePlus1]);
            InsertKey(V3Options.KeyTeam1ScorePlus2, OldOptions[cKHomeScorePlus2]);
            InsertKey(V3Options.KeyTeam1ScorePlus3, OldOptions[cKHomeScorePlus3]);
            InsertKey(V3Options.KeyTeam1ScorePlus6, OldOptions[cKHomeScorePlus6]);
            InsertKey(V3Options.KeyTeam1ScoreMinus1, Keys.None);
            InsertKey(V3Options.KeyTeam1TimeoutsPlus1, Keys.None);
            InsertKey(V3Options.KeyTeam1TimeoutsMinus1, OldOptions[cKHomeTOLMinus1]);
            InsertKey(V3Options.KeyTeam2ScorePlus1, OldOptions[cKVisitorScorePlus1]);
            InsertKey(V3Options.KeyTeam2ScorePlus2, OldOptions[cKVisitorScorePlus2]);
            InsertKey(V3Options.KeyTeam2ScorePlus3, OldOptions[cKVisitorScorePlus3]);
            InsertKey(V3Options.KeyTeam2ScorePlus6, OldOptions[cKVisitorScorePlus6]);
            InsertKey(V3Options.KeyTeam2ScoreMinus1, Keys.None);
            InsertKey(V3Options.KeyTeam2TimeoutsPlus1, Keys.None);
            InsertKey(V3Options.KeyTeam2TimeoutsMinus1, OldOptions[cKVisitorTOLMinus1]);

            #region times

            // Clock lengths copy straight across. With no stored value, the store's starting
            // values apply: period 20 minutes, play clocks 40 s and 25 s, timeout 30 s.
            V3Options.TimePeriodLength.Value = OldOptions.get_Time(OptionsUpgraderFootballProV2.cTPeriodLength);
            V3Options.TimeTimeout1.Value = OldOptions.get_Time(OptionsUpgraderFootballProV2.cTTimeOutLength);
            V3Options.TimePlayClockLength1.Value = OldOptions.get_Time(OptionsUpgraderFootballProV2.cTShotClockLength1);
            V3Options.TimePlayClockLength2.Value = OldOptions.get_Time(OptionsUpgraderFootballProV2.cTShotClockLength2);

            #endregion
            #region colors

            // The old settings had fewer color slots than the new ones, so one old color fills
            // several new options.
            V3Options.ColorBackground.Value = OldOptions.get_Color(cCFormBackground);
            V3Options.ColorNumberBackground.Value = OldOptions.get_Color(cCNumberBackground);
            // The single old text color is reused for both team names and for text and borders.
            V3Options.ColorTeam1Name.Value = OldOptions.get_Color(cCText);
            V3Options.ColorTeam2Name.Value = OldOptions.get_Color(cCText);
            V3Options.ColorTextAndBorders.Value = OldOptions.get_Color(cCText);
            V3Options.ColorPeriodClock.Value = OldOptions.get_Color(cCPeriodTime);
            V3Options.ColorPlayClock.Value = OldOptions.get_Color(cCShotClock);
            V3Options.ColorScores.Value = OldOptions.get_Color(cCScores);
            V3Options.ColorPeriod.Value = OldOptions.get_Color(cCPeriod);
            // The old period color also colors the down, timeout, to-go and ball-on digits.
            V3Options.ColorDown.Value = OldOptions.get_Color(cCPeriod);
            V3Options.ColorTimeouts.Value = OldOptions.get_Color(cCPeriod);
            V3Options.ColorPossessionOn.Value = OldOptions.get_Color(cCPossLights);
            // Possession-off lights take the form background, so an unlit light blends into the
            // background.
            V3Options.ColorPossessionOff.Value = OldOptions.get_Color(cCFormBackground);
            V3Options.ColorToGo.Value = OldOptions.get_Color(cCPeriod);
            V3Options.ColorBallOn.Value = OldOptions.get_Color(cCPeriod);
            // The old thickness doubles as the on/off switch: a value that Val reads as greater
            // than zero turns the selected-element outline on.
            V3Options.SelectedElementDisplayScreenEnabled.Value = Conversion.Val(OldOptions.get_Text(cTSelectedThickness)) > 0;
            V3Options.SelectedElementDisplayScreenColor.Value = OldOptions.get_Color(cCSelectedElement);
            if (Conversion.Val(OldOptions.get_Text(cTSelectedThickness)) > 0)
            {
                // Thickness is capped at 3 and rounded. For example, "5" gives Min(5,3)=3 and "2"
                // gives 2.
                V3Options.SelectedElementDisplayScreenThickness.Value = (int)Math.Round(Math.Min(Conversion.Val(OldOptions.get_Text(cTSelectedThickness)), 3d));
            }
            else
            {
                // When the outline is off (for example "0" or non-numeric text, which Val reads as
                // 0), the thickness still gets 3, ready for when the outline is turned on.
                V3Options.SelectedElementDisplayScreenThickness.Value = 3;
            }
            #endregion
            #region text

            // Label texts copy directly; an entry that was never stored keeps its starting text
            // from GetV2ScoreboardOptions, for example "Qtr" for the period.
            V3Options.TextPeriod.Value = OldOptions.get_Text(OptionsUpgraderFootballProV2.CTPeriodHalf);
            V3Options.TextPlayClock.Value = OldOptions.get_Text(OptionsUpgraderFootballProV2.cTPlayClock);
            V3Options.TextDown.Value = OldOptions.get_Text(OptionsUpgraderFootballProV2.cTDown);
            V3Options.TextTimeoutsLeft.Value = OldOptions.get_Text(OptionsUpgraderFootballProV2.cTTol);
            V3Options.TextToGo.Value = OldOptions.get_Text(OptionsUpgraderFootballProV2.cTToGo);
            V3Options.TextBallOn.Value = OldOptions.get_Text(OptionsUpgraderFootballProV2.cTBallOn);

            #endregion
            #region other options

            // These options have no old equivalent and are set to fixed values.
            V3Options.UsePlayClock.Value = true;
            V3Options.PlayClockDisplayScreenShows.Value = ScoreboardOptions.PlayClockDisplayScreenShowsEnum.PlayClock;
            // Flags are true only when Val returns exactly 1, so "1" gives true and "0", "2" or
            // empty text give false.
            V3Options.ResetPlayClockWhenPeriodClockStarts.Value = Conversion.Val(OldOptions.get_Text(OptionsUpgraderFootballProV2.cTResetPlayClockWhenPeriodClockStarted)) == 1;
            V3Options.ShowTenthsOfSecondOnPeriodClock.Value = Conversion.Val(OldOptions.get_Text(OptionsUpgraderFootballProV2.cTPeriodClockShowTenths)) == 1;

            // Val then Math.Round, which rounds halves to even: "3" gives 3 and "2.5" gives 2.
            V3Options.TimeoutsPerGame.Value = (int)Math.Round(Conversion.Val(OldOptions.get_Text(OptionsUpgraderFootballProV2.cTTOLsPerGame)));
            V3Options.TimeoutsDisplayMode.Value = ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft;
            V3Options.OnFirstDownSetToGo.Value = false;
            V3Options.WhenDownChangesPromptForToGoBallOn.Value = false;

            // The picture and the clock direction are copied as typed values through the store's
            // dedicated getters.
            V3Options.PictureScoreboardLogo.Value = OldOptions.get_Picture(OptionsUpgraderFootballProV2.cPScoreboard);
            V3Options.PeriodClockDirection.Value = OldOptions.get_ClockDirection(OptionsUpgraderFootballProV2.cDPeriodDirection);

            // The new DigitType is set only when the old value is one of the allowed types.
            // Otherwise the loop ends without a match and the current DigitType stays as it was.
            foreach (LED.LEDTypeEnum NewDigitType in UIHelper.AllowedDigitTypes)
            {
                if (OldOptions.get_DigitType(cDDigitType) == NewDigitType)
                {
                    V3Options.DigitType.Value = OldOptions.get_DigitType(cDDigitType);
                    break;
                }
            }

            // The old title text becomes the message in the top display area, and that area is
            // switched to show the message.
            V3Options.TopDisplayContent.Message.Value = OldOptions.get_Text(OptionsUpgraderFootballProV2.cTTitle);
            V3Options.TopDisplayContent.ShowContentItem.Value = ContentDisplayOption.ContentItemEnum.Message;

            // Home maps to Team1 and Visitor to Team2 for both names and logos.
            V3Options.Team1.Name.Value = OldOptions.get_Text(cTTeamNameHome);
            V3Options.Team1.Logo.Value = OldOptions.get_Picture(cPTeamLogoHome);
            V3Options.Team2.Name.Value = OldOptions.get_Text(cTTeamNameVisitor);
            V3Options.Team2.Logo.Value = OldOptions.get_Picture(cPTeamLogoVisitor);
            // Confirmation prompts are fixed: new game and closing ask for confirmation, period
            // reset and first down do not.
            V3Options.ConfirmNewGame.Value = true;
            V3Options.ConfirmPeriodTimeReset.Value = false;
            V3Options.ConfirmFirstDown.Value = false;
            V3Options.ConfirmCloseScoreboard.Value = true;

            #endregion
            #region video

            // Each call rebuilds one numbered queue ("Video 1" to "Video 3"), passing the matching
            // key and media entry names. HaveVideoSelected accumulates across all three calls.
            InsertVideoQueue(OldOptions, V3Options.VideoPlayer, 1, cKVideo1, cMVideo1, ref HaveVideoSelected);
            InsertVideoQueue(OldOptions, V3Options.VideoPlayer, 2, cKVideo2, cMVideo2, ref HaveVideoSelected);
            InsertVideoQueue(OldOptions, V3Options.VideoPlayer, 3, cKVideo3, cMVideo3, ref HaveVideoSelected);

            // The videos feature is requested only when an old video file exists and videos are
            // not already enabled.
            if (HaveVideoSelected && !V3Options.VideosEnabled.Value)
            {
                // VideosEnabled becomes true only if RegistrationFeatureEnable returns Enable; any
                // other result leaves videos off.
                V3Options.VideosEnabled.Value = V3Scoreboard.RegistrationFeatureEnable(FootballScoreboardPro.LicensedFeatureTypeEnum.Videos, owner) == Registration.RegMain.FeatureStateReturn.Enable;
            }

            // Because of short-circuiting, RegistrationFeatureEnable is called only when the old
            // flag is "1" and the banner is not already shown. When the old flag is anything else,
            // the banner ends up hidden even if it was shown before.
            V3Options.ShowScoreBanner.Value = Conversion.Val(OldOptions.get_Text(cTShowScoreBannerScreen)) == 1 && (
                                       V3Options.ShowScoreBanner.Value ||
                                       V3Scoreboard.RegistrationFeatureEnable(FootballScoreboardPro.LicensedFeatureTypeEnum.ScoreBanner, owner) == Registration.RegMain.FeatureStateReturn.Enable);

            #endregion
            #region screen layout

            // Screen layout goes last and replaces the scoreboard's profile screens in a single
            // call.
            InsertV2ScoreboardScreens(OldOptions, V3Scoreboard, owner);

            #endregion
        }

        /// <summary>
        /// Replaces one numbered video queue with a new queue built from the old key and media
        /// entry. The queue is added even when no file was stored, so its trigger key is still
        /// migrated.
        /// </summary>
        private void InsertVideoQueue(OptionStore V2ScoreboardOptions, VideoPlayerOption VideoPlayer, int VideoNumber, string KeyName, string MediaName, ref bool HaveVideoSelected)
        {
            var NewVideoQueue = new VideoPlayerOptionVideoQueue();
            var NewVideo = new VideoPlayerOptionVideo();
            // For example, VideoNumber 2 gives the queue name "Video 2"; this name is used both to
            // remove the old queue and to name the new one.
            var VideoName = "Video " + Conversions.ToString(VideoNumber);

            // Removing an existing queue of the same name first stops a repeated upgrade from
            // adding duplicate queues.
            RemoveVideoQueueWithName(VideoPlayer, VideoName);

            NewVideoQueue.Name.Value = VideoName;
            // The queue is added to the player before InsertKey runs, so its trigger key takes
            // part in the same conflict handling as the other key bindings.
            VideoPlayer.VideoQueues.Add(NewVideoQueue);
            InsertKey(NewVideoQueue.TriggerKey, V2ScoreboardOptions[KeyName]);
            // Every rebuilt queue plays its videos once each, in order, starting from the first.
            NewVideoQueue.NumberOfVideosToPlay.Value = VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueOnce;
            NewVideoQueue.PlayOrder.Value = VideoPlayerOptionVideoQueue.PlayOrderEnum.InOrder;
            NewVideoQueue.WhereToStart.Value = VideoPlayerOptionVideoQueue.WhereToStartEnum.FirstVideo;

            // An empty or null media path adds no video to the queue and leaves HaveVideoSelected
            // unchanged.
            if (!string.IsNullOrEmpty(V2ScoreboardOptions.get_Media(MediaName)))
            {
                NewVideo.VideoFile.Value = V2ScoreboardOptions.get_Media(MediaName);
                NewVideoQueue.Videos.Add(NewVideo);
                HaveVideoSelected = true;
            }
        }

        /// <summary>
        /// Removes the first queue whose name matches and stops.
        /// </summary>
        private void RemoveVideoQueueWithName(VideoPlayerOption VideoPlayer, string TheName)
        {
            foreach (var CurrentVideoQueue in VideoPlayer.VideoQueues)
            {
                if (CurrentVideoQueue.Name.Value == TheName)
                {
                    // Returning right after Remove ends the foreach, so enumeration never
                    // continues over the changed collection. It also means only the first match is
                    // removed.
                    VideoPlayer.VideoQueues.Remove(CurrentVideoQueue);
                    return;
                }
            }
        }

        /// <summary>
        /// Builds the store for the old main settings. It registers disallowed keys, then every
        /// key, color, text, picture, media, time, direction and digit-type entry with a starting
        /// value, and loads the cProgramName section last.
        /// </summary>
        private OptionStore GetV2ScoreboardOptions()
        {
            var SBOptionStore = new OptionStore();

            // Disallowed keys are registered on the store before any key entries are added.
            DisallowedKeys(SBOptionStore);

            // Starting key bindings. Each name here must match one that InsertV2ScoreboardOptions
            // or InsertVideoQueue reads through the store's indexer.
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKStartStopClock, Keys.S);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKResetClock, Keys.R);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKResetShotClock1, Keys.X);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKResetShotClock2, Keys.V);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKStartStopShotClock, Keys.Z);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKSGameClockSwitch, Keys.C);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKBuzzer, Keys.B);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKClearValue, Keys.Back);

            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKHomeScorePlus1, Keys.Y);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKHomeScorePlus2, Keys.U);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKHomeScorePlus3, Keys.I);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKHomeScorePlus6, Keys.O);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKHomeTOLMinus1, Keys.Insert);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKVisitorScorePlus1, Keys.H);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKVisitorScorePlus2, Keys.J);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKVisitorScorePlus3, Keys.K);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKVisitorScorePlus6, Keys.L);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKVisitorTOLMinus1, Keys.Prior);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKPeriodPlus1, Keys.P);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKNewGame, Keys.N);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKNoPoss, Keys.Home);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.ckDownPlus1, Keys.Delete);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKResetDowns, Keys.Next);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKTimeOut, Keys.Pause);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKVideo1, Keys.Q);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKVideo2, Keys.W);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKVideo3, Keys.E);
            SBOptionStore.KeyAdd(OptionsUpgraderFootballProV2.cKShowScoreboard, Keys.A);

            // Starting colors for entries read back through get_Color.
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.cCFormBackground, Color.Blue);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.cCNumberBackground, Color.Black);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.cCShotClock, Color.Red);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.cCPeriod, Color.FromArgb(0, 192, 0));
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.cCScores, Color.Orange);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.cCText, Color.White);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.cCPeriodTime, Color.Orange);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.cCPossLights, Color.Orange);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.cCSelectedElement, Color.Orange);

            // The thickness starts at "0", which turns the selected-element outline off unless the
            // registry holds a positive value.
            SBOptionStore.TextAdd(cTSelectedThickness, Conversions.ToString(0));

            SBOptionStore.TextAdd(cTTeamNameHome, "Home Team");
            SBOptionStore.TextAdd(cTTeamNameVisitor, "Visitor Team");

            // Pictures and media start as empty paths. For videos, an empty path means
            // InsertVideoQueue adds no file.
            SBOptionStore.PictureAdd(cPTeamLogoHome, "");
            SBOptionStore.PictureAdd(cPTeamLogoVisitor, "");
            SBOptionStore.PictureAdd(cPScoreboard, "");

            SBOptionStore.MediaAdd(cMVideo1, "");
            SBOptionStore.MediaAdd(cMVideo2, "");
            SBOptionStore.MediaAdd(cMVideo3, "");

            // TimeSpan(h, m, s): a 20-minute period, play clocks of 40 and 25 seconds, and a
            // 30-second timeout.
            SBOptionStore.TimeAdd(cTPeriodLength, new TimeSpan(0, 20, 0));
            SBOptionStore.TimeAdd(cTShotClockLength1, new TimeSpan(0, 0, 40));
            SBOptionStore.TimeAdd(cTShotClockLength2, new TimeSpan(0, 0, 25));
            SBOptionStore.TimeAdd(cTTimeOutLength, new TimeSpan(0, 0, 30));

            // Screen, window-state and tenths flags start as "1" and the play-clock reset flag as
            // "0". These are the texts tested later with Val.
            SBOptionStore.TextAdd(cTShowDisplayScreen, Conversions.ToString(1));
            SBOptionStore.TextAdd(cTShowControlScreen, Conversions.ToString(1));
            SBOptionStore.TextAdd(cTShowShotClockScreen, Conversions.ToString(1));
            SBOptionStore.TextAdd(cTShowScoreBannerScreen, Conversions.ToString(1));
            SBOptionStore.TextAdd(cTShowHelpAfterSplash, Conversions.ToString(1));
            SBOptionStore.TextAdd(cTSaveWindowState, Conversions.ToString(1));
            SBOptionStore.TextAdd(cTPeriodClockShowTenths, Conversions.ToString(1));
            SBOptionStore.TextAdd(cTResetPlayClockWhenPeriodClockStarted, Conversions.ToString(0));
            // Three timeouts per game, stored as text and converted with Val and Math.Round.
            SBOptionStore.TextAdd(cTTOLsPerGame, "3");
            SBOptionStore.TextAdd(cTTitle, "Field Name");
            // Label entries start with the cTD display texts, except Down, which is given its text
            // directly.
            SBOptionStore.TextAdd(CTPeriodHalf, CTDPeriodHalf);
            SBOptionStore.TextAdd(cTPlayClock, cTDPlayClock);
            SBOptionStore.TextAdd(cTTol, cTDTol);
            SBOptionStore.TextAdd(cTDown, "Down");
            SBOptionStore.TextAdd(cTToGo, cTDToGo);
            SBOptionStore.TextAdd(cTBallOn, cTDBallOn);

            // Typed entries added last: the period clock counts down and the digits start as
            // segments.
            SBOptionStore.ClockDirectionAdd(cDPeriodDirection, CountDirectionEnum.Down);
            SBOptionStore.DigitTypeAdd(cDDigitType, LED.LEDTypeEnum.Segments);

            // Loading comes after every entry is registered, so the store knows the name and type
            // of each entry it reads from the section.
            SBOptionStore.LoadFromRegistry(cProgramName);
            return SBOptionStore;
        }


        /// <summary>
        /// Registers keys that the old store will not accept as bindings: function and system keys,
        /// digits, number-pad keys, arrows, arithmetic keys and a few punctuation keys.
        /// </summary>
        private void DisallowedKeys(OptionStore SBOptionStore)
        {
            SBOptionStore.KeyDisallow(Keys.Escape);
            SBOptionStore.KeyDisallow(Keys.F1);
            SBOptionStore.KeyDisallow(Keys.F2);
            SBOptionStore.KeyDisallow(Keys.F10);
            SBOptionStore.KeyDisallow(Keys.F11);
            SBOptionStore.KeyDisallow(Keys.Capital);
            SBOptionStore.KeyDisallow(Keys.Tab);
            SBOptionStore.KeyDisallow(Keys.Menu);
            SBOptionStore.KeyDisallow(Keys.Oemplus);
            SBOptionStore.KeyDisallow(Keys.OemMinus);
            SBOptionStore.KeyDisallow(Keys.Return);
            SBOptionStore.KeyDisallow(Keys.Subtract);
            SBOptionStore.KeyDisallow(Keys.Add);
            SBOptionStore.KeyDisallow(Keys.OemPeriod);
            SBOptionStore.KeyDisallow(Keys.Decimal);
            SBOptionStore.KeyDisallow(Keys.NumLock);
            SBOptionStore.KeyDisallow(Keys.Scroll);
            SBOptionStore.KeyDisallow(Keys.LWin);
            SBOptionStore.KeyDisallow(Keys.RWin);
            SBOptionStore.KeyDisallow(Keys.Apps);
            // Both rows of digit keys are disallowed.
            SBOptionStore.KeyDisallow(Keys.D0);
            SBOptionStore.KeyDisallow(Keys.D1);
            SBOptionStore.KeyDisallow(Keys.D2);
            SBOptionStore.KeyDisallow(Keys.D3);
            SBOptionStore.KeyDisallow(Keys.D4);
            SBOptionStore.KeyDisallow(Keys.D5);
            SBOptionStore.KeyDisallow(Keys.D6);
            SBOptionStore.KeyDisallow(Keys.D7);
            SBOptionStore.KeyDisallow(Keys.D8);
            SBOptionStore.KeyDisallow(Keys.D9);
            SBOptionStore.KeyDisallow(Keys.NumPad0);
            SBOptionStore.KeyDisallow(Keys.NumPad1);
            SBOptionStore.KeyDisallow(Keys.NumPad2);
            SBOptionStore.KeyDisallow(Keys.NumPad3);
            SBOptionStore.KeyDisallow(Keys.NumPad4);
            SBOptionStore.KeyDisallow(Keys.NumPad5);
            SBOptionStore.KeyDisallow(Keys.NumPad6);
            SBOptionStore.KeyDisallow(Keys.NumPad7);
            SBOptionStore.KeyDisallow(Keys.NumPad8);
            SBOptionStore.KeyDisallow(Keys.NumPad9);
            // Arrow keys are disallowed in the old store, yet InsertV2ScoreboardOptions gives Left
            // and Right to the new possession options directly.
            SBOptionStore.KeyDisallow(Keys.Up);
            SBOptionStore.KeyDisallow(Keys.Down);
            SBOptionStore.KeyDisallow(Keys.Left);
            SBOptionStore.KeyDisallow(Keys.Right);
            SBOptionStore.KeyDisallow(Keys.OemSemicolon);
            SBOptionStore.KeyDisallow(Keys.Space);
        }

        /// <summary>
        /// Assigns a key to a new key option while keeping bindings unique. A disallowed key
        /// becomes Keys.None, and any other option already holding the key loses it.
        /// </summary>
        private void InsertKey(KeyOption TheKeyOption, Keys NewKey)
        {
            // The check uses the new option's own disallowed set, not the old store's.
            if (TheKeyOption.IsKeyDisallowed(NewKey))
            {
                NewKey = Keys.None;
            }

            // The option being set is excluded from the search, so reassigning an option its
            // current key does not clear itself.
            var ConflictingKeyOption = TheKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
            if (ConflictingKeyOption!=null)
            {
                ConflictingKeyOption.Value = Keys.None;
            }

            // The option is assigned only after any conflicting option has been cleared, so the
            // two never hold the same key at once.
            TheKeyOption.Value = NewKey;
        }

        /// <summary>
        /// Builds the three profile screens (display, control, shot clock) from the old flags and
        /// window states, then hands them to the scoreboard in one replace call.
        /// </summary>
        private void InsertV2ScoreboardScreens(OptionStore V2ScoreboardOptions, FootballScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            var ReplaceProfileScreens = new NetworkScoreboard.ReplaceProfileScreenList();
            var HaveScreenEnabled = false;
            // Unlike the show flags, which need exactly 1, any nonzero Val counts here. For
            // example, "2" saves size and position but would not enable a screen.
            var SaveSizeAndPosition = Conversion.Val(V2ScoreboardOptions.get_Text(cTSaveWindowState)) != 0;

            // The display screen entry is kept, so it can be forced on below.
            var MainScreen = InsertV2ScoreboardNormalScreen("Scoreboard", FootballScoreboardPro.SCREEN_TYPE_ID_DISPLAY, Conversion.Val(V2ScoreboardOptions.get_Text(cTShowDisplayScreen)) == 1, SaveSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);
            // The control screen needs its old flag to be "1" and either already being enabled or
            // the registration call returning Enable. The registration call is skipped when the
            // screen is already enabled.
            var ControlScreenEnable = Conversion.Val(V2ScoreboardOptions.get_Text(cTShowControlScreen)) == 1 && (
                                      V3Scoreboard.IsControlScreenEnabled() ||
                                      V3Scoreboard.RegistrationFeatureEnable(FootballScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, owner) == Registration.RegMain.FeatureStateReturn.Enable);

            InsertV2ScoreboardNormalScreen("Control", FootballScoreboardPro.SCREEN_TYPE_ID_CONTROL, ControlScreenEnable, SaveSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);
            // The old shot clock window maps to the portrait play-clock screen type that includes
            // the period time.
            InsertV2ScoreboardNormalScreen("Shot Clock", FootballScoreboardPro.SCREEN_TYPE_ID_PLAY_CLOCK_1_PORTRAIT_WITH_PERIOD_TIME, Conversion.Val(V2ScoreboardOptions.get_Text(cTShowShotClockScreen)) == 1, SaveSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);

            // When all three screens came out disabled, the display screen is enabled so the
            // scoreboard still has a screen to show.
            if (!HaveScreenEnabled)
            {
                MainScreen.Enabled = true;
            }

            V3Scoreboard.ReplaceProfileScreens(ReplaceProfileScreens);
        }

        /// <summary>
        /// Creates one interactive profile screen, copies the old window's maximized, full-screen
        /// and bounds values when requested and available, adds it to the list and flags
        /// HaveScreenEnabled when it is enabled.
        /// </summary>
        private NetworkScoreboard.ReplaceProfileScreen InsertV2ScoreboardNormalScreen(string WindowName, string ScreenTypeId, bool ScreenEnabled, bool SaveSizeAndPosition, NetworkScoreboard.ReplaceProfileScreenList ReplaceProfileScreens, ref bool HaveScreenEnabled)
        {
            Common.WindowStateOption OldWindowState = null;
            var NewReplaceProfileScreen = new NetworkScoreboard.ReplaceProfileScreen();

            // The old window state is looked up by program and window name only when saving was
            // on. Otherwise the screen keeps its default placement.
            if (SaveSizeAndPosition)
            {
                OldWindowState = Common.WindowState.GetWindowStateNormalForm(OptionsUpgraderFootballProV2.cProgramName, WindowName);
            }

            NewReplaceProfileScreen.Enabled = ScreenEnabled;
            NewReplaceProfileScreen.ScreenTypeId = ScreenTypeId;
            NewReplaceProfileScreen.FormStateMode = FormState.FormStateModeEnum.Interactive;

            // A null result, such as a window that never saved its state, leaves the bounds and
            // maximize flags unset.
            if (OldWindowState != null)
            {
                NewReplaceProfileScreen.IsMaximized = OldWindowState.Maximized.Value;
                NewReplaceProfileScreen.IsFullScreen = OldWindowState.FullScreen.Value;
                // Rectangle(x, y, width, height) is built from the saved left, top, width and
                // height.
                NewReplaceProfileScreen.CurrentBounds = new Rectangle(OldWindowState.WindowLeft.Value, OldWindowState.WindowTop.Value,
                                                   OldWindowState.WindowWidth.Value, OldWindowState.WindowHeight.Value);
            }

            // The screen is added whatever its enabled state; HaveScreenEnabled only ever changes
            // from false to true here.
            ReplaceProfileScreens.Add(NewReplaceProfileScreen);
            if (NewReplaceProfileScreen.Enabled)
            {
                HaveScreenEnabled = true;
            }

            return NewReplaceProfileScreen;
        }

        /// <summary>
        /// Copies the old banner layout indexes, flags and colors into V3Options.ScoreBanner, then
        /// moves the old banner window position onto the running scoreboard.
        /// </summary>
        private void InsertV2ScoreBannerOptions(ScoreboardOptions V3Options, FootballScoreboardPro V3Scoreboard)
        {
            if (V3Options == null)
            {
                return;
            }

            // Layout and colors come from two separate registry sections, each with its own
            // starting values.
            var OldOptionsMain = GetV2ScoreBannerMainOptions();
            var OldOptionsColor = GetV2ScoreBannerColorOptions();

            var newOptions = V3Options.ScoreBanner;

            // Indexes go through Val and Math.Round; with nothing stored they keep their starting
            // values, for example logo 1, name 2 and score 3.
            newOptions.TeamIndexTeamLogo.Value = (int)Math.Round(Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTTITeamLogo)));
            newOptions.TeamIndexTeamName.Value = (int)Math.Round(Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTTITeamName)));
            newOptions.TeamIndexTeamScore.Value = (int)Math.Round(Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTTITeamScore)));
            newOptions.MainIndexScoreboardLogo.Value = (int)Math.Round(Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTMIScoreboardLogo)));
            newOptions.MainIndexTeamHome.Value = (int)Math.Round(Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTMITeamHome)));
            newOptions.MainIndexTeamVisitor.Value = (int)Math.Round(Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTMITeamVisitor)));
            newOptions.MainIndexPeriod.Value = (int)Math.Round(Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTMIPeriod)));
            newOptions.MainIndexPeriodTime.Value = (int)Math.Round(Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTMIPeriodTime)));
            newOptions.MainIndexShotClock.Value = (int)Math.Round(Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTMIShotClock)));
            newOptions.MainIndexDownAndDistance.Value = (int)Math.Round(Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTMIDownAndDistance)));
            // Banner flags are true only for exactly 1. The title, timeouts, mirror and
            // always-on-top flags all start as "0", so they are false unless stored as 1.
            newOptions.ShownFieldsTitle.Value = Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTShownFieldsTitle)) == 1;
            newOptions.ShownFieldsTimeouts.Value = Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTShownFieldsTOLs)) == 1;
            newOptions.MirrorTeamDisplayOrder.Value = Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTMirrorTeamDisplayOrder)) == 1;
            newOptions.AlwaysOnTop.Value = Conversion.Val(OldOptionsMain.get_Text(OptionsUpgraderFootballProV2.cTAlwaysOnTop)) == 1;

            // Banner colors copy one to one, each old entry to the new option of the same meaning.
            newOptions.ColorBackground.Value = OldOptionsColor.get_Color(SBcCBackground);
            newOptions.ColorChromaKeyBackground.Value = OldOptionsColor.get_Color(SBcCChromaKeyBackground);
            newOptions.ColorSeparators.Value = OldOptionsColor.get_Color(SBcCSeparators);
            newOptions.ColorTitleForeColor.Value = OldOptionsColor.get_Color(SBcCTitleForecolor);
            newOptions.ColorPeriodForeColor.Value = OldOptionsColor.get_Color(SBcCPeriodForecolor);
            newOptions.ColorPeriodBackColor.Value = OldOptionsColor.get_Color(SBcCPeriodBackcolor);
            newOptions.ColorTimeForeColor.Value = OldOptionsColor.get_Color(SBcCTimeForecolor);
            newOptions.ColorTimeBackColor.Value = OldOptionsColor.get_Color(SBcCTimeBackcolor);
            newOptions.ColorShotClockForeColor.Value = OldOptionsColor.get_Color(SBcCPlayClockForeColor);
            newOptions.ColorShotClockBackColor.Value = OldOptionsColor.get_Color(SBcCPlayClockBackColor);
            newOptions.ColorNameForeColorHome.Value = OldOptionsColor.get_Color(SBcCNameForecolorHome);
            newOptions.ColorNameBackColorHome.Value = OldOptionsColor.get_Color(SBcCNameBackcolorHome);
            newOptions.ColorScoreForeColorHome.Value = OldOptionsColor.get_Color(SBcCScoreForecolorHome);
            newOptions.ColorScoreBackColorHome.Value = OldOptionsColor.get_Color(SBcCScoreBackcolorHome);
            newOptions.ColorTolLitColorHome.Value = OldOptionsColor.get_Color(SBcCTolLitColorHome);
            newOptions.ColorTolUnlitColorHome.Value = OldOptionsColor.get_Color(SBcCTolUnlitColorHome);
            newOptions.ColorNameForeColorVisitor.Value = OldOptionsColor.get_Color(SBcCNameForecolorVisitor);
            newOptions.ColorNameBackColorVisitor.Value = OldOptionsColor.get_Color(SBcCNameBackcolorVisitor);
            newOptions.ColorScoreForeColorVisitor.Value = OldOptionsColor.get_Color(SBcCScoreForecolorVisitor);
            newOptions.ColorScoreBackColorVisitor.Value = OldOptionsColor.get_Color(SBcCScoreBackcolorVisitor);
            newOptions.ColorTolLitColorVisitor.Value = OldOptionsColor.get_Color(SBcCTolLitColorVisitor);
            newOptions.ColorTolUnlitColorVisitor.Value = OldOptionsColor.get_Color(SBcCTolUnlitColorVisitor);
            newOptions.ColorDownAndDistanceForeColor.Value = OldOptionsColor.get_Color(SBcCDownAndDistanceForecolor);
            newOptions.ColorDownAndDistanceBackColor.Value = OldOptionsColor.get_Color(SBcCDownAndDistanceBackcolor);

            // The banner window state is looked up under its own program and window name. A null
            // result skips all four steps below, leaving the current banner window untouched.
            var ScoreBannerWindowState = Common.WindowState.GetWindowStateStretchForm("Football Scoreboard Pro - Score Banner", "Score Banner");

            if (ScoreBannerWindowState != null)
            {
                //save these because the form will try to override them later when it reloads
                V3Scoreboard.ApplyOptionsScoreBanner(V3Options);
                // The old window state is copied into the interactive options between the two
                // apply calls.
                V3Scoreboard.InteractiveOptions.ScoreBannerWindowState.Copy(ScoreBannerWindowState);
                // Reloading makes the banner window take the copied position before the live
                // options are reapplied.
                V3Scoreboard.ReloadScoreBannerWindowState();
                //set back, in case this wasn't a fresh install
                V3Scoreboard.ApplyOptionsScoreBanner(V3Scoreboard.Options);
            }

        }

        /// <summary>
        /// Builds the banner layout store: display-order indexes 1 to 7 and four off flags, then
        /// loads the display-order section.
        /// </summary>
        private OptionStore GetV2ScoreBannerMainOptions()
        {
            var SBOptionStore = new OptionStore();

            // Team elements start in the order logo 1, name 2, score 3.
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTTITeamLogo, Conversions.ToString(1));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTTITeamName, Conversions.ToString(2));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTTITeamScore, Conversions.ToString(3));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTMIScoreboardLogo, Conversions.ToString(1));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTMITeamHome, Conversions.ToString(2));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTMITeamVisitor, Conversions.ToString(3));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTMIPeriod, Conversions.ToString(4));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTMIPeriodTime, Conversions.ToString(5));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTMIShotClock, Conversions.ToString(6));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTMIDownAndDistance, Conversions.ToString(7));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTShownFieldsTitle, Conversions.ToString(0));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTShownFieldsTOLs, Conversions.ToString(0));
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTMirrorTeamDisplayOrder, "0");
            SBOptionStore.TextAdd(OptionsUpgraderFootballProV2.cTAlwaysOnTop, Conversions.ToString(0));

            // This store loads its own section, not cProgramName.
            SBOptionStore.LoadFromRegistry(cProgramNameScoreBannerDisplayOrder);

            return SBOptionStore;
        }

        /// <summary>
        /// Builds the banner color store with a starting color for each entry, then loads the
        /// banner colors section.
        /// </summary>
        private OptionStore GetV2ScoreBannerColorOptions()
        {
            var SBOptionStore = new OptionStore();

            // Background and chroma-key colors are separate entries, so both can be migrated.
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCBackground, Color.FromArgb(64, 64, 64));
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCChromaKeyBackground, Color.Green);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCSeparators, Color.White);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCTitleForecolor, Color.White);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCPeriodForecolor, Color.Black);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCPeriodBackcolor, Color.White);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCTimeForecolor, Color.Black);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCTimeBackcolor, Color.White);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCPlayClockForeColor, Color.White);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCPlayClockBackColor, Color.Red);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCNameForecolorHome, Color.White);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCNameBackcolorHome, Color.Black);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCScoreForecolorHome, Color.White);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCScoreBackcolorHome, Color.Black);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCTolLitColorHome, Color.Yellow);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCTolUnlitColorHome, Color.Black);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCNameForecolorVisitor, Color.White);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCNameBackcolorVisitor, Color.Black);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCScoreForecolorVisitor, Color.White);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCScoreBackcolorVisitor, Color.Black);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCTolLitColorVisitor, Color.Yellow);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCTolUnlitColorVisitor, Color.Black);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCDownAndDistanceForecolor, Color.White);
            SBOptionStore.ColorAdd(OptionsUpgraderFootballProV2.SBcCDownAndDistanceBackcolor, Color.Black);

            // Loading comes after all 24 color entries are registered.
            SBOptionStore.LoadFromRegistry(cProgramNameScoreBannerColors);

            return SBOptionStore;
        }

        /// <summary>
        /// Copies the old web remote login, port and running state into the scoreboard's
        /// interactive options, then tells the server manager to pick up the new values.
        /// </summary>
        private void InsertV2WebRemoteOptions(FootballScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            var HaveRunning = false;
            var OldOptions = GetV2WebRemoteOptions();

            // These values are written into the scoreboard's live interactive options, not into a
            // ScoreboardOptions argument, so this step works even though it takes no options
            // parameter.
            var newOptions = V3Scoreboard.InteractiveOptions.WebRemoteOptions;

            newOptions.Username.Value = OldOptions.get_Text(cTRemoteUsername);
            newOptions.Password.Value = OldOptions.get_Text(cTRemotePassword);
            // The flag is stored as text such as "True". Text that bool.TryParse rejects falls
            // back to automatic port selection.
            if (!bool.TryParse(OldOptions.get_Text(cTRemotePortAuto), out bool PortAuto))
            {
                    PortAuto = true;
            }
            newOptions.PortAuto.Value = PortAuto;

            // Ports go through Val and rounding; both start at 80 when nothing is stored.
            newOptions.PortAutoPreferred.Value = (int)Math.Round(Conversion.Val(OldOptions.get_Text(cTRemotePortAutoPreferred)));
            newOptions.Port.Value = (int)Math.Round(Conversion.Val(OldOptions.get_Text(cTRemotePort)));
            // Unparseable running text counts as not running.
            if (!bool.TryParse(OldOptions.get_Text(cTRemoteRunning), out HaveRunning))
            {
                    HaveRunning = false;
            }

            // The server is marked running only when it ran before and is either already running
            // or the web remote feature returns Enable. The registration call is skipped in both
            // of the other cases.
            newOptions.Running.Value = HaveRunning && (
                                       newOptions.Running.Value ||
                                       V3Scoreboard.RegistrationFeatureEnable(FootballScoreboardPro.LicensedFeatureTypeEnum.WebRemote, owner) == Registration.RegMain.FeatureStateReturn.Enable);

            // Called last so the server manager sees every value set above, including Running.
            V3Scoreboard.WebRemoteServerManager.MakeServerUseOptions();
        }

        /// <summary>
        /// Builds the web remote store from the main section; booleans and numbers are stored as
        /// their VB text form, for example true as "True".
        /// </summary>
        private OptionStore GetV2WebRemoteOptions()
        {
            var SBOptionStore = new OptionStore();

            SBOptionStore.TextAdd(cTRemoteUsername, "");
            SBOptionStore.TextAdd(cTRemotePassword, "");
            // Conversions.ToString(true) gives "True", which bool.TryParse later reads back as
            // true.
            SBOptionStore.TextAdd(cTRemotePortAuto, Conversions.ToString(true));
            SBOptionStore.TextAdd(cTRemotePortAutoPreferred, Conversions.ToString(80));
            SBOptionStore.TextAdd(cTRemotePort, Conversions.ToString(80));
            SBOptionStore.TextAdd(cTRemoteRunning, Conversions.ToString(false));

            // These entries share the main cProgramName section with the scoreboard entries, but
            // they are loaded into a separate store.
            SBOptionStore.LoadFromRegistry(cProgramName);
            return SBOptionStore;
        }
        #endregion

    }
}
