/*
 * Shows a portrait screen with a main clock and a play clock, both bound to a
 * FootballScoreboardPro's values. The constructor builds the designer controls, then its helpers.
 * A source selector repoints the main-clock TimeHandler when the scoreboard's main-clock source
 * changes, and a second TimeHandler drives the play clock. A watcher copies text into
 * lblCreatedBy, and file-option appliers load the logo and the background picture. ApplyOptions
 * runs at construction and on every OptionsChanged, pushing colours, visibility, digit type and
 * key settings onto the controls under a redraw cover. The Stretch helper is created last, and the
 * Disposed handler disposes every helper and detaches from the scoreboard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MD.LED;
using MD.Common;
using MD.TimeComponents;
using MD.ScoreboardComponentsGeneric;
using MD.OptionsModularUI;
using MD.OptionsModular;
using MD.Stretch;
using MD.Scoreboard;

namespace Football_Scoreboard_Pro
{
    partial class frmPlayClockPortrait : BaseScoreboardForm
    {
        /// <summary>
        /// Replaces the designer's window title in the constructor.
        /// </summary>
        private const string SCREEN_NAME = "Play Clock Screen";

        private FootballScoreboardPro _m_oScoreboard;

        /// <summary>
        /// The setter removes OptionsChanged from the old scoreboard before adding it to the new
        /// one, so a replaced or nulled scoreboard no longer triggers ApplyOptions.
        /// </summary>
        protected virtual FootballScoreboardPro m_oScoreboard
        {
            get
            {
                return _m_oScoreboard;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (!(_m_oScoreboard == null))
                {
                    _m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
                }
                _m_oScoreboard = value;
                if (!(_m_oScoreboard == null))
                {
                    _m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
                }
            }
        }

        /// <summary>
        /// Built from the scoreboard's MainClockSource and a map of three options; its callback
        /// copies the chosen option's source and controller into m_oMainClockHandler.
        /// </summary>
        private SourceSelector<FootballScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;

        /// <summary>
        /// Created with a null source and controller; it gets both only through the selector
        /// callback.
        /// </summary>
        private TimeHandler _m_oMainClockHandler;

        private TimeHandler m_oMainClockHandler
        {
            get
            {
                return _m_oMainClockHandler;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oMainClockHandler = value;
            }
        }

        /// <summary>
        /// Bound once to the play clock's formatted time and controller; only its ClearKey is
        /// changed later, in ApplyOptions.
        /// </summary>
        private TimeHandler _m_oPlayClockTimeHandler;

        private TimeHandler m_oPlayClockTimeHandler
        {
            get
            {
                return _m_oPlayClockTimeHandler;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oPlayClockTimeHandler = value;
            }
        }

        /// <summary>
        /// The setter moves the DataChanged subscription from the old watcher to the new one, as
        /// with the other event-bearing fields.
        /// </summary>
        private SourceGenericWatcher<string> _m_oCreatedByWatcher;

        private SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return _m_oCreatedByWatcher;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (!(_m_oCreatedByWatcher == null))
                {
                    _m_oCreatedByWatcher.DataChanged -= m_oCreatedByWatcher_DataChanged;
                }
                _m_oCreatedByWatcher = value;
                if (!(_m_oCreatedByWatcher == null))
                {
                    _m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
                }
            }
        }

        /// <summary>
        /// Null until the last constructor step, and StretchContents does nothing while it is null.
        /// </summary>
        private Stretch m_oStretch;
        /// <summary>
        /// Wraps ApplyOptions and StretchContents between Cover and Uncover.
        /// </summary>
        private RedrawCover m_oCover;
        /// <summary>
        /// Both picture appliers live here so Disposed can release them in one call.
        /// </summary>
        private FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Client size recorded when code resizing starts; it is compared with the size when
        /// resizing ends to decide whether to stretch.
        /// </summary>
        private Size m_CodeResizingSize;
        /// <summary>
        /// Backing field for IsFormActive; it starts false, so the highlight stays hidden until the
        /// first Activated.
        /// </summary>
        private bool m_IsFormActive;

        /// <summary>
        /// Its DebouncedKeyDown runs the debounced scoreboard action, and ApplyOptions sets its
        /// Options.
        /// </summary>
        private KeyDebounce _m_oKeyDebounce;

        private KeyDebounce m_oKeyDebounce
        {
            get
            {
                return _m_oKeyDebounce;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (!(_m_oKeyDebounce == null))
                {
                    _m_oKeyDebounce.DebouncedKeyDown -= m_oKeyDebounce_DebouncedKeyDown;
                }
                _m_oKeyDebounce = value;
                if (!(_m_oKeyDebounce == null))
                {
                    _m_oKeyDebounce.DebouncedKeyDown += m_oKeyDebounce_DebouncedKeyDown;
                }
            }
        }

        /// <summary>
        /// Creates the Play Clock Screen (with period time) of Scoreboard (the host creates each
        /// screen with its scoreboard). The form's own events are joined first, then the designer
        /// controls are made, and then the helpers that bind the controls to the scoreboard's
        /// values. The options are applied once every helper they touch exists, and the stretch is
        /// made last.
        /// </summary>
        public frmPlayClockPortrait(FootballScoreboardPro Scoreboard)
        {
            Disposed += frmPlayClockPortrait_Disposed;
            FormClosing += frmPlayClockPortrait_FormClosing;
            FormClosed += frmPlayClockPortrait_FormClosed;
            KeyDown += frmPlayClockPortrait_KeyDown;
            KeyUp += frmPlayClockPortrait_KeyUp;
            SizeChanged += frmPlayClockPortrait_SizeChanged;
            CodeResizingChanged += frmPlayClockPortrait_CodeResizingChanged;
            Activated += frmPlayClockPortrait_Activated;
            Deactivate += frmPlayClockPortrait_Deactivate;
            Shown += frmPlayClockPortrait_Shown;

            // The designer's setters for ledtPlayClock and ledtMainClock subscribe their Enter and
            // Leave events to the highlight handlers below.
            InitializeComponent();
            Text = SCREEN_NAME;

            // The setter subscribes OptionsChanged.
            m_oScoreboard = Scoreboard;

            // Must exist before ApplyOptions and StretchContents, which both call Cover.
            m_oCover = new RedrawCover(this);

            // Main clock: the selector gives the handler the source and controller of whichever
            // clock the scoreboard shows now (period time, timeout or time of day).
            m_oMainClockHandler = new TimeHandler(ledtMainClock, null, null);
            // Only PeriodTime has a controller. TimeOfDay has no time value and a constant Running
            // state.
            var MainClockSourceOptions = new Dictionary<FootballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>();
            MainClockSourceOptions.Add(FootballScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(Scoreboard.PeriodTimeFormatted, Scoreboard.PeriodTimeController, "Period Time", Scoreboard.PeriodTime));
            MainClockSourceOptions.Add(FootballScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(Scoreboard.TimeoutTimeFormatted, null, "Timeout", Scoreboard.TimeoutTime));
            MainClockSourceOptions.Add(FootballScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(Scoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.Running));
            m_oMainClockSourceSelector = new SourceSelector<FootballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(Scoreboard.MainClockSource, MainClockSourceOptions, m_oMainClockSourceSelector_SourceChanged);

            // Play clock.
            m_oPlayClockTimeHandler = new TimeHandler(ledtPlayClock, Scoreboard.PlayClockTimeFormatted, Scoreboard.PlayClockTimeController);

            // The watcher reports the text as soon as its source is assigned.
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oCreatedByWatcher.Source = Scoreboard.CreatedBy;

            // Pictures: each follows its option now and after every change.
            m_oFileOptionAppliers = new FileOptionApplierList();
            // The logo file is applied to picScoreboardLogo through its ImageLocation property.
            m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.PictureScoreboardLogo, FileOptionApplier.CreateApplyCallbackForPictureBox(picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation)));
            // The background picture is read into memory, so its file stays free.
            m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.PictureBackgroundPicturePlayClockScreen, BackgroundImageApplyCallback.For(this)));

            // Created before ApplyOptions, which assigns its Options.
            m_oKeyDebounce = new KeyDebounce();

            // Initial state.
            ApplyOptions();

            // The stretch records the form at the design size (426 x 540); it is made last, so
            // nothing is stretched while the screen is set up.
            m_oStretch = new Stretch(this);
            // First call that gets past the null check; any SizeChanged raised during setup
            // returned without stretching.
            StretchContents();
        }

        private void frmPlayClockPortrait_Disposed(System.Object sender, System.EventArgs e)
        {
            // Every helper created in the constructor is disposed here. Setting m_oScoreboard to
            // null through its setter removes the OptionsChanged handler.
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oPlayClockTimeHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            m_oKeyDebounce.Dispose();
            m_oScoreboard = null;
        }

        private void frmPlayClockPortrait_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closes without asking the scoreboard when already closing, when the application is
            // exiting or when the owner form closes.
            if (IsClosing)
            {
                return;
            }
            else if (e.CloseReason == CloseReason.ApplicationExitCall || e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }
            {
                // e.Cancel is a property and cannot be passed by ref, so it is copied to a local
                // and written back after the scoreboard decides. Confirmation is requested only
                // when the option is set and the user closed the window; for example, with
                // ConfirmCloseScoreboard true and TaskManagerClosing, the second argument is
                // false.
                bool cancel = e.Cancel;
                m_oScoreboard.FormClosing(ref cancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value && e.CloseReason == CloseReason.UserClosing);
                e.Cancel = cancel;
            }
        }

        private void m_oScoreboard_OptionsChanged(FootballScoreboardPro sender)
        {
            ApplyOptions();
        }

        private void ApplyOptions()
        {
            // All option changes happen under the cover, so the screen redraws once when Uncover
            // runs.
            m_oCover.Cover();
            {
                var options = m_oScoreboard.Options;
                BackColor = options.ColorBackground.Value;
                {
                    // SetProperty gets the form, the LEDTime type and BackColor by ref. Whatever
                    // propertyValue holds after the call is written back into the option, and null
                    // is stored as default(Color).
                    var backColorOption = options.ColorNumberBackground;
                    Control target = this;
                    Type controlType = typeof(LEDTime);
                    string propertyName = "BackColor";
                    object propertyValue = backColorOption.Value;
                    Microsoft.VisualBasic.Collection skippedControls = null;
                    CommonFunctions.SetProperty(ref target, ref controlType, ref propertyName, ref propertyValue, ref skippedControls);
                    backColorOption.Value = propertyValue == null ? default(Color) : (Color)propertyValue;
                }

                {
                    // Same pattern for the ForeColor of Label controls, using the text-and-border
                    // colour.
                    var foreColorOption = options.ColorTextAndBorders;
                    Control target = this;
                    Type controlType = typeof(Label);
                    string propertyName = "ForeColor";
                    object propertyValue = foreColorOption.Value;
                    Microsoft.VisualBasic.Collection skippedControls = null;
                    CommonFunctions.SetProperty(ref target, ref controlType, ref propertyName, ref propertyValue, ref skippedControls);
                    foreColorOption.Value = propertyValue == null ? default(Color) : (Color)propertyValue;
                }

                // Set after the LEDTime pass, so each clock ends with its own colour, and its
                // separators match its digits.
                ledtMainClock.ForeColor = options.ColorPeriodClock.Value;
                ledtMainClock.SeparatorColor = options.ColorPeriodClock.Value;
                ledtPlayClock.ForeColor = options.ColorPlayClock.Value;
                ledtPlayClock.SeparatorColor = options.ColorPlayClock.Value;

                // The play clock and the logo share the same bounds in the designer (13,210, 403 x
                // 320), so exactly one of them shows.
                var UsePlayClock = options.UsePlayClock.Value;
                ledtPlayClock.Visible = UsePlayClock;
                picScoreboardLogo.Visible = !UsePlayClock;
                {
                    Microsoft.VisualBasic.Collection skippedControls = null;
                    CommonFunctions.SetDigitType(this, options.DigitType.Value, ref skippedControls);
                }

                // The play clock's clear key follows the option after each change.
                m_oPlayClockTimeHandler.ClearKey = options.KeyClearValue.Value;
                {
                    ctlHighlight.BackColor = options.SelectedElementDisplayScreenColor.Value;
                    ctlHighlight.Thickness = options.SelectedElementDisplayScreenThickness.Value;
                    // Runs after the colour and thickness are set, so the refreshed highlight uses
                    // them.
                    UpdateHighlightVisible();
                    m_oKeyDebounce.Options = options.KeyDebounce;
                }
            }

            // Runs after the visibility changes: if the hidden play clock held focus, focus moves
            // on.
            UpdateActiveControl();
            m_oCover.Uncover();
        }

        private void UpdateActiveControl()
        {
            // SelectNextControl searches forward through tab-stop controls, including nested ones,
            // and wraps at the end.
            if (ActiveControl != null && ActiveControl.CanFocus == false)
                SelectNextControl(ActiveControl, true, true, false, true);
        }

        private void UpdateHighlightVisible()
        {
            // Uses a non-short-circuit OR. The highlight hides when the feature is disabled or the
            // form is inactive; for example, enabled with an inactive form gives HideHighlight =
            // true. SelectedElement(null, false) then refreshes it.
            ctlHighlight.HideHighlight = m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value == false | IsFormActive == false;
            ctlHighlight.SelectedElement(null, false);
        }

        private void frmPlayClockPortrait_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Each key goes to the debouncer and also runs the immediate key-down action, so one
            // press can trigger both an immediate and a debounced action.
            m_oKeyDebounce.KeyDown(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this);
        }

        private void frmPlayClockPortrait_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            m_oKeyDebounce.KeyUp(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this);
        }

        private void m_oKeyDebounce_DebouncedKeyDown(System.Object sender, Keys TheKey)
        {
            UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this);
        }

        private void frmPlayClockPortrait_SizeChanged(System.Object sender, System.EventArgs e)
        {
            // During code resizing the stretch is deferred; CodeResizingChanged handles the end of
            // the resize.
            if (CodeResizing)
            {
                return;
            }

            StretchContents();
        }

        private void frmPlayClockPortrait_CodeResizingChanged(BaseScoreboardForm sender, bool IsCodeResizing)
        {
            // For example, a code resize that starts and ends at 426 x 540 causes no stretch.
            if (IsCodeResizing)
            {
                m_CodeResizingSize = ClientSize;
            }
            else if (m_CodeResizingSize != ClientSize)
            {
                StretchContents();
            }
        }

        private void StretchContents()
        {
            if (m_oStretch != null)
            {
                m_oCover.Cover();
                {
                    Microsoft.VisualBasic.Collection skippedControls = null;
                    // After the stretch the controls have moved, so the highlight is recomputed
                    // for them.
                    m_oStretch.StretchProps(ref skippedControls);
                }

                ctlHighlight.SelectedElement(null, false);
                m_oCover.Uncover();
            }
        }

        /// <summary>
        /// The sender is one of the two LED clocks, the only controls whose Enter and Leave the
        /// designer setters join to these handlers.
        /// </summary>
        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            ctlHighlight.SelectedElement((Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        private void frmPlayClockPortrait_Activated(object sender, EventArgs e)
        {
            IsFormActive = true;
        }

        private void frmPlayClockPortrait_Deactivate(object sender, EventArgs e)
        {
            IsFormActive = false;
            // Pending key-up requirements are cleared, so keys held while focus left the form do
            // not block later debounced presses.
            m_oKeyDebounce.ClearKeyUpRequirements();
        }

        /// <summary>
        /// Refreshes the highlight only when the value actually changes.
        /// </summary>
        private bool IsFormActive
        {
            get
            {
                return m_IsFormActive;
            }
            set
            {
                if (value == m_IsFormActive)
                    return;
                m_IsFormActive = value;
                UpdateHighlightVisible();
            }
        }

        private void frmPlayClockPortrait_Shown(object sender, EventArgs e)
        {
            // The form is registered as a notice container while it is shown; FormClosed removes
            // it.
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void frmPlayClockPortrait_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            // Also runs when the watcher's Source is first assigned in the constructor.
            lblCreatedBy.Text = NewData;
        }

        private void m_oMainClockSourceSelector_SourceChanged(MainClockSourceOption SourceOption)
        {
            // For the Timeout and Time of Day options the controller is null, so the main-clock
            // handler then has no controller.
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }
    }
}
