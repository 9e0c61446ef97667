/*
 * Handles the options dialog's events: showing and closing it, applying changes, exporting and
 * importing teams, enabling controls that depend on other options, and checking features before an
 * option is turned on. Option properties attach their ValueChanged handlers when assigned. Several
 * handlers call the scoreboard's RegistrationFeatureEnable when an option is turned on and turn it
 * back off, or cancel the change, when that returns Disable. The dialog is shown modeless, and its
 * results go back through the apply and close callbacks. The m_Loading flag is raised around
 * programmatic changes such as restoring screen state or inserting upgraded options, so those
 * handlers skip their checks and activation.
 */
using System;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using MD.OptionsModular;
using MD.Options;

using MD.Common;

using MD.ScoreBanner;

using MD.HttpRemote2;

using MD.NetworkScoreboard;

using MD.Registration;






namespace Football_Scoreboard_Pro
{
  partial class frmOptions
  {
    /// <summary>
    /// SwitchToTab acts only on Teams and Videos; None, or any other value, leaves the current tab
    /// selected.
    /// </summary>
    public enum OptionsTabEnum
    {
      None,
      Teams,
      Videos
    }


    /// <summary>
    /// Radio button binding for the boolean play clock option whose DefaultComponentValue is true;
    /// only that default differs from the generic base.
    /// </summary>
    private class UsePlayClockBinding : MD.OptionsModularUI.RadioButtonBinding<bool, BooleanOption>
    {
      public UsePlayClockBinding(BooleanOption TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs)
        : base(TheOption, TheValueRadioButtonPairs)
      {

      }

      protected override bool DefaultComponentValue
      {
        get { return true; }
      }
    }

    /// <summary>
    /// Radio button binding for what the play clock display screen shows, with PlayClock as its
    /// DefaultComponentValue.
    /// </summary>
    private class PlayClockDisplayScreenShowsBinding : MD.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.PlayClockDisplayScreenShowsEnum, EnumOption<ScoreboardOptions.PlayClockDisplayScreenShowsEnum>>
    {
      public PlayClockDisplayScreenShowsBinding(EnumOption<ScoreboardOptions.PlayClockDisplayScreenShowsEnum> TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs)
        : base(TheOption, TheValueRadioButtonPairs)
      {

      }

      protected override ScoreboardOptions.PlayClockDisplayScreenShowsEnum DefaultComponentValue
      {
        get { return ScoreboardOptions.PlayClockDisplayScreenShowsEnum.PlayClock; }
      }
    }


    #region Binding Settings

    /// <summary>
    /// Pairs one option with the control that edits it, keeping both for the setting's lifetime.
    /// The typed Option and Control accessors serve code that knows the pair's types, and the
    /// explicit IBindingSetting.Option serves code that does not.
    /// </summary>
    private class BindingSetting<OptionType, ControlType> : IBindingSetting where OptionType : global::MD.OptionsModular.IBaseOptionHasDefault
    {

      private OptionType m_oOption = default(OptionType);
      private ControlType m_oControl = default(ControlType);

      public BindingSetting(OptionType TheOption, ControlType TheControl)
      {
        m_oOption = TheOption;
        m_oControl = TheControl;
      }
      public OptionType Option
      {
        get
        {
          return m_oOption;
        }
      }
      public ControlType Control
      {
        get
        {
          return m_oControl;
        }
      }


      /// <summary>
      /// This explicit implementation exposes the option as the non-generic interface, so settings
      /// of different types can be handled together, as in the reset buttons. The type constraint
      /// lets the option be returned as that interface.
      /// </summary>
      global::MD.OptionsModular.IBaseOptionHasDefault IBindingSetting.Option
      {
        get
        {
          return m_oOption;
        }
      }
    }

    /// <summary>
    /// TextSetting, FontSetting, ColorSetting and KeySetting only fix the option and control type
    /// arguments of BindingSetting and add nothing else.
    /// </summary>
    private class TextSetting : BindingSetting<global::MD.OptionsModular.StringOption, global::MD.Options.TextSelect>
    {
      public TextSetting(global::MD.OptionsModular.StringOption TheOption, global::MD.Options.TextSelect TheControl)
        : base(TheOption, TheControl)
      {
      }
    }

    private class FontSetting : BindingSetting<global::MD.OptionsModular.FontOption, MD.OptionsModularUI.FontSelect>
    {
      public FontSetting(global::MD.OptionsModular.FontOption TheOption, global::MD.OptionsModularUI.FontSelect TheControl)
        : base(TheOption, TheControl)
      {
      }
    }

    private class ColorSetting : BindingSetting<global::MD.OptionsModular.ColorOption, global::MD.Options.ColorSelect>
    {
      public ColorSetting(global::MD.OptionsModular.ColorOption TheOption, global::MD.Options.ColorSelect TheControl)
        : base(TheOption, TheControl)
      {

      }
    }

    private class KeySetting : BindingSetting<global::MD.OptionsModular.KeyOption, global::MD.Options.KeySelect>
    {
      public KeySetting(global::MD.OptionsModular.KeyOption TheOption, global::MD.Options.KeySelect TheControl)
        : base(TheOption, TheControl)
      {

      }
    }

    #endregion


    #region Declarations

    /// <summary>
    /// Static, so one remembered path is shared by every instance of the form; an empty value makes
    /// GetTeamExportImportPath fall back to the Personal folder.
    /// </summary>
    private static string m_sTeamExportImportPath = "";



    /// <summary>
    /// Control properties declared here rather than in the designer part; handlers below read them,
    /// for example nsOnFirstDownSetToGoAmount in UpdateForWhenDownIsResetSetToGo.
    /// </summary>
    internal virtual MD.Options.NumberSelect nsOnFirstDownSetToGoAmount { get; set; }
    internal virtual CheckBox chkOnFirstDownSetToGo { get; set; }
    internal virtual MD.Options.KeySelect ksTeam2ScorePlus6 { get; set; }
    internal virtual MD.Options.KeySelect ksTeam1ScorePlus6 { get; set; }
    internal virtual CheckBox chkConfirmResetDown { get; set; }
    internal virtual MD.Options.KeySelect ksResetDown { get; set; }
    internal virtual CheckBox chkConfirmResetTimeoutsLeftTaken { get; set; }
    internal virtual MD.Options.KeySelect ksResetTimeoutsLeftTaken { get; set; }
    internal virtual CheckBox chkWhenDownChangesPromptForToGoBallOn { get; set; }
    internal virtual Label lblKeysDown { get; set; }

    private FootballScoreboardPro m_oScoreboard = default(FootballScoreboardPro);

    ScoreboardOptions m_oOptions = default(ScoreboardOptions);
    NonSavedOptions m_oNonSavedOptions = default(NonSavedOptions);

    private MD.ScoreBanner.ScoreBannerConfig m_oScoreBannerConfig = default(MD.ScoreBanner.ScoreBannerConfig);

    /// <summary>
    /// True while options or screens are changed by code rather than by the user; feature checks
    /// and BringToFrontIfVisible return early while it is set.
    /// </summary>
    private bool m_Loading = false;

    /// <summary>
    /// Either callback may be null; the apply callback runs from Apply after validation, and the
    /// close callback runs from OnFormClosed on every close.
    /// </summary>
    private frmOptions.ExecuteDelegate m_oApplyCallback = default(frmOptions.ExecuteDelegate);
    private frmOptions.ExecuteDelegate m_oCloseCallback = default(frmOptions.ExecuteDelegate);

    /// <summary>
    /// The setter removes the handler from the old manager before storing the new one and adds it
    /// only to a non-null value, so a replaced manager no longer raises RunningChanging into this
    /// form, and assigning null detaches it.
    /// </summary>
    private MD.HttpRemote2.HttpRemoteServerSelectManager m_oWebRemoteSelectManager
    {
      get
      {
        return _m_oWebRemoteSelectManager;
      }
      set
      {
        if ((_m_oWebRemoteSelectManager != null))
        {
          _m_oWebRemoteSelectManager.RunningChanging -= m_oWebRemoteSelectManager_RunningChanging;
        }

        _m_oWebRemoteSelectManager = value;

        if ((_m_oWebRemoteSelectManager != null))
        {
          _m_oWebRemoteSelectManager.RunningChanging += m_oWebRemoteSelectManager_RunningChanging;
        }
      }
    }

    /// <summary>
    /// Each option property below follows the same detach-then-attach pattern; its ValueChanged
    /// handler either updates dependent controls or turns the option back off.
    /// </summary>
    private global::MD.OptionsModular.BooleanOption m_oUsePlayClock
    {
      get
      {
        return _m_oUsePlayClock;
      }
      set
      {
        if ((_m_oUsePlayClock != null))
        {
          _m_oUsePlayClock.ValueChanged -= m_oUsePlayClock_ValueChanged;
        }

        _m_oUsePlayClock = value;

        if ((_m_oUsePlayClock != null))
        {
          _m_oUsePlayClock.ValueChanged += m_oUsePlayClock_ValueChanged;
        }
      }
    }


    private global::MD.OptionsModular.BooleanOption m_oSelectedElementDisplayScreenEnabled
    {
      get
      {
        return _m_oSelectedElementDisplayScreenEnabled;
      }
      set
      {
        if ((_m_oSelectedElementDisplayScreenEnabled != null))
        {
          _m_oSelectedElementDisplayScreenEnabled.ValueChanged -= m_oSelectedElementDisplayScreenEnabled_ValueChanged;
        }

        _m_oSelectedElementDisplayScreenEnabled = value;

        if ((_m_oSelectedElementDisplayScreenEnabled != null))
        {
          _m_oSelectedElementDisplayScreenEnabled.ValueChanged += m_oSelectedElementDisplayScreenEnabled_ValueChanged;
        }
      }
    }

    private MD.OptionsModular.BooleanOption m_oWhenDownIsResetSetToGo
    {
      get
      {
        return _m_oWhenDownIsResetSetToGo;
      }
      set
      {
        if ((_m_oWhenDownIsResetSetToGo != null))
        {
          _m_oWhenDownIsResetSetToGo.ValueChanged -= m_oWhenDownIsResetSetToGo_ValueChanged;
        }

        _m_oWhenDownIsResetSetToGo = value;

        if ((_m_oWhenDownIsResetSetToGo != null))
        {
          _m_oWhenDownIsResetSetToGo.ValueChanged += m_oWhenDownIsResetSetToGo_ValueChanged;
        }
      }
    }

    private MD.OptionsModular.BooleanOption m_oWhenDownChangesPromptForToGoBallOn
    {
      get
      {
        return _m_oWhenDownChangesPromptForToGoBallOn;
      }
      set
      {
        if ((_m_oWhenDownChangesPromptForToGoBallOn != null))
        {
          _m_oWhenDownChangesPromptForToGoBallOn.ValueChanged -= m_oWhenDownChangesPromptForToGoBallOn_ValueChanged;
        }

        _m_oWhenDownChangesPromptForToGoBallOn = value;

        if ((_m_oWhenDownChangesPromptForToGoBallOn != null))
        {
          _m_oWhenDownChangesPromptForToGoBallOn.ValueChanged += m_oWhenDownChangesPromptForToGoBallOn_ValueChanged;
        }
      }
    }


    private MD.OptionsModular.BooleanOption m_oDataOutputEnabled
    {
      get
      {
        return _m_oDataOutputEnabled;
      }
      set
      {
        if ((_m_oDataOutputEnabled != null))
        {
          _m_oDataOutputEnabled.ValueChanged -= m_oDataOutputEnabled_ValueChanged;
        }

        _m_oDataOutputEnabled = value;

        if ((_m_oDataOutputEnabled != null))
        {
          _m_oDataOutputEnabled.ValueChanged += m_oDataOutputEnabled_ValueChanged;
        }
      }
    }

    private MD.OptionsModular.BooleanOption m_oShowScoreBanner
    {
      get
      {
        return _m_oShowScoreBanner;
      }
      set
      {
        if ((_m_oShowScoreBanner != null))
        {
          _m_oShowScoreBanner.ValueChanged -= m_oShowScoreBanner_ValueChanged;
        }

        _m_oShowScoreBanner = value;

        if ((_m_oShowScoreBanner != null))
        {
          _m_oShowScoreBanner.ValueChanged += m_oShowScoreBanner_ValueChanged;
        }
      }
    }

    private MD.OptionsModular.BooleanOption m_oVideosEnabled
    {
      get
      {
        return _m_oVideosEnabled;
      }
      set
      {
        if ((_m_oVideosEnabled != null))
        {
          _m_oVideosEnabled.ValueChanged -= m_oVideosEnabled_ValueChanged;
        }

        _m_oVideosEnabled = value;

        if ((_m_oVideosEnabled != null))
        {
          _m_oVideosEnabled.ValueChanged += m_oVideosEnabled_ValueChanged;
        }
      }
    }

    private MD.OptionsModular.PictureOption m_oPictureTopLeftPicture
    {
      get
      {
        return _m_oPictureTopLeftPicture;
      }
      set
      {
        if ((_m_oPictureTopLeftPicture != null))
        {
          _m_oPictureTopLeftPicture.ValueChanged -= m_oPictureTopLeftPicture_ValueChanged;
        }

        _m_oPictureTopLeftPicture = value;

        if ((_m_oPictureTopLeftPicture != null))
        {
          _m_oPictureTopLeftPicture.ValueChanged += m_oPictureTopLeftPicture_ValueChanged;
        }
      }
    }

    private MD.OptionsModular.PictureOption m_oPictureTopRightPicture
    {
      get
      {
        return _m_oPictureTopRightPicture;
      }
      set
      {
        if ((_m_oPictureTopRightPicture != null))
        {
          _m_oPictureTopRightPicture.ValueChanged -= m_oPictureTopRightPicture_ValueChanged;
        }

        _m_oPictureTopRightPicture = value;

        if ((_m_oPictureTopRightPicture != null))
        {
          _m_oPictureTopRightPicture.ValueChanged += m_oPictureTopRightPicture_ValueChanged;
        }
      }
    }

    #endregion


    #region Interface

    /// <summary>
    /// Stores the callbacks before Show so Apply and close find them; Show is modeless and returns
    /// at once, so results arrive through the callbacks rather than a return value.
    /// </summary>
    public void ShowAndExecute(FormWrapper owner, ExecuteDelegate ApplyCallback, ExecuteDelegate CloseCallback)
    {

      m_oApplyCallback = ApplyCallback;
      m_oCloseCallback = CloseCallback;

      CenterInOwner(owner);

      this.Show();

    }

    /// <summary>
    /// Intended to run once the form is on screen, so the messages chosen in TheShowOptionsInfo
    /// appear over the visible dialog.
    /// </summary>
    public void DoPostShowActions(ShowOptionsInfo TheShowOptionsInfo)
    {

      ShowMessages(TheShowOptionsInfo);

    }

    /// <summary>
    /// With no owner the form is centred in the primary screen's working area; if PrimaryScreen is
    /// null the position is left unchanged.
    /// </summary>
    public void CenterInOwner(FormWrapper owner)
    {

      if (owner == null)
      {

        if ((Screen.PrimaryScreen != null))
        {
          global::MD.Common.CommonFunctions.CenterFormInParentBounds(this, Screen.PrimaryScreen.WorkingArea);
        }
      }
      else
      {
        global::MD.Common.CommonFunctions.CenterFormInParentBounds(this, owner.Bounds);
      }


    }

    public void SwitchToTab(OptionsTabEnum TheTab)
    {

      switch (TheTab)
      {
        case OptionsTabEnum.Teams:
          tcTabs.SelectTab(tabTeams);
          break;
        case OptionsTabEnum.Videos:
          tcTabs.SelectTab(tabVideos);
          break;
      }

    }

    #endregion

    #region Properties

    public ScoreboardOptions Options
    {
      get { return m_oOptions; }
      set { m_oOptions = value; }
    }
    public NonSavedOptions NonSavedOptions
    {
      get { return m_oNonSavedOptions; }
      set { m_oNonSavedOptions = value; }
    }

    public FootballScoreboardPro Scoreboard
    {
      get { return m_oScoreboard; }
      // The setter also hands the same scoreboard to the screen selector, so both refer to one
      // instance.
      set { m_oScoreboard = value; pssScreens.Scoreboard = value; }
    }



    public MD.ScoreBanner.ScoreBannerConfig ScoreBannerConfig
    {
      get { return m_oScoreBannerConfig; }
      set { m_oScoreBannerConfig = value; }
    }

    #endregion


    #region Buttons, Menus

    /// <summary>
    /// Validation is not done here; FormClosing checks the options when DialogResult is OK and can
    /// keep the form open.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {

      this.DialogResult = DialogResult.OK;

      this.Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {

      this.DialogResult = DialogResult.Cancel;

      this.Close();
    }

    /// <summary>
    /// Invalid options stop Apply before the callback runs. After applying, the screen selector's
    /// current state becomes the restore point, so a later Cancel returns the screens to this
    /// applied state rather than to the state at opening.
    /// </summary>
    private void btnApply_Click(object sender, EventArgs e)
    {
      if (!CheckOptionsValid())
        return;

      if (m_oApplyCallback != null)
        m_oApplyCallback();

      pssScreens.UseCurrentStateForRestore();

    }

    /// <summary>
    /// Releases the scoreboard reference and disposes the options sync object when the form is
    /// disposed.
    /// </summary>
    private void frmOptions_Disposed(object sender, EventArgs e)
    {

      m_oScoreboard = null;

      m_oOptionsSyncingFromMainScoreboard.Dispose();
    }

    /// <summary>
    /// On OK the options are validated here; on failure the close is cancelled and DialogResult is
    /// reset to None, so the form stays open and a later close by another route is not taken as OK.
    /// </summary>
    private void frmOptions_FormClosing(object sender, FormClosingEventArgs e)
    {

      if (this.DialogResult == DialogResult.OK)
      {
        // seems to be set after FormClosing, therfore we must call validations on OK results

        if ((!CheckOptionsValid()))
        {

          e.Cancel = true;

          this.DialogResult = DialogResult.None;

        }

      }
    }

    /// <summary>
    /// Any close that is not OK, such as Cancel or the title bar close, restores the screen state
    /// saved at the last Apply. m_Loading wraps the restore so its changes raise no feature checks
    /// or activation. The close callback then runs for every result, before the base class raises
    /// FormClosed.
    /// </summary>
    protected override void OnFormClosed(FormClosedEventArgs e)
    {

      if (this.DialogResult != DialogResult.OK)
      {

        m_Loading = true;

        pssScreens.RestoreState();

        m_Loading = false;

      }

      if (m_oCloseCallback != null)
        m_oCloseCallback();

      base.OnFormClosed(e);
    }

    #endregion

    #region Screens

    /// <summary>
    /// Cancels selecting coordinate positioning when that feature returns Disable; while loading no
    /// check is made, so restored state is accepted.
    /// </summary>
    private void pssScreens_PositionUsingCoordinatesSelecting(ProfileScreenSelector sender, ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs e)
    {

      if (m_Loading)
        return;

      if ((m_oScoreboard.RegistrationFeatureEnable(FootballScoreboardPro.LicensedFeatureTypeEnum.PositionScreensUsingCoordinates, this) == MD.Registration.RegMain.FeatureStateReturn.Disable))
      {
        e.Cancel = true;
      }


    }

    /// <summary>
    /// Adding or editing a profile screen brings the options form back to the front; other change
    /// types are ignored.
    /// </summary>
    private void pssScreens_ProfileScreenChanged(ProfileScreenSelector sender, ProfileScreenSelector.ProfileScreenChangedEventArgs e)
    {

      switch (e.ChangeType)
      {
        case ProfileScreenSelector.ProfileScreenChangeTypeEnum.Add:
          BringToFrontIfVisible();
          break;
        case ProfileScreenSelector.ProfileScreenChangeTypeEnum.Edit:
          BringToFrontIfVisible();
          break;

      }

    }

    /// <summary>
    /// Skips activation while loading and while the form is hidden, for example while the size and
    /// position wizard has hidden it.
    /// </summary>
    private void BringToFrontIfVisible()
    {

      if (m_Loading)
        return;

      if (!this.Visible)
        return;

      this.Activate();
    }

    /// <summary>
    /// Only enabling a group that the scoreboard reports as a control screen is checked; disabling
    /// any group, and enabling other groups, always proceeds.
    /// </summary>
    private void pssScreens_ProfileScreenTypeGroupEnabledChanging(ProfileScreenSelector sender, MD.NetworkScoreboard.ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel)
    {

      if (m_Loading)
        return;

      if (NewEnabled)
      {
        if (m_oScoreboard.ProfileScreenTypeGroupIsControlScreen(ProfileScreenTypeGroup))
        {
          if ((m_oScoreboard.RegistrationFeatureEnable(FootballScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, this) == MD.Registration.RegMain.FeatureStateReturn.Disable))
          {
            Cancel = true;
          }
        }
      }




    }

    /// <summary>
    /// Hides the options form while the size and position wizard is visible and shows it again when
    /// the wizard closes.
    /// </summary>
    private void pssScreens_SizePositionWizardVisibleChanged(ProfileScreenSelector sender, bool IsVisible)
    {

      this.Visible = !IsVisible;
    }

    #endregion

    #region Teams

    /// <summary>
    /// Each team button passes that team's option object from m_oOptions; the import calls pass
    /// null as their second argument.
    /// </summary>
    private void btnTeam1Export_Click(object sender, EventArgs e)
    {

      ExportTeam(m_oOptions.Team1);
    }

    private void btnTeam1Import_Click(object sender, EventArgs e)
    {

      ImportTeam(m_oOptions.Team1, null);
    }

    private void btnTeam2Export_Click(object sender, EventArgs e)
    {
      ExportTeam(m_oOptions.Team2);
    }

    private void btnTeam2Import_Click(object sender, EventArgs e)
    {

      ImportTeam(m_oOptions.Team2, null);
    }

    /// <summary>
    /// A remembered non-empty path wins; otherwise the Personal folder is used, and if reading that
    /// throws, an empty string is returned.
    /// </summary>
    private string GetTeamExportImportPath()
    {


      if (((m_sTeamExportImportPath ?? "") != ""))
      {
        return m_sTeamExportImportPath;
      }

      try
      {

        return Environment.GetFolderPath(Environment.SpecialFolder.Personal);

      }
      catch (Exception)
      {

        return "";

      }
    }


    #endregion

    #region Other


    private void m_oUsePlayClock_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
    {

      UpdateForUsePlayClock();

    }
    /// <summary>
    /// Returns when the option is not yet assigned; otherwise every play clock control is enabled
    /// only while the option is true.
    /// </summary>
    private void UpdateForUsePlayClock()
    {

      if (m_oUsePlayClock == null)
        return;

      pnlPlayClockDisplayScreenShows.Enabled = m_oUsePlayClock.Value;
      chkResetPlayClockWhenPeriodClockStarts.Enabled = m_oUsePlayClock.Value;
      tsPlayClockLength1.Enabled = m_oUsePlayClock.Value;
      tsPlayClockLength2.Enabled = m_oUsePlayClock.Value;
      ksResetPlayClock1.Enabled = m_oUsePlayClock.Value;
      ksResetPlayClock2.Enabled = m_oUsePlayClock.Value;
      ksStartPlayClock.Enabled = m_oUsePlayClock.Value;
      ksStopPlayClock.Enabled = m_oUsePlayClock.Value;
      csColorPlayClock.Enabled = m_oUsePlayClock.Value;
      ssPlayClockExpiration.Enabled = m_oUsePlayClock.Value;
      tsTextPlayClock.Enabled = m_oUsePlayClock.Value;
    }

    private void m_oWhenDownIsResetSetToGo_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
    {

      UpdateForWhenDownIsResetSetToGo();
    }
    /// <summary>
    /// The to-go amount can only be edited while the option to set it when the down is reset is on.
    /// </summary>
    private void UpdateForWhenDownIsResetSetToGo()
    {

      nsOnFirstDownSetToGoAmount.Enabled = m_oWhenDownIsResetSetToGo.Value;

    }

    private void m_oWhenDownChangesPromptForToGoBallOn_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
    {

      UpdateForWhenDownChangesPromptForToGoBallOn();
    }
    /// <summary>
    /// Inverse dependency: the confirm first down checkbox is disabled while prompting for to go
    /// and ball on is turned on.
    /// </summary>
    private void UpdateForWhenDownChangesPromptForToGoBallOn()
    {

      chkConfirmFirstDown.Enabled = !m_oWhenDownChangesPromptForToGoBallOn.Value;

    }


    /// <summary>
    /// Each reset button passes its list of settings and a confirmation question to
    /// ResetBindingSettings.
    /// </summary>
    private void btnTextReset_Click(object sender, EventArgs e)
    {

      ResetBindingSettings(m_oTextTabTextSettings, "Are you sure you want to reset all text?");

    }


    private void btnColorsReset_Click(object sender, EventArgs e)
    {

      ResetBindingSettings(m_oColorTabColorSettings, "Are you sure you want to reset all colors?");

    }

    private void btnFontReset_Click(object sender, EventArgs e)
    {

      ResetBindingSettings(m_oTextTabFontSettings, "Are you sure you want to reset all fonts?");

    }


    /// <summary>
    /// Only InvalidPrinterException is caught and reported; any other exception from printing the
    /// keys tab propagates.
    /// </summary>
    private void btnKeysPrint_Click(object sender, EventArgs e)
    {

      try
      {
        global::MD.Common.CommonFunctions.PrintControl(this, this.tabKeys, true);
      }
      catch (System.Drawing.Printing.InvalidPrinterException ex)
      {
        MessageBox.Show(this, "The keys could not be printed: " + ex.Message, SCREEN_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }

    }

    /// <summary>
    /// Forces a full repaint after each resize.
    /// </summary>
    private void frmOptions_Resize(object sender, EventArgs e)
    {

      this.Refresh();

    }

    private void m_oSelectedElementDisplayScreenEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
    {

      UpdateForSelectedElementDisplayScreenEnabled();

    }
    /// <summary>
    /// Colour, thickness label and thickness number follow the selected element option, and nothing
    /// changes while it is unassigned.
    /// </summary>
    private void UpdateForSelectedElementDisplayScreenEnabled()
    {

      if (m_oSelectedElementDisplayScreenEnabled == null)
        return;

      csSelectedElementDisplayScreenColor.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
      lblSelectedElementDisplayScreenThickness.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
      nsSelectedElementDisplayScreenThickness.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;

    }

    /// <summary>
    /// When data output is turned on and the feature returns Disable, the option is set back to
    /// false. That raises this handler again with false, which skips the check, so no second prompt
    /// appears.
    /// </summary>
    private void m_oDataOutputEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
    {
      if (m_Loading)
        return;

      if ((NewValue && m_oScoreboard.RegistrationFeatureEnable(FootballScoreboardPro.LicensedFeatureTypeEnum.DataOutput, this) == MD.Registration.RegMain.FeatureStateReturn.Disable))
      {
        // disable it
        m_oDataOutputEnabled.Value = false;
      }
    }

    /// <summary>
    /// Same pattern as data output: setting the value back to false re-enters with NewValue false,
    /// which skips the check.
    /// </summary>
    private void m_oShowScoreBanner_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
    {
      if (m_Loading)
        return;

      if ((NewValue && m_oScoreboard.RegistrationFeatureEnable(FootballScoreboardPro.LicensedFeatureTypeEnum.ScoreBanner, this) == MD.Registration.RegMain.FeatureStateReturn.Disable))
      {
        // disable it
        m_oShowScoreBanner.Value = false;
      }
    }

    /// <summary>
    /// Unlike the option handlers, this one stops the change before it happens by setting Cancel,
    /// so the web remote server never starts.
    /// </summary>
    private void m_oWebRemoteSelectManager_RunningChanging(HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel)
    {

      if (m_Loading)
        return;

      if ((NewRunning && m_oScoreboard.RegistrationFeatureEnable(FootballScoreboardPro.LicensedFeatureTypeEnum.WebRemote, this) == MD.Registration.RegMain.FeatureStateReturn.Disable))
      {
        // disable it
        Cancel = true;
      }
    }

    /// <summary>
    /// When turning videos on returns Disable, the option is set to false and the method returns.
    /// The resulting re-entry with false skips the check and runs UpdateForVideosEnabled, so the
    /// player ends up disabled. While loading no check is made, but the update still runs.
    /// </summary>
    private void m_oVideosEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
    {

      if (NewValue && !m_Loading)
      {
        if (this.m_oScoreboard.RegistrationFeatureEnable(FootballScoreboardPro.LicensedFeatureTypeEnum.Videos, this) == RegMain.FeatureStateReturn.Disable)
        {
          this.m_oVideosEnabled.Value = false;
          return;
        }
      }

      UpdateForVideosEnabled();

    }

    /// <summary>
    /// The video player settings control is enabled only while videos are enabled.
    /// </summary>
    private void UpdateForVideosEnabled()
    {



      vpsVideoPlayer.Enabled = m_oVideosEnabled.Value;


    }

    private void m_oPictureTopLeftPicture_ValueChanged(BaseOptionValue<string> sender, string NewValue)
    {

      TopLeftRightPicturesChanged();

    }
    private void m_oPictureTopRightPicture_ValueChanged(BaseOptionValue<string> sender, string NewValue)
    {

      TopLeftRightPicturesChanged();

    }
    /// <summary>
    /// Pictures count as in use when either value is non-empty, with null treated as empty. The
    /// check runs only when that state changes from the previous call. Example: setting left to a
    /// file while right is empty changes false to true and checks; setting right afterwards leaves
    /// true and skips the check. On Disable, clearing left re-enters and records false, and
    /// clearing right then matches and returns.
    /// </summary>
    private void TopLeftRightPicturesChanged()
    {


      bool oNewValue = false;

      if (!((m_oPictureTopLeftPicture.Value ?? "") == ""))
      {

        oNewValue = true;

      }
      if (!((m_oPictureTopRightPicture.Value ?? "") == ""))
      {

        oNewValue = true;

      }

      if (oNewValue == m_TopLeftRightPicturesPrevEnabled)
        return;

      m_TopLeftRightPicturesPrevEnabled = oNewValue;


      if ((!m_Loading && oNewValue && m_oScoreboard.RegistrationFeatureEnable(FootballScoreboardPro.LicensedFeatureTypeEnum.TopLeftRightPictures, this) == MD.Registration.RegMain.FeatureStateReturn.Disable))
      {
        // disable them

        m_oPictureTopLeftPicture.Value = "";
        m_oPictureTopRightPicture.Value = "";
      }

    }


    #endregion

    #region Registration

    /// <summary>
    /// Opens the scoreboard's purchase information with this form as owner.
    /// </summary>
    private void btnRegistration_Click(object sender, EventArgs e)
    {

      m_oScoreboard.ShowPurchaseInfo(this);
    }

    #endregion

    #region Options Mixing
    private void btnUpgradeOptions_Click(object sender, EventArgs e)
    {

      DoUpgradeOptions();

    }
    /// <summary>
    /// A null upgrader means no upgrade takes place, and nothing changes. m_Loading wraps inserting
    /// the previous version's options and the refresh, so the inserted values raise no feature
    /// checks. The form is then activated and shows completion and review messages naming the
    /// previous program.
    /// </summary>
    private void DoUpgradeOptions()
    {
      IOptionsUpgrader oOptionsUpgrader = default(IOptionsUpgrader);

      ShowOptionsInfo oShowOptionsInfo = new ShowOptionsInfo();

      oOptionsUpgrader = m_oScoreboard.PromptToUpgradeOptions(OptionsUpgradePrompt.UpgradeModeEnum.UserChoseToUpgrade, this);

      if (oOptionsUpgrader == null)
        return;

      m_Loading = true;

      oOptionsUpgrader.InsertPreviousVersionOptions(this.m_oOptions, this.m_oScoreboard, this);

      RefreshAfterImport();

      m_Loading = false;

      Activate();

      oShowOptionsInfo.ShowImportCompletedMessageProgramName = oOptionsUpgrader.PreviousVersionProgramName;
      oShowOptionsInfo.ShowImportReviewMessage = true;

      ShowMessages(oShowOptionsInfo);
    }

    /// <summary>
    /// Assigning each control its own Options again runs that property's setter once more, so the
    /// controls reload from the values the upgrade changed; the web remote selection is reloaded
    /// only when a manager is assigned.
    /// </summary>
    private void RefreshAfterImport()
    {

      ctlScoreBannerDisplaySettings.Options = ctlScoreBannerDisplaySettings.Options;
      ctlScoreBannerColorSettings.Options = ctlScoreBannerColorSettings.Options;
      vpsVideoPlayer.Options = vpsVideoPlayer.Options;

      if ((m_oWebRemoteSelectManager != null))
      {
        m_oWebRemoteSelectManager.LoadOptionsToSelect();
      }

    }

    #endregion

  }
}
