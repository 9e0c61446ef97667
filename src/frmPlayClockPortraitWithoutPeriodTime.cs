/*
 * Drives a single play-clock display screen tied to one FootballScoreboardPro. The constructor
 * wires the form's events and builds helpers that copy the scoreboard's play clock, created-by
 * text and picture options onto the designer controls, then applies the options and finally
 * creates the stretch. Each OptionsChanged from the scoreboard reruns ApplyOptions, which
 * recolours the controls, swaps the clock for the logo and refreshes the highlight inside a
 * Cover/Uncover pair. Key presses go both to the debouncer and to UIHelper, and debounced presses
 * return through DebouncedKeyDown. Resizes stretch the controls unless a code resize is running,
 * and disposal releases the helpers and unhooks the scoreboard.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using MD.Scoreboard;
using MD.Stretch;
using MD.Common;
using MD.OptionsModularUI;
using MD.ScoreboardComponentsGeneric;
using MD.TimeComponents;
using MD.OptionsModular;

namespace Football_Scoreboard_Pro
{
	internal partial class frmPlayClockPortraitWithoutPeriodTime
	{
		/// <summary>
		/// Creates the Play Clock Screen (without period time) of Scoreboard (the host creates
		/// each screen with its scoreboard). The form's own events are joined first, then the
		/// designer controls are made, and then the helpers that bind the controls to the
		/// scoreboard's values. The options are applied once every helper they touch exists, and
		/// the stretch is made last.
		/// </summary>
		public frmPlayClockPortraitWithoutPeriodTime(FootballScoreboardPro Scoreboard)
		{
			// Handlers are joined before InitializeComponent, so SizeChanged can already fire
			// while the designer sets ClientSize; StretchContents does nothing then because
			// m_oStretch is still null.
			Disposed += frmPlayClockPortraitWithoutPeriodTime_Disposed;
			FormClosing += frmPlayClockPortraitWithoutPeriodTime_FormClosing;
			FormClosed += frmPlayClockPortraitWithoutPeriodTime_FormClosed;
			KeyDown += frmPlayClockPortraitWithoutPeriodTime_KeyDown;
			KeyUp += frmPlayClockPortraitWithoutPeriodTime_KeyUp;
			SizeChanged += frmPlayClockPortraitWithoutPeriodTime_SizeChanged;
			CodeResizingChanged += frmPlayClockPortraitWithoutPeriodTime_CodeResizingChanged;
			Activated += frmPlayClockPortraitWithoutPeriodTime_Activated;
			Deactivate += frmPlayClockPortraitWithoutPeriodTime_Deactivate;
			Shown += frmPlayClockPortraitWithoutPeriodTime_Shown;

			InitializeComponent();
			Text = SCREEN_NAME;

			// The setter subscribes OptionsChanged.
			m_oScoreboard = Scoreboard;

			// The cover must exist before ApplyOptions and StretchContents run, since both call
			// Cover and Uncover on it.
			m_oCover = new RedrawCover(this);

			// ApplyOptions sets this handler's ClearKey, so it has to be built before the first
			// ApplyOptions call.
			m_oPlayClockTimeHandler = new TimeHandler(ledtPlayClock, Scoreboard.PlayClockTimeFormatted, Scoreboard.PlayClockTimeController);

			// The watcher reports the text as soon as its source is assigned.
			m_oCreatedByWatcher = new SourceGenericWatcher<string>();
			m_oCreatedByWatcher.Source = Scoreboard.CreatedBy;

			// Pictures: each follows its option now and after every change.
			m_oFileOptionAppliers = new FileOptionApplierList();
			m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.PictureScoreboardLogo, FileOptionApplier.CreateApplyCallbackForPictureBox(picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation)));
			// The background picture is read into memory, so its file stays free.
			m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.PictureBackgroundPicturePlayClockScreen, delegate (FileOptionApplier sender, string UseFilePath) {
				// A zero-length path clears the background, and any other path is read fully into
				// memory before the image is made.
				BackgroundImage = UseFilePath.Length == 0 ? null : Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(UseFilePath)));
			}));

			// Built before ApplyOptions, which assigns its Options, and before any key event can
			// reach the form.
			m_oKeyDebounce = new KeyDebounce();

			// Initial state.
			ApplyOptions();

			// The stretch records the form at the design size (426 x 379); it is made last, so
			// nothing is stretched while the screen is set up.
			m_oStretch = new MD.Stretch.Stretch(this);
			StretchContents();
		}

		/// <summary>
		/// Assigning the scoreboard moves the OptionsChanged subscription; the Disposed handler
		/// sets it to null, so a disposed form stops receiving option changes.
		/// </summary>
		protected virtual FootballScoreboardPro m_oScoreboard {
			get { return _m_oScoreboard; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_m_oScoreboard != null) {
					_m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
				}
				_m_oScoreboard = value;
				if (_m_oScoreboard != null) {
					_m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
				}
			}
		}
		private FootballScoreboardPro _m_oScoreboard;
		private MD.Stretch.Stretch m_oStretch;
		private RedrawCover m_oCover;

		private TimeHandler m_oPlayClockTimeHandler {
			get { return _m_oPlayClockTimeHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oPlayClockTimeHandler = value; }
		}
		private TimeHandler _m_oPlayClockTimeHandler;

		private SourceGenericWatcher<string> m_oCreatedByWatcher {
			get { return _m_oCreatedByWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_m_oCreatedByWatcher != null) {
					_m_oCreatedByWatcher.DataChanged -= m_oCreatedByWatcher_DataChanged;
				}
				_m_oCreatedByWatcher = value;
				if (_m_oCreatedByWatcher != null) {
					_m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
				}
			}
		}
		private SourceGenericWatcher<string> _m_oCreatedByWatcher;
		private FileOptionApplierList m_oFileOptionAppliers;
		/// <summary>
		/// ClientSize at the start of a code resize, compared against the size at its end.
		/// </summary>
		private Size m_CodeResizingSize;

		private void frmPlayClockPortraitWithoutPeriodTime_Disposed(object sender, System.EventArgs e)
		{
			// Each helper built in the constructor is released here, and the scoreboard is
			// detached last.
			m_oPlayClockTimeHandler.Dispose();
			m_oCreatedByWatcher.Dispose();
			m_oFileOptionAppliers.Dispose();
			m_oKeyDebounce.Dispose();
			m_oScoreboard = null;
		}

		private void frmPlayClockPortraitWithoutPeriodTime_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Once the base form reports it is already closing, the close goes ahead without
			// asking the scoreboard.
			if (this.IsClosing)
				return;

			// Application exit and owner closing skip the check, so only the other reasons reach
			// the scoreboard. It may cancel through the ref flag, and it is asked to confirm only
			// when ConfirmCloseScoreboard is on and the user closed the form.
			if (e.CloseReason != CloseReason.ApplicationExitCall) {
				if (e.CloseReason == CloseReason.FormOwnerClosing)
					return;

				bool bCancel = e.Cancel;
				this.m_oScoreboard.FormClosing(ref bCancel, this.m_oScoreboard.Options.ConfirmCloseScoreboard.Value && e.CloseReason == CloseReason.UserClosing);
				e.Cancel = bCancel;
			}
		}

		private void m_oScoreboard_OptionsChanged(FootballScoreboardPro sender)
		{
			ApplyOptions();
		}

		private void ApplyOptions()
		{
			//Stop the Display from DISPLAYING to reduce Disply FLICKER
			m_oCover.Cover();

			ScoreboardOptions oOptions = m_oScoreboard.Options;

			this.BackColor = oOptions.ColorBackground.Value;
			{
				Control oControl = this;
				Type oType = typeof(MD.LED.LEDTime);
				string sPropertyName = "BackColor";
				ColorOption oColorOption = oOptions.ColorNumberBackground;
				object oValue = oColorOption.Value;
				Microsoft.VisualBasic.Collection oCollection = null;
				// oValue is passed by ref and read back afterwards, so the option is rewritten
				// with whatever SetProperty leaves in it; a null becomes default(Color).
				MD.Common.CommonFunctions.SetProperty(ref oControl, ref oType, ref sPropertyName, ref oValue, ref oCollection);
				oColorOption.Value = oValue == null ? default(Color) : (Color)oValue;
				oControl = this;
				oType = typeof(Label);
				sPropertyName = "ForeColor";
				oColorOption = oOptions.ColorTextAndBorders;
				oValue = oColorOption.Value;
				oCollection = null;
				MD.Common.CommonFunctions.SetProperty(ref oControl, ref oType, ref sPropertyName, ref oValue, ref oCollection);
				oColorOption.Value = oValue == null ? default(Color) : (Color)oValue;
				ledtPlayClock.ForeColor = oOptions.ColorPlayClock.Value;
				ledtPlayClock.SeparatorColor = oOptions.ColorPlayClock.Value;
			}
			// The logo has the same bounds as the clock (12,14, 403x320), so with UsePlayClock off
			// the logo takes the clock's place.
			bool hasPlayclock = oOptions.UsePlayClock.Value;
			ledtPlayClock.Visible = hasPlayclock;
			picScoreboardLogo.Visible = !hasPlayclock;

			Microsoft.VisualBasic.Collection oDigitTypeCollection = null;
			MD.Common.CommonFunctions.SetDigitType(this, oOptions.DigitType.Value, ref oDigitTypeCollection);

			m_oPlayClockTimeHandler.ClearKey = oOptions.KeyClearValue.Value;

			ctlHighlight.BackColor = oOptions.SelectedElementDisplayScreenColor.Value;
			ctlHighlight.Thickness = oOptions.SelectedElementDisplayScreenThickness.Value;
			UpdateHighlightVisible();

			m_oKeyDebounce.Options = oOptions.KeyDebounce;

			// Runs after the visibility changes, because hiding the clock can leave focus on a
			// control that can no longer take it.
			UpdateActiveControl();

			//Allow the Display to DISPLAY
			m_oCover.Uncover();
		}

		private void UpdateActiveControl()
		{
			if (this.ActiveControl != null && !this.ActiveControl.CanFocus) {
				// Moves forward through tab-stop controls, not nested ones, and wraps past the
				// end.
				this.SelectNextControl(this.ActiveControl, true, true, false, true);
			}
		}

		private void UpdateHighlightVisible()
		{
			// The highlight shows only when the option is enabled and the form is active; either
			// one false hides it.
			ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive);
			ctlHighlight.SelectedElement(null, false);
		}

		#region
		private void frmPlayClockPortraitWithoutPeriodTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Every key is passed to the debouncer first; the switch has only a default branch, so
			// every key then goes to UIHelper as well.
			m_oKeyDebounce.KeyDown(e.KeyCode);

			switch (e.KeyCode) {
				default:
					//Execute the Scoreboard action
					if ((UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this))) {
						return;
					}
					break;
			}
		}

		private void frmPlayClockPortraitWithoutPeriodTime_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			m_oKeyDebounce.KeyUp(e.KeyCode);

			switch (e.KeyCode) {
				default:
					//Execute the Scoreboard action
					if ((UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this))) {
						return;
					}
					break;
			}
		}

		private KeyDebounce m_oKeyDebounce {
			get { return _m_oKeyDebounce; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_m_oKeyDebounce != null) {
					_m_oKeyDebounce.DebouncedKeyDown -= m_oKeyDebounce_DebouncedKeyDown;
				}
				_m_oKeyDebounce = value;
				if (_m_oKeyDebounce != null) {
					_m_oKeyDebounce.DebouncedKeyDown += m_oKeyDebounce_DebouncedKeyDown;
				}
			}
		}
		private KeyDebounce _m_oKeyDebounce;

		/// <summary>
		/// Raised by the debouncer, not by the form, and handed to UIHelper's debounced-key action.
		/// </summary>
		private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
		{
			switch (TheKey) {
				default:
					//Execute the Scoreboard action
					if ((UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, this.m_oScoreboard, this))) {
						return;
					}
					break;
			}
		}
		#endregion

		#region
		private void frmPlayClockPortraitWithoutPeriodTime_SizeChanged(object sender, System.EventArgs e)
		{
			// During a code resize the many SizeChanged events are skipped. For example, a resize
			// from 426x379 to 852x758 records 426x379 at its start, and the handler below
			// stretches once at its end because the sizes differ.
			if (this.CodeResizing)
				return;

			StretchContents();
		}

		private void frmPlayClockPortraitWithoutPeriodTime_CodeResizingChanged(BaseScoreboardForm sender, bool IsCodeResizing)
		{
			if (IsCodeResizing) {
				m_CodeResizingSize = this.ClientSize;
			}
			else if (m_CodeResizingSize != this.ClientSize) {
				// A code resize that ends at the same size it started at causes no stretch.
				StretchContents();
			}
		}

		private void StretchContents()
		{
			// m_oStretch is null until the end of the constructor, so early size changes are
			// ignored.
			if (m_oStretch != null) {
				//Stop the Display from DISPLAYING briefly
				m_oCover.Cover();

				Microsoft.VisualBasic.Collection oCollection = null;
				m_oStretch.StretchProps(ref oCollection);
				// The highlight is rerun with no element after the controls have been moved.
				ctlHighlight.SelectedElement(null, false);

				//Allow the Display to again DISPLAY itself
				m_oCover.Uncover();
			}
		}
		#endregion

		#region
		private void HighlightElement_Enter(object sender, System.EventArgs e)
		{
			// Only ledtPlayClock is wired to these handlers, through its designer property setter.
			ctlHighlight.SelectedElement((Control)sender, false);
		}

		private void HighlightElement_Leave(object sender, System.EventArgs e)
		{
			ctlHighlight.ElementNotSelected((Control)sender);
		}
		#endregion

		#region
		private void frmPlayClockPortraitWithoutPeriodTime_Activated(object sender, System.EventArgs e)
		{
			IsFormActive = true;
		}

		private void frmPlayClockPortraitWithoutPeriodTime_Deactivate(object sender, System.EventArgs e)
		{
			IsFormActive = false;
			// Debouncer key-up requirements are cleared each time the form loses activation.
			m_oKeyDebounce.ClearKeyUpRequirements();
		}

		private bool IsFormActive {
			get { return m_IsFormActive; }
			set {
				// Only a real change reruns UpdateHighlightVisible, so repeated Activated events
				// cost nothing.
				if (value == m_IsFormActive)
					return;

				m_IsFormActive = value;
				UpdateHighlightVisible();
			}
		}
		private bool m_IsFormActive;
		#endregion

		#region
		private void frmPlayClockPortraitWithoutPeriodTime_Shown(object sender, System.EventArgs e)
		{
			// The form joins the unlicensed-notice containers when shown and leaves them in
			// FormClosed, so the two calls pair up.
			m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
		}

		private void frmPlayClockPortraitWithoutPeriodTime_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
		}
		#endregion

		private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
		{
			// The label shows the created-by text reported by the watcher, first on assignment of
			// its source and after each change.
			lblCreatedBy.Text = NewData;
		}
	}
}
