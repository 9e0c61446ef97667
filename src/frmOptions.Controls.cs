/*
 * Exposes each control of the options form through an internal virtual property whose getter
 * returns the backing field and whose setter holds the form instance's lock while it stores the
 * new control. For the command buttons and the screen selector, the setter also moves event
 * subscriptions: it detaches the form's handler from the outgoing control, stores the new one,
 * then attaches the handler to it. As a result each handler stays bound to whichever control the
 * property currently holds. The remaining properties only store the reference, and no setter in
 * this file adds, removes or positions a control on the form. Regions group the controls by the
 * options tab or area they belong to.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Football_Scoreboard_Pro
{
    partial class frmOptions : Form
    {
    #region Controls
        #region Form
            /// <summary>
            /// Whatever button this property holds is the only one wired to btnOk_Click. Trace:
            /// starting from null, assigning button A attaches the handler to A. Assigning B then
            /// detaches it from A, stores B and attaches it to B, so later clicks on A no longer
            /// reach the form. Assigning null detaches from the current button and leaves nothing
            /// attached.
            /// </summary>
            internal virtual Button btnOk
            {
                get { return _btnOk; }
                // Synchronized on an instance member locks on the form object itself for the whole
                // setter body. The detach, store and attach steps therefore run as one unit
                // against other synchronized setters on this form. The getter has no such
                // attribute, so a read does not wait for the lock.
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    // A new delegate is built on every call. Removal still works because delegates
                    // compare equal by target and method, so this instance matches the one added
                    // earlier.
                    // Detach before the field changes. Otherwise the old button would keep calling
                    // btnOk_Click after it has been replaced, and the form could act on a control
                    // it no longer holds.
                    if (_btnOk != null) _btnOk.Click -= btnOk_Click;
                    // The store sits between the two null checks so that the check below tests the
                    // incoming value. Assigning null skips the attach step entirely.
                    _btnOk = value;
                    // Reassigning the same button is harmless: the line above first removed its
                    // one subscription, and this line restores it, so the handler count stays at
                    // one instead of growing to two.
                    if (_btnOk != null) _btnOk.Click += btnOk_Click;
                }
            }
            /// <summary>
            /// Same detach, store, attach pattern as btnOk, bound to btnCancel_Click.
            /// </summary>
            internal virtual Button btnCancel
            {
                get { return _btnCancel; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    // Removing a handler that is not in a control's Click list leaves the list
                    // unchanged, so this line is harmless even if the handler was never attached.
                    if (_btnCancel != null) _btnCancel.Click -= btnCancel_Click;
                    _btnCancel = value;
                    if (_btnCancel != null) _btnCancel.Click += btnCancel_Click;
                }
            }
        #endregion Form

        #region Options
            /// <summary>
            /// Plain store with no event wiring. Replacing this control does not carry any
            /// subscriptions over to the new instance.
            /// </summary>
            internal virtual MD.Options.KeySelect ksPeriodClockReset
            {
                get { return _ksPeriodClockReset; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _ksPeriodClockReset = value; }
            }
            /// <summary>
            /// Plain store like the other selector controls. The same PictureSelect type also backs
            /// the two team logo properties under Teams, but each property keeps its own field.
            /// </summary>
            internal virtual MD.Options.PictureSelect psScoreboardLogo
            {
                get { return _psScoreboardLogo; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _psScoreboardLogo = value; }
            }
        #endregion Options

        #region Network Scoreboard
            /// <summary>
            /// Four events are wired here, more than on any other property in this file. Each one
            /// is detached from the outgoing selector before the field changes and attached to the
            /// incoming one afterward, so the form handles events only from the selector it
            /// currently holds.
            /// </summary>
            internal virtual MD.NetworkScoreboard.ProfileScreenSelector pssScreens
            {
                get { return _pssScreens; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    // This guard covers the first assignment, when the field is still null, and
                    // any assignment that follows a null one. Without it the unsubscribe lines
                    // would throw NullReferenceException.
                    if (_pssScreens != null)
                    {
                        // Each removal here must name the same handler method as its matching
                        // addition below. If a pair stopped matching, the replaced selector would
                        // keep a delegate pointing into this form and go on calling it.
                        _pssScreens.PositionUsingCoordinatesSelecting -= pssScreens_PositionUsingCoordinatesSelecting;
                        _pssScreens.SizePositionWizardVisibleChanged -= pssScreens_SizePositionWizardVisibleChanged;
                        _pssScreens.ProfileScreenTypeGroupEnabledChanging -= pssScreens_ProfileScreenTypeGroupEnabledChanging;
                        _pssScreens.ProfileScreenChanged -= pssScreens_ProfileScreenChanged;
                    }
                    // The field changes only after every old subscription is gone. A handler
                    // reading pssScreens during the swap therefore never meets a selector that is
                    // still subscribed but no longer stored.
                    _pssScreens = value;
                    if (_pssScreens != null)
                    {
                        // Each handler is attached to a different event, so the order of these
                        // four lines has no effect on when the handlers run.
                        _pssScreens.PositionUsingCoordinatesSelecting += pssScreens_PositionUsingCoordinatesSelecting;
                        _pssScreens.SizePositionWizardVisibleChanged += pssScreens_SizePositionWizardVisibleChanged;
                        _pssScreens.ProfileScreenTypeGroupEnabledChanging += pssScreens_ProfileScreenTypeGroupEnabledChanging;
                        _pssScreens.ProfileScreenChanged += pssScreens_ProfileScreenChanged;
                    }
                }
            }
        #endregion Network Scoreboard

        #region General
            /// <summary>
            /// This property only stores the control and takes the instance lock. No event wiring
            /// happens on assignment.
            /// </summary>
            internal virtual CheckBox chkShowIntroScreenAtStartup
            {
                get { return _chkShowIntroScreenAtStartup; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _chkShowIntroScreenAtStartup = value; }
            }
            /// <summary>
            /// Plain store. Assigning a different TabControl here does not move any TabPage into
            /// it, because no setter in this file touches a Controls or TabPages collection.
            /// </summary>
            internal virtual TabControl tcTabs
            {
                get { return _tcTabs; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tcTabs = value; }
            }
            /// <summary>
            /// The TabPage properties below only keep references. Replacing one does not remove the
            /// old page from the tab control or add the new page to it.
            /// </summary>
            internal virtual TabPage tabKeys
            {
                get { return _tabKeys; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tabKeys = value; }
            }
            internal virtual TabPage tabDataOutput
            {
                get { return _tabDataOutput; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tabDataOutput = value; }
            }
            internal virtual TabPage tabOther
            {
                get { return _tabOther; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tabOther = value; }
            }
            internal virtual TabPage tabScreenConfiguration
            {
                get { return _tabScreenConfiguration; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tabScreenConfiguration = value; }
            }
            /// <summary>
            /// Plain store. No events of this selector are subscribed through its setter.
            /// </summary>
            internal virtual MD.OptionsModularUI.DataOutputSelect dosDataOutput
            {
                get { return _dosDataOutput; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _dosDataOutput = value; }
            }
            /// <summary>
            /// Plain store for the notice log display, with the same lock on assignment as the
            /// properties above.
            /// </summary>
            internal virtual NoticeLog.LogDisplay ldNotices
            {
                get { return _ldNotices; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _ldNotices = value; }
            }
        #endregion General

        #region HttpRemote
            /// <summary>
            /// Plain store for the web remote tab page. Like every TabPage property here, its
            /// setter does not change which pages tcTabs shows.
            /// </summary>
            internal virtual TabPage tabWebRemote
            {
                get { return _tabWebRemote; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tabWebRemote = value; }
            }
            /// <summary>
            /// Plain store. No handler is attached when the server selector is replaced.
            /// </summary>
            internal virtual MD.HttpRemote2.HttpRemoteServerSelect hrssWebRemote
            {
                get { return _hrssWebRemote; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _hrssWebRemote = value; }
            }
            /// <summary>
            /// Plain stores for the two labels in this region. Their setters only hold the lock and
            /// assign the field.
            /// </summary>
            internal virtual Label lblSeconds
            {
                get { return _lblSeconds; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _lblSeconds = value; }
            }
            internal virtual Label lblMinutes
            {
                get { return _lblMinutes; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _lblMinutes = value; }
            }
        #endregion HttpRemote

        #region Sounds
            /// <summary>
            /// Plain store for the sounds tab page.
            /// </summary>
            internal virtual TabPage tabSounds
            {
                get { return _tabSounds; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tabSounds = value; }
            }
            /// <summary>
            /// Each of the four SoundSelect properties in this region has its own field. Replacing
            /// one leaves the other three unchanged.
            /// </summary>
            internal virtual MD.Options.SoundSelect ssBuzzer
            {
                get { return _ssBuzzer; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _ssBuzzer = value; }
            }
            internal virtual MD.Options.SoundSelect ssEndOfTimeout
            {
                get { return _ssEndOfTimeout; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _ssEndOfTimeout = value; }
            }
            internal virtual MD.Options.SoundSelect ssPlayClockExpiration
            {
                get { return _ssPlayClockExpiration; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _ssPlayClockExpiration = value; }
            }
            internal virtual MD.Options.SoundSelect ssEndOfPeriod
            {
                get { return _ssEndOfPeriod; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _ssEndOfPeriod = value; }
            }
        #endregion Sounds

        #region Teams
            /// <summary>
            /// Plain store for the teams tab page.
            /// </summary>
            internal virtual TabPage tabTeams
            {
                get { return _tabTeams; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tabTeams = value; }
            }
            /// <summary>
            /// Team 2 is declared before team 1 here. Declaration order has no effect at run time,
            /// because each property reads and writes only its own field.
            /// </summary>
            internal virtual MD.Options.PictureSelect psTeamLogoTeam2
            {
                get { return _psTeamLogoTeam2; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _psTeamLogoTeam2 = value; }
            }
            internal virtual MD.Options.PictureSelect psTeamLogoTeam1
            {
                get { return _psTeamLogoTeam1; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _psTeamLogoTeam1 = value; }
            }
            /// <summary>
            /// Plain stores for the two team name selectors. No change events are wired through
            /// these setters.
            /// </summary>
            internal virtual MD.Options.TextSelect tsTeamNameTeam2
            {
                get { return _tsTeamNameTeam2; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tsTeamNameTeam2 = value; }
            }
            internal virtual MD.Options.TextSelect tsTeamNameTeam1
            {
                get { return _tsTeamNameTeam1; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tsTeamNameTeam1 = value; }
            }
        #endregion Teams

        #region Videos
            /// <summary>
            /// Plain store for the videos tab page.
            /// </summary>
            internal virtual TabPage tabVideos
            {
                get { return _tabVideos; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tabVideos = value; }
            }
            /// <summary>
            /// Plain store. Replacing the video player selector attaches no handler to it.
            /// </summary>
            internal virtual MD.OptionsModularUI.VideoPlayerSelect vpsVideoPlayer
            {
                get { return _vpsVideoPlayer; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _vpsVideoPlayer = value; }
            }
        #endregion Videos

        #region Import / Export
            /// <summary>
            /// Plain store for the team 1 group box. Its setter does not move the import or export
            /// buttons into or out of it.
            /// </summary>
            internal virtual GroupBox gbTeam1
            {
                get { return _gbTeam1; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _gbTeam1 = value; }
            }
            /// <summary>
            /// Same detach, store, attach pattern as btnOk, bound to btnTeam1Export_Click. The
            /// export and import handlers each stay on their own property's button.
            /// </summary>
            internal virtual Button btnTeam1Export
            {
                get { return _btnTeam1Export; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    if (_btnTeam1Export != null) _btnTeam1Export.Click -= btnTeam1Export_Click;
                    _btnTeam1Export = value;
                    if (_btnTeam1Export != null) _btnTeam1Export.Click += btnTeam1Export_Click;
                }
            }
            /// <summary>
            /// Same pattern, bound to btnTeam1Import_Click.
            /// </summary>
            internal virtual Button btnTeam1Import
            {
                get { return _btnTeam1Import; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    if (_btnTeam1Import != null) _btnTeam1Import.Click -= btnTeam1Import_Click;
                    _btnTeam1Import = value;
                    if (_btnTeam1Import != null) _btnTeam1Import.Click += btnTeam1Import_Click;
                }
            }
            /// <summary>
            /// Only one save dialog and one open dialog property exist in this region. Neither
            /// setter ties the dialog to a team or wires any of its events.
            /// </summary>
            internal virtual SaveFileDialog sfdTeam
            {
                get { return _sfdTeam; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _sfdTeam = value; }
            }
            internal virtual OpenFileDialog ofdTeam
            {
                get { return _ofdTeam; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _ofdTeam = value; }
            }
            /// <summary>
            /// Plain store for the team 2 group box. Like gbTeam1, it does not affect the buttons.
            /// </summary>
            internal virtual GroupBox gbTeam2
            {
                get { return _gbTeam2; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _gbTeam2 = value; }
            }
            /// <summary>
            /// Same pattern, bound to btnTeam2Import_Click.
            /// </summary>
            internal virtual Button btnTeam2Import
            {
                get { return _btnTeam2Import; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    if (_btnTeam2Import != null) _btnTeam2Import.Click -= btnTeam2Import_Click;
                    _btnTeam2Import = value;
                    if (_btnTeam2Import != null) _btnTeam2Import.Click += btnTeam2Import_Click;
                }
            }
            /// <summary>
            /// Same pattern, bound to btnTeam2Export_Click.
            /// </summary>
            internal virtual Button btnTeam2Export
            {
                get { return _btnTeam2Export; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    if (_btnTeam2Export != null) _btnTeam2Export.Click -= btnTeam2Export_Click;
                    _btnTeam2Export = value;
                    if (_btnTeam2Export != null) _btnTeam2Export.Click += btnTeam2Export_Click;
                }
            }
            /// <summary>
            /// Plain store with no Click wiring. Unlike the import and export buttons in this
            /// region, assigning Button1 attaches no handler through this setter.
            /// </summary>
            internal virtual Button Button1
            {
                get { return _Button1; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _Button1 = value; }
            }
            /// <summary>
            /// Plain store with no Click wiring, the same as Button1.
            /// </summary>
            internal virtual Button Button2
            {
                get { return _Button2; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _Button2 = value; }
            }
        #endregion Import / Export

        #region Screen Configuration
            /// <summary>
            /// Plain store. Replacing the content selector does not subscribe the form to any of
            /// its events.
            /// </summary>
            internal virtual MD.OptionsModularUI.ContentDisplaySelect cdsTopDisplayContent
            {
                get { return _cdsTopDisplayContent; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _cdsTopDisplayContent = value; }
            }
            internal virtual Label lblTimeoutsPerGame
            {
                get { return _lblTimeoutsPerGame; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _lblTimeoutsPerGame = value; }
            }
            /// <summary>
            /// Plain stores for the digit type and clock direction selectors that follow. Neither
            /// setter wires an event.
            /// </summary>
            internal virtual MD.Options.DigitTypeSelect dtsDigitType
            {
                get { return _dtsDigitType; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _dtsDigitType = value; }
            }
            internal virtual MD.Options.ClockDirectionSelect cdsPeriodClockDirection
            {
                get { return _cdsPeriodClockDirection; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _cdsPeriodClockDirection = value; }
            }
        #endregion Screen Configuration

        #region GameSetup
            /// <summary>
            /// Plain store for the game setup tab page.
            /// </summary>
            internal virtual TabPage tabGameSetup
            {
                get { return _tabGameSetup; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tabGameSetup = value; }
            }
            internal virtual Label lblUsePlayClock
            {
                get { return _lblUsePlayClock; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _lblUsePlayClock = value; }
            }
            internal virtual Label lblPlayClockDisplayScreenShows
            {
                get { return _lblPlayClockDisplayScreenShows; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _lblPlayClockDisplayScreenShows = value; }
            }
            /// <summary>
            /// The four radio buttons in this region are plain stores. No CheckedChanged handler is
            /// attached through these setters, so replacing one wires nothing.
            /// </summary>
            internal virtual RadioButton rbPlayClockDisplayScreenShowsScoreboardLogo
            {
                get { return _rbPlayClockDisplayScreenShowsScoreboardLogo; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _rbPlayClockDisplayScreenShowsScoreboardLogo = value; }
            }
            internal virtual RadioButton rbPlayClockDisplayScreenShowsPlayClock
            {
                get { return _rbPlayClockDisplayScreenShowsPlayClock; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _rbPlayClockDisplayScreenShowsPlayClock = value; }
            }
            internal virtual RadioButton rbUsePlayClockDisabled
            {
                get { return _rbUsePlayClockDisabled; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _rbUsePlayClockDisabled = value; }
            }
            internal virtual RadioButton rbUsePlayClockEnabled
            {
                get { return _rbUsePlayClockEnabled; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _rbUsePlayClockEnabled = value; }
            }
            /// <summary>
            /// Plain stores for the two panels. Setting a panel property does not reparent the
            /// radio buttons, because the setter only assigns the field.
            /// </summary>
            internal virtual Panel pnlPlayClockDisplayScreenShows
            {
                get { return _pnlPlayClockDisplayScreenShows; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _pnlPlayClockDisplayScreenShows = value; }
            }
            internal virtual Panel pnlUsePlayClock
            {
                get { return _pnlUsePlayClock; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _pnlUsePlayClock = value; }
            }
        #endregion GameSetup

        #region Text
            /// <summary>
            /// Plain store for the text tab page.
            /// </summary>
            internal virtual TabPage tabText
            {
                get { return _tabText; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tabText = value; }
            }
            /// <summary>
            /// Each of the eight TextSelect properties in this region stores its own field with no
            /// event wiring.
            /// </summary>
            internal virtual MD.Options.TextSelect tsTextPeriod
            {
                get { return _tsTextPeriod; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tsTextPeriod = value; }
            }
            internal virtual MD.Options.TextSelect tsTextBallOn
            {
                get { return _tsTextBallOn; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tsTextBallOn = value; }
            }
            internal virtual MD.Options.TextSelect tsTextToGo
            {
                get { return _tsTextToGo; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tsTextToGo = value; }
            }
            internal virtual MD.Options.TextSelect tsTextTimeoutsLeft
            {
                get { return _tsTextTimeoutsLeft; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tsTextTimeoutsLeft = value; }
            }
            internal virtual MD.Options.TextSelect tsTextDown
            {
                get { return _tsTextDown; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tsTextDown = value; }
            }
            internal virtual MD.Options.TextSelect tsTextScore
            {
                get { return _tsTextScore; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tsTextScore = value; }
            }
            internal virtual MD.Options.TextSelect tsTextPossession
            {
                get { return _tsTextPossession; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tsTextPossession = value; }
            }
            internal virtual MD.Options.TextSelect tsTextPlayClock
            {
                get { return _tsTextPlayClock; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tsTextPlayClock = value; }
            }
            /// <summary>
            /// Same detach, store, attach pattern, bound to btnTextReset_Click. It is the only
            /// property in the Text region whose setter changes any subscription.
            /// </summary>
            internal virtual Button btnTextReset
            {
                get { return _btnTextReset; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    if (_btnTextReset != null) _btnTextReset.Click -= btnTextReset_Click;
                    _btnTextReset = value;
                    if (_btnTextReset != null) _btnTextReset.Click += btnTextReset_Click;
                }
            }
        #endregion Text

        #region Colors
            /// <summary>
            /// Plain store for the colors tab page.
            /// </summary>
            internal virtual TabPage tabColors
            {
                get { return _tabColors; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _tabColors = value; }
            }
            /// <summary>
            /// The ColorSelect properties are plain stores. Replacing one attaches no handler and
            /// does not touch any other color property.
            /// </summary>
            internal virtual MD.Options.ColorSelect csColorBackground
            {
                get { return _csColorBackground; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorBackground = value; }
            }
            internal virtual MD.Options.ColorSelect csColorBallOn
            {
                get { return _csColorBallOn; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorBallOn = value; }
            }
            internal virtual MD.Options.ColorSelect csColorToGo
            {
                get { return _csColorToGo; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorToGo = value; }
            }
            internal virtual MD.Options.ColorSelect csColorTimeouts
            {
                get { return _csColorTimeouts; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorTimeouts = value; }
            }
            internal virtual MD.Options.ColorSelect csColorDown
            {
                get { return _csColorDown; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorDown = value; }
            }
            internal virtual MD.Options.ColorSelect csColorPeriod
            {
                get { return _csColorPeriod; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorPeriod = value; }
            }
            internal virtual MD.Options.ColorSelect csColorScores
            {
                get { return _csColorScores; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorScores = value; }
            }
            internal virtual MD.Options.ColorSelect csColorPlayClock
            {
                get { return _csColorPlayClock; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorPlayClock = value; }
            }
            internal virtual MD.Options.ColorSelect csColorPeriodClock
            {
                get { return _csColorPeriodClock; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorPeriodClock = value; }
            }
            internal virtual MD.Options.ColorSelect csColorTextAndBorders
            {
                get { return _csColorTextAndBorders; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorTextAndBorders = value; }
            }
            internal virtual MD.Options.ColorSelect csColorNumberBackground
            {
                get { return _csColorNumberBackground; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorNumberBackground = value; }
            }
            /// <summary>
            /// Same detach, store, attach pattern, bound to btnColorsReset_Click. It is the only
            /// wired property in the Colors region.
            /// </summary>
            internal virtual Button btnColorsReset
            {
                get { return _btnColorsReset; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    if (_btnColorsReset != null) _btnColorsReset.Click -= btnColorsReset_Click;
                    _btnColorsReset = value;
                    if (_btnColorsReset != null) _btnColorsReset.Click += btnColorsReset_Click;
                }
            }
            /// <summary>
            /// Plain stores for the possession and team name color selectors, the same as the
            /// colors above.
            /// </summary>
            internal virtual MD.Options.ColorSelect csColorPossessionOn
            {
                get { return _csColorPossessionOn; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorPossessionOn = value; }
            }
            internal virtual MD.Options.ColorSelect csColorTeam1Name
            {
                get { return _csColorTeam1Name; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorTeam1Name = value; }
            }
            internal virtual MD.Options.ColorSelect csColorTeam2Name
            {
                get { return _csColorTeam2Name; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorTeam2Name = value; }
            }
        #endregion Colors

        #region Fonts
            /// <summary>
            /// The FontSelect properties are plain stores with no event wiring in their setters.
            /// </summary>
            internal virtual MD.OptionsModularUI.FontSelect fsFontOtherFieldHeaders
            {
                get { return _fsFontOtherFieldHeaders; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _fsFontOtherFieldHeaders = value; }
            }
            internal virtual MD.OptionsModularUI.FontSelect fsFontTeam2
            {
                get { return _fsFontTeam2; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _fsFontTeam2 = value; }
            }
            internal virtual MD.OptionsModularUI.FontSelect fsFontTeam1
            {
                get { return _fsFontTeam1; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _fsFontTeam1 = value; }
            }
            /// <summary>
            /// Declared in the Fonts region, but it is a ColorSelect like the Colors entries.
            /// Regions only fold the editor view and have no effect at run time.
            /// </summary>
            internal virtual MD.Options.ColorSelect csColorPossessionOff
            {
                get { return _csColorPossessionOff; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _csColorPossessionOff = value; }
            }
            /// <summary>
            /// Same detach, store, attach pattern, bound to btnFontReset_Click.
            /// </summary>
            internal virtual Button btnFontReset
            {
                get { return _btnFontReset; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    if (_btnFontReset != null) _btnFontReset.Click -= btnFontReset_Click;
                    _btnFontReset = value;
                    if (_btnFontReset != null) _btnFontReset.Click += btnFontReset_Click;
                }
            }
            internal virtual MD.OptionsModularUI.FontSelect fsFontScoreboardTitle
            {
                get { return _fsFontScoreboardTitle; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _fsFontScoreboardTitle = value; }
            }
            /// <summary>
            /// Plain stores for the two header labels.
            /// </summary>
            internal virtual Label lblText
            {
                get { return _lblText; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _lblText = value; }
            }
            internal virtual Label lblFonts
            {
                get { return _lblFonts; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _lblFonts = value; }
            }
        #endregion Fonts

        #region Other
            /// <summary>
            /// Plain stores for the labels in this region.
            /// </summary>
            internal virtual Label lblNumberOfRegularPeriodsInGame
            {
                get { return _lblNumberOfRegularPeriodsInGame; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _lblNumberOfRegularPeriodsInGame = value; }
            }
            internal virtual Label lblOvertimePeriodIndicator
            {
                get { return _lblOvertimePeriodIndicator; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _lblOvertimePeriodIndicator = value; }
            }
            /// <summary>
            /// Plain store. No SelectedIndexChanged or other handler is attached when this combo
            /// box is replaced.
            /// </summary>
            internal virtual ComboBox cboOvertimePeriodIndicator
            {
                get { return _cboOvertimePeriodIndicator; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                set { _cboOvertimePeriodIndicator = value; }
            }
        #endregion Other
    #endregion Controls
    }
}
