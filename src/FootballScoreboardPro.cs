/*
 * Runs a football scoreboard on top of BaseNetworkScoreboard. It holds the game's period, timeout,
 * time-of-day and play clocks, the scores, timeouts left or taken, down and distance, period and
 * possession, and keeps a set of derived "can start, stop, set or reset" flags in step with them.
 * A shared timer ticks every clock, and clock events record expiry, play sounds and refresh the
 * flags, while the main clock source switches between period time, a running timeout and time of
 * day. Actions marked NetworkAction first offer themselves to m_oActionSender and change local
 * state only when it declines them. Option edits pass through SaveAndApplyOptions, which
 * QueueChanges can hold back, and ScoreboardOptionsChanged then pushes them into the
 * sub-components. The web remote, score banner window, data output and licence checks each hook in
 * through handlers that the property setters attach.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Football_Scoreboard_Pro.My;
using MD.Common;
using MD.DataOutput;
using MD.HttpConnection;
using MD.HttpRemote2;
using MD.NetworkScoreboard;
using MD.NetworkScoreboardComponents;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.OptionsModular.OptionStorageRegistry;
using MD.OptionsModularUI;
using MD.PossessionComponents;
using MD.Registration;
using MD.Scoreboard;
using MD.ScoreboardComponentsGeneric;
using MD.ScoreboardIntro;
using MD.ScoreboardStateSave;
using MD.ScoreBanner;
using MD.Sportzcast;
using MD.StringComponents;
using MD.TimeComponents;
using MD.Timing;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Newtonsoft.Json;
using NoticeLog;

#pragma warning disable 436

namespace Football_Scoreboard_Pro
{
    public partial class FootballScoreboardPro : BaseNetworkScoreboard
    {
        /// <summary> 
        /// The base path for the program's registry keys, being the folder where the 
        /// registry keys are actuall stored. (Set to Software\VB and VBA Program Settings.)
        /// </summary>
        private const string REGISTRY_KEY_PATH_BASE = @"Software\VB and VBA Program Settings";

        /// <summary>
        /// Screen type IDs that key the profile screen types built in GetProfileScreenTypeGroups.
        /// The control, display and first play-clock-without-period-time IDs also make up the
        /// default profile.
        /// </summary>
        internal const string SCREEN_TYPE_ID_CONTROL = "control2";
        internal const string SCREEN_TYPE_ID_DISPLAY = "display";
        internal const string SCREEN_TYPE_ID_PLAY_CLOCK_1_PORTRAIT_WITHOUT_PERIOD_TIME = "play-clock-1-portrait-without-period-time";
        internal const string SCREEN_TYPE_ID_PLAY_CLOCK_1_PORTRAIT_WITH_PERIOD_TIME = "play-clock-1-portrait-with-period-time";
        internal const string SCREEN_TYPE_ID_PLAY_CLOCK_2_PORTRAIT_WITHOUT_PERIOD_TIME = "play-clock-2-portrait-without-period-time";
        internal const string SCREEN_TYPE_ID_PLAY_CLOCK_2_PORTRAIT_WITH_PERIOD_TIME = "play-clock-2-portrait-with-period-time";

        /// <summary>
        /// Live scoreboard options. The options form edits a copy, and
        /// ApplyOptionsFromOptionsScreen copies it back here, so every reader of Options sees only
        /// applied values.
        /// </summary>
        private ScoreboardOptions m_oOptions;
        /// <summary>
        /// Writes m_oOptions through Save, which is called from SaveAndApplyOptions and from
        /// LaunchAfterIntro.
        /// </summary>
        private ParentKeyKeyPathOptions m_oOptionsStorage;
        /// <summary>
        /// Options kept apart from the main options, such as web remote settings and the list of
        /// imported files. They are saved on close, when the web remote manager asks, and after
        /// imported files are pruned.
        /// </summary>
        private InteractiveOptions m_oInteractiveOptions;
        private ParentKeyKeyPathOptions m_oInteractiveOptionsStorage;
        /// <summary>
        /// Like every event-wired property below, the setter unhooks the handler from the old
        /// instance before storing the new one and hooks it onto the new one. Replacing the object
        /// therefore never leaves a handler on a discarded instance and never attaches a handler
        /// twice. Synchronized makes the setter take a lock on this scoreboard instance.
        /// </summary>
        private HttpRemoteServer m_oWebRemoteServer
        {
            get { return _m_oWebRemoteServer; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oWebRemoteServer != null)
                {
                    _m_oWebRemoteServer.RequestReceived -= m_oWebRemoteServer_RequestReceived;
                }

                _m_oWebRemoteServer = value;
                if (_m_oWebRemoteServer != null)
                {
                    _m_oWebRemoteServer.RequestReceived += m_oWebRemoteServer_RequestReceived;
                }
            }
        }

        private HttpRemoteServer _m_oWebRemoteServer;
        private ContentTokenHandler m_oContentTokenHandler
        {
            get { return _m_oContentTokenHandler; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oContentTokenHandler != null)
                {
                    _m_oContentTokenHandler.TokenContentRequested -= m_oContentTokenHandler_TokenContentRequested;
                }

                _m_oContentTokenHandler = value;
                if (_m_oContentTokenHandler != null)
                {
                    _m_oContentTokenHandler.TokenContentRequested += m_oContentTokenHandler_TokenContentRequested;
                }
            }
        }

        private ContentTokenHandler _m_oContentTokenHandler;
        private HttpRemoteServerManager m_oWebRemoteServerManager
        {
            get { return _m_oWebRemoteServerManager; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oWebRemoteServerManager != null)
                {
                    _m_oWebRemoteServerManager.SaveOptions -= m_oWebRemoteServerManager_SaveOptions;
                }

                _m_oWebRemoteServerManager = value;
                if (_m_oWebRemoteServerManager != null)
                {
                    _m_oWebRemoteServerManager.SaveOptions += m_oWebRemoteServerManager_SaveOptions;
                }
            }
        }

        private HttpRemoteServerManager _m_oWebRemoteServerManager;

        /// <summary>
        /// Sent instead of a normal reply by WebRemoteSendDuringRunMessage whenever the server's
        /// ProcessMessages is false. The registration notice handler clears ProcessMessages while
        /// its notice is visible.
        /// </summary>
        private const string WEB_REMOTE_MESSAGE_TRIAL_NOTICE = "The scoreboard is showing the trial notice.  Please close the trial notice on the scoreboard computer and try again.";

        /// <summary>
        /// StateSave and StateLoad move a ScoreboardStateMain between the saver, which captures and
        /// restores scoreboard values, and m_oScoreboardStateStorage, which reads and writes that
        /// state.
        /// </summary>
        private ScoreboardStateSaver m_oScoreboardStateSaver;
        private ParentKeyKeyPath m_oScoreboardStateStorage;
        /// <summary>
        /// Each tick calls StateSave. CloseScoreboard stops this timer in standalone mode before it
        /// makes the final save.
        /// </summary>
        private NetworkTimer m_oSaveStateTimer
        {
            get { return _m_oSaveStateTimer; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oSaveStateTimer != null)
                {
                    _m_oSaveStateTimer.Tick -= m_oSaveStateTimer_Tick;
                }

                _m_oSaveStateTimer = value;
                if (_m_oSaveStateTimer != null)
                {
                    _m_oSaveStateTimer.Tick += m_oSaveStateTimer_Tick;
                }
            }
        }

        private NetworkTimer _m_oSaveStateTimer;
        /// <summary>
        /// CloseScoreboard writes the state on exit only when this is true.
        /// </summary>
        private bool m_LoadedState;

        private NoticeLogger m_oNoticeLogger;

        /// <summary>
        /// The only event wired here is SportzcastDataNeeded. Its handler answers with a fresh
        /// snapshot of the current formatted values.
        /// </summary>
        private DataOutput m_oDataOutput
        {
            get { return _m_oDataOutput; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oDataOutput != null)
                {
                    _m_oDataOutput.SportzcastDataNeeded -= m_oDataOutput_SportzcastDataNeeded;
                }

                _m_oDataOutput = value;
                if (_m_oDataOutput != null)
                {
                    _m_oDataOutput.SportzcastDataNeeded += m_oDataOutput_SportzcastDataNeeded;
                }
            }
        }

        private DataOutput _m_oDataOutput;
        /// <summary>
        /// Each tick advances the period, timeout, time-of-day and play clocks in that fixed order.
        /// </summary>
        private NetworkTimer m_oClockTimer
        {
            get { return _m_oClockTimer; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oClockTimer != null)
                {
                    _m_oClockTimer.Tick -= m_oClockTimer_Tick;
                }

                _m_oClockTimer = value;
                if (_m_oClockTimer != null)
                {
                    _m_oClockTimer.Tick += m_oClockTimer_Tick;
                }
            }
        }

        private NetworkTimer _m_oClockTimer;

        /// <summary>
        /// The External* handlers let a change from a controller through, or cancel it, according
        /// to the main clock flags. RunningChanged, TimeTicked and CountToTimeReached drive the
        /// play clock reset, the expiry tracking and the flag refreshes.
        /// </summary>
        private Clock m_oPeriodTime
        {
            get { return _m_oPeriodTime; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                if (_m_oPeriodTime != null)
                {
                    _m_oPeriodTime.RunningChanged -= m_oPeriodTime_RunningChanged;
                    _m_oPeriodTime.ExternalToggleRunning -= m_oPeriodTime_ExternalToggleRunning;
                    _m_oPeriodTime.ExternalSetTime -= m_oPeriodTime_ExternalSetTime;
                    _m_oPeriodTime.ExternalChangeTime -= m_oPeriodTime_ExternalChangeTime;
                    _m_oPeriodTime.ExternalClearTime -= m_oPeriodTime_ExternalClearTime;
                    _m_oPeriodTime.TimeTicked -= m_oPeriodTime_TimeTicked;
                    _m_oPeriodTime.CountToTimeReached -= m_oPeriodTime_CountToTimeReached;
                    _m_oPeriodTime.CanChangeRunningChanged -= m_oPeriodTime_CanChangeRunningChanged;
                }

                _m_oPeriodTime = value;
                if (_m_oPeriodTime != null)
                {
                    _m_oPeriodTime.RunningChanged += m_oPeriodTime_RunningChanged;
                    _m_oPeriodTime.ExternalToggleRunning += m_oPeriodTime_ExternalToggleRunning;
                    _m_oPeriodTime.ExternalSetTime += m_oPeriodTime_ExternalSetTime;
                    _m_oPeriodTime.ExternalChangeTime += m_oPeriodTime_ExternalChangeTime;
                    _m_oPeriodTime.ExternalClearTime += m_oPeriodTime_ExternalClearTime;
                    _m_oPeriodTime.TimeTicked += m_oPeriodTime_TimeTicked;
                    _m_oPeriodTime.CountToTimeReached += m_oPeriodTime_CountToTimeReached;
                    _m_oPeriodTime.CanChangeRunningChanged += m_oPeriodTime_CanChangeRunningChanged;
                }
            }
        }

        private Clock _m_oPeriodTime;
        /// <summary>
        /// Outside code gets only read-only views or an external controller, never the Clock
        /// itself, so every change it makes passes through the cancellable External* events below.
        /// </summary>
        public ClockReadOnly PeriodTime
        {
            get { return m_oPeriodTime.AsReadOnly(); }
        }

        public StringReadOnly PeriodTimeFormatted
        {
            get { return m_oPeriodTimeFormatter.AsReadOnly(); }
        }

        /// <summary>
        /// Requests made through this controller raise ExternalToggleRunning, ExternalSetTime,
        /// ExternalChangeTime or ExternalClearTime, and the handlers here may cancel them.
        /// </summary>
        public Clock.ExternalController PeriodTimeController
        {
            get { return m_oPeriodTime.GetExternalController(); }
        }

        /// <summary>
        /// Web remote command receivers for the period clock. The same pattern is used for the
        /// other game values below.
        /// </summary>
        private CommandReceiverTime m_oPeriodTimeWebRemote;
        private CommandReceiverActionExecute m_oPeriodTimeResetWebRemote;

        /// <summary>
        /// Only CountToTimeReached is wired. Its handler plays the end-of-timeout sound and calls
        /// TimeoutStop.
        /// </summary>
        private Clock m_oTimeoutTime
        {
            get { return _m_oTimeoutTime; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTimeoutTime != null)
                {
                    _m_oTimeoutTime.CountToTimeReached -= m_oTimeoutTime_CountToTimeReached;
                }

                _m_oTimeoutTime = value;
                if (_m_oTimeoutTime != null)
                {
                    _m_oTimeoutTime.CountToTimeReached += m_oTimeoutTime_CountToTimeReached;
                }
            }
        }

        private Clock _m_oTimeoutTime;

        public ClockReadOnly TimeoutTime
        {
            get { return m_oTimeoutTime.AsReadOnly(); }
        }

        public StringReadOnly TimeoutTimeFormatted
        {
            get { return m_oTimeoutTimeFormatter.AsReadOnly(); }
        }

        private CommandReceiverActionExecute m_oTimeout1ToggleWebRemote;
        private CommandReceiverActionExecute m_oTimeout2ToggleWebRemote;

        /// <summary>
        /// None means no timeout is on the main clock. Timeout1 and Timeout2 choose which option
        /// length TimeoutToggle loads into the timeout clock.
        /// </summary>
        public enum TimeoutTypeEnum
        {
            None,
            Timeout1,
            Timeout2
        }

        /// <summary>
        /// Compared with the requested type in TimeoutToggle, so pressing the same timeout again
        /// ends it and pressing the other one switches to it.
        /// </summary>
        private EnumValueGeneric<TimeoutTypeEnum> m_oTimeoutType;
        public ReadOnlyGeneric<TimeoutTypeEnum> TimeoutType
        {
            get { return m_oTimeoutType.AsReadOnly(); }
        }

        private TimeOfDay m_oTimeOfDay;

        /// <summary>
        /// Which value the main clock shows. Every main-clock Can flag is computed from this
        /// source.
        /// </summary>
        public enum MainClockSourceEnum
        {
            PeriodTime,
            Timeout,
            TimeOfDay
        }

        /// <summary>
        /// DataChanged refreshes all of the main-clock flags and the time-of-day flag, so they
        /// follow any change of source, including a restore from loaded state.
        /// </summary>
        private EnumValueGeneric<MainClockSourceEnum> m_oMainClockSource
        {
            get { return _m_oMainClockSource; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oMainClockSource != null)
                {
                    _m_oMainClockSource.DataChanged -= m_oMainClockSource_DataChanged;
                }

                _m_oMainClockSource = value;
                if (_m_oMainClockSource != null)
                {
                    _m_oMainClockSource.DataChanged += m_oMainClockSource_DataChanged;
                }
            }
        }

        private EnumValueGeneric<MainClockSourceEnum> _m_oMainClockSource;
        /// <summary>
        /// Set when a timeout takes over the main clock, so that TimeoutStop can return to period
        /// time or time of day, whichever was showing.
        /// </summary>
        private EnumValueGeneric<MainClockSourceEnum> m_oMainClockPreviousSource;

        /// <summary>
        /// The formatted main clock text. Its Source is repointed by MainClockSourceSelected
        /// whenever the selector picks a new source.
        /// </summary>
        private StringPassthrough m_oMainClockFormatted;
        /// <summary>
        /// Maps each MainClockSourceEnum value to a MainClockSourceOption whose Source supplies the
        /// formatted text.
        /// </summary>
        private SourceSelector<MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;

        /// <summary>
        /// Callback for m_oMainClockSourceSelector. Readers of m_oMainClockFormatted keep the same
        /// object while its underlying text source changes.
        /// </summary>
        private void MainClockSourceSelected(MainClockSourceOption SourceOption)
        {
            m_oMainClockFormatted.Source = SourceOption.Source;
        }

        /// <summary>
        /// Forwards each change of the main clock text to the score banner's period time field.
        /// </summary>
        private SourceGenericWatcher<string> m_oMainClockWatcher
        {
            get { return _m_oMainClockWatcher; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oMainClockWatcher != null)
                {
                    _m_oMainClockWatcher.DataChanged -= m_oMainClockWatcher_DataChanged;
                }

                _m_oMainClockWatcher = value;
                if (_m_oMainClockWatcher != null)
                {
                    _m_oMainClockWatcher.DataChanged += m_oMainClockWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<string> _m_oMainClockWatcher;
        public ReadOnlyGeneric<MainClockSourceEnum> MainClockSource
        {
            get { return m_oMainClockSource.AsReadOnly(); }
        }

        private CommandReceiverActionExecute m_oToggleTimeOfDayWebRemote;

        /// <summary>
        /// The External* handlers allow or cancel changes using the play clock flags.
        /// CountToTimeReached and TimeTicked handle expiry only while UsePlayClock is on.
        /// </summary>
        private Clock m_oPlayClockTime
        {
            get { return _m_oPlayClockTime; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                if (_m_oPlayClockTime != null)
                {
                    _m_oPlayClockTime.ExternalToggleRunning -= m_oPlayClockTime_ExternalToggleRunning;
                    _m_oPlayClockTime.ExternalSetTime -= m_oPlayClockTime_ExternalSetTime;
                    _m_oPlayClockTime.ExternalChangeTime -= m_oPlayClockTime_ExternalChangeTime;
                    _m_oPlayClockTime.ExternalClearTime -= m_oPlayClockTime_ExternalClearTime;
                    _m_oPlayClockTime.RunningChanged -= m_oPlayClockTime_RunningChanged;
                    _m_oPlayClockTime.TimeTicked -= m_oPlayClockTime_TimeTicked;
                    _m_oPlayClockTime.CountToTimeReached -= m_oPlayClockTime_CountToTimeReached;
                    _m_oPlayClockTime.CanChangeRunningChanged -= m_oPlayClockTime_CanChangeRunningChanged;
                }

                _m_oPlayClockTime = value;
                if (_m_oPlayClockTime != null)
                {
                    _m_oPlayClockTime.ExternalToggleRunning += m_oPlayClockTime_ExternalToggleRunning;
                    _m_oPlayClockTime.ExternalSetTime += m_oPlayClockTime_ExternalSetTime;
                    _m_oPlayClockTime.ExternalChangeTime += m_oPlayClockTime_ExternalChangeTime;
                    _m_oPlayClockTime.ExternalClearTime += m_oPlayClockTime_ExternalClearTime;
                    _m_oPlayClockTime.RunningChanged += m_oPlayClockTime_RunningChanged;
                    _m_oPlayClockTime.TimeTicked += m_oPlayClockTime_TimeTicked;
                    _m_oPlayClockTime.CountToTimeReached += m_oPlayClockTime_CountToTimeReached;
                    _m_oPlayClockTime.CanChangeRunningChanged += m_oPlayClockTime_CanChangeRunningChanged;
                }
            }
        }

        private Clock _m_oPlayClockTime;

        /// <summary>
        /// Forwards the play clock text to the score banner after its spaces are stripped.
        /// </summary>
        private SourceGenericWatcher<string> m_oPlayClockTimeWatcher
        {
            get { return _m_oPlayClockTimeWatcher; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oPlayClockTimeWatcher != null)
                {
                    _m_oPlayClockTimeWatcher.DataChanged -= m_oPlayClockTimeWatcher_DataChanged;
                }

                _m_oPlayClockTimeWatcher = value;
                if (_m_oPlayClockTimeWatcher != null)
                {
                    _m_oPlayClockTimeWatcher.DataChanged += m_oPlayClockTimeWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<string> _m_oPlayClockTimeWatcher;

        public ClockReadOnly PlayClockTime
        {
            get { return m_oPlayClockTime.AsReadOnly(); }
        }

        public StringReadOnly PlayClockTimeFormatted
        {
            get { return m_oPlayClockTimeFormatter.AsReadOnly(); }
        }

        public Clock.ExternalController PlayClockTimeController
        {
            get { return m_oPlayClockTime.GetExternalController(); }
        }

        private CommandReceiverTime m_oPlayClockTimeWebRemote;
        private CommandReceiverActionExecute m_oPlayClockTimeReset1WebRemote;
        private CommandReceiverActionExecute m_oPlayClockTimeReset2WebRemote;

        /// <summary>
        /// Each Can flag is a DependentSingleValueGeneric. When Update is called, UpdateNeeded
        /// fires and the handler sets sender.Value from the current state. A flag only changes when
        /// Update is called, so any new input to a flag needs an Update call wherever that input
        /// changes.
        /// </summary>
        private DependentSingleValueGeneric<bool> m_oCanStartStopMainClock
        {
            get { return _m_oCanStartStopMainClock; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStartStopMainClock != null)
                {
                    _m_oCanStartStopMainClock.UpdateNeeded -= m_oCanStartStopMainClock_UpdateNeeded;
                }

                _m_oCanStartStopMainClock = value;
                if (_m_oCanStartStopMainClock != null)
                {
                    _m_oCanStartStopMainClock.UpdateNeeded += m_oCanStartStopMainClock_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanStartStopMainClock;
        public ReadOnlyGeneric<bool> CanStartStopMainClock
        {
            get { return m_oCanStartStopMainClock.AsReadOnly(); }
        }

        private DependentSingleValueGeneric<bool> m_oCanStartMainClock
        {
            get { return _m_oCanStartMainClock; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStartMainClock != null)
                {
                    _m_oCanStartMainClock.UpdateNeeded -= m_oCanStartMainClock_UpdateNeeded;
                }

                _m_oCanStartMainClock = value;
                if (_m_oCanStartMainClock != null)
                {
                    _m_oCanStartMainClock.UpdateNeeded += m_oCanStartMainClock_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanStartMainClock;
        public ReadOnlyGeneric<bool> CanStartMainClock
        {
            get { return m_oCanStartMainClock.AsReadOnly(); }
        }

        private DependentSingleValueGeneric<bool> m_oCanStopMainClock
        {
            get { return _m_oCanStopMainClock; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStopMainClock != null)
                {
                    _m_oCanStopMainClock.UpdateNeeded -= m_oCanStopMainClock_UpdateNeeded;
                }

                _m_oCanStopMainClock = value;
                if (_m_oCanStopMainClock != null)
                {
                    _m_oCanStopMainClock.UpdateNeeded += m_oCanStopMainClock_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanStopMainClock;
        public ReadOnlyGeneric<bool> CanStopMainClock
        {
            get { return m_oCanStopMainClock.AsReadOnly(); }
        }

        private DependentSingleValueGeneric<bool> m_oCanSetMainClock
        {
            get { return _m_oCanSetMainClock; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanSetMainClock != null)
                {
                    _m_oCanSetMainClock.UpdateNeeded -= m_oCanSetMainClock_UpdateNeeded;
                }

                _m_oCanSetMainClock = value;
                if (_m_oCanSetMainClock != null)
                {
                    _m_oCanSetMainClock.UpdateNeeded += m_oCanSetMainClock_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanSetMainClock;
        public ReadOnlyGeneric<bool> CanSetMainClock
        {
            get { return m_oCanSetMainClock.AsReadOnly(); }
        }

        private DependentSingleValueGeneric<bool> m_oCanResetMainClock
        {
            get { return _m_oCanResetMainClock; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanResetMainClock != null)
                {
                    _m_oCanResetMainClock.UpdateNeeded -= m_oCanResetMainClock_UpdateNeeded;
                }

                _m_oCanResetMainClock = value;
                if (_m_oCanResetMainClock != null)
                {
                    _m_oCanResetMainClock.UpdateNeeded += m_oCanResetMainClock_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanResetMainClock;
        public ReadOnlyGeneric<bool> CanResetMainClock
        {
            get { return m_oCanResetMainClock.AsReadOnly(); }
        }

        /// <summary>
        /// False during a timeout or while the period clock runs. ToggleTimeOfDay checks it and
        /// does nothing when it is false.
        /// </summary>
        private DependentSingleValueGeneric<bool> m_oCanToggleTimeOfDay
        {
            get { return _m_oCanToggleTimeOfDay; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanToggleTimeOfDay != null)
                {
                    _m_oCanToggleTimeOfDay.UpdateNeeded -= m_oCanToggleTimeOfDay_UpdateNeeded;
                }

                _m_oCanToggleTimeOfDay = value;
                if (_m_oCanToggleTimeOfDay != null)
                {
                    _m_oCanToggleTimeOfDay.UpdateNeeded += m_oCanToggleTimeOfDay_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanToggleTimeOfDay;

        private DependentSingleValueGeneric<bool> m_oCanStartStopPlayClock
        {
            get { return _m_oCanStartStopPlayClock; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStartStopPlayClock != null)
                {
                    _m_oCanStartStopPlayClock.UpdateNeeded -= m_oCanStartStopPlayClock_UpdateNeeded;
                }

                _m_oCanStartStopPlayClock = value;
                if (_m_oCanStartStopPlayClock != null)
                {
                    _m_oCanStartStopPlayClock.UpdateNeeded += m_oCanStartStopPlayClock_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanStartStopPlayClock;
        public ReadOnlyGeneric<bool> CanStartStopPlayClock
        {
            get { return m_oCanStartStopPlayClock.AsReadOnly(); }
        }

        private DependentSingleValueGeneric<bool> m_oCanStartPlayClock
        {
            get { return _m_oCanStartPlayClock; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStartPlayClock != null)
                {
                    _m_oCanStartPlayClock.UpdateNeeded -= m_oCanStartPlayClock_UpdateNeeded;
                }

                _m_oCanStartPlayClock = value;
                if (_m_oCanStartPlayClock != null)
                {
                    _m_oCanStartPlayClock.UpdateNeeded += m_oCanStartPlayClock_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanStartPlayClock;
        public ReadOnlyGeneric<bool> CanStartPlayClock
        {
            get { return m_oCanStartPlayClock.AsReadOnly(); }
        }

        private DependentSingleValueGeneric<bool> m_oCanStopPlayClock
        {
            get { return _m_oCanStopPlayClock; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStopPlayClock != null)
                {
                    _m_oCanStopPlayClock.UpdateNeeded -= m_oCanStopPlayClock_UpdateNeeded;
                }

                _m_oCanStopPlayClock = value;
                if (_m_oCanStopPlayClock != null)
                {
                    _m_oCanStopPlayClock.UpdateNeeded += m_oCanStopPlayClock_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanStopPlayClock;
        public ReadOnlyGeneric<bool> CanStopPlayClock
        {
            get { return m_oCanStopPlayClock.AsReadOnly(); }
        }

        private DependentSingleValueGeneric<bool> m_oCanSetPlayClock
        {
            get { return _m_oCanSetPlayClock; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanSetPlayClock != null)
                {
                    _m_oCanSetPlayClock.UpdateNeeded -= m_oCanSetPlayClock_UpdateNeeded;
                }

                _m_oCanSetPlayClock = value;
                if (_m_oCanSetPlayClock != null)
                {
                    _m_oCanSetPlayClock.UpdateNeeded += m_oCanSetPlayClock_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanSetPlayClock;
        public ReadOnlyGeneric<bool> CanSetPlayClock
        {
            get { return m_oCanSetPlayClock.AsReadOnly(); }
        }

        private DependentSingleValueGeneric<bool> m_oCanResetPlayClock
        {
            get { return _m_oCanResetPlayClock; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanResetPlayClock != null)
                {
                    _m_oCanResetPlayClock.UpdateNeeded -= m_oCanResetPlayClock_UpdateNeeded;
                }

                _m_oCanResetPlayClock = value;
                if (_m_oCanResetPlayClock != null)
                {
                    _m_oCanResetPlayClock.UpdateNeeded += m_oCanResetPlayClock_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanResetPlayClock;
        public ReadOnlyGeneric<bool> CanResetPlayClock
        {
            get { return m_oCanResetPlayClock.AsReadOnly(); }
        }

        /// <summary>
        /// True while a video is playing, which is when ShowScoreboard has playback to stop.
        /// </summary>
        private DependentSingleValueGeneric<bool> m_oCanShowScoreboard
        {
            get { return _m_oCanShowScoreboard; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanShowScoreboard != null)
                {
                    _m_oCanShowScoreboard.UpdateNeeded -= m_oCanShowScoreboard_UpdateNeeded;
                }

                _m_oCanShowScoreboard = value;
                if (_m_oCanShowScoreboard != null)
                {
                    _m_oCanShowScoreboard.UpdateNeeded += m_oCanShowScoreboard_UpdateNeeded;
                }
            }
        }

        private DependentSingleValueGeneric<bool> _m_oCanShowScoreboard;

        /// <summary>
        /// The time at which the play clock expired. TimeTicked compares each new time with it to
        /// clear the expired flag once the clock moves off that value.
        /// </summary>
        private bool m_PlayClockExpired;
        private TimeSpan m_oPlayClockExpirationTime;
        /// <summary>
        /// Returns early when the value is unchanged, so setting the same value twice does nothing.
        /// </summary>
        private bool PlayClockExpired
        {
            get { return m_PlayClockExpired; }

            set
            {
                if (value == m_PlayClockExpired)
                {
                    return;
                }

                m_PlayClockExpired = value;

            }
        }

        /// <summary>
        /// Same scheme as the play clock: the expiry time is kept so that a later tick at a
        /// different time clears the flag.
        /// </summary>
        private bool m_PeriodTimeExpired;
        private TimeSpan m_oPeriodTimeExpirationTime;
        private bool PeriodTimeExpired
        {
            get { return m_PeriodTimeExpired; }

            set
            {
                if (value == m_PeriodTimeExpired)
                {
                    return;
                }

                m_PeriodTimeExpired = value;

            }
        }

        /// <summary>
        /// Copied from m_oOptions.Team1 and Team2 names in ScoreboardOptionsChanged.
        /// </summary>
        private StringValue m_oTeam1Name;
        private StringValue m_oTeam2Name;
        /// <summary>
        /// NumberContainer raises no events that are handled here. Changes are observed through the
        /// separate watcher properties, so this setter only stores the value.
        /// </summary>
        private NumberContainer m_oTeam1Score
        {
            get { return _m_oTeam1Score; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // No need to add/remove NumberContainer event handlers.
                _m_oTeam1Score = value;
            }
        }

        private NumberContainer _m_oTeam1Score;
        /// <summary>
        /// Sends Team 1's formatted score to the banner together with Team 2's current formatted
        /// score, because SetScores takes both.
        /// </summary>
        private SourceGenericWatcher<string> m_oTeam1ScoreWatcher
        {
            get { return _m_oTeam1ScoreWatcher; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam1ScoreWatcher != null)
                {
                    _m_oTeam1ScoreWatcher.DataChanged -= m_oTeam1ScoreWatcher_DataChanged;
                }

                _m_oTeam1ScoreWatcher = value;
                if (_m_oTeam1ScoreWatcher != null)
                {
                    _m_oTeam1ScoreWatcher.DataChanged += m_oTeam1ScoreWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<string> _m_oTeam1ScoreWatcher;
        private CommandReceiverNumber m_oTeam1ScoreWebRemote;
        private NumberContainer m_oTeam1Tol
        {
            get { return _m_oTeam1Tol; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // No need to add/remove NumberContainer event handlers.
                _m_oTeam1Tol = value;
            }
        }

        private NumberContainer _m_oTeam1Tol;
        /// <summary>
        /// A NumberWatcher rather than a string watcher, because the banner's SetTOLs takes numeric
        /// values.
        /// </summary>
        private NumberWatcher m_oTeam1TolWatcher
        {
            get { return _m_oTeam1TolWatcher; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam1TolWatcher != null)
                {
                    _m_oTeam1TolWatcher.DataChanged -= m_oTeam1TolWatcher_DataChanged;
                }

                _m_oTeam1TolWatcher = value;
                if (_m_oTeam1TolWatcher != null)
                {
                    _m_oTeam1TolWatcher.DataChanged += m_oTeam1TolWatcher_DataChanged;
                }
            }
        }

        private NumberWatcher _m_oTeam1TolWatcher;
        private CommandReceiverNumber m_oTeam1TolWebRemote;
        private NumberContainer m_oTeam2Score
        {
            get { return _m_oTeam2Score; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // No need to add/remove NumberContainer event handlers.
                _m_oTeam2Score = value;
            }
        }

        private NumberContainer _m_oTeam2Score;
        private SourceGenericWatcher<string> m_oTeam2ScoreWatcher
        {
            get { return _m_oTeam2ScoreWatcher; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam2ScoreWatcher != null)
                {
                    _m_oTeam2ScoreWatcher.DataChanged -= m_oTeam2ScoreWatcher_DataChanged;
                }

                _m_oTeam2ScoreWatcher = value;
                if (_m_oTeam2ScoreWatcher != null)
                {
                    _m_oTeam2ScoreWatcher.DataChanged += m_oTeam2ScoreWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<string> _m_oTeam2ScoreWatcher;
        private CommandReceiverNumber m_oTeam2ScoreWebRemote;
        private NumberContainer m_oTeam2Tol
        {
            get { return _m_oTeam2Tol; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // No need to add/remove NumberContainer event handlers.
                _m_oTeam2Tol = value;
            }
        }

        private NumberContainer _m_oTeam2Tol;
        private NumberWatcher m_oTeam2TolWatcher
        {
            get { return _m_oTeam2TolWatcher; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam2TolWatcher != null)
                {
                    _m_oTeam2TolWatcher.DataChanged -= m_oTeam2TolWatcher_DataChanged;
                }

                _m_oTeam2TolWatcher = value;
                if (_m_oTeam2TolWatcher != null)
                {
                    _m_oTeam2TolWatcher.DataChanged += m_oTeam2TolWatcher_DataChanged;
                }
            }
        }

        private NumberWatcher _m_oTeam2TolWatcher;
        private CommandReceiverNumber m_oTeam2TolWebRemote;
        private NumberContainer m_oDown
        {
            get { return _m_oDown; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // No need to add/remove NumberContainer event handlers.
                _m_oDown = value;
            }
        }

        private NumberContainer _m_oDown;

        private SourceGenericWatcher<string> m_oDownWatcher
        {
            get { return _m_oDownWatcher; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oDownWatcher != null)
                {
                    _m_oDownWatcher.DataChanged -= m_oDownWatcher_DataChanged;
                }

                _m_oDownWatcher = value;
                if (_m_oDownWatcher != null)
                {
                    _m_oDownWatcher.DataChanged += m_oDownWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<string> _m_oDownWatcher;

        private CommandReceiverNumber m_oDownWebRemote;

        private NumberContainer m_oToGo
        {
            get { return _m_oToGo; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // No need to add/remove NumberContainer event handlers.
                _m_oToGo = value;
            }
        }

        private NumberContainer _m_oToGo;

        private SourceGenericWatcher<string> m_oToGoWatcher
        {
            get { return _m_oToGoWatcher; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oToGoWatcher != null)
                {
                    _m_oToGoWatcher.DataChanged -= m_oToGoWatcher_DataChanged;
                }

                _m_oToGoWatcher = value;
                if (_m_oToGoWatcher != null)
                {
                    _m_oToGoWatcher.DataChanged += m_oToGoWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<string> _m_oToGoWatcher;

        private CommandReceiverNumber m_oToGoWebRemote;

        private NumberContainer m_oBallOn
        {
            get { return _m_oBallOn; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // No need to add/remove NumberContainer event handlers.
                _m_oBallOn = value;
            }
        }

        private NumberContainer _m_oBallOn;

        private CommandReceiverNumber m_oBallOnWebRemote;

        private NumberContainer m_oPeriod
        {
            get { return _m_oPeriod; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // No need to add/remove NumberContainer event handlers.
                _m_oPeriod = value;
            }
        }

        private NumberContainer _m_oPeriod;
        private SourceGenericWatcher<string> m_oPeriodWatcher
        {
            get { return _m_oPeriodWatcher; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oPeriodWatcher != null)
                {
                    _m_oPeriodWatcher.DataChanged -= m_oPeriodWatcher_DataChanged;
                }

                _m_oPeriodWatcher = value;
                if (_m_oPeriodWatcher != null)
                {
                    _m_oPeriodWatcher.DataChanged += m_oPeriodWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<string> _m_oPeriodWatcher;
        private CommandReceiverNumber m_oPeriodWebRemote;

        /// <summary>
        /// Holds None, Team1 or Team2. GamePossessionToggle and GamePossessionSet change it, and
        /// the data output reads it as two booleans.
        /// </summary>
        private Possession m_oGamePossession;

        private CommandReceiverActionExecute m_oGamePossessionToggleTeam1WebRemote;
        private CommandReceiverActionExecute m_oGamePossessionToggleTeam2WebRemote;
        private CommandReceiverActionExecute m_oGamePossessionNoneWebRemote;

        /// <summary>
        /// The buzzer loops until stopped. The end-of-period, play clock expiration and
        /// end-of-timeout sounds are played once each from the matching clock handlers.
        /// </summary>
        private PlaySound m_oSoundBuzzer;
        private PlaySound m_oSoundEndOfPeriod;
        private PlaySound m_oSoundPlayClockExpiration;
        private PlaySound m_oSoundEndOfTimeout;

        private CommandReceiverActionExecute m_oBuzzerToggleWebRemote;
        private CommandReceiverActionExecute m_oNewGameWebRemote;
        private CommandReceiverActionExecute m_oFirstDownWebRemote;
        private CommandReceiverActionExecute m_oResetDownWebRemote;
        private CommandReceiverActionExecute m_oResetTimeoutsLeftTakenWebRemote;

        /// <summary>
        /// PlaybackStarted and PlaybackEnded refresh m_oCanShowScoreboard. ExternalTriggerQueue
        /// refuses queued videos while VideosEnabled is off.
        /// </summary>
        private VideoPlayer m_oVideoPlayer
        {
            get { return _m_oVideoPlayer; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                if (_m_oVideoPlayer != null)
                {
                    _m_oVideoPlayer.PlaybackStarted -= m_oVideoPlayer_PlaybackStarted;
                    _m_oVideoPlayer.PlaybackEnded -= m_oVideoPlayer_PlaybackEnded;
                    _m_oVideoPlayer.ExternalTriggerQueue -= m_oVideoPlayer_ExternalTriggerQueue;
                }

                _m_oVideoPlayer = value;
                if (_m_oVideoPlayer != null)
                {
                    _m_oVideoPlayer.PlaybackStarted += m_oVideoPlayer_PlaybackStarted;
                    _m_oVideoPlayer.PlaybackEnded += m_oVideoPlayer_PlaybackEnded;
                    _m_oVideoPlayer.ExternalTriggerQueue += m_oVideoPlayer_ExternalTriggerQueue;
                }
            }
        }

        private VideoPlayer _m_oVideoPlayer;

        public VideoPlayer.ExternalController VideoPlayerController
        {
            get { return m_oVideoPlayer.GetExternalController(); }
        }

        private CommandReceiverVideoPlayer m_oVideoPlayerWebRemote;
        private CommandReceiverActionExecute m_oShowScoreboardWebRemote;
        private TokenContentVideoPlayer m_oVideoPlayerTokenContent;

        public ReadOnlyGeneric<bool> CanShowScoreboard
        {
            get { return m_oCanShowScoreboard.AsReadOnly(); }
        }

        /// <summary>
        /// Set by UpdateCreatedBy. It is empty when any code in m_oProgramCodesWithoutNorriRex is
        /// registered, and holds fixed text otherwise.
        /// </summary>
        private StringValue m_oCreatedBy;

        internal ReadOnlyGeneric<string> CreatedBy
        {
            get { return m_oCreatedBy.AsReadOnly(); }
        }

        /// <summary>
        /// Each NetworkAction method first asks SendActionForCaller. When it returns true the call
        /// stops there, and only when it returns false does the method change local state.
        /// </summary>
        private NetworkActionSender m_oActionSender;

        /// <summary>
        /// Raised at the end of ScoreboardOptionsChanged with this scoreboard as sender, after
        /// every sub-component has received the new options.
        /// </summary>
        internal delegate void OptionsChangedEventHandler(FootballScoreboardPro sender);
        private OptionsChangedEventHandler OptionsChangedEvent;
        /// <summary>
        /// Explicit add and remove that take the instance lock, so subscribing and unsubscribing
        /// from different threads cannot lose a handler while Delegate.Combine or Remove runs.
        /// </summary>
        internal event OptionsChangedEventHandler OptionsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OptionsChangedEvent = (OptionsChangedEventHandler)System.Delegate.Combine(OptionsChangedEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OptionsChangedEvent = (OptionsChangedEventHandler)System.Delegate.Remove(OptionsChangedEvent, value);
            }
        }

        /// <summary>
        /// Non-null only while the options form is open. ShowOptions reuses it rather than opening
        /// a second form, and the close callback sets it back to null.
        /// </summary>
        private frmOptions m_oOptionsForm;

        private OptionsUpgradePrompt m_oOptionsUpgradePrompt;

        private HelpFile m_oHelp
        {
            get { return _m_oHelp; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oHelp != null)
                {
                    _m_oHelp.PurchaseInformationClicked -= m_oHelp_PurchaseInformationClicked;
                }

                _m_oHelp = value;
                if (_m_oHelp != null)
                {
                    _m_oHelp.PurchaseInformationClicked += m_oHelp_PurchaseInformationClicked;
                }
            }
        }

        private HelpFile _m_oHelp;

        private ScoreboardIntro m_oScoreboardIntro;
        private ScoreBannerConfig m_oScoreBannerConfig;

        /// <summary>
        /// The score banner window. Key events go through the debouncer, the Shown and FormClosed
        /// handlers add it to and remove it from the unlicensed notice containers, and FormClosing
        /// may ask for confirmation.
        /// </summary>
        private ScoreBannerScreen m_oScoreBannerScreen
        {
            get { return _m_oScoreBannerScreen; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                if (_m_oScoreBannerScreen != null)
                {
                    _m_oScoreBannerScreen.KeyUp -= m_oScoreBannerScreen_KeyUp;
                    _m_oScoreBannerScreen.KeyDown -= m_oScoreBannerScreen_KeyDown;
                    _m_oScoreBannerScreen.FormClosing -= m_oScoreBannerScreen_FormClosing;
                    _m_oScoreBannerScreen.FormClosed -= m_oScoreBannerScreen_FormClosed;
                    _m_oScoreBannerScreen.Shown -= m_oScoreBannerScreen_Shown;
                    _m_oScoreBannerScreen.Deactivate -= m_oScoreBannerScreen_Deactivate;
                }

                _m_oScoreBannerScreen = value;
                if (_m_oScoreBannerScreen != null)
                {
                    _m_oScoreBannerScreen.KeyUp += m_oScoreBannerScreen_KeyUp;
                    _m_oScoreBannerScreen.KeyDown += m_oScoreBannerScreen_KeyDown;
                    _m_oScoreBannerScreen.FormClosing += m_oScoreBannerScreen_FormClosing;
                    _m_oScoreBannerScreen.FormClosed += m_oScoreBannerScreen_FormClosed;
                    _m_oScoreBannerScreen.Shown += m_oScoreBannerScreen_Shown;
                    _m_oScoreBannerScreen.Deactivate += m_oScoreBannerScreen_Deactivate;
                }
            }
        }

        private ScoreBannerScreen _m_oScoreBannerScreen;
        /// <summary>
        /// True only while CloseScoreboard destroys the banner, so the banner's FormClosing handler
        /// lets the close go ahead without prompting.
        /// </summary>
        private bool m_ClosingScoreBanner;
        /// <summary>
        /// Receives every key down and key up from the banner and raises DebouncedKeyDown, which
        /// runs the debounced scoreboard action. Deactivate clears its key-up requirements.
        /// </summary>
        private KeyDebounce m_oScoreBannerKeyDebounce
        {
            get { return _m_oScoreBannerKeyDebounce; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oScoreBannerKeyDebounce != null)
                {
                    _m_oScoreBannerKeyDebounce.DebouncedKeyDown -= m_oScoreBannerKeyDebounce_DebouncedKeyDown;
                }

                _m_oScoreBannerKeyDebounce = value;
                if (_m_oScoreBannerKeyDebounce != null)
                {
                    _m_oScoreBannerKeyDebounce.DebouncedKeyDown += m_oScoreBannerKeyDebounce_DebouncedKeyDown;
                }
            }
        }

        private KeyDebounce _m_oScoreBannerKeyDebounce;

        private List<FileOptionApplier> m_oFileOptionAppliers;

        private const string WEBSITE_URL = "www.vendor-site.example";

        internal long PROGRAM_CODE_LEVEL_1;
        internal long PROGRAM_CODE_LEVEL_1_WITHOUT_NORRIREX;
        internal long PROGRAM_CODE_LEVEL_2;
        internal long PROGRAM_CODE_LEVEL_2_WITHOUT_NORRIREX;
        internal long PROGRAM_CODE_LEVEL_3;
        internal long PROGRAM_CODE_LEVEL_3_WITHOUT_NORRIREX;
        internal long PROGRAM_CODE_LEVEL_4;
        internal long PROGRAM_CODE_LEVEL_4_WITHOUT_NORRIREX;
        internal long PROGRAM_CODE_PRIMARY;
        /// <summary>
        /// Scanned by UpdateCreatedBy. A registration of any one of these codes clears
        /// m_oCreatedBy.
        /// </summary>
        private long[] m_oProgramCodesWithoutNorriRex;

        /// <summary>
        /// Its VerifyRegDuringRunVisibleChanged event turns the web remote's ProcessMessages off
        /// while the notice is visible and back on when it hides.
        /// </summary>
        private RegMain m_oRegistrationMain
        {
            get { return _m_oRegistrationMain; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oRegistrationMain != null)
                {
                    _m_oRegistrationMain.VerifyRegDuringRunVisibleChanged -= m_oRegistrationMain_VerifyRegDuringRunVisibleChanged;
                }

                _m_oRegistrationMain = value;
                if (_m_oRegistrationMain != null)
                {
                    _m_oRegistrationMain.VerifyRegDuringRunVisibleChanged += m_oRegistrationMain_VerifyRegDuringRunVisibleChanged;
                }
            }
        }

        private RegMain _m_oRegistrationMain;
        /// <summary>
        /// Each tick runs CheckRegistrationDuringRun with the DuringRun reason. The check pauses
        /// this timer while it runs.
        /// </summary>
        private NetworkTimer m_oRegistrationDuringRunTimer
        {
            get { return _m_oRegistrationDuringRunTimer; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oRegistrationDuringRunTimer != null)
                {
                    _m_oRegistrationDuringRunTimer.Tick -= m_oRegistrationDuringRunTimer_Tick;
                }

                _m_oRegistrationDuringRunTimer = value;
                if (_m_oRegistrationDuringRunTimer != null)
                {
                    _m_oRegistrationDuringRunTimer.Tick += m_oRegistrationDuringRunTimer_Tick;
                }
            }
        }

        private NetworkTimer _m_oRegistrationDuringRunTimer;

        /// <summary>
        /// Each entry pairs a feature type with a name, a required program code and callbacks that
        /// report whether the feature is on and turn it off. GetInfoForDuringRunCheck and
        /// RegistrationFeatureEnable both search this list.
        /// </summary>
        private List<LicensedFeature> m_oLicensedFeatures;

        /// <summary>
        /// Tracks objects registered through RegisterWeakReference without keeping them alive.
        /// CheckWeakReferences prunes the ones that have been collected.
        /// </summary>
        private List<WeakReference> m_oWeakReferences;

        #region Launch and close

        /// <summary>
        /// ScoreBannerUpdateVisible does nothing until this is true, so options applied before then
        /// do not show the banner.
        /// </summary>
        private bool m_Launched;

        /// <summary>
        /// STAThread is required because the program uses Windows Forms.
        /// </summary>
        [STAThread()]
        public static void Main()
        {
            try
            {
                MainCore<FootballScoreboardPro>();
            }
            catch (Exception ex)
            {
                // Shows the full exception text and then rethrows it, so the process still fails
                // with the original exception after the user has seen it.
                Interaction.MsgBox(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Prunes dead entries before adding, which keeps the list from growing with references to
        /// collected objects.
        /// </summary>
        internal void RegisterWeakReference(object TheObject)
        {
            RemoveDeadWeakReferences();
            m_oWeakReferences.Add(new WeakReference(TheObject));
        }

        /// <summary>
        /// Collects the dead references first and removes them in a second loop, because removing
        /// from a List&lt;T&gt; inside a foreach over it throws InvalidOperationException.
        /// </summary>
        private void RemoveDeadWeakReferences()
        {
            // Ignoring thread syncing

            List<WeakReference> oListToRemove = new List<WeakReference>();

            foreach (WeakReference oWeakReference in m_oWeakReferences)
            {
                if (oWeakReference.IsAlive == false)
                {
                    oListToRemove.Add(oWeakReference);
                }
            }

            foreach (WeakReference oWeakReference in oListToRemove)
            {
                m_oWeakReferences.Remove(oWeakReference);
            }
        }

        /// <summary>
        /// Forces a garbage collection first, so objects that nothing else still holds are
        /// collected and their references test as dead. After pruning, the list holds only objects
        /// that are still reachable.
        /// </summary>
        internal void CheckWeakReferences()
        {
            GC.Collect();
            RemoveDeadWeakReferences();
        }

        public override string ProgramName
        {
            get
            {
                return ("Football Scoreboard Pro v3");
            }
        }

        /// <summary>
        /// Runs when the intro closes. An Exit reason closes the scoreboard, and any other reason
        /// continues to PostIntroLaunch, which also closes the scoreboard if it returns false.
        /// </summary>
        private void LaunchAfterIntro(ScoreboardIntro.IntroCloseReasonEnum CloseReason)
        {
            // Saved before the close reason is checked, so the options are stored even when the
            // user exits from the intro.
            m_oOptionsStorage.Save();

            switch (CloseReason)
            {
                case ScoreboardIntro.IntroCloseReasonEnum.Exit:
                    {
                        DoCloseScoreboardProcess();
                        return;
                    }
            }

            if (!PostIntroLaunch())
            {
                DoCloseScoreboardProcess();
            }
        }

        /// <summary>
        /// Teardown order: the banner is destroyed under m_ClosingScoreBanner so it closes without
        /// a prompt, the options form is closed, interactive options are saved, standalone mode
        /// saves state last, and then the base class closes.
        /// </summary>
        protected override void CloseScoreboard()
        {
            m_ClosingScoreBanner = true;

            m_oScoreBannerScreen.Destroy();

            m_ClosingScoreBanner = false;

            // Closing the options form runs its close callback, which may apply the edited options
            // before the rest of the shutdown continues.
            if (m_oOptionsForm != null)
            {
                m_oOptionsForm.Close();
            }

            m_oInteractiveOptionsStorage.Save();

            // State is saved on close only in standalone mode, and only if it was loaded this
            // session.
            if (LaunchMode == LaunchModeEnum.Standalone)
            {
                // Stopped before the final save so a tick cannot start a second StateSave around
                // it.
                m_oSaveStateTimer.Stop();

                if (m_LoadedState == true)
                {
                    StateSave();
                }
            }

            base.CloseScoreboard();
        }

        #endregion

        #region Options

        // If ever allow multiple profiles, this should get a "(Profile)" prefix.
        internal ScoreboardOptions Options
        {
            get { return m_oOptions; }
        }

        // No custon UI.
        internal InteractiveOptions InteractiveOptions
        {
            get { return m_oInteractiveOptions; }
        }

        internal void InteractiveOptionsSave()
        {
            m_oInteractiveOptionsStorage.Save();
        }

        /// <summary>
        /// Opens the options form without choosing a tab.
        /// </summary>
        internal void ShowOptions(FormWrapper owner)
        {
            ShowOptions(owner, frmOptions.OptionsTabEnum.None);
        }

        internal void ShowOptions(FormWrapper owner, frmOptions.OptionsTabEnum TabToShow)
        {
            var optionsToShowInfo = new ShowOptionsInfo();
            optionsToShowInfo.NeedToShowOptions = true;
            optionsToShowInfo.TabToShow = TabToShow;

            ShowOptions(owner, optionsToShowInfo);
        }

        /// <summary>
        /// Does nothing when the info is null or NeedToShowOptions is false, so callers can pass
        /// the result of a check straight through.
        /// </summary>
        internal void ShowOptions(FormWrapper owner, ShowOptionsInfo TheShowOptionsInfo)
        {
            if (TheShowOptionsInfo == null)
            {
                return;
            }

            if (TheShowOptionsInfo.NeedToShowOptions == false)
            {
                return;
            }

            // If the form is already open, it is restored, centered on the owner, activated and
            // moved to the requested tab instead of opening a second form.
            if (m_oOptionsForm != null)
            {
                // The options form is currently open.

                var oldOptionsForm = m_oOptionsForm;

                ShowOptionsDoActionsBeforeShow(TheShowOptionsInfo);

                oldOptionsForm.WindowState = FormWindowState.Normal;
                oldOptionsForm.CenterInOwner(owner);
                oldOptionsForm.Activate();

                oldOptionsForm.DoPostShowActions(TheShowOptionsInfo);

                return;
            }

            // The form edits a copy, so closing with anything other than OK leaves m_oOptions
            // untouched unless the first callback has already applied the copy.
            var newOptions = new ScoreboardOptions();
            {
                newOptions.Copy(m_oOptions);
            }


            m_oOptionsForm = new frmOptions();

            var optionsForm = m_oOptionsForm;
            {
                optionsForm.Options = newOptions;
                // BuildNonSavedOptions returns a new NonSavedOptions with no fields set.
                optionsForm.NonSavedOptions = BuildNonSavedOptions();
                optionsForm.Scoreboard = this;
                optionsForm.ScoreBannerConfig = m_oScoreBannerConfig;

                ShowOptionsDoActionsBeforeShow(TheShowOptionsInfo);

                // The first callback applies the edited copy while the form stays open. The second
                // runs on close: it applies the copy again only for OK, deletes imported files no
                // longer referenced, then disposes the form and clears m_oOptionsForm so the next
                // ShowOptions builds a new one.
                optionsForm.ShowAndExecute(
                    owner,
                    delegate ()
                    {
                        ApplyOptionsFromOptionsScreen(newOptions);
                    },
                    delegate ()
                    {
                        // This runs second.

                        if (m_oOptionsForm.DialogResult == DialogResult.OK)
                        {
                            ApplyOptionsFromOptionsScreen(newOptions);
                        }
                        // Runs whether or not OK was chosen, so files imported during a cancelled
                        // edit are deleted too.
                        DeleteUnusedImportedFiles();

                        // Disposed before the field is cleared. ApplyOptionsFromOptionsScreen
                        // reads m_oOptionsForm, so it must run before this line.
                        m_oOptionsForm.Dispose();
                        m_oOptionsForm = null;
                    }
                );

                // Runs after ShowAndExecute returns, with the form already shown.
                optionsForm.DoPostShowActions(TheShowOptionsInfo);
            }
        }

        /// <summary>
        /// The caller must set m_oOptionsForm first, because this method switches that form's tab.
        /// </summary>
        private void ShowOptionsDoActionsBeforeShow(ShowOptionsInfo TheShowOptionsInfo)
        {
            if (TheShowOptionsInfo == null)
            {
                return;
            }

            m_oOptionsForm.SwitchToTab(TheShowOptionsInfo.TabToShow);
        }

        private NonSavedOptions BuildNonSavedOptions()
        {
            var nonSavedOptions = new NonSavedOptions();
            {
            }

            return nonSavedOptions;
        }

        private void ApplyNonSavedOptions(NonSavedOptions TheOptions)
        {
        }

        /// <summary>
        /// Copies the edited options into the live instance, hands the non-saved options over,
        /// saves the profile and then saves and applies. It dereferences m_oOptionsForm, so it may
        /// run only while the form exists.
        /// </summary>
        private void ApplyOptionsFromOptionsScreen(ScoreboardOptions OptionsScreenOptions)
        {
            m_oOptions.Copy(OptionsScreenOptions);

            // ApplyNonSavedOptions has an empty body, so this call changes nothing.
            ApplyNonSavedOptions(m_oOptionsForm.NonSavedOptions);

            SaveProfile();

            SaveAndApplyOptions();
        }

        private bool m_QueueChanges;
        private bool m_NeedSaveAndApplyOptions;

        /// <summary>
        /// Batches option saves. While this is true, SaveAndApplyOptions only records that a save
        /// is pending. Setting it back to false runs a single save and apply, so disabling three
        /// features during a registration check writes and broadcasts the options once instead of
        /// three times.
        /// </summary>
        protected internal bool QueueChanges
        {
            get { return m_QueueChanges; }

            set
            {
                if (value == m_QueueChanges)
                {
                    return;
                }

                m_QueueChanges = value;

                // Only the change from true to false flushes a pending save, because the setter
                // returns early when the value is unchanged.
                if (m_QueueChanges == false)
                {
                    if (m_NeedSaveAndApplyOptions)
                    {
                        SaveAndApplyOptions();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the options to storage, then re-applies them locally and sends them out through
        /// ScoreboardOptionsChangedByScoreboard. The pending flag is cleared before saving, so a
        /// call made during the apply can queue again.
        /// </summary>
        private void SaveAndApplyOptions()
        {
            if (m_QueueChanges)
            {
                m_NeedSaveAndApplyOptions = true;
                return;
            }

            m_NeedSaveAndApplyOptions = false;

            m_oOptionsStorage.Save();

            ScoreboardOptionsChangedByScoreboard();
        }

        /// <summary>
        /// Deletes each imported file that no file option in m_oOptions still refers to, then
        /// removes only the paths that were deleted from the imported list. For example, imported
        /// files a, b and c with options that point only at b lead to deleting a and c, leaving b
        /// listed.
        /// </summary>
        private void DeleteUnusedImportedFiles()
        {
            Dictionary<string, bool> oUnusedFiles = new Dictionary<string, bool>();

            Dictionary<string, bool> oDeletedFiles = new Dictionary<string, bool>();

            // Nothing was imported, so there is nothing to delete and no save is needed.
            if (m_oInteractiveOptions.ImportedFiles.Count == 0)
            {
                return;
            }

            // The dictionary is used as a set, so a path listed twice is deleted only once.
            foreach (var oStringOption in m_oInteractiveOptions.ImportedFiles)
            {
                oUnusedFiles[oStringOption.Value] = true;
            }

            // An empty file option means no file is set, so it is skipped and does not protect any
            // entry in the set.
            List<FileOption> oPersistedFiles = FileOption.GetFilesFromOptionsStructure(m_oOptions);
            foreach (FileOption oPersistedFile in oPersistedFiles)
            {
                if (string.Compare(oPersistedFile.Value, "", false) == 0)
                {
                    continue;
                }

                oUnusedFiles.Remove(oPersistedFile.Value);
            }

            if (oUnusedFiles.Count == 0)
            {
                return;
            }

            // A file that is already missing falls through and is recorded as deleted, so its
            // entry is dropped. Any other failure skips the record, so the path stays listed and
            // is tried again on the next run.
            foreach (string ThePath in oUnusedFiles.Keys)
            {
                try
                {
                    My.MyProject.Computer.FileSystem.DeleteFile(ThePath);

                }
                catch (FileNotFoundException)
                {
                    // Ignore.
                }
                catch (Exception)
                {
                    // Leaves the path out of oDeletedFiles, which keeps it in ImportedFiles.
                    continue;
                }

                oDeletedFiles[ThePath] = true;
            }

            // Loop backwards because we're removing items.
            for (var ListIndex = m_oInteractiveOptions.ImportedFiles.Count - 1; ListIndex >= 0; ListIndex--)
            {
                // Paths are matched by exact string, the same way the sets above were built.
                string ThePath = m_oInteractiveOptions.ImportedFiles[ListIndex].Value;
                if (oDeletedFiles.ContainsKey(ThePath))
                {
                    m_oInteractiveOptions.ImportedFiles.RemoveAt(ListIndex);
                }
            }

            // Saved even when no file could be deleted, once at least one unused path was found.
            m_oInteractiveOptionsStorage.Save();
        }

        internal void ShowHelp(FormWrapper owner)
        {
            m_oHelp.Show(owner, true);
        }

        internal bool CanUpgradeOptionsFromPreviousVersion()
        {
            return m_oOptionsUpgradePrompt.CanUpgradeFromPreviousVersion();
        }

        /// <summary>
        /// The cast fails at run time if PromptToUpgrade returns anything that does not implement
        /// IOptionsUpgrader.
        /// </summary>
        internal IOptionsUpgrader PromptToUpgradeOptions(OptionsUpgradePrompt.UpgradeModeEnum UpgradeMode, IWin32Window owner)
        {
            return (IOptionsUpgrader)m_oOptionsUpgradePrompt.PromptToUpgrade(UpgradeMode, owner);
        }

        #endregion

        #region Clocks

        /// <summary>
        /// All four clocks tick from this one timer, so they advance together and any clock handler
        /// fired by one tick sees the others at the same moment.
        /// </summary>
        private void m_oClockTimer_Tick(NetworkTimer sender)
        {
            m_oPeriodTime.Tick();
            m_oTimeoutTime.Tick();
            m_oTimeOfDay.Tick();
            m_oPlayClockTime.Tick();
        }

        #region Period time

        /// <summary>
        /// Reset is refused unless the period clock is the main source. For example, while a
        /// timeout is showing, CanResetMainClock is false and nothing changes.
        /// </summary>
        [NetworkAction]
        public void PeriodTimeReset()
        {
            // True means the action was sent rather than run here, so the local body must not run.
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            if (m_oCanResetMainClock.Value)
            {
                // A clock counting up resets to zero. A clock counting down resets to
                // TimePeriodLength, so a length of 12:00 gives 12:00.
                if (m_oOptions.PeriodClockDirection.Value == TimeKeeper.CountDirectionEnum.Up)
                {
                    m_oPeriodTime.CurrentTime = new TimeSpan(0);
                }

                else
                {
                    m_oPeriodTime.CurrentTime = m_oOptions.TimePeriodLength.Value;
                }
            }
        }

        /// <summary>
        /// When the clock's ability to change running state changes, the three start and stop flags
        /// that depend on it are recomputed.
        /// </summary>
        private void m_oPeriodTime_CanChangeRunningChanged(Clock source, bool NewCanChangeRunning)
        {
            m_oCanStartStopMainClock.Update();

            m_oCanStartMainClock.Update();
            m_oCanStopMainClock.Update();
        }

        /// <summary>
        /// Expiry counts only when the clock was running as it reached its target, so setting the
        /// time onto the target by hand neither marks it expired nor plays the sound.
        /// </summary>
        private void m_oPeriodTime_CountToTimeReached(Clock source, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
        {
            if (WasRunning == false)
            {
                return;
            }

            // Kept so that TimeTicked can tell when the clock has moved off the expiry value.
            m_oPeriodTimeExpirationTime = NewTime;
            PeriodTimeExpired = true;

            m_oSoundEndOfPeriod.PlayOnce();
        }

        /// <summary>
        /// Clears expiry once the clock shows any time other than the one it expired at. For
        /// example, if it expires at 0:00 and is later reset to 12:00, the next tick reports 12:00
        /// and the flag turns off.
        /// </summary>
        private void m_oPeriodTime_TimeTicked(IClockSource sender, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning)
        {
            if (PeriodTimeExpired)
            {
                if (NewTime != m_oPeriodTimeExpirationTime)
                {
                    PeriodTimeExpired = false;
                }
            }
        }

        /// <summary>
        /// Requests to clear the period clock from outside are always refused. The play clock
        /// allows them when it can be set.
        /// </summary>
        private void m_oPeriodTime_ExternalClearTime(Clock sender, ref bool Cancel)
        {
            Cancel = true;
        }

        /// <summary>
        /// Adjustments are refused unless the period clock is the main source. The change amount is
        /// never altered here.
        /// </summary>
        private void m_oPeriodTime_ExternalChangeTime(Clock sender, ref TimeSpan TheChangeAmount, ref bool Cancel)
        {
            if (m_oCanSetMainClock.Value == false)
            {
                Cancel = true;
                return;
            }
        }

        private void m_oPeriodTime_ExternalSetTime(Clock sender, ref TimeSpan NewTime, ref bool Cancel)
        {
            if (m_oCanSetMainClock.Value == false)
            {
                Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Start and stop requests are refused unless CanStartStopMainClock is true, which needs
        /// the period clock as source and CanChangeRunning on.
        /// </summary>
        private void m_oPeriodTime_ExternalToggleRunning(Clock sender, ref bool Cancel)
        {
            if (m_oCanStartStopMainClock.Value == false)
            {
                Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Starting the period clock resets the play clock to its first length when
        /// ResetPlayClockWhenPeriodClockStarts is on. Stopping it does not touch the play clock.
        /// </summary>
        private void m_oPeriodTime_RunningChanged(Clock source, bool NewRunning)
        {
            if (NewRunning == true)
            {
                if (m_oOptions.ResetPlayClockWhenPeriodClockStarts.Value)
                {
                    PlayClockTimeReset1();
                }
            }

            // Running state feeds the start, stop and time-of-day flags, so all three are
            // recomputed.
            m_oCanStartMainClock.Update();
            m_oCanStopMainClock.Update();
            m_oCanToggleTimeOfDay.Update();
        }

        #endregion

        #region Timeout time

        public void Timeout1Toggle()
        {
            TimeoutToggle(TimeoutTypeEnum.Timeout1);
        }

        public void Timeout2Toggle()
        {
            TimeoutToggle(TimeoutTypeEnum.Timeout2);
        }

        /// <summary>
        /// Starts the given timeout if the main clock is not already showing that same timeout, and
        /// otherwise ends it. The timeout type is passed on so a forwarded action starts the same
        /// timeout.
        /// </summary>
        [NetworkAction]
        private void TimeoutToggle(TimeoutTypeEnum TimeoutType)
        {
            if (m_oActionSender.SendActionForCaller(TimeoutType))
            {
                return;
            }

            // If we're not currently showing this timeout, show it.
            // Otherwise, stop the current timeout and revert to the previous clock.

            if (m_oMainClockSource.Value != MainClockSourceEnum.Timeout || m_oTimeoutType.Value != TimeoutType)
            {
                // Both clocks are stopped before the source switches to Timeout.
                // PeriodTimeSetRunning only acts while CanStartStopMainClock is true, which stops
                // holding once the source is Timeout.
                PeriodTimeSetRunning(false);
                PlayClockSetRunning(false);


                // Reset the timeout clock appropriately for the selected timeout.

                switch (TimeoutType)
                {
                    // Loads the configured length for the requested timeout. Switching straight
                    // from Timeout1 to Timeout2 reloads the clock with TimeTimeout2.
                    case TimeoutTypeEnum.Timeout1:
                        {
                            m_oTimeoutTime.CurrentTime = m_oOptions.TimeTimeout1.Value;
                            break;
                        }
                    case TimeoutTypeEnum.Timeout2:
                        {
                            m_oTimeoutTime.CurrentTime = m_oOptions.TimeTimeout2.Value;
                            break;
                        }
                }


                // If the timeout clock isn't already the current clock...
                // Store the current clock so we know what to go back to when the timeout ends.
                // Make the timeout clock the current clock.

                if (m_oMainClockSource.Value != MainClockSourceEnum.Timeout)
                {
                    // The previous source is stored only when coming from a source other than
                    // Timeout. Otherwise switching between timeouts would store Timeout itself,
                    // and TimeoutStop could not return.
                    m_oMainClockPreviousSource.Value = m_oMainClockSource.Value;
                    m_oMainClockSource.Value = MainClockSourceEnum.Timeout;
                }

                // The type is set after the source, so the source's DataChanged handlers run while
                // the old type is still current.
                m_oTimeoutType.Value = TimeoutType;
                m_oTimeoutTime.Running = true;
            }

            else
            {
                TimeoutStop();
            }
        }

        /// <summary>
        /// Does nothing unless a timeout is showing. Otherwise it stops the timeout clock, restores
        /// the stored source, clears the type and zeroes the clock, so calling it repeatedly is
        /// harmless.
        /// </summary>
        private void TimeoutStop()
        {
            if (m_oMainClockSource.Value != MainClockSourceEnum.Timeout)
            {
                return;
            }

            m_oTimeoutTime.Running = false;
            // Restoring the source fires DataChanged, which recomputes every main-clock flag.
            m_oMainClockSource.Value = m_oMainClockPreviousSource.Value;
            m_oTimeoutType.Value = TimeoutTypeEnum.None;
            // Zeroed so that a later timeout always starts from a freshly loaded length.
            m_oTimeoutTime.CurrentTime = TimeSpan.Zero;
        }

        /// <summary>
        /// Only a running timeout reaching its target ends it automatically.
        /// </summary>
        private void m_oTimeoutTime_CountToTimeReached(Clock source, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
        {
            if (WasRunning == false)
            {
                return;
            }

            m_oSoundEndOfTimeout.PlayOnce();

            // Called after the sound starts, so the sound plays even though the timeout then
            // stops.
            TimeoutStop();
        }

        #endregion

        #region Main clock

        /// <summary>
        /// Silently does nothing when CanStartStopMainClock is false.
        /// </summary>
        private void PeriodTimeSetRunning(bool Running)
        {
            if (m_oCanStartStopMainClock.Value)
            {
                m_oPeriodTime.Running = Running;
            }
        }

        /// <summary>
        /// Switches the main clock between time of day and period time. CanToggleTimeOfDay blocks
        /// it during a timeout or while the period clock runs.
        /// </summary>
        [NetworkAction]
        public void ToggleTimeOfDay()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            if (m_oCanToggleTimeOfDay.Value == false)
            {
                return;
            }

            // Leaving time of day always goes to period time, not to any stored previous source.
            if (m_oMainClockSource.Value == MainClockSourceEnum.TimeOfDay)
            {
                m_oMainClockSource.Value = MainClockSourceEnum.PeriodTime;
            }

            else
            {
                m_oMainClockSource.Value = MainClockSourceEnum.TimeOfDay;
            }
        }

        public StringReadOnly TimeOfDay
        {
            get { return m_oTimeOfDay.AsReadOnly(); }
        }

        public ReadOnlyGeneric<bool> CanToggleTimeOfDay
        {
            get { return m_oCanToggleTimeOfDay.AsReadOnly(); }
        }

        /// <summary>
        /// For example, with the period clock running the flag is false, and once it stops and no
        /// timeout is showing it becomes true.
        /// </summary>
        private void m_oCanToggleTimeOfDay_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = !(m_oMainClockSource.Value == MainClockSourceEnum.Timeout || m_oPeriodTime.Running);
        }

        /// <summary>
        /// Every main-clock flag depends on the source, so a change of source recomputes all six.
        /// </summary>
        private void m_oMainClockSource_DataChanged(ISourceGeneric<MainClockSourceEnum> sender, MainClockSourceEnum NewData)
        {
            m_oCanStartStopMainClock.Update();

            m_oCanStartMainClock.Update();
            m_oCanStopMainClock.Update();
            m_oCanSetMainClock.Update();
            m_oCanResetMainClock.Update();

            m_oCanToggleTimeOfDay.Update();
        }

        /// <summary>
        /// True only while the period clock is the source and the clock allows its running state to
        /// change.
        /// </summary>
        private void m_oCanStartStopMainClock_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value =
                m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime
                && m_oPeriodTime.CanChangeRunning;
        }

        /// <summary>
        /// For example, a period-time source with CanChangeRunning on and the clock stopped gives
        /// true. Once the clock starts, this becomes false and CanStopMainClock becomes true.
        /// </summary>
        private void m_oCanStartMainClock_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value =
                (m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime)
                && m_oPeriodTime.CanChangeRunning
                && (m_oPeriodTime.Running == false);
        }

        private void m_oCanStopMainClock_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value =
                (m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime)
                && m_oPeriodTime.CanChangeRunning
                && (m_oPeriodTime.Running == true);
        }

        /// <summary>
        /// Setting and resetting depend only on the source, not on whether the clock is running.
        /// </summary>
        private void m_oCanSetMainClock_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime;
        }

        private void m_oCanResetMainClock_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime;
        }

        #endregion

        #region Play clock

        /// <summary>
        /// Same refresh as the period clock, applied to the play clock flags.
        /// </summary>
        private void m_oPlayClockTime_CanChangeRunningChanged(Clock source, bool NewCanChangeRunning)
        {
            m_oCanStartStopPlayClock.Update();

            m_oCanStartPlayClock.Update();
            m_oCanStopPlayClock.Update();
        }

        /// <summary>
        /// Expiry is ignored while the play clock is turned off in the options, so no sound plays
        /// then.
        /// </summary>
        private void m_oPlayClockTime_CountToTimeReached(Clock source, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
        {
            // Checked before WasRunning, so a disabled play clock never records an expiry time.
            if (!m_oOptions.UsePlayClock.Value)
            {
                return;
            }

            if (WasRunning == false)
            {
                return;
            }

            m_oPlayClockExpirationTime = NewTime;
            PlayClockExpired = true;

            m_oSoundPlayClockExpiration.PlayOnce();
        }

        /// <summary>
        /// Clears expiry once a tick reports any time other than the recorded expiry time.
        /// </summary>
        private void m_oPlayClockTime_TimeTicked(IClockSource sender, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning)
        {
            if (PlayClockExpired)
            {
                if (NewTime != m_oPlayClockExpirationTime)
                {
                    PlayClockExpired = false;
                }
            }
        }

        /// <summary>
        /// Only start and stop depend on running state. Set and reset depend on UsePlayClock alone.
        /// </summary>
        private void m_oPlayClockTime_RunningChanged(Clock source, bool NewRunning)
        {
            m_oCanStartPlayClock.Update();
            m_oCanStopPlayClock.Update();
        }

        /// <summary>
        /// Unlike the period clock, the play clock may be cleared from outside whenever it can be
        /// set.
        /// </summary>
        private void m_oPlayClockTime_ExternalClearTime(Clock sender, ref bool Cancel)
        {
            if (m_oCanSetPlayClock.Value == false)
            {
                Cancel = true;
                return;
            }

        }

        private void m_oPlayClockTime_ExternalChangeTime(Clock sender, ref TimeSpan TheChangeAmount, ref bool Cancel)
        {
            if (m_oCanSetPlayClock.Value == false)
            {
                Cancel = true;
                return;
            }

        }

        private void m_oPlayClockTime_ExternalSetTime(Clock sender, ref TimeSpan NewTime, ref bool Cancel)
        {
            if (m_oCanSetPlayClock.Value == false)
            {
                Cancel = true;
                return;
            }

        }

        /// <summary>
        /// Refused unless UsePlayClock is on and the clock can change its running state.
        /// </summary>
        private void m_oPlayClockTime_ExternalToggleRunning(Clock sender, ref bool Cancel)
        {
            if (m_oCanStartStopPlayClock.Value == false)
            {
                Cancel = true;
                return;
            }

        }

        /// <summary>
        /// Unlike PeriodTimeSetRunning, this does not check any Can flag, so callers can stop the
        /// play clock even when it is disabled.
        /// </summary>
        private void PlayClockSetRunning(bool NewRunning)
        {
            if (NewRunning)
            {
                m_oPlayClockTime.Running = NewRunning;
            }

            else
            {
                m_oPlayClockTime.Running = NewRunning;
            }
        }

        /// <summary>
        /// The play clock flags read UsePlayClock, which is why ScoreboardOptionsChanged recomputes
        /// all five after options change.
        /// </summary>
        private void m_oCanStartStopPlayClock_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value =
                m_oOptions.UsePlayClock.Value
                && m_oPlayClockTime.CanChangeRunning;
        }

        private void m_oCanStartPlayClock_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value =
                m_oOptions.UsePlayClock.Value
                && m_oPlayClockTime.CanChangeRunning
                && (m_oPlayClockTime.Running == false);
        }

        private void m_oCanStopPlayClock_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value =
                m_oOptions.UsePlayClock.Value
                && m_oPlayClockTime.CanChangeRunning
                && m_oPlayClockTime.Running;
        }

        /// <summary>
        /// Set and reset need only UsePlayClock to be on, so a running play clock can still be set.
        /// </summary>
        private void m_oCanSetPlayClock_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value =
                m_oOptions.UsePlayClock.Value;
        }

        private void m_oCanResetPlayClock_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value =
                m_oOptions.UsePlayClock.Value;
        }

        /// <summary>
        /// Resets to TimePlayClockLength1. Reset2 uses TimePlayClockLength2 in the same way.
        /// </summary>
        public void PlayClockTimeReset1()
        {
            PlayClockTimeReset(m_oOptions.TimePlayClockLength1.Value);
        }

        public void PlayClockTimeReset2()
        {
            PlayClockTimeReset(m_oOptions.TimePlayClockLength2.Value);
        }

        /// <summary>
        /// The reset time is passed as the argument, so a forwarded action carries the length that
        /// was read here.
        /// </summary>
        [NetworkAction]
        private void PlayClockTimeReset(TimeSpan TheResetTime)
        {
            // Does nothing locally when the action is sent. Otherwise the reset is refused while
            // UsePlayClock is off.
            if (m_oActionSender.SendActionForCaller(TheResetTime))
            {
                return;
            }

            if (m_oCanResetPlayClock.Value)
            {
                m_oPlayClockTime.CurrentTime = TheResetTime;
            }
        }

        #endregion

        #endregion

        #region Team scores

        /// <summary>
        /// External controllers let screens and the web remote change each number through the
        /// NumberContainer's own rules.
        /// </summary>
        internal NumberContainer.ExternalController Team1ScoreController
        {
            get { return m_oTeam1Score.GetExternalController(); }
        }

        public StringReadOnly Team1ScoreFormatted
        {
            get { return m_oTeam1ScoreFormatter.AsReadOnly(); }
        }

        public NumberContainer.ExternalController Team1TolController
        {
            get { return m_oTeam1Tol.GetExternalController(); }
        }

        public StringReadOnly Team1TolFormatted
        {
            get { return m_oTeam1TolFormatter.AsReadOnly(); }
        }

        internal NumberContainer.ExternalController Team2ScoreController
        {
            get { return m_oTeam2Score.GetExternalController(); }
        }

        public StringReadOnly Team2ScoreFormatted
        {
            get { return m_oTeam2ScoreFormatter.AsReadOnly(); }
        }

        public NumberContainer.ExternalController Team2TolController
        {
            get { return m_oTeam2Tol.GetExternalController(); }
        }

        public StringReadOnly Team2TolFormatted
        {
            get { return m_oTeam2TolFormatter.AsReadOnly(); }
        }

        #endregion

        #region Down and distance

        internal NumberContainer.ExternalController DownController
        {
            get { return m_oDown.GetExternalController(); }
        }

        public StringReadOnly DownFormatted
        {
            get { return m_oDownFormatter.AsReadOnly(); }
        }

        public NumberContainer.ExternalController ToGoController
        {
            get { return m_oToGo.GetExternalController(); }
        }

        public StringReadOnly ToGoFormatted
        {
            get { return m_oToGoFormatter.AsReadOnly(); }
        }

        public NumberContainer.ExternalController BallOnController
        {
            get { return m_oBallOn.GetExternalController(); }
        }

        public StringReadOnly BallOnFormatted
        {
            get { return m_oBallOnFormatter.AsReadOnly(); }
        }

        /// <summary>
        /// Sets down to 1 and, when OnFirstDownSetToGo is on, sets to go to the configured amount.
        /// For example, an amount of 10 gives 1st &amp; 10. FirstDown alone never touches to go.
        /// </summary>
        [NetworkAction]
        public void FirstDownAndSetToGo()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            FirstDown();

            // Runs after FirstDown, so a watcher that sees the down change first still sees the
            // old to go value.
            if (m_oOptions.OnFirstDownSetToGo.Value)
            {
                m_oToGo.Value = m_oOptions.OnFirstDownSetToGoAmount.Value;
            }
        }

        /// <summary>
        /// Sets the down locally. It has no NetworkAction check and is reached through
        /// FirstDownAndSetToGo or the web remote.
        /// </summary>
        public void FirstDown()
        {
            m_oDown.Value = 1;
        }

        /// <summary>
        /// Marks all three values as empty rather than zero, so their formatted text becomes empty
        /// and the banner shows no down and distance.
        /// </summary>
        public void ResetDown()
        {
            m_oDown.IsEmpty = true;
            m_oToGo.IsEmpty = true;
            m_oBallOn.IsEmpty = true;
        }
        #endregion

        #region Period

        public NumberContainer.ExternalController PeriodController
        {
            get { return m_oPeriod.GetExternalController(); }
        }

        public StringReadOnly PeriodFormatted
        {
            get { return m_oPeriodFormatter.AsReadOnly(); }
        }

        #endregion

        #region Possession

        public PossessionReadOnly GamePossession
        {
            get { return m_oGamePossession.AsReadOnly(); }
        }

        public void GamePossessionToggleTeam1()
        {
            GamePossessionToggle(Possession.PossessionEnum.Team1);
        }

        public void GamePossessionToggleTeam2()
        {
            GamePossessionToggle(Possession.PossessionEnum.Team2);
        }

        /// <summary>
        /// Toggles possession: the team that already has the ball loses it, otherwise the given
        /// team gets it. For example, Team1 toggled while Team1 has the ball gives None, and Team2
        /// toggled while Team1 has the ball gives Team2.
        /// </summary>
        [NetworkAction]
        private void GamePossessionToggle(Possession.PossessionEnum ThePossession)
        {
            if (m_oActionSender.SendActionForCaller(ThePossession))
            {
                return;
            }

            // If this team already has possession, remove possession.
            // Otherwise, give possession to this team.

            if (m_oGamePossession.Value == ThePossession)
            {
                // A second press by the same team clears possession instead of keeping it.
                m_oGamePossession.Value = Possession.PossessionEnum.None;
            }

            else
            {
                m_oGamePossession.Value = ThePossession;
            }
        }

        public void GamePossessionNone()
        {
            GamePossessionSet(Possession.PossessionEnum.None);
        }

        /// <summary>
        /// Sets possession outright with no toggling. GamePossessionNone uses it to clear
        /// possession.
        /// </summary>
        [NetworkAction]
        public void GamePossessionSet(Possession.PossessionEnum ThePossession)
        {
            if (m_oActionSender.SendActionForCaller(ThePossession))
            {
                return;
            }

            m_oGamePossession.Value = ThePossession;
        }

        #endregion

        #region Sound signals

        [NetworkAction]
        public void SoundBuzzerStart()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            // Guards against restarting a loop that is already playing.
            if (m_oSoundBuzzer.IsLooping == false)
            {
                m_oSoundBuzzer.PlayLooping();
            }
        }

        [NetworkAction]
        public void SoundBuzzerStop()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            m_oSoundBuzzer.StopPlaying();
        }

        /// <summary>
        /// Chooses stop or start from the local looping state and then calls the matching
        /// NetworkAction method.
        /// </summary>
        [NetworkAction]
        public void BuzzerToggle()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            if (m_oSoundBuzzer.IsLooping)
            {
                SoundBuzzerStop();
            }

            else
            {
                SoundBuzzerStart();
            }
        }
        #endregion

        #region Video

        /// <summary>
        /// Queued videos are refused while VideosEnabled is off. Videos started directly are
        /// stopped by ScoreboardOptionsChanged instead.
        /// </summary>
        private void m_oVideoPlayer_ExternalTriggerQueue(VideoPlayer sender, VideoPlayerOptionVideoQueue TheQueue, ref bool Cancel)
        {
            if (!m_oOptions.VideosEnabled.Value)
            {
                Cancel = true;
            }
        }

        private void m_oVideoPlayer_PlaybackEnded(VideoPlayer sender)
        {
            m_oCanShowScoreboard.Update();
        }

        private void m_oVideoPlayer_PlaybackStarted(VideoPlayer sender)
        {
            m_oCanShowScoreboard.Update();
        }

        /// <summary>
        /// The flag is true while a video plays, because ShowScoreboard works by stopping playback.
        /// </summary>
        private void m_oCanShowScoreboard_UpdateNeeded(DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = m_oVideoPlayer.IsPlaying;
        }

        /// <summary>
        /// Returns to the scoreboard by stopping any video playback.
        /// </summary>
        [NetworkAction]
        public void ShowScoreboard()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            m_oVideoPlayer.StopPlayback();
        }

        #endregion

        #region New game

        /// <summary>
        /// Resets the whole game. The order matters: the timeout and time of day must be cleared
        /// first so that the period clock is the main source and PeriodTimeReset, which needs
        /// CanResetMainClock, actually resets it.
        /// </summary>
        [NetworkAction]
        public void NewGame()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            // Stops any video first so the scoreboard is visible during the reset.
            ShowScoreboard();

            // Ending a timeout restores the previous source. If that source was time of day, the
            // next check switches it back to period time.
            TimeoutStop();

            // ToggleTimeOfDay is blocked while the period clock runs, so a running period clock
            // here leaves time of day on the main clock.
            if (m_oMainClockSource.Value == MainClockSourceEnum.TimeOfDay)
            {
                ToggleTimeOfDay();
            }

            // The period clock resets to zero or to its length depending on the count direction.
            // The play clock resets to its first length only when UsePlayClock is on.
            PeriodTimeReset();
            PlayClockTimeReset1();

            m_oTeam1Score.Value = 0;
            m_oTeam2Score.Value = 0;

            // Depends on TimeoutsDisplayMode, so changing that option before a new game changes
            // what each team starts with.
            ResetTimeoutsLeftTaken();

            // The period starts at 1.
            m_oPeriod.Value = 1;

            m_oGamePossession.Value = Possession.PossessionEnum.None;

            ResetDown();
        }

        #endregion

        #region Reset timeouts left/taken

        public void ResetTimeoutsLeftTaken()
        {
            ResetTimeoutsLeftTakenSingleNumber(m_oTeam1Tol);
            ResetTimeoutsLeftTakenSingleNumber(m_oTeam2Tol);
        }

        /// <summary>
        /// Sets one team's timeout count for the display mode. With three timeouts per game, left
        /// mode gives 3 and taken mode gives 0. Any other mode leaves the value unchanged.
        /// </summary>
        private void ResetTimeoutsLeftTakenSingleNumber(NumberContainer TimeoutNumberContainer)
        {
            switch (m_oOptions.TimeoutsDisplayMode.Value)
            {
                case Football_Scoreboard_Pro.ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft:
                    {
                        TimeoutNumberContainer.Value = m_oOptions.TimeoutsPerGame.Value;
                        break;
                    }
                case Football_Scoreboard_Pro.ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken:
                    {
                        TimeoutNumberContainer.Value = 0L;
                        break;
                    }
            }
        }
        #endregion

        #region Notice log

        public NoticeLogger NoticeLogger
        {
            get { return m_oNoticeLogger; }
        }

        #endregion

        #region Storage and profiles

        /// <summary>
        /// Everything lives under HKCU, at the base path plus ProgramNameRegistry. The Options,
        /// InteractiveOptions, WebRemote and Profile subkeys hang off this path.
        /// </summary>
        private string ProgramRegistryKeyPath
        {
            get { return REGISTRY_KEY_PATH_BASE + @"\" + ProgramNameRegistry; }
        }

        /// <summary>
        /// Profiles are stored under the current user's hive, so each Windows user has separate
        /// profiles.
        /// </summary>
        protected override Microsoft.Win32.RegistryKey ProfileRegistryParentKey
        {
            get { return My.MyProject.Computer.Registry.CurrentUser; }
        }

        private string OptionsRegistryKeyPath
        {
            get { return ProgramRegistryKeyPath + @"\Options"; }
        }

        private string InteractiveOptionsRegistryKeyPath
        {
            get { return ProgramRegistryKeyPath + @"\InteractiveOptions"; }
        }

        private string WebRemoteRegistryKeyPath
        {
            get { return ProgramRegistryKeyPath + @"\WebRemote"; }
        }

        protected override string ProfileRegistryKeyPath
        {
            get { return ProgramRegistryKeyPath + @"\Profile"; }
        }

        /// <summary>
        /// Builds LocalApplicationData, then CompanyName, then ProductName, then "Imported Files"
        /// with Path.Combine, so each user gets a separate folder.
        /// </summary>
        internal string ProgramDataFolder
        {
            get { return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.CompanyName), Application.ProductName), "Imported Files"); }
        }

        /// <summary>
        /// Captures the current scoreboard into a new state object and writes it through the state
        /// storage.
        /// </summary>
        private void StateSave()
        {
            var mainState = m_oScoreboardStateSaver.SaveScoreboardState();

            m_oScoreboardStateStorage.SaveOptions(mainState);
        }

        /// <summary>
        /// The storage fills a fresh state object, which the saver then applies to the scoreboard.
        /// </summary>
        private void StateLoad()
        {
            var mainState = new ScoreboardStateMain(m_oScoreboardStateSaver);

            m_oScoreboardStateStorage.LoadOptions(mainState);

            m_oScoreboardStateSaver.LoadScoreboardState(mainState);

            // Any restored timeout is ended, so loading never resumes mid-timeout. TimeoutStop
            // restores the saved previous source.
            TimeoutStop();
        }
        #endregion

        #region Licensing

        internal RegMain RegistrationMain
        {
            get { return m_oRegistrationMain; }
        }

        // This function adds no processing beyond FeatureEnable(Long, ByRef, Object, String)
        // The version with the Owner parameter is overloaded rather than making the parameter optional.
        // We call this function when we don't have an owner.
        internal RegMain.FeatureStateReturn RegistrationFeatureEnable(LicensedFeatureTypeEnum FeatureType)
        {
            return RegistrationFeatureEnable(FeatureType, null);
        }

        /// <summary>
        /// Asks the registration whether a feature may be enabled. A type missing from
        /// m_oLicensedFeatures is always allowed.
        /// </summary>
        internal RegMain.FeatureStateReturn RegistrationFeatureEnable(LicensedFeatureTypeEnum FeatureType, IWin32Window owner)
        {
            var OurFeature = m_oLicensedFeatures.Find(LicensedFeature => LicensedFeature.Type == FeatureType);

            if (OurFeature == null)
            {
                return RegMain.FeatureStateReturn.Enable;
            }

            // Copied to a local because a property cannot be passed by ref. Any change
            // FeatureEnable makes to the name is discarded.
            string FeatureName = OurFeature.Name;
            return m_oRegistrationMain.FeatureEnable(OurFeature.RequiredProgramCode, ref FeatureName, owner);

        }

        /// <summary>
        /// The Control Screen leaves the profile and closes, as when it is unticked on the Screen
        /// Configuration tab, and the profile is saved.
        /// </summary>
        private void DisableControlScreenFeature()
        {
            // The screen's current type and state are passed back unchanged, so only its enabled
            // setting flips to false.
            var ControlScreen = GetProfileScreen(m_oProfileScreenTypeGroupControlScreen);
            ChangeProfileScreen(m_oProfileScreenTypeGroupControlScreen, false, ControlScreen.ScreenType, ControlScreen.State);
            SaveProfile();
        }

        /// <summary>
        /// Clears both corner picture paths and saves, which switches the feature off.
        /// </summary>
        private void DisableTopLeftRightPicturesFeature()
        {
            m_oOptions.PictureTopLeftPicture.Value = "";
            m_oOptions.PictureTopRightPicture.Value = "";
            SaveAndApplyOptions();
        }

        /// <summary>
        /// These Is and Disable pairs are the callbacks held in LicensedFeature. Each Is method
        /// reports whether the option behind the feature is on, and each Disable method turns that
        /// option off and saves.
        /// </summary>
        private bool IsPositionScreensUsingCoordinatesFeatureEnabled()
        {
            return IsPositionScreensUsingCoordinatesEnabled();
        }

        private void DisablePositionScreensUsingCoordinatesFeature()
        {
            DisablePositionScreensUsingCoordinates(true);
        }

        /// <summary>
        /// The data output feature counts as in use whenever data output is enabled in the options.
        /// </summary>
        private bool IsDataOutputFeatureEnabled()
        {
            return m_oOptions.DataOutput.DataOutputEnabled.Value;
        }

        private void DisableDataOutputFeature()
        {
            m_oOptions.DataOutput.DataOutputEnabled.Value = false;
            SaveAndApplyOptions();
        }

        private bool IsVideosFeatureEnabled()
        {
            return m_oOptions.VideosEnabled.Value;
        }

        private void DisableVideosFeature()
        {
            m_oOptions.VideosEnabled.Value = false;
            SaveAndApplyOptions();
        }

        private bool IsScoreBannerFeatureEnabled()
        {
            return m_oOptions.ShowScoreBanner.Value;
        }

        private void DisableScoreBannerFeature()
        {
            m_oOptions.ShowScoreBanner.Value = false;
            SaveAndApplyOptions();
        }

        /// <summary>
        /// Read from the interactive options, because the web remote's running state is not part of
        /// the scoreboard options.
        /// </summary>
        private bool IsWebRemoteFeatureEnabled()
        {
            return m_oInteractiveOptions.WebRemoteOptions.Running.Value;
        }

        /// <summary>
        /// Clears the running option and has the server manager apply it. It does not save the
        /// interactive options.
        /// </summary>
        private void DisableWebRemoteFeature()
        {
            m_oInteractiveOptions.WebRemoteOptions.Running.Value = false;
            m_oWebRemoteServerManager.MakeServerUseOptions();
        }

        #endregion

        #region Profiles

        /// <summary>
        /// Lists the screen groups that profiles can use. The control screen group is also kept in
        /// a field so later code can compare against this exact instance.
        /// </summary>
        protected override ProfileScreenTypeGroupList GetProfileScreenTypeGroups()
        {
            // Must be built before IsControlScreenEnabled, DisableControlScreenFeature or
            // ProfileScreenTypeGroupIsControlScreen is used, since each of them reads this field.
            m_oProfileScreenTypeGroupControlScreen = new ProfileScreenTypeGroup("Control Screen", "Operator screen for entering scoreboard information.",
                new ProfileScreenType[]{
                    new ProfileScreenType(SCREEN_TYPE_ID_CONTROL, "Default", typeof(frmControlScreen))
                });

            // Both play clock groups reuse the same two form types and differ only in screen type
            // ID, so each screen can be configured on its own.
            ProfileScreenTypeGroup[] theProfileScreenTypeGroups =
                {
                    new ProfileScreenTypeGroup("Display Screen", "Displays the scoreboard to spectators.",
                        new ProfileScreenType[]{
                            new ProfileScreenType(SCREEN_TYPE_ID_DISPLAY, "Default", typeof(frmDisplayScreen))
                        }
                    ),
                    m_oProfileScreenTypeGroupControlScreen,
                    new ProfileScreenTypeGroup("Play Clock Screen 1", "Displays the play clock and game time to spectators.", 
                        new ProfileScreenType[]{
                            new ProfileScreenType(SCREEN_TYPE_ID_PLAY_CLOCK_1_PORTRAIT_WITHOUT_PERIOD_TIME, "Without Period Time", typeof(frmPlayClockPortraitWithoutPeriodTime)),
                            new ProfileScreenType(SCREEN_TYPE_ID_PLAY_CLOCK_1_PORTRAIT_WITH_PERIOD_TIME, "With Period Time", typeof(frmPlayClockPortrait))
                        }
                    ),
                    new ProfileScreenTypeGroup("Play Clock Screen 2", "Displays the play clock and game time to spectators.", 
                        new ProfileScreenType[]{
                            new ProfileScreenType(SCREEN_TYPE_ID_PLAY_CLOCK_2_PORTRAIT_WITHOUT_PERIOD_TIME, "Without Period Time", typeof(frmPlayClockPortraitWithoutPeriodTime)),
                            new ProfileScreenType(SCREEN_TYPE_ID_PLAY_CLOCK_2_PORTRAIT_WITH_PERIOD_TIME, "With Period Time", typeof(frmPlayClockPortrait))
                        }
                    ),
                };

            return new ProfileScreenTypeGroupList(theProfileScreenTypeGroups);
        }

        private ProfileScreenTypeGroup m_oProfileScreenTypeGroupControlScreen;


        /// <summary>
        /// A new default profile has the control screen, the display screen and play clock screen 1
        /// without period time.
        /// </summary>
        protected override string[] GetProfileScreenTypeGroupIdsForDefaultProfile()
        {
            return new string[]
                {
                    SCREEN_TYPE_ID_CONTROL,
                    SCREEN_TYPE_ID_DISPLAY,
                    SCREEN_TYPE_ID_PLAY_CLOCK_1_PORTRAIT_WITHOUT_PERIOD_TIME,
                };
        }

        /// <summary>
        /// Changes made here are applied locally and then sent out. Options received from elsewhere
        /// go through ScoreboardOptionsReceived, which applies them without sending them back.
        /// </summary>
        private void ScoreboardOptionsChangedByScoreboard()
        {
            ScoreboardOptionsChanged();

            ScoreboardOptionsSend();
        }

        protected override IBaseOptionStructure ScoreboardOptions
        {
            get { return m_oOptions; }
        }

        /// <summary>
        /// Applies received options without sending them again, so they are not echoed back.
        /// </summary>
        protected override void ScoreboardOptionsReceived()
        {
            ScoreboardOptionsChanged();
        }

        /// <summary>
        /// Pushes the current options into every dependent component: notice log, data output,
        /// video, team names, play clock flags, clock formats, period limits and the score banner.
        /// It ends by raising OptionsChanged.
        /// </summary>
        private void ScoreboardOptionsChanged()
        {
            // Sub-objects are passed by reference, so these components read the live option
            // instances.
            m_oNoticeLogger.Options = m_oOptions.NoticeLogger;
            m_oDataOutput.Options = m_oOptions.DataOutput;

            m_oVideoPlayer.Options = m_oOptions.VideoPlayer;
            m_oVideoPlayerTokenContent.VideoPlayerOptions = m_oOptions.VideoPlayer;

            // Stops any video that is playing once videos are disabled. ExternalTriggerQueue only
            // blocks new queues.
            if (!m_oOptions.VideosEnabled.Value)
            {
                m_oVideoPlayer.StopPlayback();
            }

            m_oTeam1Name.Value = m_oOptions.Team1.Name.Value;
            m_oTeam2Name.Value = m_oOptions.Team2.Name.Value;

            // A disabled play clock is stopped before the flags are recomputed, so
            // CanStopPlayClock does not remain true.
            if (m_oOptions.UsePlayClock.Value == false)
            {
                PlayClockSetRunning(false);
            }

            // Every play clock flag reads UsePlayClock, so all five are recomputed here.
            m_oCanStartStopPlayClock.Update();
            m_oCanStartPlayClock.Update();
            m_oCanStopPlayClock.Update();
            m_oCanResetPlayClock.Update();
            m_oCanSetPlayClock.Update();

            // The play clock always shows whole seconds, whatever the options say.
            m_oPlayClockTimeFormatter.Formatter = new TimeFormatterSeconds(1);

            // A count-up clock counts toward TimePeriodLength, and that target is what raises
            // CountToTimeReached.
            m_oPeriodTime.CountDirection = m_oOptions.PeriodClockDirection.Value;
            m_oPeriodTime.CountUpToTime = m_oOptions.TimePeriodLength.Value;

            // A clock counting up never shows tenths. A clock counting down shows one decimal only
            // when ShowTenthsOfSecondOnPeriodClock is on.
            if (m_oOptions.PeriodClockDirection.Value == TimeKeeper.CountDirectionEnum.Up)
            {
                m_oPeriodTimeFormatter.Formatter = new TimeFormatterMinutesSecondsDecimals(2, 0);
            }

            else
            {
                if (m_oOptions.ShowTenthsOfSecondOnPeriodClock.Value)
                {
                    m_oPeriodTimeFormatter.Formatter = new TimeFormatterMinutesSecondsDecimals(2, 1);
                }

                else
                {
                    m_oPeriodTimeFormatter.Formatter = new TimeFormatterMinutesSecondsDecimals(2, 0);
                }
            }

            // One period beyond the regular ones is allowed. For example, 4 regular periods give a
            // maximum of 5, and the formatter shows period 5 with the overtime indicator.
            m_oPeriod.Max = m_oOptions.NumberOfRegularPeriodsInGame.Value + 1;
            // The formatter receives the same regular period count as Max above.
            m_oPeriodFormatter.Formatter = new NumberFormatterPeriodWithOvertime(m_oOptions.NumberOfRegularPeriodsInGame.Value, m_oOptions.OvertimePeriodIndicator.Value);

            // Pushes logos, the timeout count and texts into the banner before its visibility is
            // updated.
            ApplyOptionsScoreBanner(m_oOptions);

            m_oScoreBannerKeyDebounce.Options = m_oOptions.KeyDebounce;

            ScoreBannerUpdateVisible();

            // Copied to a local before the null check, so a handler removed on another thread
            // cannot leave a null delegate between the check and the call.
            var EventHandler = OptionsChangedEvent;

            if (EventHandler != null)
            {
                EventHandler(this);
            }
        }
        #endregion

        #region Score banner

        /// <summary>
        /// Pushes banner settings, picture paths, the timeout count and text from the given options
        /// into the banner window.
        /// </summary>
        internal void ApplyOptionsScoreBanner(ScoreboardOptions TheOptions)
        {
            var ScoreBannerScreen = m_oScoreBannerScreen;
            {
                ScoreBannerScreen.Options = TheOptions.ScoreBanner;
                ScoreBannerScreen.SetPictures(TheOptions.PictureScoreboardLogo.UseFilePath, TheOptions.Team1.Logo.UseFilePath, TheOptions.Team2.Logo.UseFilePath);
                ScoreBannerScreen.SetTOLCount(TheOptions.TimeoutsPerGame.Value);
                ScoreBannerScreen.SetText(TheOptions.TopDisplayContent.Message.Value, TheOptions.Team1.Name.Value, TheOptions.Team2.Name.Value);
            }
        }
        #endregion

        #region Data output

        /// <summary>
        /// Answers a data output request with a snapshot of the current formatted values. Team 1 is
        /// sent as home and Team 2 as guest.
        /// </summary>
        private void m_oDataOutput_SportzcastDataNeeded(DataOutput sender, DataOutput.SportzcastDataNeededInfo EventInfo)
        {
            var data = new SportzcastScoreboardDataFootball();
            {
                data.SetHomeTeamName(m_oOptions.Team1.Name.Value);
                data.SetHomeScore(m_oTeam1ScoreFormatter.Data);
                data.SetHomeTimeouts(m_oTeam1TolFormatter.Data);

                data.SetGuestTeamName(m_oOptions.Team2.Name.Value);
                data.SetGuestScore(m_oTeam2ScoreFormatter.Data);
                data.SetGuestTimeouts(m_oTeam2TolFormatter.Data);

                // Each clock is sent with its running state, so the receiver can tell a stopped
                // clock from one that is counting.
                data.SetClock(m_oPeriodTimeFormatter.Data, m_oPeriodTime.Running);
                data.SetPlayClock(m_oPlayClockTimeFormatterSportzcast.Data, m_oPlayClockTime.Running);

                data.SetQuarter(m_oPeriodFormatterSportzcast.Data);

                data.SetDown(m_oDownFormatter.Data);
                data.SetToGo(m_oToGoFormatter.Data);
                data.SetBallOn(m_oBallOnFormatter.Data);

                // Possession is sent as two flags. With None, both are false.
                data.SetHomePossession(m_oGamePossession.Data == Possession.PossessionEnum.Team1);
                data.SetGuestPossession(m_oGamePossession.Data == Possession.PossessionEnum.Team2);
            }

            EventInfo.Data = data;
        }

        #endregion

        #region Web remote

        public HttpRemoteServerManager WebRemoteServerManager
        {
            get { return m_oWebRemoteServerManager; }
        }

        /// <summary>
        /// The server manager asks for a save when web remote settings change, and those settings
        /// live in the interactive options.
        /// </summary>
        private void m_oWebRemoteServerManager_SaveOptions(HttpRemoteServerManager sender)
        {
            m_oInteractiveOptionsStorage.Save();
        }

        /// <summary>
        /// Fills template tokens in web remote pages. Free text from the options is HTML-encoded,
        /// booleans become JavaScript literals, times use minutes and seconds, and the style tokens
        /// give CSS. A token not listed here leaves Content unchanged.
        /// </summary>
        private void m_oContentTokenHandler_TokenContentRequested(string Token, ref string Content)
        {
            switch (Token)
            {
                // Team names are HTML-encoded, so a name such as "A&M" cannot break the page
                // markup.
                case "team-name-team-1":
                    {
                        Content = WebUtility.HtmlEncode(m_oOptions.Team1.Name.Value);
                        break;
                    }
                case "team-name-team-2":
                    {
                        Content = WebUtility.HtmlEncode(m_oOptions.Team2.Name.Value);
                        break;
                    }
                case "timeout-1-time":
                    {
                        Content = UIHelper.FormatTimeAsMinutesAndSeconds(m_oOptions.TimeTimeout1.Value);
                        break;
                    }
                case "timeout-2-time":
                    {
                        Content = UIHelper.FormatTimeAsMinutesAndSeconds(m_oOptions.TimeTimeout2.Value);
                        break;
                    }
                case "play-clock-reset-1-time":
                    {
                        Content = UIHelper.FormatTimeAsMinutesAndSeconds(m_oOptions.TimePlayClockLength1.Value);
                        break;
                    }
                case "play-clock-reset-2-time":
                    {
                        Content = UIHelper.FormatTimeAsMinutesAndSeconds(m_oOptions.TimePlayClockLength2.Value);
                        break;
                    }
                case "confirm-new-game":
                    {
                        Content = BooleanToJavascript(m_oOptions.ConfirmNewGame.Value);
                        break;
                    }
                case "confirm-period-time-reset":
                    {
                        Content = BooleanToJavascript(m_oOptions.ConfirmPeriodTimeReset.Value);
                        break;
                    }
                case "confirm-first-down":
                    {
                        Content = BooleanToJavascript(m_oOptions.ConfirmFirstDown.Value);
                        break;
                    }
                case "confirm-reset-down":
                    {
                        Content = BooleanToJavascript(m_oOptions.ConfirmResetDown.Value);
                        break;
                    }
                case "confirm-reset-timeouts-left-taken":
                    {
                        Content = BooleanToJavascript(m_oOptions.ConfirmResetTimeoutsLeftTaken.Value);
                        break;
                    }
                case "confirm-close-scoreboard":
                    {
                        Content = BooleanToJavascript(m_oOptions.ConfirmCloseScoreboard.Value);
                        break;
                    }
                case "on-first-down-set-to-go":
                    {
                        Content = BooleanToJavascript(m_oOptions.OnFirstDownSetToGo.Value);
                        break;
                    }
                case "on-first-down-set-to-go-amount":
                    {
                        // A number formatted with ToString and not encoded.
                        Content = m_oOptions.OnFirstDownSetToGoAmount.Value.ToString();
                        break;
                    }
                case "when-down-changes-prompt-for-to-go-ball-on":
                    {
                        Content = BooleanToJavascript(m_oOptions.WhenDownChangesPromptForToGoBallOn.Value);
                        break;
                    }
                case "text-timeouts-left-taken-lowercase":
                    {
                        // Emitted as is, without HTML encoding, unlike text-tol below.
                        Content = UIHelper.GetTimeoutsTextHardcodedLowercase(m_oOptions);
                        break;
                    }
                case "text-timeouts-left-taken-title-case":
                    {
                        Content = UIHelper.GetTimeoutsTextHardcodedTitleCase(m_oOptions);
                        break;
                    }
                case "text-score":
                    {
                        Content = WebUtility.HtmlEncode(m_oOptions.TextScore.Value);
                        break;
                    }
                case "text-down":
                    {
                        Content = WebUtility.HtmlEncode(m_oOptions.TextDown.Value);
                        break;
                    }
                case "text-tol":
                    {
                        Content = WebUtility.HtmlEncode(UIHelper.GetTimeoutsText(m_oOptions));
                        break;
                    }
                case "text-possession":
                    {
                        Content = WebUtility.HtmlEncode(m_oOptions.TextPossession.Value);
                        break;
                    }
                case "text-play-clock":
                    {
                        Content = WebUtility.HtmlEncode(m_oOptions.TextPlayClock.Value);
                        break;
                    }
                case "text-period":
                    {
                        Content = WebUtility.HtmlEncode(m_oOptions.TextPeriod.Value);
                        break;
                    }
                case "text-period-time":
                    {
                        Content = WebUtility.HtmlEncode(m_oOptions.TextPeriodTime.Value);
                        break;
                    }
                case "text-to-go":
                    {
                        Content = WebUtility.HtmlEncode(m_oOptions.TextToGo.Value);
                        break;
                    }
                case "text-ball-on":
                    {
                        Content = WebUtility.HtmlEncode(m_oOptions.TextBallOn.Value);
                        break;
                    }
                // With the play clock off, this emits display: none so the element takes no space.
                // The next token uses visibility: hidden, which keeps the space.
                case "style-show-if-play-clock-available":
                    {
                        if (m_oOptions.UsePlayClock.Value)
                        {
                            Content = "";
                        }

                        else
                        {
                            Content = "display: none;";
                        }

                        break;
                    }
                case "style-visible-if-play-clock-available":
                    {
                        if (m_oOptions.UsePlayClock.Value)
                        {
                            Content = "";
                        }

                        else
                        {
                            Content = "visibility: hidden;";
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Returns lowercase literals that JavaScript in the page can use directly.
        /// </summary>
        private string BooleanToJavascript(bool TheBoolean)
        {
            return TheBoolean ? "true" : "false";
        }

        /// <summary>
        /// Serves the web remote paths listed here and marks every other path as not handled, so
        /// other handlers can respond to it. Each listed path first checks whether the trial notice
        /// is blocking requests.
        /// </summary>
        private void m_oWebRemoteServer_RequestReceived(HttpServerContext Context, ref bool Handled)
        {
            // Set to true first and reset only in the default case, so every listed path counts as
            // handled even when it answers with an error.
            Handled = true;

            var OurAction = Context.Request.Url.AbsolutePath;
            switch (OurAction)
            {
                case "/get-can-reset-main-clock":
                    {
                        if (WebRemoteSendDuringRunMessage(Context))
                        {
                            break;
                        }

                        WebRemoteProcessGetCanResetMainClock(Context);
                        break;
                    }
                case "/enter-to-go-ball-on-initial":
                    {
                        if (WebRemoteSendDuringRunMessage(Context))
                        {
                            break;
                        }

                        WebRemoteProcessEnterToGoBallOnInitial(Context);
                        break;
                    }
                case "/enter-to-go-ball-on-apply":
                    {
                        if (WebRemoteSendDuringRunMessage(Context))
                        {
                            break;
                        }

                        WebRemoteProcessEnterToGoBallOnApply(Context);
                        break;
                    }
                // Unknown paths are left for the server's other handlers.
                default:
                    {
                        Handled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns false while the server processes messages. Otherwise it sends the trial notice
        /// as a normal JSON reply and returns true so the caller skips its action.
        /// </summary>
        private bool WebRemoteSendDuringRunMessage(HttpServerContext Context)
        {
            if (m_oWebRemoteServer.ProcessMessages)
            {
                return false;
            }

            var ResponseObject = new WebRemoteDuringRunResponse();
            ResponseObject.GeneralMessage = WEB_REMOTE_MESSAGE_TRIAL_NOTICE;

            WebRemoteSendNormalResponse(Context, ResponseObject);

            return true;
        }

        /// <summary>
        /// Serialized with Json.NET, so each public field name becomes a JSON key that the web page
        /// reads.
        /// </summary>
        private class WebRemoteDuringRunResponse
        {
            public string GeneralMessage;

        }

        /// <summary>
        /// Reports whether the period clock can be reset, so the page can decide whether to offer a
        /// reset.
        /// </summary>
        private void WebRemoteProcessGetCanResetMainClock(HttpServerContext Context)
        {
            var ResponseObject = new WebRemoteGetCanResetMainClockResponse();
            {
                ResponseObject.CanResetMainClock = m_oCanResetMainClock.Data;
            }

            WebRemoteSendNormalResponse(Context, ResponseObject);
        }

        private class WebRemoteGetCanResetMainClockResponse
        {
            public bool CanResetMainClock;
        }

        /// <summary>
        /// Replies with the current formatted to go and ball on. The request has no fields, but its
        /// body must still parse to a non-null JSON object.
        /// </summary>
        private void WebRemoteProcessEnterToGoBallOnInitial(HttpServerContext Context)
        {
            var ResponseObject = new WebRemoteEnterToGoBallOnInitialResponse();

            // On failure the parser has already sent a 400 reply, so this method just returns.
            var RequestObject = WebRemoteParseRequestContent<WebRemoteEnterToGoBallOnInitialRequest>(Context);
            if (RequestObject == null)
            {
                return;
            }

            {
                ResponseObject.ToGo = ToGoFormatted.Data;
                ResponseObject.BallOn = BallOnFormatted.Data;
            }

            WebRemoteSendNormalResponse(Context, ResponseObject);
        }

        private class WebRemoteEnterToGoBallOnInitialRequest
        {
        }

        private class WebRemoteEnterToGoBallOnInitialResponse
        {
            public string ToGo;
            public string BallOn;
        }

        /// <summary>
        /// Applies the fields in a fixed order: to go, ball on, first down, then the down change.
        /// For example, FirstDown with DownChangeAmount 1 and both flags set ends on down 2.
        /// </summary>
        private void WebRemoteProcessEnterToGoBallOnApply(HttpServerContext Context)
        {
            var ResponseObject = new WebRemoteEnterToGoBallOnApplyResponse();

            var RequestObject = WebRemoteParseRequestContent<WebRemoteEnterToGoBallOnApplyRequest>(Context);
            if (RequestObject == null)
            {
                return;
            }

            // A null field leaves that value unchanged. An empty string clears it.
            if (RequestObject.ToGo != null)
            {
                WebRemoteSetStringToNumberController(RequestObject.ToGo, ToGoController);
            }

            if (RequestObject.BallOn != null)
            {
                WebRemoteSetStringToNumberController(RequestObject.BallOn, BallOnController);
            }

            // Calls the local FirstDown directly, so to go is not set to the configured amount
            // here.
            if (RequestObject.FirstDown)
            {
                FirstDown();
            }

            // Goes through the external controller, so the NumberContainer's own limits apply to
            // the changed down.
            if (RequestObject.ChangeDown)
            {
                DownController.ChangeValue(RequestObject.DownChangeAmount);
            }

            ResponseObject.Completed = true;

            WebRemoteSendNormalResponse(Context, ResponseObject);
        }

        private class WebRemoteEnterToGoBallOnApplyRequest
        {
            public string ToGo;
            public string BallOn;
            public bool FirstDown;
            public bool ChangeDown;
            public long DownChangeAmount;
        }

        private class WebRemoteEnterToGoBallOnApplyResponse
        {
            public bool Completed;
            public string Message;
        }

        /// <summary>
        /// An empty string clears the value and a valid integer sets it. For example, "25" sets 25,
        /// while "abc" fails to parse and changes nothing.
        /// </summary>
        private void WebRemoteSetStringToNumberController(string NumberString, NumberContainer.ExternalController NumberController)
        {
            if (string.Compare(NumberString, "", false) == 0)
            {
                NumberController.ClearValue();
            }

            else
            {
                long TheInt;
                // Text that does not parse is ignored, and no error is reported to the caller.
                if (long.TryParse(NumberString, out TheInt))
                {
                    NumberController.SetValue(TheInt);
                }
            }
        }

        /// <summary>
        /// Deserializes the request body with Json.NET. Malformed JSON and JSON that yields null
        /// both get a 400 reply and return null, so callers only need to check for null and return.
        /// </summary>
        private RequestType WebRemoteParseRequestContent<RequestType>(HttpServerContext Context)
        {
            var JsonString = Context.Request.Body;

            RequestType RequestObject;
            try
            {
                RequestObject = JsonConvert.DeserializeObject<RequestType>(JsonString);
            }
            catch (Exception)
            {
                WebRemoteSendErrorResponse(Context, "Invalid JSON object.");
                return default(RequestType);
            }

            // A body of null deserializes without an exception, so it needs this separate check.
            if (RequestObject == null)
            {
                WebRemoteSendErrorResponse(Context, "Empty JSON request.");
                return default(RequestType);
            }

            return RequestObject;
        }

        /// <summary>
        /// Sends 204 with no body when there is no response object. Otherwise it sends 200 with the
        /// object serialized as JSON.
        /// </summary>
        private void WebRemoteSendNormalResponse(HttpServerContext Context, object ResponseObject)
        {
            var Response = Context.Response;
            {
                if (ResponseObject == null)
                {
                    Response.StatusCode = HttpStatusCode.NoContent;
                }

                else
                {
                    // The content type is set explicitly so the page can parse the body as JSON.
                    Response.Headers["content-type"] = "application/json";

                    Response.StatusCode = HttpStatusCode.OK;

                    Response.Body = JsonConvert.SerializeObject(ResponseObject);
                }

                Response.Send();
            }
        }

        /// <summary>
        /// Sends 400 with the message as the body, without a JSON content type.
        /// </summary>
        private void WebRemoteSendErrorResponse(HttpServerContext Context, string Message)
        {
            var Response = Context.Response;
            {
                Response.StatusCode = HttpStatusCode.BadRequest;
                Response.Body = Message;

                Response.Send();
            }
        }

        #endregion

        #region Scoreboard intro and control screen

        private void m_oHelp_PurchaseInformationClicked(HelpFile sender, IWin32Window SourceForm)
        {
            ShowPurchaseInfo(SourceForm);
        }

        #endregion

        #region Profile screens UI

        /// <summary>
        /// Replaces the current profile with the given screens.
        /// </summary>
        internal void ReplaceProfileScreens(MD.NetworkScoreboard.ReplaceProfileScreenList NewProfileScreens)
        {
            ReplaceCurrentProfile(NewProfileScreens);
        }

        #endregion

        #region Score banner

        /// <summary>
        /// Reloads the banner window state from its saved options.
        /// </summary>
        internal void ReloadScoreBannerWindowState()
        {
            m_oScoreBannerScreen.ReloadWindowStateOptions();
        }

        /// <summary>
        /// Checks enablement using the group instance kept by GetProfileScreenTypeGroups.
        /// </summary>
        internal bool IsControlScreenEnabled()
        {
            return IsProfileScreenTypeGroupEnabled(m_oProfileScreenTypeGroupControlScreen);
        }

        /// <summary>
        /// The flag is set around the reset so that a close during it skips the confirmation logic
        /// in FormClosing.
        /// </summary>
        internal void ResetScoreBannerWindowState()
        {
            m_ResettingScoreBanner = true;

            m_oScoreBannerScreen.ResetAndReloadWindowState();

            m_ResettingScoreBanner = false;
        }

        /// <summary>
        /// Applies ShowScoreBanner only after launch. Before then it does nothing.
        /// </summary>
        internal void ScoreBannerUpdateVisible()
        {
            if (!m_Launched)
            {
                return;
            }

            ScoreBannerSetVisible(m_oOptions.ShowScoreBanner.Value);
        }

        internal void ScoreBannerSetVisible(bool IsVisible)
        {
            m_oScoreBannerScreen.Visible = IsVisible;
        }

        /// <summary>
        /// Clears the debouncer's key-up requirements when the banner loses focus, since its KeyUp
        /// handler does not run while another window has focus.
        /// </summary>
        private void m_oScoreBannerScreen_Deactivate(object sender, EventArgs e)
        {
            m_oScoreBannerKeyDebounce.ClearKeyUpRequirements();
        }

        /// <summary>
        /// Registers the banner form to host the unlicensed notice while it is shown, and
        /// FormClosed removes it.
        /// </summary>
        private void m_oScoreBannerScreen_Shown(object sender, EventArgs e)
        {
            m_oRegistrationMain.UnlicensedNoticeContainers.Add(m_oScoreBannerScreen.Form);
        }

        /// <summary>
        /// Uses m_oScoreBannerScreen.Form, so it assumes the field still points at the banner that
        /// is closing.
        /// </summary>
        private void m_oScoreBannerScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oRegistrationMain.UnlicensedNoticeContainers.Remove(m_oScoreBannerScreen.Form);
        }

        private bool m_ResettingScoreBanner;

        /// <summary>
        /// Lets the banner close without a prompt during a reset, during teardown, on application
        /// exit or when its owner closes. Any other close goes to FormClosing, which asks for
        /// confirmation only for a user close with ConfirmCloseScoreboard on.
        /// </summary>
        private void m_oScoreBannerScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_ResettingScoreBanner)
            {
                return;
            }

            if (m_ClosingScoreBanner)
            {
                return;
            }

            // No prompt on a program-wide exit, because the user is not closing this window on its
            // own.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                return;
            }

            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }

            {
                // Copied to a local because a property cannot be passed by ref. The result is
                // written back to e.Cancel.
                bool Cancel = e.Cancel;
                FormClosing(ref Cancel, m_oOptions.ConfirmCloseScoreboard.Value && e.CloseReason == CloseReason.UserClosing);
                e.Cancel = Cancel;
            }
        }

        /// <summary>
        /// The debouncer sees every key down before the scoreboard action runs, so later debounced
        /// keys are judged correctly whether or not an action was taken.
        /// </summary>
        private void m_oScoreBannerScreen_KeyDown(object sender, KeyEventArgs e)
        {
            m_oScoreBannerKeyDebounce.KeyDown(e.KeyCode);

            // The return inside the if ends the handler either way. The result is not used for
            // anything else.
            if (UIHelper.ExecuteScoreboardActionForKeyDownForm(e, this, m_oScoreBannerScreen.FormWrapper))
            {
                return;
            }
        }

        private void m_oScoreBannerScreen_KeyUp(object sender, KeyEventArgs e)
        {
            m_oScoreBannerKeyDebounce.KeyUp(e.KeyCode);

            if (UIHelper.ExecuteScoreboardActionForKeyUpForm(e, this, m_oScoreBannerScreen.FormWrapper))
            {
                return;
            }
        }

        /// <summary>
        /// Runs the scoreboard action mapped to a key that has passed the debouncer.
        /// </summary>
        private void m_oScoreBannerKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            if (UIHelper.ExecuteScoreboardActionForKeyDebouncedForm(TheKey, this, m_oScoreBannerScreen.FormWrapper))
            {
                return;
            }
        }

        #region Data sources

        /// <summary>
        /// The main clock text comes from whichever source is selected, so the banner's period time
        /// field can show a timeout or the time of day.
        /// </summary>
        private void m_oMainClockWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            m_oScoreBannerScreen.SetPeriodTime(NewData);
        }

        private void m_oPlayClockTimeWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            // Trims the text and removes all spaces before passing it on. For example, " 5"
            // becomes "5".
            m_oScoreBannerScreen.SetShotClockTime(Strings.Trim(NewData).Replace(" ", ""));
        }

        private void m_oTeam1ScoreWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            // Both scores are sent each time, with the other team's current formatted score read
            // from its formatter.
            m_oScoreBannerScreen.SetScores(NewData, m_oTeam2ScoreFormatter.Data);
        }

        private void m_oTeam1TolWatcher_DataChanged(NumberWatcher sender, NumberContainer.ValueChangedEventArgs NewData)
        {
            // Uses the numeric values. NewState holds the changed team's new value, and the other
            // team's value comes from its container.
            m_oScoreBannerScreen.SetTOLs(NewData.NewState.Value, m_oTeam2Tol.Value);
        }

        private void m_oTeam2ScoreWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            m_oScoreBannerScreen.SetScores(m_oTeam1ScoreFormatter.Data, NewData);
        }

        private void m_oTeam2TolWatcher_DataChanged(NumberWatcher sender, NumberContainer.ValueChangedEventArgs NewData)
        {
            m_oScoreBannerScreen.SetTOLs(m_oTeam1Tol.Value, NewData.NewState.Value);
        }

        private void m_oPeriodWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            m_oScoreBannerScreen.SetPeriod(NewData);
        }

        /// <summary>
        /// Down and to go are combined, so a change to either rebuilds the whole text from the
        /// other's current formatted value.
        /// </summary>
        private void m_oDownWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            UpdateScoreBannerDownAndDistance(NewData, m_oToGoFormatter.Data);
        }

        private void m_oToGoWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            UpdateScoreBannerDownAndDistance(m_oDownFormatter.Data, NewData);
        }

        /// <summary>
        /// Builds the banner's down and distance text. For example, "3" and "7" give "3rd &amp; 7",
        /// "4" and "" give "4th", "" and "10" give "10", and both empty give "".
        /// </summary>
        private void UpdateScoreBannerDownAndDistance(string Down, string ToGo)
        {
            string DownOrdinalSuffix = "";
            {
                switch (Down)
                {
                    case "1":
                        {
                            DownOrdinalSuffix = "st";
                            break;
                        }
                    case "2":
                        {
                            DownOrdinalSuffix = "nd";
                            break;
                        }
                    case "3":
                        {
                            DownOrdinalSuffix = "rd";
                            break;
                        }
                    // Any down other than "1", "2" or "3", including "4", gets "th". An empty down
                    // gets a suffix that is never used.
                    default:
                        {
                            DownOrdinalSuffix = "th";
                            break;
                        }
                }
            }

            // The suffix is added only when there is a down, and the " & " separator only when
            // both parts are present.
            string DownAndDistance = "";
            {
                if (string.Compare(Down, "", false) != 0)
                {
                    DownAndDistance = DownAndDistance + Down + DownOrdinalSuffix;
                }

                if (string.Compare(Down, "", false) != 0
                    && string.Compare(ToGo, "", false) != 0)
                {
                    DownAndDistance = DownAndDistance + " & ";
                }

                DownAndDistance = DownAndDistance + ToGo;
            }

            m_oScoreBannerScreen.SetDownAndDistance(DownAndDistance);
        }
        #endregion

        #endregion

        #region Misc timing

        /// <summary>
        /// Saves the state on every tick, so a crash loses at most one timer interval of changes.
        /// </summary>
        private void m_oSaveStateTimer_Tick(NetworkTimer sender)
        {
            StateSave();
        }

        #endregion

        #region Registration notices

        /// <summary>
        /// Web remote requests are refused while the registration notice is visible and allowed
        /// again when it hides.
        /// </summary>
        private void m_oRegistrationMain_VerifyRegDuringRunVisibleChanged(bool Visible)
        {
            m_oWebRemoteServer.ProcessMessages = (!Visible);
        }

        /// <summary>
        /// A periodic check that uses the DuringRun reason.
        /// </summary>
        private void m_oRegistrationDuringRunTimer_Tick(NetworkTimer sender)
        {
            CheckRegistrationDuringRun(DuringRunReasonEnum.DuringRun);
        }

        internal enum DuringRunReasonEnum
        {
            Startup,
            DuringRun
        }

        /// <summary>
        /// Pauses the periodic timer while the check runs and restarts it in finally only if it was
        /// running, so an exception cannot leave it stopped or start it when it was off.
        /// </summary>
        internal void CheckRegistrationDuringRun(DuringRunReasonEnum ShowReason)
        {
            bool WasEnabled = false;

            try
            {
                // Read before Stop, so the finally block knows whether to restart the timer.
                WasEnabled = m_oRegistrationDuringRunTimer.Enabled;
                m_oRegistrationDuringRunTimer.Stop();

                var Info = GetInfoForDuringRunCheck();

                // At startup the check is silent when no enabled feature needs an unregistered
                // code. The finally block still restarts the timer if it was running.
                if (ShowReason == DuringRunReasonEnum.Startup && (Info.UnregisteredFeatures.Count == 0))
                {
                    return;
                }

                // Passes 0 for a startup check and 15 otherwise, along with the chosen program
                // code and the unregistered features.
                m_oRegistrationMain.VerifyRegDuringRun(ShowReason == DuringRunReasonEnum.Startup ? 0 : 15, Info.RunningProgramCode, Info.UnregisteredFeatures.ToArray(), "");

                DisableDuringRunFeaturesSelectedByUser(Info);

                UpdateCreatedBy();
            }
            finally
            {
                // Restarts the timer only when it was enabled on entry.
                if (WasEnabled)
                {
                    m_oRegistrationDuringRunTimer.Start();
                }
            }
        }

        /// <summary>
        /// The result of one pass over the licensed features: the program code to check, the
        /// enabled features that need an override, and a map from each of those back to its
        /// LicensedFeature.
        /// </summary>
        private struct DuringRunCheckInfo
        {
            public long RunningProgramCode;
            public List<FeatureWithDisable> UnregisteredFeatures;
            public Dictionary<FeatureWithDisable, LicensedFeature> RegistrationFeatureToOurFeature;
        }

        /// <summary>
        /// Collects enabled features whose required code needs an override, asking the registration
        /// at most once per code. It then picks the first code in ProgramCodes that an enabled
        /// feature requires. If none matches, the loop leaves the last code in the list.
        /// </summary>
        private DuringRunCheckInfo GetInfoForDuringRunCheck()
        {
            // Ignoring thread syncing

            Dictionary<long, bool> ProgramCodeRequiresOverride = new Dictionary<long, bool>();

            bool RequiresOverride = false;

            DuringRunCheckInfo Info = default(DuringRunCheckInfo);
            {
                Info.UnregisteredFeatures = new List<FeatureWithDisable>();
                Info.RegistrationFeatureToOurFeature = new Dictionary<FeatureWithDisable, LicensedFeature>();

                foreach (var OurFeature in m_oLicensedFeatures)
                {
                    if (OurFeature.IsFeatureEnabledCallback())
                    {
                        // Answers are cached per program code, so several features that share a
                        // code trigger one query.
                        if (!ProgramCodeRequiresOverride.ContainsKey(OurFeature.RequiredProgramCode))
                        {
                            ProgramCodeRequiresOverride[OurFeature.RequiredProgramCode] = m_oRegistrationMain.ProgramCodeRequiresOverride(OurFeature.RequiredProgramCode);
                        }

                        // Only features whose code needs an override are listed for the
                        // registration prompt.
                        if (ProgramCodeRequiresOverride.TryGetValue(OurFeature.RequiredProgramCode, out RequiresOverride) && RequiresOverride)
                        {
                            // A new FeatureWithDisable is made for each feature, and the map uses
                            // that instance as its key, so later lookups must use the same objects
                            // returned in UnregisteredFeatures.
                            var RegistrationFeature = new FeatureWithDisable(OurFeature.Name, OurFeature.DisableDetail);

                            Info.UnregisteredFeatures.Add(RegistrationFeature);

                            Info.RegistrationFeatureToOurFeature[RegistrationFeature] = OurFeature;
                        }
                    }
                }

                // There will be more than one registration code if the user's program code
                // is less powerful than the maximum program code for which this program is
                // licensed.  Iterate the codes until we find one with a registration here.
                foreach (var ProgramCode in m_oRegistrationMain.ProgramCodes)
                {
                    // Codes that no enabled feature requires are skipped, because they never
                    // entered the dictionary.
                    Info.RunningProgramCode = ProgramCode;
                    if (ProgramCodeRequiresOverride.ContainsKey(Info.RunningProgramCode))
                    {
                        break;
                    }
                }
            }

            return Info;
        }

        /// <summary>
        /// Runs the disable callback for every feature the user marked as Disabled in the
        /// registration prompt. Changes are queued and applied in one save at the end.
        /// </summary>
        private void DisableDuringRunFeaturesSelectedByUser(DuringRunCheckInfo DuringRunInfo)
        {
            LicensedFeature OurFeature = null;

            // Holds option saves until the loop ends, so several disables lead to one save and
            // broadcast.
            QueueChanges = true;

            foreach (var RegistrationFeature in DuringRunInfo.UnregisteredFeatures)
            {
                // Features that were not marked Disabled, or that have no mapping, are left on.
                if (RegistrationFeature.Disabled && DuringRunInfo.RegistrationFeatureToOurFeature.TryGetValue(RegistrationFeature, out OurFeature))
                {
                    if (OurFeature.DisableFeatureCallback != null)
                    {
                        OurFeature.DisableFeatureCallback();
                    }
                }
            }

            // Releasing the queue runs any pending save and apply.
            QueueChanges = false;
        }

        /// <summary>
        /// Uses the same program code choice as the during-run check.
        /// </summary>
        internal bool IsRegisteredForCurrentlyEnabledFeatures()
        {
            var Info = GetInfoForDuringRunCheck();

            return m_oRegistrationMain[Info.RunningProgramCode];
        }

        /// <summary>
        /// Shows purchase information listing the features that need an override, then applies any
        /// disables the user picked and refreshes m_oCreatedBy.
        /// </summary>
        internal void ShowPurchaseInfo(IWin32Window owner)
        {
            var Info = GetInfoForDuringRunCheck();

            m_oRegistrationMain.ShowPurchaseInfo(owner, Info.UnregisteredFeatures.ToArray(), "");

            DisableDuringRunFeaturesSelectedByUser(Info);

            UpdateCreatedBy();
        }

        /// <summary>
        /// Clears m_oCreatedBy as soon as any listed code is registered. Otherwise it sets the
        /// fixed text.
        /// </summary>
        private void UpdateCreatedBy()
        {
            foreach (var ProgramCode in m_oProgramCodesWithoutNorriRex)
            {
                if (m_oRegistrationMain.ProgramCodeRegistered(ProgramCode))
                {
                    m_oCreatedBy.Value = "";
                    return;
                }
            }

            m_oCreatedBy.Value = "www.vendor-site.example";
        }

        /// <summary>
        /// Callback types held by LicensedFeature: one reports whether the feature is in use, the
        /// other turns it off.
        /// </summary>
        private delegate bool IsFeatureEnabledDelegate();
        private delegate void DisableFeatureDelegate();

        /// <summary>
        /// An immutable description of one licensed feature. All values are fixed in the
        /// constructor and exposed read-only.
        /// </summary>
        private class LicensedFeature
        {
            private LicensedFeatureTypeEnum m_lType;
            private string m_sName;
            private string m_sDisableDetail;
            private long m_lRequiredProgramCode;
            private IsFeatureEnabledDelegate m_oIsFeatureEnabledCallback;
            private object m_oDisableFeatureCallback;

            public LicensedFeature(LicensedFeatureTypeEnum Type, string Name, string DisableDetail, long RequiredProgramCode, IsFeatureEnabledDelegate IsFeatureEnabledCallback, DisableFeatureDelegate DisableFeatureCallback)
            {
                m_lType = Type;
                m_sName = Name;
                m_sDisableDetail = DisableDetail;
                m_lRequiredProgramCode = RequiredProgramCode;
                m_oIsFeatureEnabledCallback = IsFeatureEnabledCallback;
                m_oDisableFeatureCallback = DisableFeatureCallback;
            }

            public LicensedFeatureTypeEnum Type
            {
                get { return m_lType; }
            }

            public string Name
            {
                get { return m_sName; }
            }

            public string DisableDetail
            {
                get { return m_sDisableDetail; }
            }

            public long RequiredProgramCode
            {
                get { return m_lRequiredProgramCode; }
            }

            public IsFeatureEnabledDelegate IsFeatureEnabledCallback
            {
                get { return m_oIsFeatureEnabledCallback; }
            }

            public DisableFeatureDelegate DisableFeatureCallback
            {
                get { return (DisableFeatureDelegate)m_oDisableFeatureCallback; }
            }
        }

        /// <summary>
        /// One entry for each feature that m_oLicensedFeatures can describe, used as the lookup key
        /// in RegistrationFeatureEnable.
        /// </summary>
        internal enum LicensedFeatureTypeEnum
        {
            PositionScreensUsingCoordinates,
            DataOutput,
            Videos,
            ScoreBanner,
            WebRemote,
            ControlScreen,
            TopLeftRightPictures
        }

        /// <summary>
        /// Compares by reference with the group built in GetProfileScreenTypeGroups, so a different
        /// instance with the same contents does not match.
        /// </summary>
        internal bool ProfileScreenTypeGroupIsControlScreen(ProfileScreenTypeGroup TheProfileScreenTypeGroup)
        {
            return (TheProfileScreenTypeGroup == m_oProfileScreenTypeGroupControlScreen);
        }

        #endregion
    }
}
