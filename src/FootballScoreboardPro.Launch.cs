/*
 * Starts the football scoreboard in two stages. Launch loads the stored options and interactive
 * options and sets up the program codes, registration, licensed features, help, options upgrade
 * prompt, score banner and save timer. It then either shows the intro, which is handed
 * LaunchAfterIntro, or calls LaunchAfterIntro itself with Start. PostIntroLaunch builds the game
 * model: first the clocks and numbers, then the formatters and permission values that read them,
 * the sounds, the web remote commands and the state saver. It then starts the clock timer, applies
 * the options and, in standalone mode, puts back the saved state. Last it attaches the watchers,
 * shows the profile's screens, starts the web remote and the registration checks, and marks the
 * scoreboard launched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MD.Common;
using MD.DataOutput;
using MD.HttpRemote2;
using MD.NetworkScoreboard;
using MD.NetworkScoreboardComponents;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.OptionsModular.OptionStorageRegistry;
using MD.OptionsModularUI;
using MD.PossessionComponents;
using MD.Registration;
using MD.ScoreBanner;
using MD.ScoreboardComponentsGeneric;
using MD.ScoreboardIntro;
using MD.ScoreboardStateSave;
using MD.StringComponents;
using MD.TimeComponents;
using NoticeLog;

namespace Football_Scoreboard_Pro
{
    /// <summary>
    /// The launch: what is made before the intro, and the rest after it.
    /// </summary>
    public partial class FootballScoreboardPro
    {
        /// <summary>
        /// How often the clocks are ticked, in milliseconds.
        /// </summary>
        private const int CLOCK_TIMER_INTERVAL = 50;

        /// <summary>
        /// How often the game state is saved while the scoreboard runs, in milliseconds.
        /// </summary>
        private const int SAVE_STATE_TIMER_INTERVAL = 5000;

        /// <summary>
        /// How often the registration is checked during a run, in milliseconds.
        /// </summary>
        private const int REGISTRATION_DURING_RUN_TIMER_INTERVAL = 30 * 60 * 1000;

        /// <summary>
        /// Text views of the clocks and numbers, all created in PostIntroLaunch. The two Sportzcast
        /// fields read the same play clock and period as their plain twins but through separate
        /// formatter objects.
        /// </summary>
        private TimeFormatterSource m_oPeriodTimeFormatter;
        private TimeFormatterSource m_oTimeoutTimeFormatter;
        private TimeFormatterSource m_oPlayClockTimeFormatter;
        private TimeFormatterSource m_oPlayClockTimeFormatterSportzcast;
        private NumberFormatterSource m_oTeam1ScoreFormatter;
        private NumberFormatterSource m_oTeam2ScoreFormatter;
        private NumberFormatterSource m_oTeam1TolFormatter;
        private NumberFormatterSource m_oTeam2TolFormatter;
        private NumberFormatterSource m_oDownFormatter;
        private NumberFormatterSource m_oToGoFormatter;
        private NumberFormatterSource m_oBallOnFormatter;
        private NumberFormatterSource m_oPeriodFormatter;
        private NumberFormatterSource m_oPeriodFormatterSportzcast;

        /// <summary>
        /// Before the intro: the options, the registration and what closing needs, then the intro,
        /// unless the options skip it.
        /// </summary>
        protected override void Launch()
        {
            // Created first in Launch, before any other object is made.
            m_oWeakReferences = new List<WeakReference>();

            // Each of the four levels has a WITHOUT_NORRIREX twin that is 10 higher, for example
            // 3101 and 3111. The primary code is the level 1 code.
            PROGRAM_CODE_LEVEL_1 = 3101;
            PROGRAM_CODE_LEVEL_1_WITHOUT_NORRIREX = 3111;
            PROGRAM_CODE_LEVEL_2 = 3102;
            PROGRAM_CODE_LEVEL_2_WITHOUT_NORRIREX = 3112;
            PROGRAM_CODE_LEVEL_3 = 3103;
            PROGRAM_CODE_LEVEL_3_WITHOUT_NORRIREX = 3113;
            PROGRAM_CODE_LEVEL_4 = 3104;
            PROGRAM_CODE_LEVEL_4_WITHOUT_NORRIREX = 3114;
            PROGRAM_CODE_PRIMARY = PROGRAM_CODE_LEVEL_1;
            // The four WITHOUT_NORRIREX codes, ordered from level 4 down to level 1.
            m_oProgramCodesWithoutNorriRex = new long[] { PROGRAM_CODE_LEVEL_4_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_3_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_2_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_1_WITHOUT_NORRIREX };

            // The options are loaded here, before anything reads them. The intro check at the end
            // of Launch needs ShowIntroScreenAtStartup, and PostIntroLaunch needs TimeoutsPerGame
            // and the clock lengths.
            m_oOptions = new ScoreboardOptions();
            m_oOptionsStorage = new ParentKeyKeyPathOptions(ProfileRegistryParentKey, OptionsRegistryKeyPath, m_oOptions);
            m_oOptionsStorage.Load();

            // Kept in storage apart from the scoreboard options. The score banner screen and the
            // web remote manager take their settings from this object.
            m_oInteractiveOptions = new InteractiveOptions();
            m_oInteractiveOptionsStorage = new ParentKeyKeyPathOptions(ProfileRegistryParentKey, InteractiveOptionsRegistryKeyPath, m_oInteractiveOptions);
            m_oInteractiveOptionsStorage.Load();

            // Codes are passed in pairs from level 4 down to level 1, with each WITHOUT_NORRIREX
            // code ahead of its plain code.
            m_oRegistrationMain = new RegMain(ProgramName, new long[] {
                PROGRAM_CODE_LEVEL_4_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_4,
                PROGRAM_CODE_LEVEL_3_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_3,
                PROGRAM_CODE_LEVEL_2_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_2,
                PROGRAM_CODE_LEVEL_1_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_1 }, WEBSITE_URL);
            // 30 × 60 × 1000 = 1,800,000 ms. The timer is only created here and is started at the
            // end of PostIntroLaunch, right after the startup check.
            m_oRegistrationDuringRunTimer = new NetworkTimer(REGISTRATION_DURING_RUN_TIMER_INTERVAL);

            // Each licensed feature pairs the program code level it needs with a check of whether
            // it is in use and a method that turns it off. The message says what turning it off
            // does. Four features need level 2, videos and the score banner need level 3, and data
            // output needs level 4.
            m_oLicensedFeatures = new List<LicensedFeature>();
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.ControlScreen, "Control Screen", "The Control Screen will be closed.", PROGRAM_CODE_LEVEL_2, IsControlScreenEnabled, DisableControlScreenFeature));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.TopLeftRightPictures, "Top Left and Right Pictures", "The top left and right pictures will not be shown.", PROGRAM_CODE_LEVEL_2, IsTopLeftRightPicturesFeatureEnabled, DisableTopLeftRightPicturesFeature));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.PositionScreensUsingCoordinates, "Position Screens Using Coordinates", "The screens will be positioned by hand.", PROGRAM_CODE_LEVEL_2, IsPositionScreensUsingCoordinatesFeatureEnabled, DisablePositionScreensUsingCoordinatesFeature));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.WebRemote, "Web Remote", "The web remote will be stopped.", PROGRAM_CODE_LEVEL_2, IsWebRemoteFeatureEnabled, DisableWebRemoteFeature));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.Videos, "Videos", "Videos will be turned off.", PROGRAM_CODE_LEVEL_3, IsVideosFeatureEnabled, DisableVideosFeature));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.ScoreBanner, "Score Banner", "The score banner will be hidden.", PROGRAM_CODE_LEVEL_3, IsScoreBannerFeatureEnabled, DisableScoreBannerFeature));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.DataOutput, "Data Output", "The data output will be turned off.", PROGRAM_CODE_LEVEL_4, IsDataOutputFeatureEnabled, DisableDataOutputFeature));

            // Filled at once by UpdateCreatedBy, so it holds a value before any screen exists.
            m_oCreatedBy = new StringValue();
            UpdateCreatedBy();

            m_oHelp = new HelpFile(ProgramName);
            m_oOptionsUpgradePrompt = new OptionsUpgradePrompt(new OptionsUpgraderFootballProV2());

            m_oScoreBannerConfig = new ScoreBannerConfig("Period", "Period Time", "Play Clock");
            // Opens with the window state kept in the interactive options. Whether it is visible
            // is settled by ScoreBannerUpdateVisible at the very end of PostIntroLaunch.
            m_oScoreBannerScreen = new ScoreBannerScreen(ProgramName, m_oInteractiveOptions.ScoreBannerWindowState);
            m_oScoreBannerKeyDebounce = new KeyDebounce();

            // Created but not started. Only a standalone launch starts it, and only after the
            // saved state has been read back.
            m_oSaveStateTimer = new NetworkTimer(SAVE_STATE_TIMER_INTERVAL);

            // The intro receives LaunchAfterIntro, which takes a close reason. Skipping the intro
            // calls it at once, as if Start had been chosen.
            if (m_oOptions.ShowIntroScreenAtStartup.Value)
            {
                m_oScoreboardIntro = new ScoreboardIntro(ProgramName, LaunchAfterIntro);
                m_oScoreboardIntro.Show();
            }
            else
            {
                LaunchAfterIntro(ScoreboardIntro.IntroCloseReasonEnum.Start);
            }
        }

        /// <summary>
        /// Starts the video queue at QueueIndex, as the web remote's video buttons number them.
        /// </summary>
        private void TriggerVideoQueue(int QueueIndex)
        {
            // An index at or past the number of queues does nothing. With three queues, indexes 0
            // to 2 play and 3 is ignored.
            if (QueueIndex < m_oOptions.VideoPlayer.VideoQueues.Count)
            {
                VideoPlayerController.TriggerQueue(m_oOptions.VideoPlayer.VideoQueues[QueueIndex]);
            }
        }

        /// <summary>
        /// True when either the top left or the top right picture option is non-empty. It is the
        /// in-use check for the level 2 pictures feature.
        /// </summary>
        private bool IsTopLeftRightPicturesFeatureEnabled()
        {
            return m_oOptions.PictureTopLeftPicture.Value != "" || m_oOptions.PictureTopRightPicture.Value != "";
        }

        /// <summary>
        /// After the intro: every component, wired in order, then the screens of the profile.
        /// </summary>
        private bool PostIntroLaunch()
        {
            // Created before any value so that later steps already have a sender to use.
            m_oActionSender = new NetworkActionSender(this);

            // Clocks.
            m_oPeriodTime = new Clock();
            m_oTimeoutTime = new Clock();
            m_oPlayClockTime = new Clock();
            m_oTimeOfDay = new TimeOfDay();

            // Period and timeout clocks are shown as minutes and seconds. The play clock gets two
            // seconds-only formatters over the same clock, which differ only in the argument, 1 or
            // 0.
            m_oPeriodTimeFormatter = new TimeFormatterSource(m_oPeriodTime, new TimeFormatterMinutesSecondsDecimals(2, 0));
            m_oTimeoutTimeFormatter = new TimeFormatterSource(m_oTimeoutTime, new TimeFormatterMinutesSecondsDecimals(2, 0));
            m_oPlayClockTimeFormatter = new TimeFormatterSource(m_oPlayClockTime, new TimeFormatterSeconds(1));
            m_oPlayClockTimeFormatterSportzcast = new TimeFormatterSource(m_oPlayClockTime, new TimeFormatterSeconds(0));


            // Main clock.
            m_oTimeoutType = new EnumValueGeneric<TimeoutTypeEnum>(TimeoutTypeEnum.None);
            // The current and previous main clock sources both start at period time.
            // m_oMainClockFormatted is a passthrough that the main clock watcher reads later.
            m_oMainClockSource = new EnumValueGeneric<MainClockSourceEnum>(MainClockSourceEnum.PeriodTime);
            m_oMainClockPreviousSource = new EnumValueGeneric<MainClockSourceEnum>(MainClockSourceEnum.PeriodTime);
            m_oMainClockFormatted = new StringPassthrough();

            // Permissions.
            m_oCanStartStopMainClock = new DependentSingleValueGeneric<bool>();
            // These permission values are only created here. Their Update calls wait until the
            // clocks hold their starting times.
            m_oCanStartMainClock = new DependentSingleValueGeneric<bool>();
            m_oCanStopMainClock = new DependentSingleValueGeneric<bool>();
            m_oCanSetMainClock = new DependentSingleValueGeneric<bool>();
            m_oCanResetMainClock = new DependentSingleValueGeneric<bool>();
            m_oCanToggleTimeOfDay = new DependentSingleValueGeneric<bool>();
            m_oCanStartStopPlayClock = new DependentSingleValueGeneric<bool>();
            m_oCanStartPlayClock = new DependentSingleValueGeneric<bool>();
            m_oCanStopPlayClock = new DependentSingleValueGeneric<bool>();
            m_oCanSetPlayClock = new DependentSingleValueGeneric<bool>();
            m_oCanResetPlayClock = new DependentSingleValueGeneric<bool>();
            m_oCanShowScoreboard = new DependentSingleValueGeneric<bool>();

            // Only period time gets a controller. Timeout and time of day pass null, and time of
            // day has no clock but a running state fixed at Running. The selector follows
            // m_oMainClockSource and calls MainClockSourceSelected on a change.
            Dictionary<MainClockSourceEnum, MainClockSourceOption> oMainClockSources = new Dictionary<MainClockSourceEnum, MainClockSourceOption>();
            oMainClockSources.Add(MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oPeriodTimeFormatter, PeriodTimeController, "Period Time", m_oPeriodTime));
            oMainClockSources.Add(MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oTimeoutTimeFormatter, null, "Timeout", m_oTimeoutTime));
            oMainClockSources.Add(MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oTimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.Running));
            m_oMainClockSourceSelector = new SourceSelector<MainClockSourceEnum, MainClockSourceOption>(m_oMainClockSource, oMainClockSources, MainClockSourceSelected);

            // Values.
            m_oTeam1Name = new StringValue();
            m_oTeam2Name = new StringValue();
            m_oTeam1Score = new NumberContainer();
            m_oTeam1Tol = new NumberContainer();
            m_oTeam2Score = new NumberContainer();
            m_oTeam2Tol = new NumberContainer();
            m_oDown = new NumberContainer();
            m_oToGo = new NumberContainer();
            m_oBallOn = new NumberContainer();
            m_oPeriod = new NumberContainer();

            // The limits of the screens' LEDs and of the Correction screen; the period's top
            // follows the options (ScoreboardOptionsChanged).
            m_oTeam1Score.Max = 199;
            // The limits are set before the starting values below, so those values are stored
            // against them.
            m_oTeam2Score.Max = 199;
            m_oTeam1Tol.Max = 9;
            m_oTeam2Tol.Max = 9;
            m_oDown.Min = 1;
            m_oDown.Max = 9;
            m_oPeriod.Min = 1;

            // Both teams start with TimeoutsPerGame timeouts left, and the period starts at 1.
            // Down, to go and ball on start empty rather than holding a number.
            m_oTeam1Tol.Value = m_oOptions.TimeoutsPerGame.Value;
            m_oTeam2Tol.Value = m_oOptions.TimeoutsPerGame.Value;
            m_oPeriod.Value = 1;
            m_oDown.IsEmpty = true;
            m_oToGo.IsEmpty = true;
            m_oBallOn.IsEmpty = true;
            m_oGamePossession = new Possession();

            // The formatters wrap the containers made above, so they must come after them. The
            // period gets two separate formatters.
            m_oTeam1ScoreFormatter = new NumberFormatterSource(m_oTeam1Score);
            m_oTeam2ScoreFormatter = new NumberFormatterSource(m_oTeam2Score);
            m_oTeam1TolFormatter = new NumberFormatterSource(m_oTeam1Tol);
            m_oTeam2TolFormatter = new NumberFormatterSource(m_oTeam2Tol);
            m_oDownFormatter = new NumberFormatterSource(m_oDown);
            m_oToGoFormatter = new NumberFormatterSource(m_oToGo);
            m_oBallOnFormatter = new NumberFormatterSource(m_oBallOn);
            m_oPeriodFormatter = new NumberFormatterSource(m_oPeriod);
            m_oPeriodFormatterSportzcast = new NumberFormatterSource(m_oPeriod);

            // The period clock starts at the period length and the play clock at its first length.
            // In standalone mode StateLoad may replace both.
            m_oPeriodTime.CurrentTime = m_oOptions.TimePeriodLength.Value;
            m_oPlayClockTime.CurrentTime = m_oOptions.TimePlayClockLength1.Value;

            // Run after the clocks hold their starting times, so each permission is worked out
            // from those times.
            m_oCanStartStopMainClock.Update();
            m_oCanStartMainClock.Update();
            m_oCanStopMainClock.Update();
            m_oCanSetMainClock.Update();
            m_oCanResetMainClock.Update();
            m_oCanToggleTimeOfDay.Update();
            m_oCanStartStopPlayClock.Update();
            m_oCanStartPlayClock.Update();
            m_oCanStopPlayClock.Update();
            m_oCanSetPlayClock.Update();
            m_oCanResetPlayClock.Update();

            // Sounds, each playing the file of its option.
            m_oSoundBuzzer = new PlaySound();
            m_oSoundEndOfPeriod = new PlaySound();
            m_oSoundPlayClockExpiration = new PlaySound();
            m_oSoundEndOfTimeout = new PlaySound();
            // Each applier pairs a sound file option with a lambda that stores the path in its
            // PlaySound. The lambdas read the m_oSound fields when they run.
            m_oFileOptionAppliers = new List<FileOptionApplier>();
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oOptions.SoundBuzzer, (sender, UseFilePath) => m_oSoundBuzzer.FilePath = UseFilePath));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oOptions.SoundEndOfPeriod, (sender, UseFilePath) => m_oSoundEndOfPeriod.FilePath = UseFilePath));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oOptions.SoundPlayClockExpiration, (sender, UseFilePath) => m_oSoundPlayClockExpiration.FilePath = UseFilePath));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oOptions.SoundEndOfTimeout, (sender, UseFilePath) => m_oSoundEndOfTimeout.FilePath = UseFilePath));

            m_oVideoPlayer = new VideoPlayer();
            // Updated only once the video player exists, unlike the clock permissions above.
            m_oCanShowScoreboard.Update();

            // Web remote.
            m_oWebRemoteServer = new HttpRemoteServer(My.Resources.Resources.index);
            // The server serves the index page from the program's resources. Each receiver below
            // registers its command name, such as "period-time" or "new-game", with this server
            // and passes the command to its controller or method. The server follows its options
            // only after MakeServerUseOptions near the end.
            m_oContentTokenHandler = new ContentTokenHandler(m_oWebRemoteServer);
            // Publishes the video queues to the remote's page under the token "video-queues".
            m_oVideoPlayerTokenContent = new TokenContentVideoPlayer(m_oContentTokenHandler, "video-queues");
            m_oWebRemoteServerManager = new HttpRemoteServerManager(m_oWebRemoteServer, m_oInteractiveOptions.WebRemoteOptions);
            m_oPeriodTimeWebRemote = new CommandReceiverTime(m_oWebRemoteServer, "period-time", PeriodTimeController);
            m_oPlayClockTimeWebRemote = new CommandReceiverTime(m_oWebRemoteServer, "play-clock", PlayClockTimeController);
            m_oTeam1ScoreWebRemote = new CommandReceiverNumber(m_oWebRemoteServer, "team-1-score", Team1ScoreController);
            m_oTeam2ScoreWebRemote = new CommandReceiverNumber(m_oWebRemoteServer, "team-2-score", Team2ScoreController);
            m_oTeam1TolWebRemote = new CommandReceiverNumber(m_oWebRemoteServer, "team-1-tol", Team1TolController);
            m_oTeam2TolWebRemote = new CommandReceiverNumber(m_oWebRemoteServer, "team-2-tol", Team2TolController);
            m_oDownWebRemote = new CommandReceiverNumber(m_oWebRemoteServer, "down", DownController);
            m_oToGoWebRemote = new CommandReceiverNumber(m_oWebRemoteServer, "to-go", ToGoController);
            m_oBallOnWebRemote = new CommandReceiverNumber(m_oWebRemoteServer, "ball-on", BallOnController);
            m_oPeriodWebRemote = new CommandReceiverNumber(m_oWebRemoteServer, "period", PeriodController);
            m_oPeriodTimeResetWebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "period-time-reset", PeriodTimeReset);
            m_oTimeout1ToggleWebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "timeout-1-toggle", Timeout1Toggle);
            m_oTimeout2ToggleWebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "timeout-2-toggle", Timeout2Toggle);
            m_oToggleTimeOfDayWebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "toggle-time-of-day", ToggleTimeOfDay);
            m_oPlayClockTimeReset1WebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "play-clock-reset-1", PlayClockTimeReset1);
            m_oPlayClockTimeReset2WebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "play-clock-reset-2", PlayClockTimeReset2);
            m_oGamePossessionToggleTeam1WebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "possession-toggle-team-1", GamePossessionToggleTeam1);
            m_oGamePossessionToggleTeam2WebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "possession-toggle-team-2", GamePossessionToggleTeam2);
            m_oGamePossessionNoneWebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "possession-none", GamePossessionNone);
            m_oBuzzerToggleWebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "buzzer-toggle", BuzzerToggle);
            m_oNewGameWebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "new-game", NewGame);
            m_oFirstDownWebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "first-down", FirstDownAndSetToGo);
            m_oResetDownWebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "reset-down", ResetDown);
            m_oResetTimeoutsLeftTakenWebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "reset-timeouts-left-taken", ResetTimeoutsLeftTaken);
            m_oShowScoreboardWebRemote = new CommandReceiverActionExecute(m_oWebRemoteServer, "show-scoreboard", ShowScoreboard);
            // Needs m_oVideoPlayer created above. Play goes to TriggerVideoQueue with the button's
            // index, and stop goes to the player's StopPlayback.
            m_oVideoPlayerWebRemote = new CommandReceiverVideoPlayer(m_oWebRemoteServer, "video-player", TriggerVideoQueue, m_oVideoPlayer.StopPlayback);

            m_oNoticeLogger = new NoticeLogger();
            m_oDataOutput = new DataOutput();

            // The game state: what is saved while running and put back at the next start.
            m_oScoreboardStateSaver = new ScoreboardStateSaver();
            // Each value that should survive a restart is added under its own name: the three
            // clocks, all numbers, possession and the three main clock enum values. The storage
            // sits under ProgramRegistryKeyPath in a "State" subkey.
            m_oScoreboardStateSaver.AddClock("PeriodTime", m_oPeriodTime);
            m_oScoreboardStateSaver.AddClock("TimeoutTime", m_oTimeoutTime);
            m_oScoreboardStateSaver.AddClock("PlayClockTime", m_oPlayClockTime);
            m_oScoreboardStateSaver.AddNumber("Team1Score", m_oTeam1Score);
            m_oScoreboardStateSaver.AddNumber("Team2Score", m_oTeam2Score);
            m_oScoreboardStateSaver.AddNumber("Team1Tol", m_oTeam1Tol);
            m_oScoreboardStateSaver.AddNumber("Team2Tol", m_oTeam2Tol);
            m_oScoreboardStateSaver.AddNumber("Down", m_oDown);
            m_oScoreboardStateSaver.AddNumber("ToGo", m_oToGo);
            m_oScoreboardStateSaver.AddNumber("BallOn", m_oBallOn);
            m_oScoreboardStateSaver.AddNumber("Period", m_oPeriod);
            m_oScoreboardStateSaver.AddPossession("Possession", m_oGamePossession);
            m_oScoreboardStateSaver.AddEnumValue("MainClockPreviousSource", m_oMainClockPreviousSource);
            m_oScoreboardStateSaver.AddEnumValue("TimeoutType", m_oTimeoutType);
            m_oScoreboardStateSaver.AddEnumValue("MainClockSource", m_oMainClockSource);
            m_oScoreboardStateStorage = new ParentKeyKeyPath(ProfileRegistryParentKey, ProgramRegistryKeyPath + @"\State");

            // 50 ms gives 20 ticks a second. The timer starts before the options are applied and
            // the state is loaded.
            m_oClockTimer = new NetworkTimer(CLOCK_TIMER_INTERVAL);
            m_oClockTimer.Start();

            // Runs before StateLoad, so the period's top from the options is already set when the
            // saved period is put back.
            ScoreboardOptionsChanged();

            // Only a standalone launch reads back the saved state. The save timer starts after
            // StateLoad, so its saves every 5000 ms never run before the saved state has been
            // read.
            if (LaunchMode == LaunchModeEnum.Standalone)
            {
                StateLoad();
                m_LoadedState = true;
                m_oSaveStateTimer.Start();
            }

            // Watchers, once the banner has its options.
            m_oMainClockWatcher = new SourceGenericWatcher<string>();
            // The timeout-left watchers read the raw number containers. Every other watcher reads
            // a formatted text source.
            m_oMainClockWatcher.Source = m_oMainClockFormatted;
            m_oPlayClockTimeWatcher = new SourceGenericWatcher<string>();
            m_oPlayClockTimeWatcher.Source = m_oPlayClockTimeFormatter;
            m_oTeam1ScoreWatcher = new SourceGenericWatcher<string>();
            m_oTeam1ScoreWatcher.Source = m_oTeam1ScoreFormatter;
            m_oTeam2ScoreWatcher = new SourceGenericWatcher<string>();
            m_oTeam2ScoreWatcher.Source = m_oTeam2ScoreFormatter;
            m_oTeam1TolWatcher = new NumberWatcher();
            m_oTeam1TolWatcher.Source = m_oTeam1Tol;
            m_oTeam2TolWatcher = new NumberWatcher();
            m_oTeam2TolWatcher.Source = m_oTeam2Tol;
            m_oPeriodWatcher = new SourceGenericWatcher<string>();
            m_oPeriodWatcher.Source = m_oPeriodFormatter;
            m_oDownWatcher = new SourceGenericWatcher<string>();
            m_oDownWatcher.Source = m_oDownFormatter;
            m_oToGoWatcher = new SourceGenericWatcher<string>();
            m_oToGoWatcher.Source = m_oToGoFormatter;

            // Screens open only after the state is loaded and the watchers are attached, so they
            // first show the restored values.
            ShowProfileScreens();

            // The web remote starts answering requests only now, once every command receiver and
            // controller exists.
            m_oWebRemoteServerManager.MakeServerUseOptions();

            // One check at startup, then one every 30 minutes while the timer runs.
            CheckRegistrationDuringRun(DuringRunReasonEnum.Startup);
            m_oRegistrationDuringRunTimer.Start();

            // Set only after everything is built, just before the banner's visibility is settled.
            // PostIntroLaunch always returns true.
            m_Launched = true;
            ScoreBannerUpdateVisible();

            return true;
        }
    }
}
