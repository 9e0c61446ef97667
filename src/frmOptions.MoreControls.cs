/*
 * Exposes a set of the options form's controls as internal virtual properties, each getter
 * returning a stored reference and each setter replacing it while holding the lock on the form
 * instance. Six button properties (btnKeysReset, btnKeysPrint, btnRegistration, btnUpgradeOptions,
 * btnApply and btnResetScoreBannerWindowState) also move a Click handler. Their setters unhook the
 * form's matching handler from the outgoing button, store the new button, then hook the handler to
 * it, so the handler follows whichever button the property holds. The other properties wire no
 * events. Assigning one only changes which object later code reaches through that name; it does
 * not add, remove or reposition anything on the form.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Football_Scoreboard_Pro.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Football_Scoreboard_Pro
{
    partial class frmOptions : Form
    {
        /// <summary>
        /// This property shows the get/set shape used throughout the class. The getter returns the
        /// stored reference and the setter replaces it. It is typed as MD.Options.PictureSelect
        /// rather than a base Control, so callers reach that type's own members without a cast.
        /// </summary>
        internal virtual MD.Options.PictureSelect psPictureTopRightPicture
        {
            get
            {
                // The getter takes no lock. A read racing a setter on another thread sees either
                // the old or the new reference, never a torn one, because reference reads and
                // writes are atomic in .NET.
                return _psPictureTopRightPicture;
            }

            // MethodImplOptions.Synchronized on an instance member makes the setter hold this form
            // object's monitor for its whole body, so two synchronized setters on the same form
            // cannot interleave. That monitor is the same one any lock(this) in the form would
            // take.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // There is no null check and no event wiring. Assigning null is accepted and
                // simply clears the reference, so code reading this property afterwards must cope
                // with null.
                _psPictureTopRightPicture = value;
            }
        }

        /// <summary>
        /// This is the top-left counterpart of psPictureTopRightPicture, held as its own property
        /// so each corner's selector can be reached or replaced without touching the other.
        /// </summary>
        internal virtual MD.Options.PictureSelect psPictureTopLeftPicture
        {
            get
            {
                return _psPictureTopLeftPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psPictureTopLeftPicture = value;
            }
        }

        /// <summary>
        /// This selector is for the display screen's background.
        /// psPictureBackgroundPicturePlayClockScreen, further down, is a separate object for the
        /// play clock screen, so changing one never changes the other.
        /// </summary>
        internal virtual MD.Options.PictureSelect psPictureBackgroundPictureDisplayScreen
        {
            get
            {
                return _psPictureBackgroundPictureDisplayScreen;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psPictureBackgroundPictureDisplayScreen = value;
            }
        }

        /// <summary>
        /// Replacing the panel reference here does not move or replace the radio buttons held by
        /// rbTimeoutsDisplayModeTimeoutsTaken and rbTimeoutsDisplayModeTimeoutsLeft, which are
        /// stored on their own.
        /// </summary>
        internal virtual Panel pnlTimeoutsDisplayMode
        {
            get
            {
                return _pnlTimeoutsDisplayMode;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlTimeoutsDisplayMode = value;
            }
        }

        /// <summary>
        /// No handler is attached in this setter or its partner's, so nothing in this class reacts
        /// when the user switches between the two modes. The Checked state has to be read when it
        /// is needed.
        /// </summary>
        internal virtual RadioButton rbTimeoutsDisplayModeTimeoutsTaken
        {
            get
            {
                return _rbTimeoutsDisplayModeTimeoutsTaken;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rbTimeoutsDisplayModeTimeoutsTaken = value;
            }
        }

        /// <summary>
        /// Keeping exactly one of the two radio buttons checked is left to whatever groups them,
        /// not to these setters, which only store the reference.
        /// </summary>
        internal virtual RadioButton rbTimeoutsDisplayModeTimeoutsLeft
        {
            get
            {
                return _rbTimeoutsDisplayModeTimeoutsLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rbTimeoutsDisplayModeTimeoutsLeft = value;
            }
        }

        /// <summary>
        /// Labels in this class carry no handler and no logic in their accessors. They are plain
        /// stored references whose text or visibility other code may change.
        /// </summary>
        internal virtual Label lblTimeoutsDisplayMode
        {
            get
            {
                return _lblTimeoutsDisplayMode;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTimeoutsDisplayMode = value;
            }
        }

        /// <summary>
        /// This text selector is a separate object from tsTextPeriodTime further down. Each text
        /// setting is reached through its own property and replacing one leaves the other as it
        /// was.
        /// </summary>
        internal virtual MD.Options.TextSelect tsTextTimeoutsTaken
        {
            get
            {
                return _tsTextTimeoutsTaken;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextTimeoutsTaken = value;
            }
        }

        /// <summary>
        /// Only the reference is stored here. Whether the play clock is actually reset when the
        /// period clock starts depends on code that reads this check box's state, not on this
        /// property.
        /// </summary>
        internal virtual CheckBox chkResetPlayClockWhenPeriodClockStarts
        {
            get
            {
                return _chkResetPlayClockWhenPeriodClockStarts;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkResetPlayClockWhenPeriodClockStarts = value;
            }
        }

        /// <summary>
        /// Every key selector from here down follows the same plain pattern. Each is an independent
        /// object, and nothing in these setters stops two selectors from holding the same key.
        /// </summary>
        internal virtual MD.Options.KeySelect ksPossessionTeam2
        {
            get
            {
                return _ksPossessionTeam2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksPossessionTeam2 = value;
            }
        }

        /// <summary>
        /// ksPossessionTeam1, ksPossessionTeam2 and ksPossessionNone are three unrelated
        /// properties. Replacing one leaves the other two untouched.
        /// </summary>
        internal virtual MD.Options.KeySelect ksPossessionTeam1
        {
            get
            {
                return _ksPossessionTeam1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksPossessionTeam1 = value;
            }
        }

        /// <summary>
        /// ksPeriodMinus1 and ksPeriodPlus1 form a pair stored separately. Swapping or replacing
        /// one does not affect its partner.
        /// </summary>
        internal virtual MD.Options.KeySelect ksPeriodMinus1
        {
            get
            {
                return _ksPeriodMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksPeriodMinus1 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksPeriodPlus1
        {
            get
            {
                return _ksPeriodPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksPeriodPlus1 = value;
            }
        }

        /// <summary>
        /// This is a single selector, stored like the rest, with no link in this class to the
        /// period clock start and stop selectors.
        /// </summary>
        internal virtual MD.Options.KeySelect ksShowGameClockTimeOfDay
        {
            get
            {
                return _ksShowGameClockTimeOfDay;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksShowGameClockTimeOfDay = value;
            }
        }

        /// <summary>
        /// ksResetPlayClock1 and ksResetPlayClock2 are stored side by side as separate objects.
        /// Nothing here ties either one to a particular entry among tsPlayClockLength1 and
        /// tsPlayClockLength2.
        /// </summary>
        internal virtual MD.Options.KeySelect ksResetPlayClock2
        {
            get
            {
                return _ksResetPlayClock2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksResetPlayClock2 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksResetPlayClock1
        {
            get
            {
                return _ksResetPlayClock1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksResetPlayClock1 = value;
            }
        }

        /// <summary>
        /// The two timeout key selectors, ksTimeout1 and ksTimeout2, mirror the two time selectors
        /// tsTimeout1 and tsTimeout2 below in naming only. No code in this class connects them.
        /// </summary>
        internal virtual MD.Options.KeySelect ksTimeout2
        {
            get
            {
                return _ksTimeout2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTimeout2 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksTimeout1
        {
            get
            {
                return _ksTimeout1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTimeout1 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksShowScoreboard
        {
            get
            {
                return _ksShowScoreboard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksShowScoreboard = value;
            }
        }

        /// <summary>
        /// This selector and ksShowScoreboard, ksNewGame and ksClearValue use the same bare get/set
        /// with no validation, so an empty or duplicate choice is stored as given.
        /// </summary>
        internal virtual MD.Options.KeySelect ksBuzzerSound
        {
            get
            {
                return _ksBuzzerSound;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksBuzzerSound = value;
            }
        }

        internal virtual MD.Options.KeySelect ksNewGame
        {
            get
            {
                return _ksNewGame;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksNewGame = value;
            }
        }

        internal virtual MD.Options.KeySelect ksClearValue
        {
            get
            {
                return _ksClearValue;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksClearValue = value;
            }
        }

        internal virtual MD.Options.KeySelect ksPossessionNone
        {
            get
            {
                return _ksPossessionNone;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksPossessionNone = value;
            }
        }

        /// <summary>
        /// Each score step for team 1 (plus 1, plus 2, plus 3, minus 1) has its own selector. The
        /// team 2 set further down is a parallel group of separate objects, not shared with team 1.
        /// </summary>
        internal virtual MD.Options.KeySelect ksTeam1ScorePlus1
        {
            get
            {
                return _ksTeam1ScorePlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam1ScorePlus1 = value;
            }
        }

        /// <summary>
        /// ksDownMinus1 and ksDownPlus1 are the down-counter pair, following the same
        /// independent-storage rule as the period pair.
        /// </summary>
        internal virtual MD.Options.KeySelect ksDownMinus1
        {
            get
            {
                return _ksDownMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksDownMinus1 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksDownPlus1
        {
            get
            {
                return _ksDownPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksDownPlus1 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksTeam1ScoreMinus1
        {
            get
            {
                return _ksTeam1ScoreMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam1ScoreMinus1 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksTeam1ScorePlus3
        {
            get
            {
                return _ksTeam1ScorePlus3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam1ScorePlus3 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksTeam1ScorePlus2
        {
            get
            {
                return _ksTeam1ScorePlus2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam1ScorePlus2 = value;
            }
        }

        /// <summary>
        /// The team 1 timeout adjustment selectors come in a plus/minus pair. Like every key
        /// selector here, setting one neither reads nor writes its partner.
        /// </summary>
        internal virtual MD.Options.KeySelect ksTeam1TimeoutsMinus1
        {
            get
            {
                return _ksTeam1TimeoutsMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam1TimeoutsMinus1 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksTeam1TimeoutsPlus1
        {
            get
            {
                return _ksTeam1TimeoutsPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam1TimeoutsPlus1 = value;
            }
        }

        /// <summary>
        /// The team 2 timeout selectors repeat the team 1 pair as distinct objects, so team 1 and
        /// team 2 bindings are replaced independently.
        /// </summary>
        internal virtual MD.Options.KeySelect ksTeam2TimeoutsMinus1
        {
            get
            {
                return _ksTeam2TimeoutsMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam2TimeoutsMinus1 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksTeam2TimeoutsPlus1
        {
            get
            {
                return _ksTeam2TimeoutsPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam2TimeoutsPlus1 = value;
            }
        }

        /// <summary>
        /// This starts the team 2 score selectors, matching the team 1 steps one for one but stored
        /// in their own properties.
        /// </summary>
        internal virtual MD.Options.KeySelect ksTeam2ScoreMinus1
        {
            get
            {
                return _ksTeam2ScoreMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam2ScoreMinus1 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksTeam2ScorePlus3
        {
            get
            {
                return _ksTeam2ScorePlus3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam2ScorePlus3 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksTeam2ScorePlus2
        {
            get
            {
                return _ksTeam2ScorePlus2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam2ScorePlus2 = value;
            }
        }

        internal virtual MD.Options.KeySelect ksTeam2ScorePlus1
        {
            get
            {
                return _ksTeam2ScorePlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksTeam2ScorePlus1 = value;
            }
        }

        /// <summary>
        /// These heading labels for the key groups (team 2, click, clock, team 1, period,
        /// possession, other) are plain references with no behaviour attached.
        /// </summary>
        internal virtual Label lblKeysTeam2
        {
            get
            {
                return _lblKeysTeam2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblKeysTeam2 = value;
            }
        }

        internal virtual Label lblKeysClick
        {
            get
            {
                return _lblKeysClick;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblKeysClick = value;
            }
        }

        internal virtual Label lblKeysClock
        {
            get
            {
                return _lblKeysClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblKeysClock = value;
            }
        }

        internal virtual Label lblKeysTeam1
        {
            get
            {
                return _lblKeysTeam1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblKeysTeam1 = value;
            }
        }

        internal virtual Label lblKeysPeriod
        {
            get
            {
                return _lblKeysPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblKeysPeriod = value;
            }
        }

        internal virtual Label lblKeysPossession
        {
            get
            {
                return _lblKeysPossession;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblKeysPossession = value;
            }
        }

        internal virtual Label lblKeysOther
        {
            get
            {
                return _lblKeysOther;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblKeysOther = value;
            }
        }

        /// <summary>
        /// btnKeysReset is the first of six button properties whose setter moves a Click handler
        /// along with the reference.
        /// </summary>
        internal virtual Button btnKeysReset
        {
            get
            {
                return _btnKeysReset;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A delegate built from the same instance method on the same form compares equal
                // to the one added earlier. That is why the -= below removes the earlier
                // subscription even though a new delegate object is created on each call.
                EventHandler handler = this.btnKeysReset_Click;
                // The handler is unhooked from the outgoing button first. Without this step, a
                // replaced button would keep running btnKeysReset_Click for as long as it lives.
                // Reassigning the same button would also subscribe it twice, so one click would
                // run the handler twice.
                if (_btnKeysReset != null)
                {
                    _btnKeysReset.Click -= handler;
                }

                // The field already names the new button when the handler is attached. The whole
                // swap runs under the form's monitor, so another synchronized setter cannot run in
                // the middle of it.
                _btnKeysReset = value;
                // When null is assigned, execution stops here. The old button is already detached
                // and no button is hooked, so btnKeysReset_Click has no source until a non-null
                // button is assigned.
                if (_btnKeysReset != null)
                {
                    _btnKeysReset.Click += handler;
                }
            }
        }

        /// <summary>
        /// This property uses the same unhook, store, hook order as btnKeysReset, bound to
        /// btnKeysPrint_Click instead.
        /// </summary>
        internal virtual Button btnKeysPrint
        {
            get
            {
                return _btnKeysPrint;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.btnKeysPrint_Click;
                if (_btnKeysPrint != null)
                {
                    // If the outgoing button holds no matching subscription, -= leaves its
                    // invocation list unchanged rather than throwing. The swap therefore works on
                    // a button that was never hooked.
                    _btnKeysPrint.Click -= handler;
                }

                _btnKeysPrint = value;
                if (_btnKeysPrint != null)
                {
                    _btnKeysPrint.Click += handler;
                }
            }
        }

        /// <summary>
        /// Unlike the other selectors, this type comes from MD.OptionsModularUI rather than
        /// MD.Options. The setter still follows the plain store pattern with no wiring.
        /// </summary>
        internal virtual MD.OptionsModularUI.KeyDebounceSelect kdsKeyDebounce
        {
            get
            {
                return _kdsKeyDebounce;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _kdsKeyDebounce = value;
            }
        }

        internal virtual MD.Options.TextSelect tsTextPeriodTime
        {
            get
            {
                return _tsTextPeriodTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextPeriodTime = value;
            }
        }

        /// <summary>
        /// ksPeriodClockStop and ksPeriodClockStart are separate selectors, as are ksStopPlayClock
        /// and ksStartPlayClock. The period clock and play clock key sets are four independent
        /// objects.
        /// </summary>
        internal virtual MD.Options.KeySelect ksPeriodClockStop
        {
            get
            {
                return _ksPeriodClockStop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksPeriodClockStop = value;
            }
        }

        internal virtual MD.Options.KeySelect ksPeriodClockStart
        {
            get
            {
                return _ksPeriodClockStart;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksPeriodClockStart = value;
            }
        }

        internal virtual MD.Options.KeySelect ksStopPlayClock
        {
            get
            {
                return _ksStopPlayClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksStopPlayClock = value;
            }
        }

        internal virtual MD.Options.KeySelect ksStartPlayClock
        {
            get
            {
                return _ksStartPlayClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksStartPlayClock = value;
            }
        }

        /// <summary>
        /// This label heads the play clock keys and is stored like the other key-group labels, with
        /// no behaviour of its own.
        /// </summary>
        internal virtual Label lblKeysPlayClock
        {
            get
            {
                return _lblKeysPlayClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblKeysPlayClock = value;
            }
        }

        /// <summary>
        /// This is one of three table layout panels for screen configuration;
        /// tlpScreenConfigurationItems and tlpScreenConfigurationMain are the others. Replacing any
        /// of these references does not re-parent the controls inside it.
        /// </summary>
        internal virtual TableLayoutPanel tlpScreenConfiguration
        {
            get
            {
                return _tlpScreenConfiguration;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpScreenConfiguration = value;
            }
        }

        /// <summary>
        /// The first down selector is stored on its own. Whether a first down asks for confirmation
        /// is a separate setting, held in chkConfirmFirstDown below.
        /// </summary>
        internal virtual MD.Options.KeySelect ksFirstDown
        {
            get
            {
                return _ksFirstDown;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksFirstDown = value;
            }
        }

        /// <summary>
        /// The four Confirm check boxes (close scoreboard, first down, period time reset, new game)
        /// are stored separately. Their setters link them neither to lblOtherConfirm nor to each
        /// other.
        /// </summary>
        internal virtual CheckBox chkConfirmCloseScoreboard
        {
            get
            {
                return _chkConfirmCloseScoreboard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkConfirmCloseScoreboard = value;
            }
        }

        internal virtual CheckBox chkConfirmFirstDown
        {
            get
            {
                return _chkConfirmFirstDown;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkConfirmFirstDown = value;
            }
        }

        internal virtual CheckBox chkConfirmPeriodTimeReset
        {
            get
            {
                return _chkConfirmPeriodTimeReset;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkConfirmPeriodTimeReset = value;
            }
        }

        internal virtual CheckBox chkConfirmNewGame
        {
            get
            {
                return _chkConfirmNewGame;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkConfirmNewGame = value;
            }
        }

        internal virtual Label lblOtherConfirm
        {
            get
            {
                return _lblOtherConfirm;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOtherConfirm = value;
            }
        }

        /// <summary>
        /// This selector is stored like the rest. Swapping it has no effect on any key already
        /// bound elsewhere until the new object's value is read.
        /// </summary>
        internal virtual MD.Options.KeySelect ksShowCorrectionScreen
        {
            get
            {
                return _ksShowCorrectionScreen;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksShowCorrectionScreen = value;
            }
        }

        /// <summary>
        /// These two tab pages hold the score banner's display and color settings. The setters
        /// store the pages only and do not add them to or remove them from any tab control.
        /// </summary>
        internal virtual TabPage tabScoreBannerDisplay
        {
            get
            {
                return _tabScoreBannerDisplay;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabScoreBannerDisplay = value;
            }
        }

        internal virtual TabPage tabScoreBannerColors
        {
            get
            {
                return _tabScoreBannerColors;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabScoreBannerColors = value;
            }
        }

        /// <summary>
        /// This property and ctlScoreBannerColorSettings come from MD.ScoreBanner rather than
        /// MD.Options, and are separate objects from the tab pages that host them.
        /// </summary>
        internal virtual MD.ScoreBanner.DisplaySettings ctlScoreBannerDisplaySettings
        {
            get
            {
                return _ctlScoreBannerDisplaySettings;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ctlScoreBannerDisplaySettings = value;
            }
        }

        internal virtual MD.ScoreBanner.ColorSettings ctlScoreBannerColorSettings
        {
            get
            {
                return _ctlScoreBannerColorSettings;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ctlScoreBannerColorSettings = value;
            }
        }

        /// <summary>
        /// This layout panel for the score banner colors is independent of the screen configuration
        /// panels. Replacing it affects only what this property returns.
        /// </summary>
        internal virtual TableLayoutPanel tlpScoreBannerColors
        {
            get
            {
                return _tlpScoreBannerColors;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpScoreBannerColors = value;
            }
        }

        internal virtual TableLayoutPanel tlpScreenConfigurationItems
        {
            get
            {
                return _tlpScreenConfigurationItems;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpScreenConfigurationItems = value;
            }
        }

        /// <summary>
        /// Only the check box reference is kept. Showing or hiding the score banner follows from
        /// code that reads its Checked state, not from this setter.
        /// </summary>
        internal virtual CheckBox chkShowScoreBanner
        {
            get
            {
                return _chkShowScoreBanner;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkShowScoreBanner = value;
            }
        }

        /// <summary>
        /// Color, thickness and the enabled check box for the selected-element display are three
        /// independent controls. Nothing in these setters disables the color or thickness selector
        /// when the check box is cleared.
        /// </summary>
        internal virtual MD.Options.ColorSelect csSelectedElementDisplayScreenColor
        {
            get
            {
                return _csSelectedElementDisplayScreenColor;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csSelectedElementDisplayScreenColor = value;
            }
        }

        internal virtual Label lblSelectedElementDisplayScreenThickness
        {
            get
            {
                return _lblSelectedElementDisplayScreenThickness;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblSelectedElementDisplayScreenThickness = value;
            }
        }

        internal virtual CheckBox chkSelectedElementDisplayScreenEnabled
        {
            get
            {
                return _chkSelectedElementDisplayScreenEnabled;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkSelectedElementDisplayScreenEnabled = value;
            }
        }

        /// <summary>
        /// The TimeSelect2 properties (period length, the two timeouts and the two play clock
        /// lengths) each hold their own selector. No range or ordering between them is enforced
        /// here.
        /// </summary>
        internal virtual MD.Options.TimeSelect2 tsPeriodLength
        {
            get
            {
                return _tsPeriodLength;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsPeriodLength = value;
            }
        }

        internal virtual MD.Options.TimeSelect2 tsTimeout2
        {
            get
            {
                return _tsTimeout2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTimeout2 = value;
            }
        }

        internal virtual MD.Options.TimeSelect2 tsTimeout1
        {
            get
            {
                return _tsTimeout1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTimeout1 = value;
            }
        }

        internal virtual MD.Options.TimeSelect2 tsPlayClockLength2
        {
            get
            {
                return _tsPlayClockLength2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsPlayClockLength2 = value;
            }
        }

        internal virtual MD.Options.TimeSelect2 tsPlayClockLength1
        {
            get
            {
                return _tsPlayClockLength1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsPlayClockLength1 = value;
            }
        }

        /// <summary>
        /// The two game-rule number selectors store no bounds in this class. Any minimum or maximum
        /// on periods or timeouts per game lives in the selector itself or in code that reads it.
        /// </summary>
        internal virtual MD.Options.NumberSelect nsNumberOfRegularPeriodsInGame
        {
            get
            {
                return _nsNumberOfRegularPeriodsInGame;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nsNumberOfRegularPeriodsInGame = value;
            }
        }

        internal virtual MD.Options.NumberSelect nsTimeoutsPerGame
        {
            get
            {
                return _nsTimeoutsPerGame;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nsTimeoutsPerGame = value;
            }
        }

        /// <summary>
        /// The thickness selector pairs with lblSelectedElementDisplayScreenThickness only by name.
        /// Neither property reads or updates the other.
        /// </summary>
        internal virtual MD.Options.NumberSelect nsSelectedElementDisplayScreenThickness
        {
            get
            {
                return _nsSelectedElementDisplayScreenThickness;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nsSelectedElementDisplayScreenThickness = value;
            }
        }

        /// <summary>
        /// This is the outermost of the screen configuration layout panels by name. Its setter,
        /// like the other two, stores the reference without touching the control tree.
        /// </summary>
        internal virtual TableLayoutPanel tlpScreenConfigurationMain
        {
            get
            {
                return _tlpScreenConfigurationMain;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpScreenConfigurationMain = value;
            }
        }

        /// <summary>
        /// This group box for background pictures is stored on its own. Replacing it does not carry
        /// over the picture selectors it may contain, which have their own properties.
        /// </summary>
        internal virtual GroupBox gbBackgroundPictures
        {
            get
            {
                return _gbBackgroundPictures;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _gbBackgroundPictures = value;
            }
        }

        /// <summary>
        /// The play clock screen's background selector is kept distinct from
        /// psPictureBackgroundPictureDisplayScreen, so the two screens never share a picture
        /// setting through this class.
        /// </summary>
        internal virtual MD.Options.PictureSelect psPictureBackgroundPicturePlayClockScreen
        {
            get
            {
                return _psPictureBackgroundPicturePlayClockScreen;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psPictureBackgroundPicturePlayClockScreen = value;
            }
        }

        /// <summary>
        /// Only the check box reference is stored. Video playback is not started or stopped by this
        /// setter.
        /// </summary>
        internal virtual CheckBox chkVideosEnabled
        {
            get
            {
                return _chkVideosEnabled;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkVideosEnabled = value;
            }
        }

        /// <summary>
        /// The registration button uses the same detach-then-attach swap, bound to
        /// btnRegistration_Click.
        /// </summary>
        internal virtual Button btnRegistration
        {
            get
            {
                return _btnRegistration;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This delegate equals the one attached on the previous assignment, which lets the
                // -= below remove it from the outgoing button.
                EventHandler handler = this.btnRegistration_Click;
                if (_btnRegistration != null)
                {
                    _btnRegistration.Click -= handler;
                }

                _btnRegistration = value;
                if (_btnRegistration != null)
                {
                    _btnRegistration.Click += handler;
                }
            }
        }

        /// <summary>
        /// The upgrade options button uses the same swap, bound to btnUpgradeOptions_Click. A null
        /// assignment leaves that handler unattached.
        /// </summary>
        internal virtual Button btnUpgradeOptions
        {
            get
            {
                return _btnUpgradeOptions;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.btnUpgradeOptions_Click;
                if (_btnUpgradeOptions != null)
                {
                    _btnUpgradeOptions.Click -= handler;
                }

                _btnUpgradeOptions = value;
                if (_btnUpgradeOptions != null)
                {
                    _btnUpgradeOptions.Click += handler;
                }
            }
        }

        /// <summary>
        /// Writing the backing field directly instead of going through this setter would bypass the
        /// wiring and leave btnApply_Click unattached to the button.
        /// </summary>
        internal virtual Button btnApply
        {
            get
            {
                return _btnApply;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is unhooked before the reassignment, so a replaced Apply button
                // cannot trigger btnApply_Click alongside the new one.
                EventHandler handler = this.btnApply_Click;
                if (_btnApply != null)
                {
                    _btnApply.Click -= handler;
                }

                _btnApply = value;
                if (_btnApply != null)
                {
                    _btnApply.Click += handler;
                }
            }
        }

        /// <summary>
        /// This selector is stored like the other key selectors, with no handler attached.
        /// </summary>
        internal virtual MD.Options.KeySelect ksEnterToGoBallOn
        {
            get
            {
                return _ksEnterToGoBallOn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksEnterToGoBallOn = value;
            }
        }

        /// <summary>
        /// Replacing this panel reference does not move btnResetScoreBannerWindowState or any other
        /// control that may sit inside it.
        /// </summary>
        internal virtual Panel pnlScoreBanner
        {
            get
            {
                return _pnlScoreBanner;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlScoreBanner = value;
            }
        }

        /// <summary>
        /// This is the last of the six handler-moving buttons. Its setter ties
        /// btnResetScoreBannerWindowState_Click to whichever button the property currently holds.
        /// </summary>
        internal virtual Button btnResetScoreBannerWindowState
        {
            get
            {
                return _btnResetScoreBannerWindowState;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This follows the same unhook, store, hook order as the other five buttons.
                // Reassigning the same instance leaves exactly one subscription in place.
                EventHandler handler = this.btnResetScoreBannerWindowState_Click;
                if (_btnResetScoreBannerWindowState != null)
                {
                    _btnResetScoreBannerWindowState.Click -= handler;
                }

                _btnResetScoreBannerWindowState = value;
                if (_btnResetScoreBannerWindowState != null)
                {
                    _btnResetScoreBannerWindowState.Click += handler;
                }
            }
        }

        /// <summary>
        /// Only the check box reference is kept. Whether tenths of a second appear on the period
        /// clock depends on code that reads its Checked state.
        /// </summary>
        internal virtual CheckBox chkShowTenthsOfSecondOnPeriodClock
        {
            get
            {
                return _chkShowTenthsOfSecondOnPeriodClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkShowTenthsOfSecondOnPeriodClock = value;
            }
        }
    }
}
