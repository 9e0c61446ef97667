/*
 * Holds the state of a scoreboard form: LED and label controls, a number, time or seconds handler
 * for each displayed value, four sounds, HTTP remote controls grouped into remote group boxes, a
 * score banner form and text autosizers. The three clock values are TimeSpan auto-properties, and
 * the clock chosen for the main area is kept in ShowMode. ScreenShowMode ties that choice to
 * psMain: it reports the stored mode and passes changes to UpdateScreenShowMode only while psMain
 * shows its first panel. Dispose releases the components container before the base form.
 */
using MD.Common;
using MD.Handlers;
using System;
using System.Windows.Forms;

namespace Football_Scoreboard_Pro
{
    partial class frmScoreboard : Form
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when disposing is true and
        /// it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // Controls
        MD.LED.LEDTime ledtPeriodTime;
        MD.LED.LEDNumber lednScoreHome;
        MD.LED.LEDNumber lednScoreVisitor;
        Label lblCreatedBy;
        Label lblTeamNameHome;
        Label lblPeriod;
        Label lblTitle;
        PictureBox picTeamLogoHome;
        Label lblPossHome;
        Label lblPossVisitor;
        Label lblTeamNameVisitor;
        PictureBox picTeamLogoVisitor;
        Timer tmrClocks;
        Timer tmrReg;
        MD.Common.Highlight MyHighlight;
        MD.LED.LEDNumber lednPeriod;
        Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter;
        Microsoft.VisualBasic.PowerPacks.RectangleShape shpInner;
        MD.LED.LEDNumber lednTolH;
        MD.LED.LEDNumber lednTolV;
        Label lblTolVisitor;
        Label lblTolHome;
        Label lblPlayClock;
        PictureBox picScoreboard;
        MD.LED.LEDNumber lednShotClock;
        Label lblDown;
        Label lblToGo;
        Label lblBallOn;
        MD.LED.LEDNumber lednDowns;
        MD.LED.LEDNumber lednToGo;
        MD.LED.LEDNumber lednBallOn;
        Label lblTimeout;
        /// <summary>
        /// Its shown panel index decides whether ScreenShowMode uses the stored ShowMode: only
        /// index 0 does.
        /// </summary>
        MD.Common.PanelStack psMain;
        MD.Common.PanelStackPanel pspScoreboard;
        MD.Common.PanelStackPanel pspVideo;
        MD.Common.MediaPlayer mpVideo;
        Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer2;

        internal HelpFile Help;

        MD.Common.Stretch m_oStretch;
        MD.Common.WindowState m_WindowState;
        MD.Common.RedrawCover m_oCover;
        const string cWindowName = "Scoreboard";
        MD.HttpRemote.HttpRemoteServer m_oRemoteServer;

        MD.HttpRemote.ContentTokenHandler m_oContentTokenHandler;

        // Handlers
        MD.Handlers.NumberHandler hScoreH;
        MD.Handlers.NumberHandler hScoreV;
        MD.Handlers.NumberHandler hTolH;
        MD.Handlers.NumberHandler hTolV;
        MD.Handlers.NumberHandler hDowns;
        MD.Handlers.NumberHandler hToGo;
        MD.Handlers.NumberHandler hBallOn;
        MD.Handlers.NumberHandler hPeriod;
        MD.Handlers.TimeHandler hPeriodTime;
        MD.Handlers.SecondsHandler hShotClockTime;
        MD.Handlers.TimeHandler hTimeOutTime;

        // Sounds
        PlaySound psEndOfPeriodBuzzer;
        PlaySound psShotClockExpirationHorn;
        PlaySound psBuzzer;
        PlaySound psEndOfTimeOutHorn;

        // Remotes
        MD.HttpRemote.RemoteNumber m_oScoreHRemote;
        MD.HttpRemote.RemoteNumber m_oScoreVRemote;
        MD.HttpRemote.RemoteTime m_oPeriodTimeRemote;
        MD.HttpRemote.RemoteButton m_oPeriodTimeStartStopRemote;
        MD.HttpRemote.RemoteButton m_oPeriodTimeResetRemote;
        MD.HttpRemote.RemoteButton m_oGameClockRemote;
        MD.HttpRemote.RemoteButton m_oTimeoutRemote;
        MD.HttpRemote.RemoteTime m_oShotClockTimeRemote;
        MD.HttpRemote.RemoteButton m_oShotClockStartStopRemote;
        MD.HttpRemote.RemoteButton m_oShotClockResetRemote;
        MD.HttpRemote.RemoteButton m_oShotClock2ResetRemote;
        MD.HttpRemote.RemoteNumber m_oTolHRemote;
        MD.HttpRemote.RemoteNumber m_oTolVRemote;
        MD.HttpRemote.RemoteNumber m_oDownsRemote;
        MD.HttpRemote.RemoteNumber m_oToGoRemote;
        MD.HttpRemote.RemoteNumber m_oBallOnRemote;
        MD.HttpRemote.RemoteNumber m_oPeriodRemote;
        MD.HttpRemote.RemoteButton m_oPossessionLeftRemote;
        MD.HttpRemote.RemoteButton m_oPossessionNoneRemote;
        MD.HttpRemote.RemoteButton m_oPossessionRightRemote;
        MD.HttpRemote.RemoteButton m_oBuzzerToggleRemote;
        MD.HttpRemote.RemoteButton m_oVideo1Remote;
        MD.HttpRemote.RemoteButton m_oVideo2Remote;
        MD.HttpRemote.RemoteButton m_oVideo3Remote;
        MD.HttpRemote.RemoteButton m_oShowScoreboardRemote;
        MD.HttpRemote.RemoteButton m_oNewGameRemote;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreHChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreVChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxGameClockChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxShotClockChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxTolHChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxTolVChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxDownsChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxToGoChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxBallOnChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPossession;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxBuzzer;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxVideos;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeStartStop;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxTimeoutChange;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreHSet;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreVSet;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeSet;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxShotClockSet;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxTolHSet;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxTolVSet;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxDownsSet;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxToGoSet;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxBallOnSet;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodSet;
        MD.HttpRemote.RemoteGroupBox m_oRemoteBoxOtherActions;

        // Score banner
        Score_Banner_Pro.frmScoreBanner ScoreBanner;

        // Text autosizes
        TextAutoSize tasTitle;
        TextAutoSize tasTeamNames;
        TextAutoSize tasPlayClock;
        TextAutoSize tasBottomRow;

        // Members

        ShowModeEnum ShowMode;
        /// <summary>
        /// Current possession side; as a field it starts at Left, the zero value of PossEnum.
        /// </summary>
        PossEnum PossIndicator;
        #region Properties

        /// <summary>
        /// Which clock the main display area is set to show. It reaches the screen through
        /// ScreenShowMode.
        /// </summary>
        enum ShowModeEnum
        {
            /// <summary>
            /// PeriodTime is the zero value and also what ScreenShowMode reports whenever psMain is
            /// not on panel 0.
            /// </summary>
            PeriodTime,
            TimeOut,
            Timer
        }

        /// <summary>
        /// Possession side; None is a separate state, not the default, since Left is the zero
        /// value.
        /// </summary>
        enum PossEnum
        {
            Left,
            Right,
            None
        }

        /// <summary>
        /// Like ShotClock and TimeOut, an auto-property that starts at TimeSpan.Zero until it is
        /// assigned.
        /// </summary>
        private TimeSpan PeriodTime
        {
            get;
            set;
        }

        private TimeSpan ShotClock
        {
            get;
            set;
        }

        private TimeSpan TimeOut
        {
            get;
            set;
        }

        private bool ShowVideo
        {
            get;
            set;
        }

        /// <summary>
        /// Example: with psMain on panel 1 and ShowMode set to TimeOut, the getter returns
        /// PeriodTime; setting Timer there stores Timer but leaves the screen unchanged.
        /// </summary>
        ShowModeEnum ScreenShowMode
        {
            get
            {
                if (psMain.ShownPanelIndex() == 0)
                    return ShowMode;
                else
                    return ShowModeEnum.PeriodTime;
            }
            set
            {
                // Stored before the panel check so the choice is kept even when it cannot be shown
                // yet.
                this.ShowMode = value;
                if (psMain.ShownPanelIndex() == 0)
                    UpdateScreenShowMode(value);
            }
        }

        #endregion

        /// <summary>
        /// Tells the debugger to step over this method as non-user code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose still runs if releasing the components
            // throws.
            try
            {
                // A false disposing value means the call came from finalization, so managed
                // components are left alone.
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
