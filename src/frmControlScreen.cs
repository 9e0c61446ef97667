/*
 * Runs the operator's control window for a football scoreboard. It shows the live values of the
 * FootballScoreboardPro object it is given on LED-style controls, and turns clicks and keys into
 * changes on that object. The constructor ties each value to a control through a helper: a
 * TimeHandler, NumberHandler, PossessionHandler, SourceGenericWatcher or FileOptionApplier. After
 * that, the helpers and the scoreboard's events keep the controls current, while the click
 * handlers call the scoreboard or a helper's controller. A SourceSelector swaps the main clock
 * display between three sources. Options are reapplied on every OptionsChanged, and layout changes
 * are rescaled through Stretch behind a RedrawCover.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MD.Common;
using MD.LED;
using MD.NumberComponents;
using MD.ScoreboardComponentsGeneric;
using MD.Scoreboard;
using MD.Stretch;
using MD.TimeComponents;
using MD.OptionsModularUI;

namespace Football_Scoreboard_Pro
{
    /// <summary>
    /// Needs the scoreboard passed to its constructor. BaseScoreboardForm supplies IsClosing,
    /// CodeResizing and the CodeResizingChanged event that the handlers below rely on.
    /// </summary>
    internal class frmControlScreen : BaseScoreboardForm
    {
        // Fields.
        private const string SCREEN_NAME = "Control Screen";

        /// <summary>
        /// Backing field for m_oScoreboard. Assign it only through the property, so that the
        /// OptionsChanged subscription always follows the object held.
        /// </summary>
        private FootballScoreboardPro _m_oScoreboard;

        /// <summary>
        /// Every wrapped field in this class uses the same setter pattern. The setter is locked on
        /// the form instance by MethodImplOptions.Synchronized. It unsubscribes the old object's
        /// events, stores the new value, then subscribes the new object. Assigning null therefore
        /// drops the handler, and assigning the same object again still leaves exactly one
        /// subscription.
        /// </summary>
        protected virtual FootballScoreboardPro m_oScoreboard
        {
            get { return this._m_oScoreboard; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This is null on the first assignment from the constructor, so there is nothing
                // to detach then.
                if (this._m_oScoreboard != null)
                {
                    this._m_oScoreboard.OptionsChanged -= this.m_oScoreboard_OptionsChanged;
                }
                this._m_oScoreboard = value;
                if (this._m_oScoreboard != null)
                {
                    // From this point on, each options change on the scoreboard reruns
                    // ApplyOptions on this form.
                    this._m_oScoreboard.OptionsChanged += this.m_oScoreboard_OptionsChanged;
                }
            }
        }

        /// <summary>
        /// Set to true only as the constructor's last step.
        /// </summary>
        private bool m_Constructed;
        /// <summary>
        /// Rescales every control from the layout recorded when it is built. It is null until then,
        /// and StretchContents checks for that.
        /// </summary>
        private Stretch m_oStretch;
        /// <summary>
        /// Hides repainting while the layout changes. ApplyOptions and StretchContents each call
        /// Cover before their work and Uncover after it.
        /// </summary>
        private RedrawCover m_oCover;
        /// <summary>
        /// Follows Scoreboard.MainClockSource and maps each enum value to the option whose source,
        /// controller, caption and clock drive the main clock display.
        /// </summary>
        private SourceSelector<FootballScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        private IClockSource _m_oMainClockRunningStateClock;

        /// <summary>
        /// The clock whose RunningChanged refreshes lblMainClockRunningState. It is replaced on
        /// each source change and can be null, because the Time of Day option is built with no
        /// clock.
        /// </summary>
        private IClockSource m_oMainClockRunningStateClock
        {
            get { return this._m_oMainClockRunningStateClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oMainClockRunningStateClock != null)
                {
                    this._m_oMainClockRunningStateClock.RunningChanged -= this.m_oMainClockRunningStateClock_RunningChanged;
                }
                this._m_oMainClockRunningStateClock = value;
                if (this._m_oMainClockRunningStateClock != null)
                {
                    this._m_oMainClockRunningStateClock.RunningChanged += this.m_oMainClockRunningStateClock_RunningChanged;
                }
            }
        }

        /// <summary>
        /// Copied from the current source option. Running or Paused fixes the label's state; any
        /// other value makes the label follow m_oMainClockRunningStateClock.
        /// </summary>
        private MainClockSourceOption.ConstantRunningStateEnum m_lMainClockConstantRunningState;
        private TimeHandler _m_oMainClockHandler;

        /// <summary>
        /// Binds ledtMainClock to the chosen source. Source changes replace its Source and
        /// Controller, never the handler itself. It starts with both null.
        /// </summary>
        private TimeHandler m_oMainClockHandler
        {
            get { return this._m_oMainClockHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._m_oMainClockHandler = value;
            }
        }

        private TimeHandler _m_oPlayClockTimeHandler;

        /// <summary>
        /// Binds ledtPlayClock to the scoreboard's formatted play clock and its controller for the
        /// whole life of the form.
        /// </summary>
        private TimeHandler m_oPlayClockTimeHandler
        {
            get { return this._m_oPlayClockTimeHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._m_oPlayClockTimeHandler = value;
            }
        }

        private ClockReadOnly _m_oPlayClockTime;

        /// <summary>
        /// The scoreboard's play clock, held only so that its RunningChanged refreshes
        /// lblPlayClockRunningState.
        /// </summary>
        private ClockReadOnly m_oPlayClockTime
        {
            get { return this._m_oPlayClockTime; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oPlayClockTime != null)
                {
                    this._m_oPlayClockTime.RunningChanged -= this.m_oPlayClockTime_RunningChanged;
                }
                this._m_oPlayClockTime = value;
                if (this._m_oPlayClockTime != null)
                {
                    this._m_oPlayClockTime.RunningChanged += this.m_oPlayClockTime_RunningChanged;
                }
            }
        }

        private NumberHandler _m_oLeftScoreHandler;

        /// <summary>
        /// Each NumberHandler pairs one LED number control with a formatted source and a
        /// controller. The plus and minus buttons call Controller.ChangeValue, and ApplyOptions
        /// sets ClearKey.
        /// </summary>
        private NumberHandler m_oLeftScoreHandler
        {
            get { return this._m_oLeftScoreHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._m_oLeftScoreHandler = value;
            }
        }

        private NumberHandler _m_oLeftTolHandler;

        /// <summary>
        /// Paired with lednLeftTol and the scoreboard's Team1Tol source and controller.
        /// </summary>
        private NumberHandler m_oLeftTolHandler
        {
            get { return this._m_oLeftTolHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._m_oLeftTolHandler = value;
            }
        }

        private NumberHandler _m_oRightScoreHandler;

        /// <summary>
        /// Right-side handlers use the Team2 values, as left-side ones use Team1.
        /// </summary>
        private NumberHandler m_oRightScoreHandler
        {
            get { return this._m_oRightScoreHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._m_oRightScoreHandler = value;
            }
        }

        private NumberHandler _m_oRightTolHandler;

        private NumberHandler m_oRightTolHandler
        {
            get { return this._m_oRightTolHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._m_oRightTolHandler = value;
            }
        }

        private NumberHandler _m_oDownHandler;

        /// <summary>
        /// Holds the down number. The down buttons do not use this controller; they go through
        /// UIHelper instead.
        /// </summary>
        private NumberHandler m_oDownHandler
        {
            get { return this._m_oDownHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._m_oDownHandler = value;
            }
        }

        private NumberHandler _m_oToGoHandler;

        /// <summary>
        /// To Go and Ball On handlers display their values. Changes come through UIHelper dialogs
        /// or keys, not through buttons on this form.
        /// </summary>
        private NumberHandler m_oToGoHandler
        {
            get { return this._m_oToGoHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._m_oToGoHandler = value;
            }
        }

        private NumberHandler _m_oBallOnHandler;

        private NumberHandler m_oBallOnHandler
        {
            get { return this._m_oBallOnHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._m_oBallOnHandler = value;
            }
        }

        private NumberHandler _m_oPeriodHandler;

        /// <summary>
        /// Holds the period number, changed by the period plus and minus buttons.
        /// </summary>
        private NumberHandler m_oPeriodHandler
        {
            get { return this._m_oPeriodHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._m_oPeriodHandler = value;
            }
        }

        private MD.PossessionComponents.PossessionHandler _m_oGamePossessionHandler;

        /// <summary>
        /// Two event paths. ValueChanged sends a user's choice back to the scoreboard through
        /// GamePossessionSet, while UpdateDisplay only recolours the two arrow buttons.
        /// </summary>
        private MD.PossessionComponents.PossessionHandler m_oGamePossessionHandler
        {
            get { return this._m_oGamePossessionHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oGamePossessionHandler != null)
                {
                    this._m_oGamePossessionHandler.UpdateDisplay -= this.m_oGamePossessionHandler_UpdateDisplay;
                    this._m_oGamePossessionHandler.ValueChanged -= this.m_oGamePossessionHandler_ValueChanged;
                }
                this._m_oGamePossessionHandler = value;
                if (this._m_oGamePossessionHandler != null)
                {
                    this._m_oGamePossessionHandler.UpdateDisplay += this.m_oGamePossessionHandler_UpdateDisplay;
                    this._m_oGamePossessionHandler.ValueChanged += this.m_oGamePossessionHandler_ValueChanged;
                }
            }
        }

        private SourceGenericWatcher<string> _m_oCreatedByWatcher;

        /// <summary>
        /// Feeds lblCreatedBy with the scoreboard's CreatedBy text each time it changes.
        /// </summary>
        private SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get { return this._m_oCreatedByWatcher; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oCreatedByWatcher != null)
                {
                    this._m_oCreatedByWatcher.DataChanged -= this.m_oCreatedByWatcher_DataChanged;
                }
                this._m_oCreatedByWatcher = value;
                if (this._m_oCreatedByWatcher != null)
                {
                    this._m_oCreatedByWatcher.DataChanged += this.m_oCreatedByWatcher_DataChanged;
                }
            }
        }

        /// <summary>
        /// Keeps the two team logos and both scoreboard-logo boxes in step with their file options.
        /// It is disposed as one list.
        /// </summary>
        private MD.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Fits the two team-name labels; StretchContents refreshes it after every stretch.
        /// </summary>
        private TextAutoSize m_oAutoSizeTeamNames;
        /// <summary>
        /// Fits the caption labels whose texts ApplyOptions sets from the options.
        /// </summary>
        private TextAutoSize m_oAutoSizeLabels;
        /// <summary>
        /// Client size saved when code-driven resizing starts. It is compared when resizing ends to
        /// decide whether a stretch is needed.
        /// </summary>
        private Size m_CodeResizingSize;
        /// <summary>
        /// Backing field for IsFormActive. It is false until the first Activated event.
        /// </summary>
        private bool m_IsFormActive;

        private KeyDebounce _m_oKeyDebounce;

        /// <summary>
        /// Turns raw KeyDown and KeyUp into DebouncedKeyDown events. Its Options are set only in
        /// ApplyOptions.
        /// </summary>
        private KeyDebounce m_oKeyDebounce
        {
            get { return this._m_oKeyDebounce; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oKeyDebounce != null)
                {
                    this._m_oKeyDebounce.DebouncedKeyDown -= this.m_oKeyDebounce_DebouncedKeyDown;
                }
                this._m_oKeyDebounce = value;
                if (this._m_oKeyDebounce != null)
                {
                    this._m_oKeyDebounce.DebouncedKeyDown += this.m_oKeyDebounce_DebouncedKeyDown;
                }
            }
        }

        private SourceGenericWatcher<bool> _m_oCanStartMainClockWatcher;

        /// <summary>
        /// Each bool watcher below drives one button or button group. The DataChanged handlers set
        /// Enabled, and for start and stop buttons also the back colour.
        /// </summary>
        private SourceGenericWatcher<bool> m_oCanStartMainClockWatcher
        {
            get { return this._m_oCanStartMainClockWatcher; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oCanStartMainClockWatcher != null)
                {
                    this._m_oCanStartMainClockWatcher.DataChanged -= this.m_oCanStartMainClockWatcher_DataChanged;
                }
                this._m_oCanStartMainClockWatcher = value;
                if (this._m_oCanStartMainClockWatcher != null)
                {
                    this._m_oCanStartMainClockWatcher.DataChanged += this.m_oCanStartMainClockWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<bool> _m_oCanStopMainClockWatcher;

        private SourceGenericWatcher<bool> m_oCanStopMainClockWatcher
        {
            get { return this._m_oCanStopMainClockWatcher; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oCanStopMainClockWatcher != null)
                {
                    this._m_oCanStopMainClockWatcher.DataChanged -= this.m_oCanStopMainClockWatcher_DataChanged;
                }
                this._m_oCanStopMainClockWatcher = value;
                if (this._m_oCanStopMainClockWatcher != null)
                {
                    this._m_oCanStopMainClockWatcher.DataChanged += this.m_oCanStopMainClockWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<bool> _m_oCanResetMainClockWatcher;

        private SourceGenericWatcher<bool> m_oCanResetMainClockWatcher
        {
            get { return this._m_oCanResetMainClockWatcher; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oCanResetMainClockWatcher != null)
                {
                    this._m_oCanResetMainClockWatcher.DataChanged -= this.m_oCanResetMainClockWatcher_DataChanged;
                }
                this._m_oCanResetMainClockWatcher = value;
                if (this._m_oCanResetMainClockWatcher != null)
                {
                    this._m_oCanResetMainClockWatcher.DataChanged += this.m_oCanResetMainClockWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<FootballScoreboardPro.TimeoutTypeEnum> _m_oTimeoutTypeWatcher;

        /// <summary>
        /// Any change of timeout type rewrites the text of both timeout buttons.
        /// </summary>
        private SourceGenericWatcher<FootballScoreboardPro.TimeoutTypeEnum> m_oTimeoutTypeWatcher
        {
            get { return this._m_oTimeoutTypeWatcher; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oTimeoutTypeWatcher != null)
                {
                    this._m_oTimeoutTypeWatcher.DataChanged -= this.m_oTimeoutTypeWatcher_DataChanged;
                }
                this._m_oTimeoutTypeWatcher = value;
                if (this._m_oTimeoutTypeWatcher != null)
                {
                    this._m_oTimeoutTypeWatcher.DataChanged += this.m_oTimeoutTypeWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<bool> _m_oCanToggleTimeOfDayWatcher;

        /// <summary>
        /// Enables or disables the Show Time of Day / Show Period Time button.
        /// </summary>
        private SourceGenericWatcher<bool> m_oCanToggleTimeOfDayWatcher
        {
            get { return this._m_oCanToggleTimeOfDayWatcher; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oCanToggleTimeOfDayWatcher != null)
                {
                    this._m_oCanToggleTimeOfDayWatcher.DataChanged -= this.m_oCanToggleTimeOfDayWatcher_DataChanged;
                }
                this._m_oCanToggleTimeOfDayWatcher = value;
                if (this._m_oCanToggleTimeOfDayWatcher != null)
                {
                    this._m_oCanToggleTimeOfDayWatcher.DataChanged += this.m_oCanToggleTimeOfDayWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<bool> _m_oCanStartPlayClockWatcher;

        private SourceGenericWatcher<bool> m_oCanStartPlayClockWatcher
        {
            get { return this._m_oCanStartPlayClockWatcher; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oCanStartPlayClockWatcher != null)
                {
                    this._m_oCanStartPlayClockWatcher.DataChanged -= this.m_oCanStartPlayClockWatcher_DataChanged;
                }
                this._m_oCanStartPlayClockWatcher = value;
                if (this._m_oCanStartPlayClockWatcher != null)
                {
                    this._m_oCanStartPlayClockWatcher.DataChanged += this.m_oCanStartPlayClockWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<bool> _m_oCanStopPlayClockWatcher;

        private SourceGenericWatcher<bool> m_oCanStopPlayClockWatcher
        {
            get { return this._m_oCanStopPlayClockWatcher; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oCanStopPlayClockWatcher != null)
                {
                    this._m_oCanStopPlayClockWatcher.DataChanged -= this.m_oCanStopPlayClockWatcher_DataChanged;
                }
                this._m_oCanStopPlayClockWatcher = value;
                if (this._m_oCanStopPlayClockWatcher != null)
                {
                    this._m_oCanStopPlayClockWatcher.DataChanged += this.m_oCanStopPlayClockWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<bool> _m_oCanResetPlayClockWatcher;

        private SourceGenericWatcher<bool> m_oCanResetPlayClockWatcher
        {
            get { return this._m_oCanResetPlayClockWatcher; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oCanResetPlayClockWatcher != null)
                {
                    this._m_oCanResetPlayClockWatcher.DataChanged -= this.m_oCanResetPlayClockWatcher_DataChanged;
                }
                this._m_oCanResetPlayClockWatcher = value;
                if (this._m_oCanResetPlayClockWatcher != null)
                {
                    this._m_oCanResetPlayClockWatcher.DataChanged += this.m_oCanResetPlayClockWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<bool> _m_oCanShowScoreboardWatcher;

        /// <summary>
        /// Enables or disables the Show Scoreboard button.
        /// </summary>
        private SourceGenericWatcher<bool> m_oCanShowScoreboardWatcher
        {
            get { return this._m_oCanShowScoreboardWatcher; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._m_oCanShowScoreboardWatcher != null)
                {
                    this._m_oCanShowScoreboardWatcher.DataChanged -= this.m_oCanShowScoreboardWatcher_DataChanged;
                }
                this._m_oCanShowScoreboardWatcher = value;
                if (this._m_oCanShowScoreboardWatcher != null)
                {
                    this._m_oCanShowScoreboardWatcher.DataChanged += this.m_oCanShowScoreboardWatcher_DataChanged;
                }
            }
        }

        /// <summary>
        /// Creates the Control Screen of Scoreboard (the host creates each screen with its
        /// scoreboard). The form's own events are joined first, then the designer controls are
        /// made, and then the helpers that bind the controls to the scoreboard's values. The
        /// options are applied last, once every helper they touch exists.
        /// </summary>
        public frmControlScreen(FootballScoreboardPro Scoreboard)
        {
            // These events are joined before InitializeComponent. Setting ClientSize there can
            // raise SizeChanged while m_oStretch is still null, and StretchContents skips that
            // call because of its null check.
            this.Disposed += this.frmControlScreen_Disposed;
            this.FormClosing += this.frmControlScreen_FormClosing;
            this.FormClosed += this.frmControlScreen_FormClosed;
            this.KeyDown += this.frmControlScreen_KeyDown;
            this.KeyUp += this.frmControlScreen_KeyUp;
            this.SizeChanged += this.frmControlScreen_SizeChanged;
            this.CodeResizingChanged += this.frmControlScreen_CodeResizingChanged;
            this.Activated += this.frmControlScreen_Activated;
            this.Deactivate += this.frmControlScreen_Deactivate;
            this.Shown += this.frmControlScreen_Shown;

            // Creates the designer controls that every helper below is bound to, so it must run
            // before any of them.
            this.InitializeComponent();

            // The setter subscribes OptionsChanged.
            this.m_oScoreboard = Scoreboard;

            // The cover must exist before ApplyOptions and StretchContents run at the end of the
            // constructor, since both call Cover and Uncover.
            this.m_oCover = new RedrawCover(this);
            // The stretch records the layout at the design size (960 x 540).
            this.m_oStretch = new Stretch(this);
            // Two groups: the team names, and every caption label whose text ApplyOptions sets.
            this.m_oAutoSizeTeamNames = new TextAutoSize(this.lblTeamNameLeft, this.lblTeamNameRight);
            this.m_oAutoSizeLabels = new TextAutoSize(this.lblLeftScore, this.lblRightScore, this.lblLeftTimeoutsLeft, this.lblRightTimeoutsLeft, this.lblPeriod, this.lblPlayClock, this.lblDown, this.lblToGo, this.lblBallOn, this.lblPossession);
            // Created with no Options; ApplyOptions assigns them later in the constructor.
            this.m_oKeyDebounce = new KeyDebounce();

            // Main clock: the selector gives the handler the source and controller of whichever
            // clock the scoreboard shows now (period time, timeout or time of day).
            this.m_oMainClockHandler = new TimeHandler(this.ledtMainClock, null, null);
            // Each option is given, in order: the formatted source, a controller, the caption, the
            // clock used for the running state, and for Time of Day a fixed Running state. Timeout
            // and Time of Day get a null controller, so the main clock's Start and Stop buttons do
            // nothing while either one is shown.
            Dictionary<FootballScoreboardPro.MainClockSourceEnum, MainClockSourceOption> aMainClockSourceOptions = new Dictionary<FootballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>();
            aMainClockSourceOptions.Add(FootballScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(Scoreboard.PeriodTimeFormatted, Scoreboard.PeriodTimeController, "Period Time", Scoreboard.PeriodTime));
            aMainClockSourceOptions.Add(FootballScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(Scoreboard.TimeoutTimeFormatted, null, "Timeout", Scoreboard.TimeoutTime));
            aMainClockSourceOptions.Add(FootballScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(Scoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.Running));
            // The selector hands over the current option while it is being created, before this
            // field holds it, and the callback reads the field (CurrentSource). So that first call
            // is passed on only once the field is set, just below.
            this.m_oMainClockSourceSelector = new SourceSelector<FootballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(Scoreboard.MainClockSource, aMainClockSourceOptions, delegate (MainClockSourceOption SourceOption)
            {
                if (this.m_oMainClockSourceSelector != null)
                {
                    this.MainClockSourceSelector_CurrentSourceChanged(SourceOption);
                }
            });
            // The option is looked up by CurrentSource, so that the handler, caption, running
            // label and toggle button match the scoreboard's current main clock from the start.
            this.MainClockSourceSelector_CurrentSourceChanged(aMainClockSourceOptions[this.m_oMainClockSourceSelector.CurrentSource]);

            // Play clock.
            this.m_oPlayClockTimeHandler = new TimeHandler(this.ledtPlayClock, Scoreboard.PlayClockTimeFormatted, Scoreboard.PlayClockTimeController);
            // Assigned through the property, which subscribes RunningChanged for the running
            // label.
            this.m_oPlayClockTime = Scoreboard.PlayClockTime;

            // Numbers.
            this.m_oLeftScoreHandler = new NumberHandler(this.lednLeftScore, Scoreboard.Team1ScoreFormatted, Scoreboard.Team1ScoreController);
            // Left-side controls use the Team1 values and right-side controls the Team2 values.
            this.m_oLeftTolHandler = new NumberHandler(this.lednLeftTol, Scoreboard.Team1TolFormatted, Scoreboard.Team1TolController);
            this.m_oRightScoreHandler = new NumberHandler(this.lednRightScore, Scoreboard.Team2ScoreFormatted, Scoreboard.Team2ScoreController);
            this.m_oRightTolHandler = new NumberHandler(this.lednRightTol, Scoreboard.Team2TolFormatted, Scoreboard.Team2TolController);
            // Down, To Go, Ball On and Period follow the same source-and-controller pairing as the
            // score handlers.
            this.m_oDownHandler = new NumberHandler(this.lednDown, Scoreboard.DownFormatted, Scoreboard.DownController);
            this.m_oToGoHandler = new NumberHandler(this.lednToGo, Scoreboard.ToGoFormatted, Scoreboard.ToGoController);
            this.m_oBallOnHandler = new NumberHandler(this.lednBallOn, Scoreboard.BallOnFormatted, Scoreboard.BallOnController);
            this.m_oPeriodHandler = new NumberHandler(this.lednPeriod, Scoreboard.PeriodFormatted, Scoreboard.PeriodController);

            // Possession.
            this.m_oGamePossessionHandler = new MD.PossessionComponents.PossessionHandler(Scoreboard.GamePossession);

            // Watchers: each one reports its source's value as soon as the source is assigned,
            // which sets the label or button it drives.
            this.m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            // Each watcher is created first and only then given its source. The property setter
            // must already have subscribed DataChanged when the first value arrives.
            this.m_oCreatedByWatcher.Source = Scoreboard.CreatedBy;
            this.m_oCanStartMainClockWatcher = new SourceGenericWatcher<bool>();
            this.m_oCanStartMainClockWatcher.Source = Scoreboard.CanStartMainClock;
            this.m_oCanStopMainClockWatcher = new SourceGenericWatcher<bool>();
            this.m_oCanStopMainClockWatcher.Source = Scoreboard.CanStopMainClock;
            this.m_oCanResetMainClockWatcher = new SourceGenericWatcher<bool>();
            this.m_oCanResetMainClockWatcher.Source = Scoreboard.CanResetMainClock;
            this.m_oTimeoutTypeWatcher = new SourceGenericWatcher<FootballScoreboardPro.TimeoutTypeEnum>();
            // UpdateTimeoutButton also reads the current type through this watcher's Source, so it
            // returns without change until this line has run.
            this.m_oTimeoutTypeWatcher.Source = Scoreboard.TimeoutType;
            this.m_oCanToggleTimeOfDayWatcher = new SourceGenericWatcher<bool>();
            this.m_oCanToggleTimeOfDayWatcher.Source = Scoreboard.CanToggleTimeOfDay;
            this.m_oCanStartPlayClockWatcher = new SourceGenericWatcher<bool>();
            this.m_oCanStartPlayClockWatcher.Source = Scoreboard.CanStartPlayClock;
            this.m_oCanStopPlayClockWatcher = new SourceGenericWatcher<bool>();
            this.m_oCanStopPlayClockWatcher.Source = Scoreboard.CanStopPlayClock;
            this.m_oCanResetPlayClockWatcher = new SourceGenericWatcher<bool>();
            this.m_oCanResetPlayClockWatcher.Source = Scoreboard.CanResetPlayClock;
            this.m_oCanShowScoreboardWatcher = new SourceGenericWatcher<bool>();
            this.m_oCanShowScoreboardWatcher.Source = Scoreboard.CanShowScoreboard;

            // Pictures: each follows its option now and after every change. The scoreboard logo
            // is shown in both of its places (beside the play clock, and alone without it).
            this.m_oFileOptionAppliers = new MD.OptionsModularUI.FileOptionApplierList();
            // Each applier passes its file option's value to the PictureBox callback, which sets
            // ImageLocation on that box.
            this.m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.Team1.Logo, FileOptionApplier.CreateApplyCallbackForPictureBox(this.picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation)));
            this.m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.Team2.Logo, FileOptionApplier.CreateApplyCallbackForPictureBox(this.picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation)));
            this.m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.PictureScoreboardLogo, FileOptionApplier.CreateApplyCallbackForPictureBox(this.picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation)));
            // A second applier on the same option, so that the logo shown when the play clock is
            // hidden tracks the same file.
            this.m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.PictureScoreboardLogo, FileOptionApplier.CreateApplyCallbackForPictureBox(this.picScoreboardLogoNoPlayClock, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation)));

            // Videos.
            this.vpcVideoPlayerControl.VideoPlayerController = Scoreboard.VideoPlayerController;
            // Both the controller and the options are set before ApplyOptions, which calls
            // UpdateVideoQueues and sets Enabled on this control.
            this.vpcVideoPlayerControl.VideoPlayerOptions = Scoreboard.Options.VideoPlayer;

            // Initial state.
            this.ApplyOptions();
            // These three read state that ApplyOptions does not touch. The highlight starts hidden
            // because m_IsFormActive is still false.
            this.UpdatePlayClockRunningDisplay();
            this.UpdatePossessionIndicators();
            this.UpdateHighlightVisible();
            // Fits the label texts set by the options.
            this.StretchContents();

            // Marks the constructor as complete.
            this.m_Constructed = true;
        }

        /// <summary>
        /// Runs once, when the form is disposed. Helpers are disposed, and fields holding the
        /// scoreboard's own objects are set to null.
        /// </summary>
        private void frmControlScreen_Disposed(object sender, System.EventArgs e)
        {
            // Dispose of window handles that were created in this class.
            this.m_oMainClockSourceSelector.Dispose();
            // Handlers and watchers are disposed one by one, each through its own Dispose.
            this.m_oMainClockHandler.Dispose();
            // This clock is the scoreboard's object, so it is not disposed. Setting the field to
            // null only runs the setter, which unsubscribes RunningChanged.
            this.m_oMainClockRunningStateClock = null;
            this.m_oPlayClockTimeHandler.Dispose();
            // Same as the main clock field: this only detaches RunningChanged from the
            // scoreboard's play clock.
            this.m_oPlayClockTime = null;
            this.m_oLeftScoreHandler.Dispose();
            this.m_oLeftTolHandler.Dispose();
            this.m_oRightScoreHandler.Dispose();
            this.m_oRightTolHandler.Dispose();
            this.m_oDownHandler.Dispose();
            this.m_oToGoHandler.Dispose();
            this.m_oBallOnHandler.Dispose();
            this.m_oPeriodHandler.Dispose();
            this.m_oGamePossessionHandler.Dispose();
            this.m_oCreatedByWatcher.Dispose();
            this.m_oFileOptionAppliers.Dispose();
            // The video player control is disposed here along with the helpers.
            this.vpcVideoPlayerControl.Dispose();
            this.m_oCanStartMainClockWatcher.Dispose();
            this.m_oCanStopMainClockWatcher.Dispose();
            this.m_oCanResetMainClockWatcher.Dispose();
            this.m_oTimeoutTypeWatcher.Dispose();
            this.m_oCanToggleTimeOfDayWatcher.Dispose();
            this.m_oCanStartPlayClockWatcher.Dispose();
            this.m_oCanStopPlayClockWatcher.Dispose();
            this.m_oCanResetPlayClockWatcher.Dispose();
            this.m_oCanShowScoreboardWatcher.Dispose();
            this.m_oKeyDebounce.Dispose();
            // Cleared last; the setter unsubscribes OptionsChanged, so no later options change
            // reaches this form.
            this.m_oScoreboard = null;
        }

        /// <summary>
        /// A close started by the application or by the owner form always goes through. Any other
        /// close, such as the user closing the window, is passed to the scoreboard. When the user
        /// closes the window it may ask for confirmation and cancel the close.
        /// </summary>
        private void frmControlScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IsClosing comes from BaseScoreboardForm. While it is set, the close goes through
            // without asking the scoreboard.
            if (this.IsClosing)
            {
                return;
            }

            // The empty branches leave e.Cancel as it arrived.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                // Always let the scoreboard close.
            }
            else if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                // Always let the scoreboard close.
            }
            else
            {
                // Let the scoreboard class prompt if needed.
                bool aCancel = e.Cancel;
                // The second argument is true only when ConfirmCloseScoreboard is on and the
                // reason is UserClosing. For example, with the option on, TaskManagerClosing or
                // WindowsShutDown still reach the scoreboard, but with false. The result is copied
                // back through aCancel, because a property cannot be passed by ref.
                this.m_oScoreboard.FormClosing(ref aCancel, this.m_oScoreboard.Options.ConfirmCloseScoreboard.Value && e.CloseReason == CloseReason.UserClosing);
                e.Cancel = aCancel;
            }
        }

        /// <summary>
        /// Copies every option this screen shows onto its controls. It runs once in the constructor
        /// and again on each OptionsChanged, so every step just overwrites the previous values.
        /// </summary>
        private void ApplyOptions()
        {
            // Prepare for the size of the screen to possibly change.
            this.m_oCover.Cover();

            // Read in the properties.
            ScoreboardOptions aScoreboardOptions = this.m_oScoreboard.Options;

            // Timeouts.
            this.UpdateTimeoutButtons();
            // Each play clock reset button shows its own configured length. The designer
            // placeholder text is Reset (35).
            this.UpdatePlayClockResetButton(this.btnPlayClockReset1, aScoreboardOptions.TimePlayClockLength1.Value);
            this.UpdatePlayClockResetButton(this.btnPlayClockReset2, aScoreboardOptions.TimePlayClockLength2.Value);
            // Labels.
            this.lblTeamNameLeft.Text = aScoreboardOptions.Team1.Name.Value;
            this.lblTeamNameRight.Text = aScoreboardOptions.Team2.Name.Value;
            this.lblPeriod.Text = aScoreboardOptions.TextPeriod.Value;
            this.lblPossession.Text = aScoreboardOptions.TextPossession.Value;
            this.lblPlayClock.Text = aScoreboardOptions.TextPlayClock.Value;
            this.lblLeftScore.Text = aScoreboardOptions.TextScore.Value;
            this.lblRightScore.Text = aScoreboardOptions.TextScore.Value;
            // Both timeout captions use the same options-derived text; only the team names differ
            // by side.
            this.lblLeftTimeoutsLeft.Text = UIHelper.GetTimeoutsText(this.m_oScoreboard.Options);
            this.lblRightTimeoutsLeft.Text = UIHelper.GetTimeoutsText(this.m_oScoreboard.Options);
            this.lblDown.Text = aScoreboardOptions.TextDown.Value;
            this.lblToGo.Text = aScoreboardOptions.TextToGo.Value;
            this.lblBallOn.Text = aScoreboardOptions.TextBallOn.Value;
            // Videos.
            this.vpcVideoPlayerControl.UpdateVideoQueues();
            // The video control is disabled outright when videos are turned off in the options.
            this.vpcVideoPlayerControl.Enabled = aScoreboardOptions.VideosEnabled.Value;
            // Top display.
            this.cdTopDisplayContent.Options = aScoreboardOptions.TopDisplayContent;

            // Remove the play clock from the display.
            this.lblPlayClock.Visible = aScoreboardOptions.UsePlayClock.Value;
            // When UsePlayClock is false, every play clock label, display and button is hidden,
            // and picScoreboardLogoNoPlayClock takes their place.
            this.lblPlayClockRunningState.Visible = aScoreboardOptions.UsePlayClock.Value;
            this.ledtPlayClock.Visible = aScoreboardOptions.UsePlayClock.Value;
            this.picScoreboardLogo.Visible = aScoreboardOptions.UsePlayClock.Value;
            this.btnPlayClockReset1.Visible = aScoreboardOptions.UsePlayClock.Value;
            this.btnPlayClockReset2.Visible = aScoreboardOptions.UsePlayClock.Value;
            this.btnPlayClockStart.Visible = aScoreboardOptions.UsePlayClock.Value;
            this.btnPlayClockStop.Visible = aScoreboardOptions.UsePlayClock.Value;
            // Always the opposite of picScoreboardLogo, so exactly one of the two logo boxes is
            // visible.
            this.picScoreboardLogoNoPlayClock.Visible = !aScoreboardOptions.UsePlayClock.Value;
            
            // Miscellaneous.
            this.btnResetTimeoutsLeftTaken.Text = "Reset " + UIHelper.GetTimeoutsTextHardcodedTitleCase(this.m_oScoreboard.Options);
            Microsoft.VisualBasic.Collection aSkippedControls = null;
            // The form and a null skipped-controls collection are passed, as StretchContents does
            // with StretchProps.
            CommonFunctions.SetDigitType(this, aScoreboardOptions.DigitType.Value, ref aSkippedControls);
            // Key Debounce.
            this.m_oKeyDebounce.Options = aScoreboardOptions.KeyDebounce;
            // Clear keys.
            this.m_oPlayClockTimeHandler.ClearKey = aScoreboardOptions.KeyClearValue.Value;
            // Every number handler and the play clock handler get the same clear key. The main
            // clock handler is not given one here.
            this.m_oLeftScoreHandler.ClearKey = aScoreboardOptions.KeyClearValue.Value;
            this.m_oLeftTolHandler.ClearKey = aScoreboardOptions.KeyClearValue.Value;
            this.m_oRightScoreHandler.ClearKey = aScoreboardOptions.KeyClearValue.Value;
            this.m_oRightTolHandler.ClearKey = aScoreboardOptions.KeyClearValue.Value;
            this.m_oPeriodHandler.ClearKey = aScoreboardOptions.KeyClearValue.Value;
            this.m_oDownHandler.ClearKey = aScoreboardOptions.KeyClearValue.Value;
            this.m_oToGoHandler.ClearKey = aScoreboardOptions.KeyClearValue.Value;
            this.m_oBallOnHandler.ClearKey = aScoreboardOptions.KeyClearValue.Value;

            // Cleanup.
            aScoreboardOptions = null;

            // Hiding the play clock controls above can leave focus on a control that can no longer
            // take it, so focus moves on before uncovering.
            this.UpdateActiveControl();

            // Uncover after the new size has been set.
            this.m_oCover.Uncover();
        }

        private void UpdateActiveControl()
        {
            // CanFocus is false for a hidden or disabled control. SelectNextControl then moves
            // forward through tab stops only, into nested containers, wrapping at the end.
            if ((this.ActiveControl != null) && !this.ActiveControl.CanFocus)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void UpdateHighlightVisible()
        {
            // The highlight is shown only while this form is the active window, and the marked
            // element is reset at each change.
            this.ctlHighlight.HideHighlight = !this.IsFormActive;
            this.ctlHighlight.SelectedElement(null, false);
        }

        private void UpdateTimeoutButtons()
        {
            // Called from ApplyOptions when timeout lengths may change, and from the TimeoutType
            // watcher on each change of type.
            this.UpdateTimeoutButton(this.btnTimeout1, FootballScoreboardPro.TimeoutTypeEnum.Timeout1, this.m_oScoreboard.Options.TimeTimeout1.Value);
            this.UpdateTimeoutButton(this.btnTimeout2, FootballScoreboardPro.TimeoutTypeEnum.Timeout2, this.m_oScoreboard.Options.TimeTimeout2.Value);
        }

        /// <summary>
        /// Sets one timeout button's text from the scoreboard's current timeout type.
        /// </summary>
        private void UpdateTimeoutButton(Button TheButton, FootballScoreboardPro.TimeoutTypeEnum TheTimeoutType, TimeSpan TheTimespan)
        {
            // Verify that the object has been created and assigned first.
            if (this.m_oTimeoutTypeWatcher == null)
            {
                return;
            }

            // Verify that a source is available.
            if (this.m_oTimeoutTypeWatcher.Source == null)
            {
                return;
            }

            FootballScoreboardPro.TimeoutTypeEnum aCurrentTimeoutType = this.m_oTimeoutTypeWatcher.Source.Data;
            // For example, if the type is Timeout1, btnTimeout1 reads Cancel Timeout and
            // btnTimeout2 shows its length. Clicks still go to Timeout1Toggle and Timeout2Toggle
            // either way.
            if (aCurrentTimeoutType == TheTimeoutType)
            {
                TheButton.Text = "Cancel Timeout";
            }
            else
            {
                // The \r\n puts the length on a second line of the button, under the word Timeout.
                TheButton.Text = "Timeout" + "\r\n" + "(" + UIHelper.FormatTimeAsMinutesAndSeconds(TheTimespan) + ")";
            }
        }

        private void UpdatePlayClockResetButton(Button TheButton, TimeSpan TheTimespan)
        {
            // FormatTimeAsSeconds supplies the value in the parentheses.
            TheButton.Text = "Reset" + " " + "(" + UIHelper.FormatTimeAsSeconds(TheTimespan) + ")";
        }

        private void m_oScoreboard_OptionsChanged(FootballScoreboardPro sender)
        {
            // Rebuilds all option-driven texts, visibilities and keys at once.
            this.ApplyOptions();
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            // Help and Options are shown through a FormWrapper around this form.
            this.m_oScoreboard.ShowHelp(new FormWrapper(this));
        }

        private void btnOptions_Click(object sender, System.EventArgs e)
        {
            this.m_oScoreboard.ShowOptions(new FormWrapper(this));
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Close raises FormClosing, so the scoreboard still gets its chance to cancel.
            Close();
        }

        /// <summary>
        /// Called by the selector for each new main clock source, and once directly by the
        /// constructor. It swaps the handler's source and controller, caption, running clock and
        /// fixed state, then refreshes the running label and the toggle button text.
        /// </summary>
        private void MainClockSourceSelector_CurrentSourceChanged(MainClockSourceOption SourceOption)
        {
            this.m_oMainClockHandler.Source = SourceOption.Source;
            this.m_oMainClockHandler.Controller = SourceOption.Controller;
            this.lblMainClockSource.Text = SourceOption.DisplayText;
            // Assigned through the property, so RunningChanged moves from the old clock to this
            // one.
            this.m_oMainClockRunningStateClock = SourceOption.Clock;
            this.m_lMainClockConstantRunningState = SourceOption.ConstantRunningState;
            this.UpdateMainClockRunningDisplay();
            this.UpdateMainClockToggleTimeOfDayButton();
        }

        private void m_oMainClockRunningStateClock_RunningChanged(MD.TimeComponents.IClockSource sender, bool NewRunning)
        {
            // Fires only for the clock currently held, because the setter moved the subscription.
            this.UpdateMainClockRunningDisplay();
        }

        /// <summary>
        /// Works out the main clock's running label from the fixed state or the held clock.
        /// </summary>
        private void UpdateMainClockRunningDisplay()
        {
            bool aIsRunning = false;
            bool aIsBlank = false;

            // A fixed state wins over any clock. Time of Day is built with Running, so its label
            // always reads Running. For other options, the label follows the clock, and it is
            // blank when there is no clock.
            switch (this.m_lMainClockConstantRunningState)
            {
                case (MainClockSourceOption.ConstantRunningStateEnum.Running):
                    aIsRunning = true;
                    break;
                case (MainClockSourceOption.ConstantRunningStateEnum.Paused):
                    aIsRunning = false;
                    break;
                default:
                    if (this.m_oMainClockRunningStateClock == null)
                    {
                        aIsBlank = true;
                    }
                    else
                    {
                        aIsRunning = this.m_oMainClockRunningStateClock.Running;
                    }
                    break;
            }

            this.UpdateRunningDisplay(this.lblMainClockRunningState, aIsRunning, aIsBlank);
        }

        /// <summary>
        /// A blank state clears only the text, and ForeColor keeps its last value. Green (0, 192,
        /// 0) means Running, red means Paused.
        /// </summary>
        private void UpdateRunningDisplay(Label TheLabel, bool TheIsRunning, bool IsBlank)
        {
            if (IsBlank)
            {
                TheLabel.Text = "";
            }
            else
            {
                if (TheIsRunning)
                {
                    TheLabel.Text = "Running";
                    TheLabel.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                }
                else
                {
                    TheLabel.Text = "Paused";
                    TheLabel.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        private void btnMainClockStart_Click(object sender, System.EventArgs e)
        {
            // The Controller is null for the Timeout and Time of Day sources, so the click is
            // ignored then.
            if (this.m_oMainClockHandler.Controller != null)
            {
                this.m_oMainClockHandler.Controller.StartRunning();
            }
        }

        private void btnMainClockStop_Click(object sender, System.EventArgs e)
        {
            if (this.m_oMainClockHandler.Controller != null)
            {
                this.m_oMainClockHandler.Controller.StopRunning();
            }
        }

        private void btnMainClockToggleTimeOfDay_Click(object sender, System.EventArgs e)
        {
            // The label and the button text change only when the selector reports a new current
            // source back to this form.
            this.m_oScoreboard.ToggleTimeOfDay();
        }

        private void UpdateMainClockToggleTimeOfDayButton()
        {
            // Reads the selector field, so this runs safely only after the constructor has stored
            // it.
            if (this.m_oMainClockSourceSelector.CurrentSource == FootballScoreboardPro.MainClockSourceEnum.TimeOfDay)
            {
                this.btnMainClockToggleTimeOfDay.Text = "Show Period Time";
            }
            else
            {
                this.btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
            }
        }
        private void frmControlScreen_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key goes to the debouncer first, whatever UIHelper then does with it. The form
            // sees keys before its controls because KeyPreview is set in InitializeComponent.
            this.m_oKeyDebounce.KeyDown(e.KeyCode);

            if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, this.m_oScoreboard, this))
            {
                return;
            }
        }

        private void frmControlScreen_KeyUp(object sender, KeyEventArgs e)
        {
            // The key-up is passed on so that KeyDebounce can accept the same key again.
            this.m_oKeyDebounce.KeyUp(e.KeyCode);

            if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, this.m_oScoreboard, this))
            {
                return;
            }
        }

        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            // Actions bound to debounced keys run here, once KeyDebounce has raised
            // DebouncedKeyDown for the key.
            if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, this.m_oScoreboard, this))
            {
                return;
            }
        }

        private void frmControlScreen_SizeChanged(object sender, System.EventArgs e)
        {
            // While code is resizing, each intermediate SizeChanged is ignored.
            // frmControlScreen_CodeResizingChanged does a single stretch at the end.
            if (this.CodeResizing)
            {
                return;
            }

            this.StretchContents();
        }

        /// <summary>
        /// For example, when code resizes the form from 960 x 540 to 1280 x 720, the start saves
        /// 960 x 540 and the end sees a different size, so it stretches once. If the end size is
        /// the same as the saved one, nothing is done.
        /// </summary>
        private void frmControlScreen_CodeResizingChanged(BaseScoreboardForm sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                // Save the client size before it is changed.
                this.m_CodeResizingSize = this.ClientSize;
            }
            else
            {
                if (this.m_CodeResizingSize != this.ClientSize)
                {
                    this.StretchContents();
                }                
            }
        }

        /// <summary>
        /// Rescales all controls and refits both label groups behind the cover, then resets the
        /// highlight to match the new positions.
        /// </summary>
        private void StretchContents()
        {
            // Null only during InitializeComponent, before the constructor has built the stretch.
            if (this.m_oStretch != null)
            {
                this.m_oCover.Cover();
                Microsoft.VisualBasic.Collection aSkippedControls = null;
                this.m_oStretch.StretchProps(ref aSkippedControls);

                if (this.m_oAutoSizeTeamNames != null)
                {
                    this.m_oAutoSizeTeamNames.RefreshFont();
                }

                if (this.m_oAutoSizeLabels != null)
                {
                    this.m_oAutoSizeLabels.RefreshFont();
                }

                this.ctlHighlight.SelectedElement(null, false);

                this.m_oCover.Uncover();
            }
        }

        /// <summary>
        /// Score buttons add 1, 2, 3 or 6, or subtract 1, through the left score handler's
        /// controller.
        /// </summary>
        private void btnLeftScorePlus1_Click(object sender, System.EventArgs e)
        {
            this.m_oLeftScoreHandler.Controller.ChangeValue(1);
        }

        private void btnLeftScorePlus2_Click(object sender, System.EventArgs e)
        {
            this.m_oLeftScoreHandler.Controller.ChangeValue(2);
        }

        private void btnLeftScorePlus3_Click(object sender, System.EventArgs e)
        {
            this.m_oLeftScoreHandler.Controller.ChangeValue(3);
        }

        private void btnLeftScorePlus6_Click(object sender, System.EventArgs e)
        {
            this.m_oLeftScoreHandler.Controller.ChangeValue(6);
        }

        private void btnLeftScoreMinus1_Click(object sender, System.EventArgs e)
        {
            this.m_oLeftScoreHandler.Controller.ChangeValue(-1);
        }

        /// <summary>
        /// Changes the left Tol value by one through its handler's controller.
        /// </summary>
        private void btnLeftTolPlus1_Click(object sender, System.EventArgs e)
        {
            this.m_oLeftTolHandler.Controller.ChangeValue(1);
        }

        private void btnLeftTolMinus1_Click(object sender, System.EventArgs e)
        {
            this.m_oLeftTolHandler.Controller.ChangeValue(-1);
        }

        /// <summary>
        /// The right-side buttons mirror the left ones on the Team2 handlers.
        /// </summary>
        private void btnRightScorePlus1_Click(object sender, System.EventArgs e)
        {
            this.m_oRightScoreHandler.Controller.ChangeValue(1);
        }

        private void btnRightScorePlus2_Click(object sender, System.EventArgs e)
        {
            this.m_oRightScoreHandler.Controller.ChangeValue(2);
        }

        private void btnRightScorePlus3_Click(object sender, System.EventArgs e)
        {
            this.m_oRightScoreHandler.Controller.ChangeValue(3);
        }

        private void btnRightScorePlus6_Click(object sender, System.EventArgs e)
        {
            this.m_oRightScoreHandler.Controller.ChangeValue(6);
        }

        private void btnRightScoreMinus1_Click(object sender, System.EventArgs e)
        {
            this.m_oRightScoreHandler.Controller.ChangeValue(-1);
        }

        private void btnRightTolPlus1_Click(object sender, System.EventArgs e)
        {
            this.m_oRightTolHandler.Controller.ChangeValue(1);
        }

        private void btnRightTolMinus1_Click(object sender, System.EventArgs e)
        {
            this.m_oRightTolHandler.Controller.ChangeValue(-1);
        }

        private void btnDownPlus1_Click(object sender, System.EventArgs e)
        {
            // Goes through UIHelper with this form and a step of plus or minus one, not through
            // m_oDownHandler's controller.
            UIHelper.ChangeDownWithToGoBallOnPrompt(this.m_oScoreboard, new FormWrapper(this), 1);
        }

        private void btnDownMinus1_Click(object sender, System.EventArgs e)
        {
            UIHelper.ChangeDownWithToGoBallOnPrompt(this.m_oScoreboard, new FormWrapper(this), -1);
        }

        private void btnPossessionNone_Click(object sender, EventArgs e)
        {
            // None sets the value outright, while the Left and Right buttons use ToggleValue.
            this.m_oGamePossessionHandler.UpdateValue(MD.PossessionComponents.Possession.PossessionEnum.None);
        }

        private void btnPossessionLeft_Click(object sender, EventArgs e)
        {
            this.m_oGamePossessionHandler.ToggleValue(MD.PossessionComponents.Possession.PossessionEnum.Team1);
        }

        private void btnPossessionRight_Click(object sender, EventArgs e)
        {
            this.m_oGamePossessionHandler.ToggleValue(MD.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        private void m_oGamePossessionHandler_ValueChanged(MD.PossessionComponents.PossessionHandler sender, MD.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            // Runs when the handler's value is changed through it, and passes the new possession
            // to the scoreboard.
            this.m_oScoreboard.GamePossessionSet(NewValue);
        }

        private void m_oGamePossessionHandler_UpdateDisplay(MD.PossessionComponents.PossessionHandler sender, MD.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            // Only repaints the arrow buttons; it does not write to the scoreboard.
            this.UpdatePossessionIndicators();
        }

        private void UpdatePossessionIndicators()
        {
            // Each arrow is lit when the possession equals its team. With None, both arrows are
            // transparent.
            this.UpdatePossessionIndicator(this.btnPossessionLeft, this.m_oGamePossessionHandler.Value, MD.PossessionComponents.Possession.PossessionEnum.Team1);
            this.UpdatePossessionIndicator(this.btnPossessionRight, this.m_oGamePossessionHandler.Value, MD.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        private void UpdatePossessionIndicator(ButtonTriangleContent TheIndicator, MD.PossessionComponents.Possession.PossessionEnum NewValue, MD.PossessionComponents.Possession.PossessionEnum IndicatorValue)
        {
            if (NewValue == IndicatorValue)
            {
                // Orange (255, 128, 0) marks the team that has possession, and Transparent leaves
                // the arrow unlit.
                TheIndicator.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            }
            else
            {
                TheIndicator.ForeColor = Color.Transparent;
            }
        }

        private void btnMainClockReset_Click(object sender, System.EventArgs e)
        {
            // The main clock Reset button always resets period time through UIHelper, whatever
            // source the display shows.
            UIHelper.PeriodTimeResetWithConfirmation(this.m_oScoreboard);
        }

        private void btnNewGame_Click(object sender, System.EventArgs e)
        {
            // New Game goes through UIHelper with this form and the scoreboard.
            UIHelper.NewGameWithConfirmation(new FormWrapper(this), this.m_oScoreboard);
        }

        private void btnTimeout1_Click(object sender, System.EventArgs e)
        {
            // The same button starts or cancels Timeout1, depending on the scoreboard's state; the
            // button text follows the TimeoutType watcher.
            this.m_oScoreboard.Timeout1Toggle();
        }

        private void btnTimeout2_Click(object sender, System.EventArgs e)
        {
            this.m_oScoreboard.Timeout2Toggle();
        }

        private void m_oCanStartMainClockWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // The button is lime and enabled when the main clock can start, and transparent and
            // disabled otherwise.
            this.UpdateStartButton(this.btnMainClockStart, this.m_oCanStartMainClockWatcher.Source.Data);
        }

        private void m_oCanStopMainClockWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // The Stop button turns a light red (255, 75, 75) when the clock can be stopped.
            this.UpdateStopButton(this.btnMainClockStop, this.m_oCanStopMainClockWatcher.Source.Data);
        }

        private void m_oCanResetMainClockWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // Enabled exactly while the scoreboard allows a main clock reset.
            this.btnMainClockReset.Enabled = NewData;
        }

        private void m_oCanToggleTimeOfDayWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // Enabled exactly while the scoreboard allows toggling to or from time of day.
            this.btnMainClockToggleTimeOfDay.Enabled = NewData;
        }

        private void btnPeriodPlus1_Click(object sender, System.EventArgs e)
        {
            // Changes the period by one through the period handler's controller.
            this.m_oPeriodHandler.Controller.ChangeValue(1);
        }

        private void btnPeriodMinus1_Click(object sender, System.EventArgs e)
        {
            this.m_oPeriodHandler.Controller.ChangeValue(-1);
        }

        private void btnPlayClockReset1_Click(object sender, System.EventArgs e)
        {
            // Each reset button calls its own scoreboard method; the lengths shown come from the
            // options in ApplyOptions.
            this.m_oScoreboard.PlayClockTimeReset1();
        }

        private void btnPlayClockReset2_Click(object sender, System.EventArgs e)
        {
            this.m_oScoreboard.PlayClockTimeReset2();
        }

        private void btnPlayClockStart_Click(object sender, System.EventArgs e)
        {
            // Uses the scoreboard's play clock controller directly, not the one held by
            // m_oPlayClockTimeHandler.
            this.m_oScoreboard.PlayClockTimeController.StartRunning();
        }

        private void btnPlayClockStop_Click(object sender, System.EventArgs e)
        {
            this.m_oScoreboard.PlayClockTimeController.StopRunning();
        }

        private void m_oCanStartPlayClockWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // Colours and enables the play clock Start button through the same helper as the main
            // clock.
            UpdateStartButton(this.btnPlayClockStart, NewData);
        }

        private void m_oCanStopPlayClockWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            this.UpdateStopButton(this.btnPlayClockStop, NewData);
        }

        private void m_oCanResetPlayClockWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // Both play clock reset buttons share one permission.
            this.btnPlayClockReset1.Enabled = NewData;
            this.btnPlayClockReset2.Enabled = NewData;
        }

        private void m_oPlayClockTime_RunningChanged(MD.TimeComponents.IClockSource sender, bool NewRunning)
        {
            // Fires only for the scoreboard's play clock, which the property setter subscribed.
            this.UpdatePlayClockRunningDisplay();
        }

        private void UpdatePlayClockRunningDisplay()
        {
            // Reads the scoreboard's PlayClockTime directly and is never blank.
            this.UpdateRunningDisplay(this.lblPlayClockRunningState, this.m_oScoreboard.PlayClockTime.Running, false);
        }

        private void btnSoundBuzzer_MouseDown(object sender, MouseEventArgs e)
        {
            // The buzzer sounds while the mouse button is held: MouseDown starts it and MouseUp
            // stops it.
            this.m_oScoreboard.SoundBuzzerStart();
        }

        private void btnSoundBuzzer_MouseUp(object sender, MouseEventArgs e)
        {
            this.m_oScoreboard.SoundBuzzerStop();
        }

        private void btnShowScoreboard_Click(object sender, System.EventArgs e)
        {
            // Enabled only while the CanShowScoreboard watcher reports true.
            this.m_oScoreboard.ShowScoreboard();
        }

        private void m_oCanShowScoreboardWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            this.btnShowScoreboard.Enabled = NewData;
        }

        private void btnCorrection_Click(object sender, System.EventArgs e)
        {
            // Correction and First Down go through UIHelper with this form and the scoreboard.
            UIHelper.ShowCorrectionScreen(new FormWrapper(this), this.m_oScoreboard);
        }

        private void btnFirstDown_Click(object sender, System.EventArgs e)
        {
            UIHelper.FirstDownWithToGoBallOnPrompt(this.m_oScoreboard, new FormWrapper(this));
        }

        /// <summary>
        /// Lime and enabled when allowed, transparent and disabled otherwise.
        /// </summary>
        private void UpdateStartButton(Button TheButton, bool CanUse)
        {
            if (CanUse)
            {
                TheButton.Enabled = true;
                TheButton.BackColor = System.Drawing.Color.Lime;
            }
            else
            {
                TheButton.Enabled = false;
                TheButton.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Light red (255, 75, 75) and enabled when allowed, transparent and disabled otherwise.
        /// </summary>
        private void UpdateStopButton(Button TheButton, bool CanUse)
        {
            if (CanUse)
            {
                TheButton.Enabled = true;
                TheButton.BackColor = Color.FromArgb(255, 75, 75);
            }
            else
            {
                TheButton.Enabled = false;
                TheButton.BackColor = Color.Transparent;
            }
        }

        private void m_oTimeoutTypeWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<FootballScoreboardPro.TimeoutTypeEnum> sender, FootballScoreboardPro.TimeoutTypeEnum NewData)
        {
            // Rewrites both buttons, since leaving one timeout type changes the text of the other
            // button too.
            this.UpdateTimeoutButtons();
        }

        /// <summary>
        /// The designer wires the Enter and Leave events of each LED control here, so the highlight
        /// follows keyboard focus.
        /// </summary>
        private void HighlightElement_Enter(object sender, System.EventArgs e)
        {
            this.ctlHighlight.SelectedElement((Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, System.EventArgs e)
        {
            // Tells the highlight that this control lost focus.
            this.ctlHighlight.ElementNotSelected((Control)sender);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // Scaling is left entirely to the base form; resizing is handled through Stretch.
            base.ScaleControl(factor, specified);
        }

        private void frmControlScreen_Activated(object sender, System.EventArgs e)
        {
            // Setting IsFormActive shows the highlight through its setter.
            this.IsFormActive = true;
        }

        private void frmControlScreen_Deactivate(object sender, System.EventArgs e)
        {
            // Hides the highlight.
            this.IsFormActive = false;
            // Clear the key requirements when a form is no longer active
            // so that keys cannot be pressed on one form and released on
            // another form.
            this.m_oKeyDebounce.ClearKeyUpRequirements();
        }

        /// <summary>
        /// Changing the value refreshes the highlight. Setting the same value again does nothing.
        /// </summary>
        private bool IsFormActive
        {
            get { return this.m_IsFormActive; }
            set
            {
                if (value == this.m_IsFormActive)
                {
                    return;
                }
                else
                {
                    this.m_IsFormActive = value;
                    this.UpdateHighlightVisible();
                }
            }
        }

        private void frmControlScreen_Shown(object sender, System.EventArgs e)
        {
            // This form joins the registration's notice containers when first shown, and leaves
            // them in FormClosed.
            this.m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void frmControlScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with frmControlScreen_Shown, so that a closed form is no longer listed.
            this.m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            // Shows the CreatedBy text exactly as the watcher delivers it.
            this.lblCreatedBy.Text = NewData;
        }
    
        private void vpcVideoPlayerControl_ConfigureClicked(VideoPlayerControl sender, EventArgs e)
        {
            // Opens Options directly on the Videos tab.
            this.m_oScoreboard.ShowOptions(new FormWrapper(this), frmOptions.OptionsTabEnum.Videos);
        }

        private void btnEnterToGoBallOn_Click(object sender, EventArgs e)
        {
            // Opens the To Go / Ball On entry screen over this form.
            UIHelper.ShowEnterToGoBallOnScreen(new FormWrapper(this), this.m_oScoreboard, false);
        }

        private void btnResetDown_Click(object sender, EventArgs e)
        {
            // Down and timeout resets go through UIHelper confirmation helpers.
            UIHelper.ResetDownWithConfirmation(this.m_oScoreboard);
        }

        private void btnResetTimeoutsLeftTaken_Click(object sender, EventArgs e)
        {
            UIHelper.ResetTimeoutsLeftTakenWithConfirmation(this.m_oScoreboard);
        }

        // Designer.
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container if there is one, then always the base form, even if that
        /// throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds and places all controls and sets KeyPreview. It wires each button's Click, the
        /// LED controls' Enter and Leave, and the buzzer's MouseDown and MouseUp. Most placeholder
        /// texts set here are overwritten at run time by the helpers and ApplyOptions.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
            this.lblLeftScore = new System.Windows.Forms.Label();
            this.lednDown = new MD.LED.LEDNumber();
            this.lednLeftTol = new MD.LED.LEDNumber();
            this.lblLeftTimeoutsLeft = new System.Windows.Forms.Label();
            this.lblDown = new System.Windows.Forms.Label();
            this.btnDownPlus1 = new System.Windows.Forms.Button();
            this.btnDownMinus1 = new System.Windows.Forms.Button();
            this.btnLeftTolMinus1 = new System.Windows.Forms.Button();
            this.btnLeftTolPlus1 = new System.Windows.Forms.Button();
            this.lednLeftScore = new MD.LED.LEDNumber();
            this.btnLeftScorePlus2 = new System.Windows.Forms.Button();
            this.btnLeftScorePlus3 = new System.Windows.Forms.Button();
            this.btnLeftScorePlus1 = new System.Windows.Forms.Button();
            this.btnLeftScoreMinus1 = new System.Windows.Forms.Button();
            this.lblTeamNameLeft = new System.Windows.Forms.Label();
            this.lblRightScore = new System.Windows.Forms.Label();
            this.lednRightTol = new MD.LED.LEDNumber();
            this.lblRightTimeoutsLeft = new System.Windows.Forms.Label();
            this.btnRightTolMinus1 = new System.Windows.Forms.Button();
            this.btnRightTolPlus1 = new System.Windows.Forms.Button();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblPlayClock = new System.Windows.Forms.Label();
            this.lblMainClockSource = new System.Windows.Forms.Label();
            this.lednRightScore = new MD.LED.LEDNumber();
            this.lblPlayClockRunningState = new System.Windows.Forms.Label();
            this.lblMainClockRunningState = new System.Windows.Forms.Label();
            this.btnRightScorePlus2 = new System.Windows.Forms.Button();
            this.ledtMainClock = new MD.LED.LEDTime();
            this.btnRightScorePlus3 = new System.Windows.Forms.Button();
            this.ledtPlayClock = new MD.LED.LEDTime();
            this.btnRightScorePlus1 = new System.Windows.Forms.Button();
            this.lednPeriod = new MD.LED.LEDNumber();
            this.btnRightScoreMinus1 = new System.Windows.Forms.Button();
            this.btnPeriodMinus1 = new System.Windows.Forms.Button();
            this.btnPeriodPlus1 = new System.Windows.Forms.Button();
            this.btnPlayClockReset2 = new System.Windows.Forms.Button();
            this.btnMainClockReset = new System.Windows.Forms.Button();
            this.btnSoundBuzzer = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnNewGame = new System.Windows.Forms.Button();
            this.lblPossession = new System.Windows.Forms.Label();
            this.btnPossessionNone = new System.Windows.Forms.Button();
            this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.btnOptions = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnPlayClockReset1 = new System.Windows.Forms.Button();
            this.btnTimeout2 = new System.Windows.Forms.Button();
            this.btnTimeout1 = new System.Windows.Forms.Button();
            this.btnCorrection = new System.Windows.Forms.Button();
            this.btnMainClockToggleTimeOfDay = new System.Windows.Forms.Button();
            this.lblTeamNameRight = new System.Windows.Forms.Label();
            this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
            this.btnPossessionLeft = new MD.Common.ButtonTriangleContent();
            this.btnPossessionRight = new MD.Common.ButtonTriangleContent();
            this.vpcVideoPlayerControl = new MD.Common.VideoPlayerControl();
            this.btnShowScoreboard = new System.Windows.Forms.Button();
            this.btnFirstDown = new System.Windows.Forms.Button();
            this.cdTopDisplayContent = new MD.Common.ContentDisplay();
            this.picScoreboardLogoNoPlayClock = new System.Windows.Forms.PictureBox();
            this.btnMainClockStart = new System.Windows.Forms.Button();
            this.btnMainClockStop = new System.Windows.Forms.Button();
            this.btnPlayClockStop = new System.Windows.Forms.Button();
            this.btnPlayClockStart = new System.Windows.Forms.Button();
            this.ctlHighlight = new MD.Common.Highlight();
            this.lednBallOn = new MD.LED.LEDNumber();
            this.lblToGo = new System.Windows.Forms.Label();
            this.lblBallOn = new System.Windows.Forms.Label();
            this.lednToGo = new MD.LED.LEDNumber();
            this.btnEnterToGoBallOn = new System.Windows.Forms.Button();
            this.btnLeftScorePlus6 = new System.Windows.Forms.Button();
            this.btnRightScorePlus6 = new System.Windows.Forms.Button();
            this.btnResetDown = new System.Windows.Forms.Button();
            this.btnResetTimeoutsLeftTaken = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogoNoPlayClock)).BeginInit();
            this.SuspendLayout();
            // 
            // picTeamLogoLeft
            // 
            this.picTeamLogoLeft.Location = new System.Drawing.Point(21, 192);
            this.picTeamLogoLeft.Name = "picTeamLogoLeft";
            this.picTeamLogoLeft.Size = new System.Drawing.Size(158, 40);
            this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoLeft.TabIndex = 660;
            this.picTeamLogoLeft.TabStop = false;
            // 
            // lblLeftScore
            // 
            this.lblLeftScore.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblLeftScore.ForeColor = System.Drawing.Color.Black;
            this.lblLeftScore.Location = new System.Drawing.Point(18, 302);
            this.lblLeftScore.Name = "lblLeftScore";
            this.lblLeftScore.Size = new System.Drawing.Size(164, 19);
            this.lblLeftScore.TabIndex = 22;
            this.lblLeftScore.Text = "SCORE";
            this.lblLeftScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftScore.UseMnemonic = false;
            // 
            // lednDown
            // 
            this.lednDown.BackColor = System.Drawing.Color.Black;
            this.lednDown.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednDown.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednDown.FontSize = 29;
            this.lednDown.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednDown.Location = new System.Drawing.Point(312, 337);
            this.lednDown.MaxValue = 9L;
            this.lednDown.Name = "lednDown";
            this.lednDown.PaddingHoriz = 6;
            this.lednDown.PaddingVertical = 4;
            this.lednDown.Size = new System.Drawing.Size(28, 37);
            this.lednDown.Spacing = 6;
            this.lednDown.TabIndex = 39;
            this.lednDown.Text = "9";
            this.lednDown.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednDown.Enter += new System.EventHandler(this.HighlightElement_Enter);
            // 
            // lednLeftTol
            // 
            this.lednLeftTol.BackColor = System.Drawing.Color.Black;
            this.lednLeftTol.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftTol.FontSize = 29;
            this.lednLeftTol.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednLeftTol.Location = new System.Drawing.Point(86, 472);
            this.lednLeftTol.MaxValue = 9L;
            this.lednLeftTol.Name = "lednLeftTol";
            this.lednLeftTol.PaddingHoriz = 6;
            this.lednLeftTol.PaddingVertical = 4;
            this.lednLeftTol.Size = new System.Drawing.Size(28, 37);
            this.lednLeftTol.Spacing = 5;
            this.lednLeftTol.TabIndex = 31;
            this.lednLeftTol.Text = "9";
            this.lednLeftTol.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednLeftTol.Enter += new System.EventHandler(this.HighlightElement_Enter);
            // 
            // lblLeftTimeoutsLeft
            // 
            this.lblLeftTimeoutsLeft.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblLeftTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
            this.lblLeftTimeoutsLeft.Location = new System.Drawing.Point(37, 448);
            this.lblLeftTimeoutsLeft.Name = "lblLeftTimeoutsLeft";
            this.lblLeftTimeoutsLeft.Size = new System.Drawing.Size(127, 19);
            this.lblLeftTimeoutsLeft.TabIndex = 29;
            this.lblLeftTimeoutsLeft.Text = "T.O.L";
            this.lblLeftTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftTimeoutsLeft.UseMnemonic = false;
            // 
            // lblDown
            // 
            this.lblDown.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblDown.ForeColor = System.Drawing.Color.Black;
            this.lblDown.Location = new System.Drawing.Point(265, 313);
            this.lblDown.Name = "lblDown";
            this.lblDown.Size = new System.Drawing.Size(123, 19);
            this.lblDown.TabIndex = 37;
            this.lblDown.Text = "DOWN";
            this.lblDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDown.UseMnemonic = false;
            // 
            // btnDownPlus1
            // 
            this.btnDownPlus1.BackColor = System.Drawing.Color.Lime;
            this.btnDownPlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnDownPlus1.ForeColor = System.Drawing.Color.Black;
            this.btnDownPlus1.Location = new System.Drawing.Point(343, 337);
            this.btnDownPlus1.Name = "btnDownPlus1";
            this.btnDownPlus1.Size = new System.Drawing.Size(45, 37);
            this.btnDownPlus1.TabIndex = 40;
            this.btnDownPlus1.Text = "+ 1";
            this.btnDownPlus1.UseVisualStyleBackColor = false;
            this.btnDownPlus1.Click += new System.EventHandler(this.btnDownPlus1_Click);
            // 
            // btnDownMinus1
            // 
            this.btnDownMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
            this.btnDownMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnDownMinus1.ForeColor = System.Drawing.Color.Black;
            this.btnDownMinus1.Location = new System.Drawing.Point(264, 337);
            this.btnDownMinus1.Name = "btnDownMinus1";
            this.btnDownMinus1.Size = new System.Drawing.Size(45, 37);
            this.btnDownMinus1.TabIndex = 38;
            this.btnDownMinus1.Text = "- 1";
            this.btnDownMinus1.UseVisualStyleBackColor = false;
            this.btnDownMinus1.Click += new System.EventHandler(this.btnDownMinus1_Click);
            // 
            // btnLeftTolMinus1
            // 
            this.btnLeftTolMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
            this.btnLeftTolMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftTolMinus1.ForeColor = System.Drawing.Color.Black;
            this.btnLeftTolMinus1.Location = new System.Drawing.Point(38, 472);
            this.btnLeftTolMinus1.Name = "btnLeftTolMinus1";
            this.btnLeftTolMinus1.Size = new System.Drawing.Size(45, 37);
            this.btnLeftTolMinus1.TabIndex = 30;
            this.btnLeftTolMinus1.Text = "- 1";
            this.btnLeftTolMinus1.UseVisualStyleBackColor = false;
            this.btnLeftTolMinus1.Click += new System.EventHandler(this.btnLeftTolMinus1_Click);
            // 
            // btnLeftTolPlus1
            // 
            this.btnLeftTolPlus1.BackColor = System.Drawing.Color.Lime;
            this.btnLeftTolPlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftTolPlus1.ForeColor = System.Drawing.Color.Black;
            this.btnLeftTolPlus1.Location = new System.Drawing.Point(117, 472);
            this.btnLeftTolPlus1.Name = "btnLeftTolPlus1";
            this.btnLeftTolPlus1.Size = new System.Drawing.Size(45, 37);
            this.btnLeftTolPlus1.TabIndex = 32;
            this.btnLeftTolPlus1.Text = "+ 1";
            this.btnLeftTolPlus1.UseVisualStyleBackColor = false;
            this.btnLeftTolPlus1.Click += new System.EventHandler(this.btnLeftTolPlus1_Click);
            // 
            // lednLeftScore
            // 
            this.lednLeftScore.BackColor = System.Drawing.Color.Black;
            this.lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftScore.FontSize = 29;
            this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednLeftScore.Location = new System.Drawing.Point(70, 325);
            this.lednLeftScore.MaxValue = 199L;
            this.lednLeftScore.Name = "lednLeftScore";
            this.lednLeftScore.PaddingHoriz = 6;
            this.lednLeftScore.PaddingVertical = 4;
            this.lednLeftScore.Size = new System.Drawing.Size(60, 37);
            this.lednLeftScore.Spacing = 6;
            this.lednLeftScore.TabIndex = 24;
            this.lednLeftScore.Text = "199";
            this.lednLeftScore.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednLeftScore.Enter += new System.EventHandler(this.HighlightElement_Enter);
            // 
            // btnLeftScorePlus2
            // 
            this.btnLeftScorePlus2.BackColor = System.Drawing.Color.Lime;
            this.btnLeftScorePlus2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftScorePlus2.ForeColor = System.Drawing.Color.Black;
            this.btnLeftScorePlus2.Location = new System.Drawing.Point(133, 365);
            this.btnLeftScorePlus2.Name = "btnLeftScorePlus2";
            this.btnLeftScorePlus2.Size = new System.Drawing.Size(45, 37);
            this.btnLeftScorePlus2.TabIndex = 28;
            this.btnLeftScorePlus2.Text = "+ 2";
            this.btnLeftScorePlus2.UseVisualStyleBackColor = false;
            this.btnLeftScorePlus2.Click += new System.EventHandler(this.btnLeftScorePlus2_Click);
            // 
            // btnLeftScorePlus3
            // 
            this.btnLeftScorePlus3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLeftScorePlus3.BackColor = System.Drawing.Color.Lime;
            this.btnLeftScorePlus3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftScorePlus3.ForeColor = System.Drawing.Color.Black;
            this.btnLeftScorePlus3.Location = new System.Drawing.Point(86, 365);
            this.btnLeftScorePlus3.Name = "btnLeftScorePlus3";
            this.btnLeftScorePlus3.Size = new System.Drawing.Size(45, 37);
            this.btnLeftScorePlus3.TabIndex = 27;
            this.btnLeftScorePlus3.Text = "+ 3";
            this.btnLeftScorePlus3.UseVisualStyleBackColor = false;
            this.btnLeftScorePlus3.Click += new System.EventHandler(this.btnLeftScorePlus3_Click);
            // 
            // btnLeftScorePlus1
            // 
            this.btnLeftScorePlus1.BackColor = System.Drawing.Color.Lime;
            this.btnLeftScorePlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftScorePlus1.ForeColor = System.Drawing.Color.Black;
            this.btnLeftScorePlus1.Location = new System.Drawing.Point(133, 325);
            this.btnLeftScorePlus1.Name = "btnLeftScorePlus1";
            this.btnLeftScorePlus1.Size = new System.Drawing.Size(45, 37);
            this.btnLeftScorePlus1.TabIndex = 25;
            this.btnLeftScorePlus1.Text = "+ 1";
            this.btnLeftScorePlus1.UseVisualStyleBackColor = false;
            this.btnLeftScorePlus1.Click += new System.EventHandler(this.btnLeftScorePlus1_Click);
            // 
            // btnLeftScoreMinus1
            // 
            this.btnLeftScoreMinus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLeftScoreMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
            this.btnLeftScoreMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftScoreMinus1.ForeColor = System.Drawing.Color.Black;
            this.btnLeftScoreMinus1.Location = new System.Drawing.Point(22, 325);
            this.btnLeftScoreMinus1.Name = "btnLeftScoreMinus1";
            this.btnLeftScoreMinus1.Size = new System.Drawing.Size(45, 37);
            this.btnLeftScoreMinus1.TabIndex = 23;
            this.btnLeftScoreMinus1.Text = "- 1";
            this.btnLeftScoreMinus1.UseVisualStyleBackColor = false;
            this.btnLeftScoreMinus1.Click += new System.EventHandler(this.btnLeftScoreMinus1_Click);
            // 
            // lblTeamNameLeft
            // 
            this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameLeft.Location = new System.Drawing.Point(8, 242);
            this.lblTeamNameLeft.Name = "lblTeamNameLeft";
            this.lblTeamNameLeft.Size = new System.Drawing.Size(185, 29);
            this.lblTeamNameLeft.TabIndex = 21;
            this.lblTeamNameLeft.Text = "Team 1 N";
            this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameLeft.UseMnemonic = false;
            // 
            // lblRightScore
            // 
            this.lblRightScore.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblRightScore.ForeColor = System.Drawing.Color.Black;
            this.lblRightScore.Location = new System.Drawing.Point(778, 302);
            this.lblRightScore.Name = "lblRightScore";
            this.lblRightScore.Size = new System.Drawing.Size(164, 19);
            this.lblRightScore.TabIndex = 60;
            this.lblRightScore.Text = "SCORE";
            this.lblRightScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightScore.UseMnemonic = false;
            // 
            // lednRightTol
            // 
            this.lednRightTol.BackColor = System.Drawing.Color.Black;
            this.lednRightTol.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightTol.FontSize = 29;
            this.lednRightTol.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednRightTol.Location = new System.Drawing.Point(846, 472);
            this.lednRightTol.MaxValue = 9L;
            this.lednRightTol.Name = "lednRightTol";
            this.lednRightTol.PaddingHoriz = 6;
            this.lednRightTol.PaddingVertical = 4;
            this.lednRightTol.Size = new System.Drawing.Size(28, 37);
            this.lednRightTol.Spacing = 5;
            this.lednRightTol.TabIndex = 69;
            this.lednRightTol.Text = "9";
            this.lednRightTol.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednRightTol.Enter += new System.EventHandler(this.HighlightElement_Enter);
            // 
            // lblRightTimeoutsLeft
            // 
            this.lblRightTimeoutsLeft.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblRightTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
            this.lblRightTimeoutsLeft.Location = new System.Drawing.Point(797, 448);
            this.lblRightTimeoutsLeft.Name = "lblRightTimeoutsLeft";
            this.lblRightTimeoutsLeft.Size = new System.Drawing.Size(127, 19);
            this.lblRightTimeoutsLeft.TabIndex = 67;
            this.lblRightTimeoutsLeft.Text = "T.O.L";
            this.lblRightTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightTimeoutsLeft.UseMnemonic = false;
            // 
            // btnRightTolMinus1
            // 
            this.btnRightTolMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
            this.btnRightTolMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightTolMinus1.ForeColor = System.Drawing.Color.Black;
            this.btnRightTolMinus1.Location = new System.Drawing.Point(798, 472);
            this.btnRightTolMinus1.Name = "btnRightTolMinus1";
            this.btnRightTolMinus1.Size = new System.Drawing.Size(45, 37);
            this.btnRightTolMinus1.TabIndex = 68;
            this.btnRightTolMinus1.Text = "- 1";
            this.btnRightTolMinus1.UseVisualStyleBackColor = false;
            this.btnRightTolMinus1.Click += new System.EventHandler(this.btnRightTolMinus1_Click);
            // 
            // btnRightTolPlus1
            // 
            this.btnRightTolPlus1.BackColor = System.Drawing.Color.Lime;
            this.btnRightTolPlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightTolPlus1.ForeColor = System.Drawing.Color.Black;
            this.btnRightTolPlus1.Location = new System.Drawing.Point(877, 472);
            this.btnRightTolPlus1.Name = "btnRightTolPlus1";
            this.btnRightTolPlus1.Size = new System.Drawing.Size(45, 37);
            this.btnRightTolPlus1.TabIndex = 70;
            this.btnRightTolPlus1.Text = "+ 1";
            this.btnRightTolPlus1.UseVisualStyleBackColor = false;
            this.btnRightTolPlus1.Click += new System.EventHandler(this.btnRightTolPlus1_Click);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblPeriod.ForeColor = System.Drawing.Color.Black;
            this.lblPeriod.Location = new System.Drawing.Point(260, 193);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(126, 19);
            this.lblPeriod.TabIndex = 33;
            this.lblPeriod.Text = "PERIOD";
            this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPeriod.UseMnemonic = false;
            // 
            // lblPlayClock
            // 
            this.lblPlayClock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblPlayClock.ForeColor = System.Drawing.Color.Black;
            this.lblPlayClock.Location = new System.Drawing.Point(472, 193);
            this.lblPlayClock.Name = "lblPlayClock";
            this.lblPlayClock.Size = new System.Drawing.Size(228, 19);
            this.lblPlayClock.TabIndex = 43;
            this.lblPlayClock.Text = "PLAY CLOCK";
            this.lblPlayClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPlayClock.UseMnemonic = false;
            // 
            // lblMainClockSource
            // 
            this.lblMainClockSource.BackColor = System.Drawing.Color.Black;
            this.lblMainClockSource.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblMainClockSource.ForeColor = System.Drawing.Color.White;
            this.lblMainClockSource.Location = new System.Drawing.Point(522, 43);
            this.lblMainClockSource.Name = "lblMainClockSource";
            this.lblMainClockSource.Padding = new System.Windows.Forms.Padding(5);
            this.lblMainClockSource.Size = new System.Drawing.Size(107, 37);
            this.lblMainClockSource.TabIndex = 10;
            this.lblMainClockSource.Text = "Time of Day";
            this.lblMainClockSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lednRightScore
            // 
            this.lednRightScore.BackColor = System.Drawing.Color.Black;
            this.lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightScore.FontSize = 29;
            this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednRightScore.Location = new System.Drawing.Point(830, 325);
            this.lednRightScore.MaxValue = 199L;
            this.lednRightScore.Name = "lednRightScore";
            this.lednRightScore.PaddingHoriz = 6;
            this.lednRightScore.PaddingVertical = 4;
            this.lednRightScore.Size = new System.Drawing.Size(60, 37);
            this.lednRightScore.Spacing = 6;
            this.lednRightScore.TabIndex = 62;
            this.lednRightScore.Text = "199";
            this.lednRightScore.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednRightScore.Enter += new System.EventHandler(this.HighlightElement_Enter);
            // 
            // lblPlayClockRunningState
            // 
            this.lblPlayClockRunningState.BackColor = System.Drawing.Color.Black;
            this.lblPlayClockRunningState.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblPlayClockRunningState.ForeColor = System.Drawing.Color.Red;
            this.lblPlayClockRunningState.Location = new System.Drawing.Point(472, 217);
            this.lblPlayClockRunningState.Name = "lblPlayClockRunningState";
            this.lblPlayClockRunningState.Padding = new System.Windows.Forms.Padding(5);
            this.lblPlayClockRunningState.Size = new System.Drawing.Size(84, 37);
            this.lblPlayClockRunningState.TabIndex = 44;
            this.lblPlayClockRunningState.Text = "Paused";
            this.lblPlayClockRunningState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMainClockRunningState
            // 
            this.lblMainClockRunningState.BackColor = System.Drawing.Color.Black;
            this.lblMainClockRunningState.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblMainClockRunningState.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblMainClockRunningState.Location = new System.Drawing.Point(331, 43);
            this.lblMainClockRunningState.Name = "lblMainClockRunningState";
            this.lblMainClockRunningState.Padding = new System.Windows.Forms.Padding(5);
            this.lblMainClockRunningState.Size = new System.Drawing.Size(84, 37);
            this.lblMainClockRunningState.TabIndex = 8;
            this.lblMainClockRunningState.Text = "Running";
            this.lblMainClockRunningState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRightScorePlus2
            // 
            this.btnRightScorePlus2.BackColor = System.Drawing.Color.Lime;
            this.btnRightScorePlus2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightScorePlus2.ForeColor = System.Drawing.Color.Black;
            this.btnRightScorePlus2.Location = new System.Drawing.Point(893, 365);
            this.btnRightScorePlus2.Name = "btnRightScorePlus2";
            this.btnRightScorePlus2.Size = new System.Drawing.Size(45, 37);
            this.btnRightScorePlus2.TabIndex = 66;
            this.btnRightScorePlus2.Text = "+ 2";
            this.btnRightScorePlus2.UseVisualStyleBackColor = false;
            this.btnRightScorePlus2.Click += new System.EventHandler(this.btnRightScorePlus2_Click);
            // 
            // ledtMainClock
            // 
            this.ledtMainClock.BackColor = System.Drawing.Color.Black;
            this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtMainClock.FontSize = 29;
            this.ledtMainClock.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ledtMainClock.Location = new System.Drawing.Point(419, 43);
            this.ledtMainClock.Name = "ledtMainClock";
            this.ledtMainClock.PaddingHoriz = 6;
            this.ledtMainClock.PaddingSeparator = 5;
            this.ledtMainClock.PaddingVertical = 4;
            this.ledtMainClock.Parts = new long[] { 99L, 99L };
            this.ledtMainClock.SeparatorColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ledtMainClock.ShowSeparators = true;
            this.ledtMainClock.Size = new System.Drawing.Size(99, 37);
            this.ledtMainClock.Spacing = 5;
            this.ledtMainClock.TabIndex = 9;
            this.ledtMainClock.Text = "23:45";
            this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            this.ledtMainClock.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.ledtMainClock.Enter += new System.EventHandler(this.HighlightElement_Enter);
            // 
            // btnRightScorePlus3
            // 
            this.btnRightScorePlus3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRightScorePlus3.BackColor = System.Drawing.Color.Lime;
            this.btnRightScorePlus3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightScorePlus3.ForeColor = System.Drawing.Color.Black;
            this.btnRightScorePlus3.Location = new System.Drawing.Point(846, 365);
            this.btnRightScorePlus3.Name = "btnRightScorePlus3";
            this.btnRightScorePlus3.Size = new System.Drawing.Size(45, 37);
            this.btnRightScorePlus3.TabIndex = 65;
            this.btnRightScorePlus3.Text = "+ 3";
            this.btnRightScorePlus3.UseVisualStyleBackColor = false;
            this.btnRightScorePlus3.Click += new System.EventHandler(this.btnRightScorePlus3_Click);
            // 
            // ledtPlayClock
            // 
            this.ledtPlayClock.BackColor = System.Drawing.Color.Black;
            this.ledtPlayClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtPlayClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtPlayClock.FontSize = 29;
            this.ledtPlayClock.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ledtPlayClock.Location = new System.Drawing.Point(560, 217);
            this.ledtPlayClock.Name = "ledtPlayClock";
            this.ledtPlayClock.PaddingHoriz = 6;
            this.ledtPlayClock.PaddingSeparator = 3;
            this.ledtPlayClock.PaddingVertical = 4;
            this.ledtPlayClock.Parts = new long[] { 9L, 9L };
            this.ledtPlayClock.SeparatorColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ledtPlayClock.ShowSeparators = true;
            this.ledtPlayClock.Size = new System.Drawing.Size(53, 37);
            this.ledtPlayClock.Spacing = 5;
            this.ledtPlayClock.TabIndex = 45;
            this.ledtPlayClock.Text = "3 5";
            this.ledtPlayClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
            this.ledtPlayClock.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.ledtPlayClock.Enter += new System.EventHandler(this.HighlightElement_Enter);
            // 
            // btnRightScorePlus1
            // 
            this.btnRightScorePlus1.BackColor = System.Drawing.Color.Lime;
            this.btnRightScorePlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightScorePlus1.ForeColor = System.Drawing.Color.Black;
            this.btnRightScorePlus1.Location = new System.Drawing.Point(893, 325);
            this.btnRightScorePlus1.Name = "btnRightScorePlus1";
            this.btnRightScorePlus1.Size = new System.Drawing.Size(45, 37);
            this.btnRightScorePlus1.TabIndex = 63;
            this.btnRightScorePlus1.Text = "+ 1";
            this.btnRightScorePlus1.UseVisualStyleBackColor = false;
            this.btnRightScorePlus1.Click += new System.EventHandler(this.btnRightScorePlus1_Click);
            // 
            // lednPeriod
            // 
            this.lednPeriod.BackColor = System.Drawing.Color.Black;
            this.lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednPeriod.FontSize = 29;
            this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednPeriod.Location = new System.Drawing.Point(309, 217);
            this.lednPeriod.MaxValue = 9L;
            this.lednPeriod.Name = "lednPeriod";
            this.lednPeriod.PaddingHoriz = 6;
            this.lednPeriod.PaddingVertical = 4;
            this.lednPeriod.Size = new System.Drawing.Size(28, 37);
            this.lednPeriod.Spacing = 5;
            this.lednPeriod.TabIndex = 35;
            this.lednPeriod.Text = "9";
            this.lednPeriod.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednPeriod.Enter += new System.EventHandler(this.HighlightElement_Enter);
            // 
            // btnRightScoreMinus1
            // 
            this.btnRightScoreMinus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRightScoreMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
            this.btnRightScoreMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightScoreMinus1.ForeColor = System.Drawing.Color.Black;
            this.btnRightScoreMinus1.Location = new System.Drawing.Point(782, 325);
            this.btnRightScoreMinus1.Name = "btnRightScoreMinus1";
            this.btnRightScoreMinus1.Size = new System.Drawing.Size(45, 37);
            this.btnRightScoreMinus1.TabIndex = 61;
            this.btnRightScoreMinus1.Text = "- 1";
            this.btnRightScoreMinus1.UseVisualStyleBackColor = false;
            this.btnRightScoreMinus1.Click += new System.EventHandler(this.btnRightScoreMinus1_Click);
            // 
            // btnPeriodMinus1
            // 
            this.btnPeriodMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
            this.btnPeriodMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPeriodMinus1.ForeColor = System.Drawing.Color.Black;
            this.btnPeriodMinus1.Location = new System.Drawing.Point(261, 217);
            this.btnPeriodMinus1.Name = "btnPeriodMinus1";
            this.btnPeriodMinus1.Size = new System.Drawing.Size(45, 37);
            this.btnPeriodMinus1.TabIndex = 34;
            this.btnPeriodMinus1.Text = "- 1";
            this.btnPeriodMinus1.UseVisualStyleBackColor = false;
            this.btnPeriodMinus1.Click += new System.EventHandler(this.btnPeriodMinus1_Click);
            // 
            // btnPeriodPlus1
            // 
            this.btnPeriodPlus1.BackColor = System.Drawing.Color.Lime;
            this.btnPeriodPlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPeriodPlus1.ForeColor = System.Drawing.Color.Black;
            this.btnPeriodPlus1.Location = new System.Drawing.Point(340, 217);
            this.btnPeriodPlus1.Name = "btnPeriodPlus1";
            this.btnPeriodPlus1.Size = new System.Drawing.Size(45, 37);
            this.btnPeriodPlus1.TabIndex = 36;
            this.btnPeriodPlus1.Text = "+ 1";
            this.btnPeriodPlus1.UseVisualStyleBackColor = false;
            this.btnPeriodPlus1.Click += new System.EventHandler(this.btnPeriodPlus1_Click);
            // 
            // btnPlayClockReset2
            // 
            this.btnPlayClockReset2.BackColor = System.Drawing.Color.Transparent;
            this.btnPlayClockReset2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPlayClockReset2.ForeColor = System.Drawing.Color.Black;
            this.btnPlayClockReset2.Location = new System.Drawing.Point(472, 291);
            this.btnPlayClockReset2.Name = "btnPlayClockReset2";
            this.btnPlayClockReset2.Size = new System.Drawing.Size(113, 32);
            this.btnPlayClockReset2.TabIndex = 48;
            this.btnPlayClockReset2.Text = "Reset (24)";
            this.btnPlayClockReset2.UseVisualStyleBackColor = false;
            this.btnPlayClockReset2.Click += new System.EventHandler(this.btnPlayClockReset2_Click);
            // 
            // btnMainClockReset
            // 
            this.btnMainClockReset.BackColor = System.Drawing.Color.Transparent;
            this.btnMainClockReset.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnMainClockReset.ForeColor = System.Drawing.Color.Black;
            this.btnMainClockReset.Location = new System.Drawing.Point(331, 130);
            this.btnMainClockReset.Name = "btnMainClockReset";
            this.btnMainClockReset.Size = new System.Drawing.Size(120, 32);
            this.btnMainClockReset.TabIndex = 15;
            this.btnMainClockReset.Text = "Reset";
            this.btnMainClockReset.UseVisualStyleBackColor = false;
            this.btnMainClockReset.Click += new System.EventHandler(this.btnMainClockReset_Click);
            // 
            // btnSoundBuzzer
            // 
            this.btnSoundBuzzer.BackColor = System.Drawing.Color.Transparent;
            this.btnSoundBuzzer.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnSoundBuzzer.ForeColor = System.Drawing.Color.Black;
            this.btnSoundBuzzer.Location = new System.Drawing.Point(213, 96);
            this.btnSoundBuzzer.Name = "btnSoundBuzzer";
            this.btnSoundBuzzer.Size = new System.Drawing.Size(100, 32);
            this.btnSoundBuzzer.TabIndex = 6;
            this.btnSoundBuzzer.Text = "Buzzer";
            this.btnSoundBuzzer.UseVisualStyleBackColor = false;
            this.btnSoundBuzzer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSoundBuzzer_MouseUp);
            this.btnSoundBuzzer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSoundBuzzer_MouseDown);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Location = new System.Drawing.Point(10, 96);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 32);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnNewGame
            // 
            this.btnNewGame.BackColor = System.Drawing.Color.Transparent;
            this.btnNewGame.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnNewGame.ForeColor = System.Drawing.Color.Black;
            this.btnNewGame.Location = new System.Drawing.Point(111, 7);
            this.btnNewGame.Name = "btnNewGame";
            this.btnNewGame.Size = new System.Drawing.Size(203, 32);
            this.btnNewGame.TabIndex = 3;
            this.btnNewGame.Text = "New Game";
            this.btnNewGame.UseVisualStyleBackColor = false;
            this.btnNewGame.Click += new System.EventHandler(this.btnNewGame_Click);
            // 
            // lblPossession
            // 
            this.lblPossession.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblPossession.ForeColor = System.Drawing.Color.Black;
            this.lblPossession.Location = new System.Drawing.Point(377, 476);
            this.lblPossession.Name = "lblPossession";
            this.lblPossession.Size = new System.Drawing.Size(207, 19);
            this.lblPossession.TabIndex = 55;
            this.lblPossession.Text = "POSSESSION";
            this.lblPossession.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPossession.UseMnemonic = false;
            // 
            // btnPossessionNone
            // 
            this.btnPossessionNone.BackColor = System.Drawing.Color.Transparent;
            this.btnPossessionNone.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPossessionNone.ForeColor = System.Drawing.Color.Black;
            this.btnPossessionNone.Location = new System.Drawing.Point(450, 499);
            this.btnPossessionNone.Name = "btnPossessionNone";
            this.btnPossessionNone.Size = new System.Drawing.Size(61, 35);
            this.btnPossessionNone.TabIndex = 57;
            this.btnPossessionNone.Text = "None";
            this.btnPossessionNone.UseVisualStyleBackColor = false;
            this.btnPossessionNone.Click += new System.EventHandler(this.btnPossessionNone_Click);
            // 
            // picScoreboardLogo
            // 
            this.picScoreboardLogo.Location = new System.Drawing.Point(617, 217);
            this.picScoreboardLogo.Name = "picScoreboardLogo";
            this.picScoreboardLogo.Size = new System.Drawing.Size(83, 37);
            this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboardLogo.TabIndex = 548;
            this.picScoreboardLogo.TabStop = false;
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
            this.lblCreatedBy.Location = new System.Drawing.Point(331, 165);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(298, 12);
            this.lblCreatedBy.TabIndex = 17;
            this.lblCreatedBy.Text = "www.vendor.example";
            this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCreatedBy.UseMnemonic = false;
            // 
            // btnOptions
            // 
            this.btnOptions.BackColor = System.Drawing.Color.Transparent;
            this.btnOptions.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnOptions.ForeColor = System.Drawing.Color.Black;
            this.btnOptions.Location = new System.Drawing.Point(10, 41);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(80, 32);
            this.btnOptions.TabIndex = 1;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = false;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Location = new System.Drawing.Point(10, 7);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(80, 32);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnPlayClockReset1
            // 
            this.btnPlayClockReset1.BackColor = System.Drawing.Color.Transparent;
            this.btnPlayClockReset1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPlayClockReset1.ForeColor = System.Drawing.Color.Black;
            this.btnPlayClockReset1.Location = new System.Drawing.Point(472, 257);
            this.btnPlayClockReset1.Name = "btnPlayClockReset1";
            this.btnPlayClockReset1.Size = new System.Drawing.Size(113, 32);
            this.btnPlayClockReset1.TabIndex = 46;
            this.btnPlayClockReset1.Text = "Reset (35)";
            this.btnPlayClockReset1.UseVisualStyleBackColor = false;
            this.btnPlayClockReset1.Click += new System.EventHandler(this.btnPlayClockReset1_Click);
            // 
            // btnTimeout2
            // 
            this.btnTimeout2.BackColor = System.Drawing.Color.Transparent;
            this.btnTimeout2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnTimeout2.ForeColor = System.Drawing.Color.Black;
            this.btnTimeout2.Location = new System.Drawing.Point(542, 83);
            this.btnTimeout2.Name = "btnTimeout2";
            this.btnTimeout2.Size = new System.Drawing.Size(87, 45);
            this.btnTimeout2.TabIndex = 14;
            this.btnTimeout2.Text = "Timeout\r\n(1:00)";
            this.btnTimeout2.UseVisualStyleBackColor = false;
            this.btnTimeout2.Click += new System.EventHandler(this.btnTimeout2_Click);
            // 
            // btnTimeout1
            // 
            this.btnTimeout1.BackColor = System.Drawing.Color.Transparent;
            this.btnTimeout1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnTimeout1.ForeColor = System.Drawing.Color.Black;
            this.btnTimeout1.Location = new System.Drawing.Point(453, 83);
            this.btnTimeout1.Name = "btnTimeout1";
            this.btnTimeout1.Size = new System.Drawing.Size(87, 45);
            this.btnTimeout1.TabIndex = 13;
            this.btnTimeout1.Text = "Timeout\r\n(30)";
            this.btnTimeout1.UseVisualStyleBackColor = false;
            this.btnTimeout1.Click += new System.EventHandler(this.btnTimeout1_Click);
            // 
            // btnCorrection
            // 
            this.btnCorrection.BackColor = System.Drawing.Color.Transparent;
            this.btnCorrection.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnCorrection.ForeColor = System.Drawing.Color.Black;
            this.btnCorrection.Location = new System.Drawing.Point(110, 96);
            this.btnCorrection.Name = "btnCorrection";
            this.btnCorrection.Size = new System.Drawing.Size(101, 32);
            this.btnCorrection.TabIndex = 5;
            this.btnCorrection.Text = "Correction";
            this.btnCorrection.UseVisualStyleBackColor = false;
            this.btnCorrection.Click += new System.EventHandler(this.btnCorrection_Click);
            // 
            // btnMainClockToggleTimeOfDay
            // 
            this.btnMainClockToggleTimeOfDay.BackColor = System.Drawing.Color.Transparent;
            this.btnMainClockToggleTimeOfDay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnMainClockToggleTimeOfDay.ForeColor = System.Drawing.Color.Black;
            this.btnMainClockToggleTimeOfDay.Location = new System.Drawing.Point(453, 130);
            this.btnMainClockToggleTimeOfDay.Name = "btnMainClockToggleTimeOfDay";
            this.btnMainClockToggleTimeOfDay.Size = new System.Drawing.Size(176, 32);
            this.btnMainClockToggleTimeOfDay.TabIndex = 16;
            this.btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
            this.btnMainClockToggleTimeOfDay.UseVisualStyleBackColor = false;
            this.btnMainClockToggleTimeOfDay.Click += new System.EventHandler(this.btnMainClockToggleTimeOfDay_Click);
            // 
            // lblTeamNameRight
            // 
            this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameRight.Location = new System.Drawing.Point(768, 242);
            this.lblTeamNameRight.Name = "lblTeamNameRight";
            this.lblTeamNameRight.Size = new System.Drawing.Size(185, 29);
            this.lblTeamNameRight.TabIndex = 59;
            this.lblTeamNameRight.Text = "Team 2 N";
            this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameRight.UseMnemonic = false;
            // 
            // picTeamLogoRight
            // 
            this.picTeamLogoRight.Location = new System.Drawing.Point(781, 192);
            this.picTeamLogoRight.Name = "picTeamLogoRight";
            this.picTeamLogoRight.Size = new System.Drawing.Size(158, 40);
            this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoRight.TabIndex = 546;
            this.picTeamLogoRight.TabStop = false;
            // 
            // btnPossessionLeft
            // 
            this.btnPossessionLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnPossessionLeft.BorderColor = System.Drawing.Color.Black;
            this.btnPossessionLeft.BorderWidth = 2;
            this.btnPossessionLeft.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnPossessionLeft.Location = new System.Drawing.Point(378, 499);
            this.btnPossessionLeft.Name = "btnPossessionLeft";
            this.btnPossessionLeft.Size = new System.Drawing.Size(70, 35);
            this.btnPossessionLeft.TabIndex = 56;
            this.btnPossessionLeft.TriangleDirection = MD.Common.ButtonTriangleContent.TriangleDirectionEnum.Left;
            this.btnPossessionLeft.TriangleSize = new System.Drawing.Size(20, 20);
            this.btnPossessionLeft.UseVisualStyleBackColor = false;
            this.btnPossessionLeft.Click += new System.EventHandler(this.btnPossessionLeft_Click);
            // 
            // btnPossessionRight
            // 
            this.btnPossessionRight.BackColor = System.Drawing.Color.Transparent;
            this.btnPossessionRight.BorderColor = System.Drawing.Color.Black;
            this.btnPossessionRight.BorderWidth = 2;
            this.btnPossessionRight.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnPossessionRight.Location = new System.Drawing.Point(513, 499);
            this.btnPossessionRight.Name = "btnPossessionRight";
            this.btnPossessionRight.Size = new System.Drawing.Size(70, 35);
            this.btnPossessionRight.TabIndex = 58;
            this.btnPossessionRight.TriangleDirection = MD.Common.ButtonTriangleContent.TriangleDirectionEnum.Right;
            this.btnPossessionRight.TriangleSize = new System.Drawing.Size(20, 20);
            this.btnPossessionRight.UseVisualStyleBackColor = false;
            this.btnPossessionRight.Click += new System.EventHandler(this.btnPossessionRight_Click);
            // 
            // vpcVideoPlayerControl
            // 
            this.vpcVideoPlayerControl.ActiveLinkColor = System.Drawing.Color.Red;
            this.vpcVideoPlayerControl.ForeColor = System.Drawing.Color.Black;
            this.vpcVideoPlayerControl.LinkColor = System.Drawing.Color.Blue;
            this.vpcVideoPlayerControl.Location = new System.Drawing.Point(652, 7);
            this.vpcVideoPlayerControl.Name = "vpcVideoPlayerControl";
            this.vpcVideoPlayerControl.Size = new System.Drawing.Size(296, 120);
            this.vpcVideoPlayerControl.TabIndex = 18;
            this.vpcVideoPlayerControl.VideoPlayerController = null;
            this.vpcVideoPlayerControl.VideoPlayerOptions = null;
            this.vpcVideoPlayerControl.ConfigureClicked += new MD.Common.VideoPlayerControl.ConfigureClickedEventHandler(this.vpcVideoPlayerControl_ConfigureClicked);
            // 
            // btnShowScoreboard
            // 
            this.btnShowScoreboard.BackColor = System.Drawing.Color.Transparent;
            this.btnShowScoreboard.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnShowScoreboard.ForeColor = System.Drawing.Color.Black;
            this.btnShowScoreboard.Location = new System.Drawing.Point(713, 130);
            this.btnShowScoreboard.Name = "btnShowScoreboard";
            this.btnShowScoreboard.Size = new System.Drawing.Size(175, 32);
            this.btnShowScoreboard.TabIndex = 20;
            this.btnShowScoreboard.Text = "Show Scoreboard";
            this.btnShowScoreboard.UseVisualStyleBackColor = false;
            this.btnShowScoreboard.Click += new System.EventHandler(this.btnShowScoreboard_Click);
            // 
            // btnFirstDown
            // 
            this.btnFirstDown.BackColor = System.Drawing.Color.Transparent;
            this.btnFirstDown.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnFirstDown.ForeColor = System.Drawing.Color.Black;
            this.btnFirstDown.Location = new System.Drawing.Point(264, 415);
            this.btnFirstDown.Name = "btnFirstDown";
            this.btnFirstDown.Size = new System.Drawing.Size(124, 32);
            this.btnFirstDown.TabIndex = 42;
            this.btnFirstDown.Text = "First Down";
            this.btnFirstDown.UseVisualStyleBackColor = false;
            this.btnFirstDown.Click += new System.EventHandler(this.btnFirstDown_Click);
            // 
            // cdTopDisplayContent
            // 
            this.cdTopDisplayContent.AllowMessageWordWrap = false;
            this.cdTopDisplayContent.ForeColor = System.Drawing.Color.Black;
            this.cdTopDisplayContent.Location = new System.Drawing.Point(334, 7);
            this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cdTopDisplayContent.Name = "cdTopDisplayContent";
            this.cdTopDisplayContent.Options = null;
            this.cdTopDisplayContent.Size = new System.Drawing.Size(292, 33);
            this.cdTopDisplayContent.TabIndex = 7;
            this.cdTopDisplayContent.TabStop = false;
            // 
            // picScoreboardLogoNoPlayClock
            // 
            this.picScoreboardLogoNoPlayClock.Location = new System.Drawing.Point(472, 193);
            this.picScoreboardLogoNoPlayClock.Name = "picScoreboardLogoNoPlayClock";
            this.picScoreboardLogoNoPlayClock.Size = new System.Drawing.Size(228, 129);
            this.picScoreboardLogoNoPlayClock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboardLogoNoPlayClock.TabIndex = 769;
            this.picScoreboardLogoNoPlayClock.TabStop = false;
            // 
            // btnMainClockStart
            // 
            this.btnMainClockStart.BackColor = System.Drawing.Color.Transparent;
            this.btnMainClockStart.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnMainClockStart.ForeColor = System.Drawing.Color.Black;
            this.btnMainClockStart.Location = new System.Drawing.Point(331, 83);
            this.btnMainClockStart.Name = "btnMainClockStart";
            this.btnMainClockStart.Size = new System.Drawing.Size(59, 45);
            this.btnMainClockStart.TabIndex = 11;
            this.btnMainClockStart.Text = "Start";
            this.btnMainClockStart.UseVisualStyleBackColor = false;
            this.btnMainClockStart.Click += new System.EventHandler(this.btnMainClockStart_Click);
            // 
            // btnMainClockStop
            // 
            this.btnMainClockStop.BackColor = System.Drawing.Color.Transparent;
            this.btnMainClockStop.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnMainClockStop.ForeColor = System.Drawing.Color.Black;
            this.btnMainClockStop.Location = new System.Drawing.Point(392, 83);
            this.btnMainClockStop.Name = "btnMainClockStop";
            this.btnMainClockStop.Size = new System.Drawing.Size(59, 45);
            this.btnMainClockStop.TabIndex = 12;
            this.btnMainClockStop.Text = "Stop";
            this.btnMainClockStop.UseVisualStyleBackColor = false;
            this.btnMainClockStop.Click += new System.EventHandler(this.btnMainClockStop_Click);
            // 
            // btnPlayClockStop
            // 
            this.btnPlayClockStop.BackColor = System.Drawing.Color.Transparent;
            this.btnPlayClockStop.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPlayClockStop.ForeColor = System.Drawing.Color.Black;
            this.btnPlayClockStop.Location = new System.Drawing.Point(587, 291);
            this.btnPlayClockStop.Name = "btnPlayClockStop";
            this.btnPlayClockStop.Size = new System.Drawing.Size(113, 32);
            this.btnPlayClockStop.TabIndex = 49;
            this.btnPlayClockStop.Text = "Stop";
            this.btnPlayClockStop.UseVisualStyleBackColor = false;
            this.btnPlayClockStop.Click += new System.EventHandler(this.btnPlayClockStop_Click);
            // 
            // btnPlayClockStart
            // 
            this.btnPlayClockStart.BackColor = System.Drawing.Color.Transparent;
            this.btnPlayClockStart.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPlayClockStart.ForeColor = System.Drawing.Color.Black;
            this.btnPlayClockStart.Location = new System.Drawing.Point(587, 257);
            this.btnPlayClockStart.Name = "btnPlayClockStart";
            this.btnPlayClockStart.Size = new System.Drawing.Size(113, 32);
            this.btnPlayClockStart.TabIndex = 47;
            this.btnPlayClockStart.Text = "Start";
            this.btnPlayClockStart.UseVisualStyleBackColor = false;
            this.btnPlayClockStart.Click += new System.EventHandler(this.btnPlayClockStart_Click);
            // 
            // ctlHighlight
            // 
            this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ctlHighlight.HideHighlight = false;
            this.ctlHighlight.Location = new System.Drawing.Point(655, 133);
            this.ctlHighlight.Name = "ctlHighlight";
            this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
            this.ctlHighlight.TabIndex = 19;
            this.ctlHighlight.TabStop = false;
            this.ctlHighlight.Thickness = 3L;
            this.ctlHighlight.ThicknessProportion = 1F;
            // 
            // lednBallOn
            // 
            this.lednBallOn.BackColor = System.Drawing.Color.Black;
            this.lednBallOn.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednBallOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednBallOn.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednBallOn.FontSize = 29;
            this.lednBallOn.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednBallOn.Location = new System.Drawing.Point(602, 373);
            this.lednBallOn.MaxValue = 99L;
            this.lednBallOn.Name = "lednBallOn";
            this.lednBallOn.PaddingHoriz = 6;
            this.lednBallOn.PaddingVertical = 4;
            this.lednBallOn.Size = new System.Drawing.Size(50, 37);
            this.lednBallOn.Spacing = 6;
            this.lednBallOn.TabIndex = 53;
            this.lednBallOn.Text = "99";
            this.lednBallOn.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednBallOn.Enter += new System.EventHandler(this.HighlightElement_Enter);
            // 
            // lblToGo
            // 
            this.lblToGo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblToGo.ForeColor = System.Drawing.Color.Black;
            this.lblToGo.Location = new System.Drawing.Point(496, 349);
            this.lblToGo.Name = "lblToGo";
            this.lblToGo.Size = new System.Drawing.Size(80, 19);
            this.lblToGo.TabIndex = 50;
            this.lblToGo.Text = "TO GO";
            this.lblToGo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblToGo.UseMnemonic = false;
            // 
            // lblBallOn
            // 
            this.lblBallOn.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblBallOn.ForeColor = System.Drawing.Color.Black;
            this.lblBallOn.Location = new System.Drawing.Point(577, 349);
            this.lblBallOn.Name = "lblBallOn";
            this.lblBallOn.Size = new System.Drawing.Size(100, 19);
            this.lblBallOn.TabIndex = 51;
            this.lblBallOn.Text = "BALL ON";
            this.lblBallOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBallOn.UseMnemonic = false;
            // 
            // lednToGo
            // 
            this.lednToGo.BackColor = System.Drawing.Color.Black;
            this.lednToGo.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednToGo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednToGo.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednToGo.FontSize = 29;
            this.lednToGo.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednToGo.Location = new System.Drawing.Point(511, 373);
            this.lednToGo.MaxValue = 99L;
            this.lednToGo.Name = "lednToGo";
            this.lednToGo.PaddingHoriz = 6;
            this.lednToGo.PaddingVertical = 4;
            this.lednToGo.Size = new System.Drawing.Size(50, 37);
            this.lednToGo.Spacing = 6;
            this.lednToGo.TabIndex = 52;
            this.lednToGo.Text = "99";
            this.lednToGo.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednToGo.Enter += new System.EventHandler(this.HighlightElement_Enter);
            // 
            // btnEnterToGoBallOn
            // 
            this.btnEnterToGoBallOn.BackColor = System.Drawing.Color.Transparent;
            this.btnEnterToGoBallOn.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnEnterToGoBallOn.ForeColor = System.Drawing.Color.Black;
            this.btnEnterToGoBallOn.Location = new System.Drawing.Point(495, 415);
            this.btnEnterToGoBallOn.Name = "btnEnterToGoBallOn";
            this.btnEnterToGoBallOn.Size = new System.Drawing.Size(182, 32);
            this.btnEnterToGoBallOn.TabIndex = 54;
            this.btnEnterToGoBallOn.Text = "Enter To Go / Ball On";
            this.btnEnterToGoBallOn.UseVisualStyleBackColor = false;
            this.btnEnterToGoBallOn.Click += new System.EventHandler(this.btnEnterToGoBallOn_Click);
            // 
            // btnLeftScorePlus6
            // 
            this.btnLeftScorePlus6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLeftScorePlus6.BackColor = System.Drawing.Color.Lime;
            this.btnLeftScorePlus6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftScorePlus6.ForeColor = System.Drawing.Color.Black;
            this.btnLeftScorePlus6.Location = new System.Drawing.Point(38, 365);
            this.btnLeftScorePlus6.Name = "btnLeftScorePlus6";
            this.btnLeftScorePlus6.Size = new System.Drawing.Size(45, 37);
            this.btnLeftScorePlus6.TabIndex = 26;
            this.btnLeftScorePlus6.Text = "+ 6";
            this.btnLeftScorePlus6.UseVisualStyleBackColor = false;
            this.btnLeftScorePlus6.Click += new System.EventHandler(this.btnLeftScorePlus6_Click);
            // 
            // btnRightScorePlus6
            // 
            this.btnRightScorePlus6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRightScorePlus6.BackColor = System.Drawing.Color.Lime;
            this.btnRightScorePlus6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightScorePlus6.ForeColor = System.Drawing.Color.Black;
            this.btnRightScorePlus6.Location = new System.Drawing.Point(799, 365);
            this.btnRightScorePlus6.Name = "btnRightScorePlus6";
            this.btnRightScorePlus6.Size = new System.Drawing.Size(45, 37);
            this.btnRightScorePlus6.TabIndex = 64;
            this.btnRightScorePlus6.Text = "+ 6";
            this.btnRightScorePlus6.UseVisualStyleBackColor = false;
            this.btnRightScorePlus6.Click += new System.EventHandler(this.btnRightScorePlus6_Click);
            // 
            // btnResetDown
            // 
            this.btnResetDown.BackColor = System.Drawing.Color.Transparent;
            this.btnResetDown.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnResetDown.ForeColor = System.Drawing.Color.Black;
            this.btnResetDown.Location = new System.Drawing.Point(264, 379);
            this.btnResetDown.Name = "btnResetDown";
            this.btnResetDown.Size = new System.Drawing.Size(124, 32);
            this.btnResetDown.TabIndex = 41;
            this.btnResetDown.Text = "Reset Down";
            this.btnResetDown.UseVisualStyleBackColor = false;
            this.btnResetDown.Click += new System.EventHandler(this.btnResetDown_Click);
            // 
            // btnResetTimeoutsLeftTaken
            // 
            this.btnResetTimeoutsLeftTaken.BackColor = System.Drawing.Color.Transparent;
            this.btnResetTimeoutsLeftTaken.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnResetTimeoutsLeftTaken.ForeColor = System.Drawing.Color.Black;
            this.btnResetTimeoutsLeftTaken.Location = new System.Drawing.Point(111, 41);
            this.btnResetTimeoutsLeftTaken.Name = "btnResetTimeoutsLeftTaken";
            this.btnResetTimeoutsLeftTaken.Size = new System.Drawing.Size(203, 32);
            this.btnResetTimeoutsLeftTaken.TabIndex = 4;
            this.btnResetTimeoutsLeftTaken.Text = "Reset Timeouts Left/Taken";
            this.btnResetTimeoutsLeftTaken.UseVisualStyleBackColor = false;
            this.btnResetTimeoutsLeftTaken.Click += new System.EventHandler(this.btnResetTimeoutsLeftTaken_Click);
            // 
            // frmControlScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(960, 540);
            this.Controls.Add(this.btnResetTimeoutsLeftTaken);
            this.Controls.Add(this.btnResetDown);
            this.Controls.Add(this.btnRightScorePlus6);
            this.Controls.Add(this.btnLeftScorePlus6);
            this.Controls.Add(this.btnEnterToGoBallOn);
            this.Controls.Add(this.lednToGo);
            this.Controls.Add(this.lblBallOn);
            this.Controls.Add(this.lblToGo);
            this.Controls.Add(this.lednBallOn);
            this.Controls.Add(this.lednDown);
            this.Controls.Add(this.lednLeftTol);
            this.Controls.Add(this.lednLeftScore);
            this.Controls.Add(this.lednRightTol);
            this.Controls.Add(this.lednRightScore);
            this.Controls.Add(this.ledtMainClock);
            this.Controls.Add(this.ledtPlayClock);
            this.Controls.Add(this.lednPeriod);
            this.Controls.Add(this.ctlHighlight);
            this.Controls.Add(this.btnPlayClockStop);
            this.Controls.Add(this.btnPlayClockStart);
            this.Controls.Add(this.btnMainClockStop);
            this.Controls.Add(this.btnMainClockStart);
            this.Controls.Add(this.cdTopDisplayContent);
            this.Controls.Add(this.btnFirstDown);
            this.Controls.Add(this.btnShowScoreboard);
            this.Controls.Add(this.vpcVideoPlayerControl);
            this.Controls.Add(this.btnPossessionRight);
            this.Controls.Add(this.btnPossessionLeft);
            this.Controls.Add(this.lblLeftScore);
            this.Controls.Add(this.lblLeftTimeoutsLeft);
            this.Controls.Add(this.lblDown);
            this.Controls.Add(this.btnDownPlus1);
            this.Controls.Add(this.btnDownMinus1);
            this.Controls.Add(this.btnLeftTolMinus1);
            this.Controls.Add(this.btnLeftTolPlus1);
            this.Controls.Add(this.btnLeftScorePlus2);
            this.Controls.Add(this.btnLeftScorePlus3);
            this.Controls.Add(this.btnLeftScorePlus1);
            this.Controls.Add(this.btnLeftScoreMinus1);
            this.Controls.Add(this.lblTeamNameLeft);
            this.Controls.Add(this.lblRightScore);
            this.Controls.Add(this.lblRightTimeoutsLeft);
            this.Controls.Add(this.btnRightTolMinus1);
            this.Controls.Add(this.btnRightTolPlus1);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblPlayClock);
            this.Controls.Add(this.lblMainClockSource);
            this.Controls.Add(this.lblPlayClockRunningState);
            this.Controls.Add(this.lblMainClockRunningState);
            this.Controls.Add(this.btnRightScorePlus2);
            this.Controls.Add(this.btnRightScorePlus3);
            this.Controls.Add(this.btnRightScorePlus1);
            this.Controls.Add(this.btnRightScoreMinus1);
            this.Controls.Add(this.btnPeriodMinus1);
            this.Controls.Add(this.btnPeriodPlus1);
            this.Controls.Add(this.btnPlayClockReset2);
            this.Controls.Add(this.btnMainClockReset);
            this.Controls.Add(this.btnSoundBuzzer);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnNewGame);
            this.Controls.Add(this.lblPossession);
            this.Controls.Add(this.btnPossessionNone);
            this.Controls.Add(this.picScoreboardLogo);
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnPlayClockReset1);
            this.Controls.Add(this.btnTimeout2);
            this.Controls.Add(this.btnTimeout1);
            this.Controls.Add(this.btnCorrection);
            this.Controls.Add(this.btnMainClockToggleTimeOfDay);
            this.Controls.Add(this.lblTeamNameRight);
            this.Controls.Add(this.picScoreboardLogoNoPlayClock);
            this.Controls.Add(this.picTeamLogoLeft);
            this.Controls.Add(this.picTeamLogoRight);
            this.KeyPreview = true;
            this.Name = "frmControlScreen";
            this.Text = SCREEN_NAME;
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogoNoPlayClock)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer controls, internal so that code in the same assembly can reach them. The team
        /// logo boxes get their images from the file option appliers.
        /// </summary>
        internal System.Windows.Forms.PictureBox picTeamLogoLeft;
        internal System.Windows.Forms.Label lblLeftScore;
        /// <summary>
        /// Shows the down number through m_oDownHandler.
        /// </summary>
        internal MD.LED.LEDNumber lednDown;
        internal MD.LED.LEDNumber lednLeftTol;
        internal System.Windows.Forms.Label lblLeftTimeoutsLeft;
        internal System.Windows.Forms.Label lblDown;
        internal System.Windows.Forms.Button btnDownPlus1;
        internal System.Windows.Forms.Button btnDownMinus1;
        internal System.Windows.Forms.Button btnLeftTolMinus1;
        internal System.Windows.Forms.Button btnLeftTolPlus1;
        internal MD.LED.LEDNumber lednLeftScore;
        internal System.Windows.Forms.Button btnLeftScorePlus2;
        internal System.Windows.Forms.Button btnLeftScorePlus3;
        internal System.Windows.Forms.Button btnLeftScorePlus1;
        internal System.Windows.Forms.Button btnLeftScoreMinus1;
        internal System.Windows.Forms.Label lblTeamNameLeft;
        internal System.Windows.Forms.Label lblRightScore;
        internal MD.LED.LEDNumber lednRightTol;
        internal System.Windows.Forms.Label lblRightTimeoutsLeft;
        internal System.Windows.Forms.Button btnRightTolMinus1;
        internal System.Windows.Forms.Button btnRightTolPlus1;
        internal System.Windows.Forms.Label lblPeriod;
        internal System.Windows.Forms.Label lblPlayClock;
        /// <summary>
        /// Caption of the current main clock source, set on each source change.
        /// </summary>
        internal System.Windows.Forms.Label lblMainClockSource;
        internal MD.LED.LEDNumber lednRightScore;
        internal System.Windows.Forms.Label lblPlayClockRunningState;
        /// <summary>
        /// Running, Paused or blank, following the main clock's fixed state or clock.
        /// </summary>
        internal System.Windows.Forms.Label lblMainClockRunningState;
        internal System.Windows.Forms.Button btnRightScorePlus2;
        /// <summary>
        /// Shows whichever source the selector has given m_oMainClockHandler.
        /// </summary>
        internal MD.LED.LEDTime ledtMainClock;
        internal System.Windows.Forms.Button btnRightScorePlus3;
        /// <summary>
        /// Hidden with the other play clock controls when UsePlayClock is off.
        /// </summary>
        internal MD.LED.LEDTime ledtPlayClock;
        internal System.Windows.Forms.Button btnRightScorePlus1;
        internal MD.LED.LEDNumber lednPeriod;
        internal System.Windows.Forms.Button btnRightScoreMinus1;
        internal System.Windows.Forms.Button btnPeriodMinus1;
        internal System.Windows.Forms.Button btnPeriodPlus1;
        internal System.Windows.Forms.Button btnPlayClockReset2;
        internal System.Windows.Forms.Button btnMainClockReset;
        /// <summary>
        /// Driven by MouseDown and MouseUp rather than Click.
        /// </summary>
        internal System.Windows.Forms.Button btnSoundBuzzer;
        internal System.Windows.Forms.Button btnExit;
        internal System.Windows.Forms.Button btnNewGame;
        internal System.Windows.Forms.Label lblPossession;
        internal System.Windows.Forms.Button btnPossessionNone;
        internal System.Windows.Forms.PictureBox picScoreboardLogo;
        /// <summary>
        /// Text comes from the CreatedBy watcher.
        /// </summary>
        internal System.Windows.Forms.Label lblCreatedBy;
        internal System.Windows.Forms.Button btnOptions;
        internal System.Windows.Forms.Button btnHelp;
        internal System.Windows.Forms.Button btnPlayClockReset1;
        internal System.Windows.Forms.Button btnTimeout2;
        internal System.Windows.Forms.Button btnTimeout1;
        internal System.Windows.Forms.Button btnCorrection;
        internal System.Windows.Forms.Button btnMainClockToggleTimeOfDay;
        internal System.Windows.Forms.Label lblTeamNameRight;
        internal System.Windows.Forms.PictureBox picTeamLogoRight;
        /// <summary>
        /// An arrow button whose ForeColor marks the team that has possession.
        /// </summary>
        internal MD.Common.ButtonTriangleContent btnPossessionLeft;
        internal MD.Common.ButtonTriangleContent btnPossessionRight;
        internal MD.Common.VideoPlayerControl vpcVideoPlayerControl;
        internal System.Windows.Forms.Button btnShowScoreboard;
        internal System.Windows.Forms.Button btnFirstDown;
        /// <summary>
        /// Takes the top display content options in ApplyOptions.
        /// </summary>
        internal MD.Common.ContentDisplay cdTopDisplayContent;
        /// <summary>
        /// Visible only while the play clock is hidden, as the opposite of picScoreboardLogo.
        /// </summary>
        internal System.Windows.Forms.PictureBox picScoreboardLogoNoPlayClock;
        internal System.Windows.Forms.Button btnMainClockStart;
        internal System.Windows.Forms.Button btnMainClockStop;
        internal System.Windows.Forms.Button btnPlayClockStop;
        internal System.Windows.Forms.Button btnPlayClockStart;
        /// <summary>
        /// Draws the focus highlight; it is hidden while the form is inactive.
        /// </summary>
        internal MD.Common.Highlight ctlHighlight;
        internal MD.LED.LEDNumber lednBallOn;
        internal System.Windows.Forms.Label lblToGo;
        internal System.Windows.Forms.Label lblBallOn;
        internal MD.LED.LEDNumber lednToGo;
        internal System.Windows.Forms.Button btnEnterToGoBallOn;
        internal System.Windows.Forms.Button btnLeftScorePlus6;
        internal System.Windows.Forms.Button btnRightScorePlus6;
        internal System.Windows.Forms.Button btnResetDown;
        /// <summary>
        /// Its text is rebuilt in ApplyOptions from the options' timeouts wording.
        /// </summary>
        internal System.Windows.Forms.Button btnResetTimeoutsLeftTaken;
    }
}
