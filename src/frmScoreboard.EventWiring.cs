/*
 * Exposes the form's controls, timers, value handlers, remote-control objects and banner form as
 * properties over private backing fields, and keeps event subscriptions matched to whichever
 * object is currently assigned. Each setter that wires events first unhooks the form's handlers
 * from the object being replaced, then stores the new reference, then hooks the same handlers onto
 * the new object, skipping either side when it is null. Every setter is marked synchronized, so it
 * locks on the form for the whole swap, while getters read the field without locking. Several
 * objects feed one shared handler, such as the LED displays sharing an Enter handler and the two
 * rectangle shapes sharing arrow-key and Enter handlers. Properties with a plain setter only store
 * the reference and subscribe to nothing.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MD.Common;
using MD.Handlers;
using MD.HttpRemote;
using MD.LED;
using Microsoft.VisualBasic.PowerPacks;

namespace Football_Scoreboard_Pro
{
    internal partial class frmScoreboard
    {
        /// <summary>
        /// Period clock display. Besides the Enter handler it shares with every other LED display
        /// in this file, it also forwards TextChanged to ledtPeriodTime_TextChanged. Reassigning
        /// the same instance runs the removal and then the addition, so it ends with one
        /// subscription per event rather than two.
        /// </summary>
        internal virtual LEDTime ledtPeriodTime
        {
            get { return _ledtPeriodTime; }
            // Synchronized on an instance member locks on the form object itself, so two threads
            // cannot interleave the detach, store and attach steps. Any other code that locks on
            // the form also waits while a setter runs.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The outgoing control must be unhooked before the field is overwritten. After the
                // assignment there is no reference left to unsubscribe through, and the old
                // control would keep calling into this form.
                if (_ledtPeriodTime != null)
                {
                    _ledtPeriodTime.TextChanged -= ledtPeriodTime_TextChanged;
                    _ledtPeriodTime.Enter -= HighlightElement_Enter;
                }
                // Example: with control A assigned, setting B removes both handlers from A and
                // adds both to B. Setting null afterwards removes them from B and attaches
                // nothing.
                _ledtPeriodTime = value;
                // A null value is accepted; the property then holds null and nothing is
                // subscribed.
                if (_ledtPeriodTime != null)
                {
                    _ledtPeriodTime.TextChanged += ledtPeriodTime_TextChanged;
                    _ledtPeriodTime.Enter += HighlightElement_Enter;
                }
            }
        }

        /// <summary>
        /// Home score display. Enter is its only wired event, going to the highlight handler shared
        /// by all the LED displays here.
        /// </summary>
        internal virtual LEDNumber lednScoreHome
        {
            get { return _lednScoreHome; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednScoreHome != null)
                    _lednScoreHome.Enter -= HighlightElement_Enter;
                _lednScoreHome = value;
                if (_lednScoreHome != null)
                    _lednScoreHome.Enter += HighlightElement_Enter;
            }
        }

        /// <summary>
        /// Visitor counterpart of lednScoreHome, wired the same way to the shared Enter handler.
        /// </summary>
        internal virtual LEDNumber lednScoreVisitor
        {
            get { return _lednScoreVisitor; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednScoreVisitor != null)
                    _lednScoreVisitor.Enter -= HighlightElement_Enter;
                _lednScoreVisitor = value;
                if (_lednScoreVisitor != null)
                    _lednScoreVisitor.Enter += HighlightElement_Enter;
            }
        }

        /// <summary>
        /// Click is the only event wired for this label, and it goes to its own handler,
        /// lblCreatedBy_Click.
        /// </summary>
        internal virtual Label lblCreatedBy
        {
            get { return _lblCreatedBy; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lblCreatedBy != null)
                    _lblCreatedBy.Click -= lblCreatedBy_Click;
                _lblCreatedBy = value;
                if (_lblCreatedBy != null)
                    _lblCreatedBy.Click += lblCreatedBy_Click;
            }
        }

        /// <summary>
        /// Plain holder: the setter stores the reference under the lock but attaches nothing.
        /// Swapping this label therefore needs no unsubscription.
        /// </summary>
        internal virtual Label lblTeamNameHome
        {
            get { return _lblTeamNameHome; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTeamNameHome = value; }
        }

        internal virtual Label lblPeriod
        {
            get { return _lblPeriod; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblPeriod = value; }
        }

        internal virtual Label lblTitle
        {
            get { return _lblTitle; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTitle = value; }
        }

        /// <summary>
        /// Holds the home logo picture box with no event wiring. The visitor logo below follows the
        /// same plain pattern.
        /// </summary>
        internal virtual PictureBox picTeamLogoHome
        {
            get { return _picTeamLogoHome; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _picTeamLogoHome = value; }
        }

        /// <summary>
        /// Clicking the home possession label raises lblPossHome_Click. The visitor label below has
        /// its own separate click handler rather than a shared one.
        /// </summary>
        internal virtual Label lblPossHome
        {
            get { return _lblPossHome; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lblPossHome != null)
                    _lblPossHome.Click -= lblPossHome_Click;
                _lblPossHome = value;
                if (_lblPossHome != null)
                    _lblPossHome.Click += lblPossHome_Click;
            }
        }

        /// <summary>
        /// Visitor possession label, wired to lblPossVisitor_Click. Keep it distinct from the home
        /// label's handler when changing either.
        /// </summary>
        internal virtual Label lblPossVisitor
        {
            get { return _lblPossVisitor; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lblPossVisitor != null)
                    _lblPossVisitor.Click -= lblPossVisitor_Click;
                _lblPossVisitor = value;
                if (_lblPossVisitor != null)
                    _lblPossVisitor.Click += lblPossVisitor_Click;
            }
        }

        internal virtual Label lblTeamNameVisitor
        {
            get { return _lblTeamNameVisitor; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTeamNameVisitor = value; }
        }

        internal virtual PictureBox picTeamLogoVisitor
        {
            get { return _picTeamLogoVisitor; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _picTeamLogoVisitor = value; }
        }

        /// <summary>
        /// Timer resolves to the Windows Forms timer through the using directives, so Tick is
        /// raised on the UI thread and calls tmrClocks_Tick. Replacing the timer moves the
        /// subscription but neither starts nor stops any timer.
        /// </summary>
        internal virtual Timer tmrClocks
        {
            get { return _tmrClocks; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_tmrClocks != null)
                    _tmrClocks.Tick -= tmrClocks_Tick;
                _tmrClocks = value;
                if (_tmrClocks != null)
                    _tmrClocks.Tick += tmrClocks_Tick;
            }
        }

        /// <summary>
        /// A second Windows Forms timer whose Tick goes to tmrReg_Tick, independent of tmrClocks.
        /// Setting it likewise does not change its Enabled state.
        /// </summary>
        internal virtual Timer tmrReg
        {
            get { return _tmrReg; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_tmrReg != null)
                    _tmrReg.Tick -= tmrReg_Tick;
                _tmrReg = value;
                if (_tmrReg != null)
                    _tmrReg.Tick += tmrReg_Tick;
            }
        }

        /// <summary>
        /// Plain holder with no event wiring. The setter only stores the reference under the form
        /// lock.
        /// </summary>
        internal virtual Highlight MyHighlight
        {
            get { return _MyHighlight; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _MyHighlight = value; }
        }

        /// <summary>
        /// Period number display, hooked only to the shared Enter handler, like the score displays.
        /// </summary>
        internal virtual LEDNumber lednPeriod
        {
            get { return _lednPeriod; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednPeriod != null)
                    _lednPeriod.Enter -= HighlightElement_Enter;
                _lednPeriod = value;
                if (_lednPeriod != null)
                    _lednPeriod.Enter += HighlightElement_Enter;
            }
        }

        /// <summary>
        /// Both rectangle shapes route PreviewKeyDown to ArrowKeys_PreviewKeyDown and Enter to
        /// HighlightNothing_Enter. Arrow-key and focus handling on either shape therefore goes
        /// through the same two methods.
        /// </summary>
        internal virtual RectangleShape shpOuter
        {
            get { return _shpOuter; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_shpOuter != null)
                {
                    // Both handlers come off the old shape in the same pairing they are added
                    // below, so neither is left behind.
                    _shpOuter.PreviewKeyDown -= ArrowKeys_PreviewKeyDown;
                    _shpOuter.Enter -= HighlightNothing_Enter;
                }
                _shpOuter = value;
                if (_shpOuter != null)
                {
                    _shpOuter.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
                    _shpOuter.Enter += HighlightNothing_Enter;
                }
            }
        }

        /// <summary>
        /// Same wiring as shpOuter. Assigning one shape object to both properties would subscribe
        /// it twice, once through each setter, so each handler would run twice per event.
        /// </summary>
        internal virtual RectangleShape shpInner
        {
            get { return _shpInner; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_shpInner != null)
                {
                    _shpInner.PreviewKeyDown -= ArrowKeys_PreviewKeyDown;
                    _shpInner.Enter -= HighlightNothing_Enter;
                }
                _shpInner = value;
                if (_shpInner != null)
                {
                    _shpInner.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
                    _shpInner.Enter += HighlightNothing_Enter;
                }
            }
        }

        /// <summary>
        /// Home timeouts-left display, wired only to the shared Enter handler. Its value is driven
        /// through hTolH further down.
        /// </summary>
        internal virtual LEDNumber lednTolH
        {
            get { return _lednTolH; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednTolH != null)
                    _lednTolH.Enter -= HighlightElement_Enter;
                _lednTolH = value;
                if (_lednTolH != null)
                    _lednTolH.Enter += HighlightElement_Enter;
            }
        }

        /// <summary>
        /// Visitor timeouts-left display, the counterpart of lednTolH with the same single Enter
        /// subscription.
        /// </summary>
        internal virtual LEDNumber lednTolV
        {
            get { return _lednTolV; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednTolV != null)
                    _lednTolV.Enter -= HighlightElement_Enter;
                _lednTolV = value;
                if (_lednTolV != null)
                    _lednTolV.Enter += HighlightElement_Enter;
            }
        }

        /// <summary>
        /// Visitor timeouts caption, stored without any event wiring, as is the home caption that
        /// follows.
        /// </summary>
        internal virtual Label lblTolVisitor
        {
            get { return _lblTolVisitor; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTolVisitor = value; }
        }

        internal virtual Label lblTolHome
        {
            get { return _lblTolHome; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTolHome = value; }
        }

        /// <summary>
        /// Label holder with no subscriptions. Reassigning it only replaces the field under the
        /// lock.
        /// </summary>
        internal virtual Label lblPlayClock
        {
            get { return _lblPlayClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblPlayClock = value; }
        }

        /// <summary>
        /// Picture box holder with no subscriptions.
        /// </summary>
        internal virtual PictureBox picScoreboard
        {
            get { return _picScoreboard; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _picScoreboard = value; }
        }

        /// <summary>
        /// Shot clock display. Like ledtPeriodTime it wires two events, TextChanged to
        /// lednShotClock_TextChanged and Enter to the shared highlight handler.
        /// </summary>
        internal virtual LEDNumber lednShotClock
        {
            get { return _lednShotClock; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Both events are detached together so the old display cannot raise either one
                // into this form after the swap.
                if (_lednShotClock != null)
                {
                    _lednShotClock.TextChanged -= lednShotClock_TextChanged;
                    _lednShotClock.Enter -= HighlightElement_Enter;
                }
                _lednShotClock = value;
                if (_lednShotClock != null)
                {
                    _lednShotClock.TextChanged += lednShotClock_TextChanged;
                    _lednShotClock.Enter += HighlightElement_Enter;
                }
            }
        }

        /// <summary>
        /// Down, to-go and ball-on captions are plain holders. Only their LED displays further down
        /// subscribe to events.
        /// </summary>
        internal virtual Label lblDown
        {
            get { return _lblDown; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblDown = value; }
        }

        internal virtual Label lblToGo
        {
            get { return _lblToGo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblToGo = value; }
        }

        internal virtual Label lblBallOn
        {
            get { return _lblBallOn; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblBallOn = value; }
        }

        /// <summary>
        /// Down number display, hooked to the shared Enter handler. Changes to its value arrive
        /// through hDowns instead.
        /// </summary>
        internal virtual LEDNumber lednDowns
        {
            get { return _lednDowns; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednDowns != null)
                    _lednDowns.Enter -= HighlightElement_Enter;
                _lednDowns = value;
                if (_lednDowns != null)
                    _lednDowns.Enter += HighlightElement_Enter;
            }
        }

        /// <summary>
        /// To-go number display, the same single Enter subscription as the other LED displays.
        /// </summary>
        internal virtual LEDNumber lednToGo
        {
            get { return _lednToGo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednToGo != null)
                    _lednToGo.Enter -= HighlightElement_Enter;
                _lednToGo = value;
                if (_lednToGo != null)
                    _lednToGo.Enter += HighlightElement_Enter;
            }
        }

        /// <summary>
        /// Ball-on number display, also wired only to the shared Enter handler.
        /// </summary>
        internal virtual LEDNumber lednBallOn
        {
            get { return _lednBallOn; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednBallOn != null)
                    _lednBallOn.Enter -= HighlightElement_Enter;
                _lednBallOn = value;
                if (_lednBallOn != null)
                    _lednBallOn.Enter += HighlightElement_Enter;
            }
        }

        /// <summary>
        /// Timeout caption with no event wiring.
        /// </summary>
        internal virtual Label lblTimeout
        {
            get { return _lblTimeout; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblTimeout = value; }
        }

        /// <summary>
        /// Plain holder for the panel stack. The setter attaches nothing.
        /// </summary>
        internal virtual PanelStack psMain
        {
            get { return _psMain; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _psMain = value; }
        }

        /// <summary>
        /// SizeChanged on the scoreboard panel goes to pspScoreboard_SizeChanged, so any resize of
        /// that panel reaches this form through this subscription.
        /// </summary>
        internal virtual PanelStackPanel pspScoreboard
        {
            get { return _pspScoreboard; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_pspScoreboard != null)
                    _pspScoreboard.SizeChanged -= pspScoreboard_SizeChanged;
                _pspScoreboard = value;
                if (_pspScoreboard != null)
                    _pspScoreboard.SizeChanged += pspScoreboard_SizeChanged;
            }
        }

        /// <summary>
        /// Video panel holder with no event wiring, unlike the scoreboard panel above.
        /// </summary>
        internal virtual PanelStackPanel pspVideo
        {
            get { return _pspVideo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pspVideo = value; }
        }

        /// <summary>
        /// MediaEnded from the player goes to mpVideo_MediaEnded. Replacing the player moves that
        /// subscription, so the old player's end of playback no longer reaches this form.
        /// </summary>
        internal virtual MediaPlayer mpVideo
        {
            get { return _mpVideo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_mpVideo != null)
                    _mpVideo.MediaEnded -= mpVideo_MediaEnded;
                _mpVideo = value;
                if (_mpVideo != null)
                    _mpVideo.MediaEnded += mpVideo_MediaEnded;
            }
        }

        /// <summary>
        /// Shape container holder with no subscriptions of its own. The shapes' events are wired
        /// through shpOuter and shpInner.
        /// </summary>
        internal virtual ShapeContainer ShapeContainer2
        {
            get { return _ShapeContainer2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ShapeContainer2 = value; }
        }

        /// <summary>
        /// Internal and virtual like the control properties, but with no event wiring. The setter
        /// just stores the server reference.
        /// </summary>
        internal virtual HttpRemoteServer m_oRemoteServer
        {
            get { return _m_oRemoteServer; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _m_oRemoteServer = value; }
        }

        /// <summary>
        /// Private and not virtual, so a subclass cannot override it. The setter only stores the
        /// reference.
        /// </summary>
        private ContentTokenHandler m_oContentTokenHandler
        {
            get { return _m_oContentTokenHandler; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _m_oContentTokenHandler = value; }
        }

        /// <summary>
        /// The banner form's KeyUp and KeyDownFiltered events are handled by this form. Key input
        /// in the banner window therefore reaches ScoreBanner_KeyUp and ScoreBanner_KeyDownFiltered
        /// here.
        /// </summary>
        internal virtual Score_Banner_Pro.frmScoreBanner ScoreBanner
        {
            get { return _ScoreBanner; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ScoreBanner != null)
                {
                    // Both banner subscriptions are removed before the swap, so a replaced banner
                    // stops forwarding keys to this form.
                    _ScoreBanner.KeyUp -= ScoreBanner_KeyUp;
                    _ScoreBanner.KeyDownFiltered -= ScoreBanner_KeyDownFiltered;
                }
                _ScoreBanner = value;
                if (_ScoreBanner != null)
                {
                    _ScoreBanner.KeyUp += ScoreBanner_KeyUp;
                    _ScoreBanner.KeyDownFiltered += ScoreBanner_KeyDownFiltered;
                }
            }
        }

        /// <summary>
        /// ValueChanged from the home score handler goes to hScoreH_ValueChanged. Each
        /// NumberHandler in this file has its own handler method, and none is shared.
        /// </summary>
        internal virtual NumberHandler hScoreH
        {
            get { return _hScoreH; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_hScoreH != null)
                    _hScoreH.ValueChanged -= hScoreH_ValueChanged;
                _hScoreH = value;
                if (_hScoreH != null)
                    _hScoreH.ValueChanged += hScoreH_ValueChanged;
            }
        }

        /// <summary>
        /// Visitor score handler, wired to hScoreV_ValueChanged.
        /// </summary>
        internal virtual NumberHandler hScoreV
        {
            get { return _hScoreV; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_hScoreV != null)
                    _hScoreV.ValueChanged -= hScoreV_ValueChanged;
                _hScoreV = value;
                if (_hScoreV != null)
                    _hScoreV.ValueChanged += hScoreV_ValueChanged;
            }
        }

        /// <summary>
        /// Home timeouts handler, wired to hTolH_ValueChanged.
        /// </summary>
        internal virtual NumberHandler hTolH
        {
            get { return _hTolH; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_hTolH != null)
                    _hTolH.ValueChanged -= hTolH_ValueChanged;
                _hTolH = value;
                if (_hTolH != null)
                    _hTolH.ValueChanged += hTolH_ValueChanged;
            }
        }

        /// <summary>
        /// Visitor timeouts handler, wired to hTolV_ValueChanged.
        /// </summary>
        internal virtual NumberHandler hTolV
        {
            get { return _hTolV; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_hTolV != null)
                    _hTolV.ValueChanged -= hTolV_ValueChanged;
                _hTolV = value;
                if (_hTolV != null)
                    _hTolV.ValueChanged += hTolV_ValueChanged;
            }
        }

        /// <summary>
        /// Downs handler, wired to hDowns_ValueChanged.
        /// </summary>
        internal virtual NumberHandler hDowns
        {
            get { return _hDowns; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_hDowns != null)
                    _hDowns.ValueChanged -= hDowns_ValueChanged;
                _hDowns = value;
                if (_hDowns != null)
                    _hDowns.ValueChanged += hDowns_ValueChanged;
            }
        }

        /// <summary>
        /// To-go handler, wired to hToGo_ValueChanged.
        /// </summary>
        internal virtual NumberHandler hToGo
        {
            get { return _hToGo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_hToGo != null)
                    _hToGo.ValueChanged -= hToGo_ValueChanged;
                _hToGo = value;
                if (_hToGo != null)
                    _hToGo.ValueChanged += hToGo_ValueChanged;
            }
        }

        /// <summary>
        /// Ball-on handler, wired to hBallOn_ValueChanged.
        /// </summary>
        internal virtual NumberHandler hBallOn
        {
            get { return _hBallOn; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_hBallOn != null)
                    _hBallOn.ValueChanged -= hBallOn_ValueChanged;
                _hBallOn = value;
                if (_hBallOn != null)
                    _hBallOn.ValueChanged += hBallOn_ValueChanged;
            }
        }

        /// <summary>
        /// Period handler, wired to hPeriod_ValueChanged.
        /// </summary>
        internal virtual NumberHandler hPeriod
        {
            get { return _hPeriod; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_hPeriod != null)
                    _hPeriod.ValueChanged -= hPeriod_ValueChanged;
                _hPeriod = value;
                if (_hPeriod != null)
                    _hPeriod.ValueChanged += hPeriod_ValueChanged;
            }
        }

        /// <summary>
        /// Period time handler with two subscriptions: TimeTicked to hPeriodTime_TimeTicked and
        /// RunningChanged to hPeriodTime_RunningChanged. Both move together when the handler is
        /// replaced.
        /// </summary>
        internal virtual TimeHandler hPeriodTime
        {
            get { return _hPeriodTime; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_hPeriodTime != null)
                {
                    _hPeriodTime.TimeTicked -= hPeriodTime_TimeTicked;
                    _hPeriodTime.RunningChanged -= hPeriodTime_RunningChanged;
                }
                _hPeriodTime = value;
                if (_hPeriodTime != null)
                {
                    _hPeriodTime.TimeTicked += hPeriodTime_TimeTicked;
                    _hPeriodTime.RunningChanged += hPeriodTime_RunningChanged;
                }
            }
        }

        /// <summary>
        /// Shot clock handler subscribes to TimeTicked and TimeChanged, separate events that go to
        /// separate methods.
        /// </summary>
        internal virtual SecondsHandler hShotClockTime
        {
            get { return _hShotClockTime; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_hShotClockTime != null)
                {
                    _hShotClockTime.TimeTicked -= hShotClockTime_TimeTicked;
                    _hShotClockTime.TimeChanged -= hShotClockTime_TimeChanged;
                }
                _hShotClockTime = value;
                if (_hShotClockTime != null)
                {
                    _hShotClockTime.TimeTicked += hShotClockTime_TimeTicked;
                    _hShotClockTime.TimeChanged += hShotClockTime_TimeChanged;
                }
            }
        }

        /// <summary>
        /// Timeout time handler subscribes only to TimeTicked. Unlike hPeriodTime, it has no
        /// running-state subscription here.
        /// </summary>
        internal virtual TimeHandler hTimeOutTime
        {
            get { return _hTimeOutTime; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_hTimeOutTime != null)
                    _hTimeOutTime.TimeTicked -= hTimeOutTime_TimeTicked;
                _hTimeOutTime = value;
                if (_hTimeOutTime != null)
                    _hTimeOutTime.TimeTicked += hTimeOutTime_TimeTicked;
            }
        }

        /// <summary>
        /// Remote score objects carry no event wiring in this file. Their setters only store the
        /// reference.
        /// </summary>
        private RemoteNumber m_oScoreHRemote
        {
            get { return _m_oScoreHRemote; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _m_oScoreHRemote = value; }
        }

        private RemoteNumber m_oScoreVRemote
        {
            get { return _m_oScoreVRemote; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _m_oScoreVRemote = value; }
        }

        /// <summary>
        /// Remote period time object, stored without subscriptions.
        /// </summary>
        private RemoteTime m_oPeriodTimeRemote
        {
            get { return _m_oPeriodTimeRemote; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _m_oPeriodTimeRemote = value; }
        }

        /// <summary>
        /// Click from this remote button goes to m_oPeriodTimeStartStopRemote_Click. Each remote
        /// button below has its own Click handler.
        /// </summary>
        private RemoteButton m_oPeriodTimeStartStopRemote
        {
            get { return _m_oPeriodTimeStartStopRemote; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oPeriodTimeStartStopRemote != null)
                    _m_oPeriodTimeStartStopRemote.Click -= m_oPeriodTimeStartStopRemote_Click;
                _m_oPeriodTimeStartStopRemote = value;
                if (_m_oPeriodTimeStartStopRemote != null)
                    _m_oPeriodTimeStartStopRemote.Click += m_oPeriodTimeStartStopRemote_Click;
            }
        }

        /// <summary>
        /// Remote reset button, wired to m_oPeriodTimeResetRemote_Click.
        /// </summary>
        private RemoteButton m_oPeriodTimeResetRemote
        {
            get { return _m_oPeriodTimeResetRemote; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oPeriodTimeResetRemote != null)
                    _m_oPeriodTimeResetRemote.Click -= m_oPeriodTimeResetRemote_Click;
                _m_oPeriodTimeResetRemote = value;
                if (_m_oPeriodTimeResetRemote != null)
                    _m_oPeriodTimeResetRemote.Click += m_oPeriodTimeResetRemote_Click;
            }
        }

        /// <summary>
        /// Remote button wired to m_oGameClockRemote_Click.
        /// </summary>
        private RemoteButton m_oGameClockRemote
        {
            get { return _m_oGameClockRemote; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oGameClockRemote != null)
                    _m_oGameClockRemote.Click -= m_oGameClockRemote_Click;
                _m_oGameClockRemote = value;
                if (_m_oGameClockRemote != null)
                    _m_oGameClockRemote.Click += m_oGameClockRemote_Click;
            }
        }

        /// <summary>
        /// Remote timeout button, wired to m_oTimeoutRemote_Click.
        /// </summary>
        private RemoteButton m_oTimeoutRemote
        {
            get { return _m_oTimeoutRemote; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTimeoutRemote != null)
                    _m_oTimeoutRemote.Click -= m_oTimeoutRemote_Click;
                _m_oTimeoutRemote = value;
                if (_m_oTimeoutRemote != null)
                    _m_oTimeoutRemote.Click += m_oTimeoutRemote_Click;
            }
        }

        /// <summary>
        /// Remote shot clock time object, stored without subscriptions.
        /// </summary>
        private RemoteTime m_oShotClockTimeRemote
        {
            get { return _m_oShotClockTimeRemote; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _m_oShotClockTimeRemote = value; }
        }

        /// <summary>
        /// Remote shot clock start/stop button, wired to m_oShotClockStartStopRemote_Click with the
        /// same detach-store-attach order as the other buttons.
        /// </summary>
        private RemoteButton m_oShotClockStartStopRemote
        {
            get { return _m_oShotClockStartStopRemote; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oShotClockStartStopRemote != null)
                    _m_oShotClockStartStopRemote.Click -= m_oShotClockStartStopRemote_Click;
                _m_oShotClockStartStopRemote = value;
                if (_m_oShotClockStartStopRemote != null)
                    _m_oShotClockStartStopRemote.Click += m_oShotClockStartStopRemote_Click;
            }
        }
    }
}
