using GALRARIX.Common;
using GALRARIX.Handlers;
using System;
using System.Windows.Forms;

namespace Football_Scoreboard_Pro
{
    partial class frmScoreboard : Form
    {
        private System.ComponentModel.IContainer components;

        // Controls
        GALRARIX.LED.LEDTime ledtPeriodTime;
        GALRARIX.LED.LEDNumber lednScoreHome;
        GALRARIX.LED.LEDNumber lednScoreVisitor;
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
        GALRARIX.Common.Highlight MyHighlight;
        GALRARIX.LED.LEDNumber lednPeriod;
        Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter;
        Microsoft.VisualBasic.PowerPacks.RectangleShape shpInner;
        GALRARIX.LED.LEDNumber lednTolH;
        GALRARIX.LED.LEDNumber lednTolV;
        Label lblTolVisitor;
        Label lblTolHome;
        Label lblPlayClock;
        PictureBox picScoreboard;
        GALRARIX.LED.LEDNumber lednShotClock;
        Label lblDown;
        Label lblToGo;
        Label lblBallOn;
        GALRARIX.LED.LEDNumber lednDowns;
        GALRARIX.LED.LEDNumber lednToGo;
        GALRARIX.LED.LEDNumber lednBallOn;
        Label lblTimeout;
        GALRARIX.Common.PanelStack psMain;
        GALRARIX.Common.PanelStackPanel pspScoreboard;
        GALRARIX.Common.PanelStackPanel pspVideo;
        GALRARIX.Common.MediaPlayer mpVideo;
        Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer2;

        internal HelpFile Help;

        GALRARIX.Common.Stretch m_oStretch;
        GALRARIX.Common.WindowState m_WindowState;
        GALRARIX.Common.RedrawCover m_oCover;
        const string cWindowName = "Scoreboard";
        GALRARIX.HttpRemote.HttpRemoteServer m_oRemoteServer;

        GALRARIX.HttpRemote.ContentTokenHandler m_oContentTokenHandler;

        // Handlers
        GALRARIX.Handlers.NumberHandler hScoreH;
        GALRARIX.Handlers.NumberHandler hScoreV;
        GALRARIX.Handlers.NumberHandler hTolH;
        GALRARIX.Handlers.NumberHandler hTolV;
        GALRARIX.Handlers.NumberHandler hDowns;
        GALRARIX.Handlers.NumberHandler hToGo;
        GALRARIX.Handlers.NumberHandler hBallOn;
        GALRARIX.Handlers.NumberHandler hPeriod;
        GALRARIX.Handlers.TimeHandler hPeriodTime;
        GALRARIX.Handlers.SecondsHandler hShotClockTime;
        GALRARIX.Handlers.TimeHandler hTimeOutTime;

        // Sounds
        PlaySound psEndOfPeriodBuzzer;
        PlaySound psShotClockExpirationHorn;
        PlaySound psBuzzer;
        PlaySound psEndOfTimeOutHorn;

        // Remotes
        GALRARIX.HttpRemote.RemoteNumber m_oScoreHRemote;
        GALRARIX.HttpRemote.RemoteNumber m_oScoreVRemote;
        GALRARIX.HttpRemote.RemoteTime m_oPeriodTimeRemote;
        GALRARIX.HttpRemote.RemoteButton m_oPeriodTimeStartStopRemote;
        GALRARIX.HttpRemote.RemoteButton m_oPeriodTimeResetRemote;
        GALRARIX.HttpRemote.RemoteButton m_oGameClockRemote;
        GALRARIX.HttpRemote.RemoteButton m_oTimeoutRemote;
        GALRARIX.HttpRemote.RemoteTime m_oShotClockTimeRemote;
        GALRARIX.HttpRemote.RemoteButton m_oShotClockStartStopRemote;
        GALRARIX.HttpRemote.RemoteButton m_oShotClockResetRemote;
        GALRARIX.HttpRemote.RemoteButton m_oShotClock2ResetRemote;
        GALRARIX.HttpRemote.RemoteNumber m_oTolHRemote;
        GALRARIX.HttpRemote.RemoteNumber m_oTolVRemote;
        GALRARIX.HttpRemote.RemoteNumber m_oDownsRemote;
        GALRARIX.HttpRemote.RemoteNumber m_oToGoRemote;
        GALRARIX.HttpRemote.RemoteNumber m_oBallOnRemote;
        GALRARIX.HttpRemote.RemoteNumber m_oPeriodRemote;
        GALRARIX.HttpRemote.RemoteButton m_oPossessionLeftRemote;
        GALRARIX.HttpRemote.RemoteButton m_oPossessionNoneRemote;
        GALRARIX.HttpRemote.RemoteButton m_oPossessionRightRemote;
        GALRARIX.HttpRemote.RemoteButton m_oBuzzerToggleRemote;
        GALRARIX.HttpRemote.RemoteButton m_oVideo1Remote;
        GALRARIX.HttpRemote.RemoteButton m_oVideo2Remote;
        GALRARIX.HttpRemote.RemoteButton m_oVideo3Remote;
        GALRARIX.HttpRemote.RemoteButton m_oShowScoreboardRemote;
        GALRARIX.HttpRemote.RemoteButton m_oNewGameRemote;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreHChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreVChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGameClockChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxShotClockChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxTolHChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxTolVChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxDownsChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxToGoChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxBallOnChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxPossession;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxBuzzer;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxVideos;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeStartStop;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxTimeoutChange;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreHSet;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreVSet;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeSet;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxShotClockSet;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxTolHSet;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxTolVSet;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxDownsSet;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxToGoSet;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxBallOnSet;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodSet;
        GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxOtherActions;

        // Score banner
        Score_Banner_Pro.frmScoreBanner ScoreBanner;

        // Text autosizes
        TextAutoSize tasTitle;
        TextAutoSize tasTeamNames;
        TextAutoSize tasPlayClock;
        TextAutoSize tasBottomRow;

        // Members

        ShowModeEnum ShowMode;
        PossEnum PossIndicator;
        #region Properties

        /// <summary>
        /// Which clock the main display area is set to show. It reaches the screen through
        /// SceenShowMode.
        /// </summary>
        enum ShowModeEnum
        {
            PeriodTime,
            TimeOut,
            Timer
        }

        /// <summary>
        /// Possession marker state. None shows neither side as having the ball.
        /// </summary>
        enum PossEnum
        {
            Left,
            Right,
            None
        }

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
        /// Reads and writes the display mode while taking the shown panel into account. Callers
        /// should use this instead of ShowMode directly so the screen stays in step.
        /// </summary>
        ShowModeEnum SceenShowMode
        {
            get
            {
                // When any panel other than index 0 is shown, PeriodTime is reported whatever
                // ShowMode holds.
                if (psMain.ShownPanelIndex() == 0)
                    return ShowMode;
                else
                    return ShowModeEnum.PeriodTime;
            }
            set
            {
                // The value is stored before the panel check, so the requested mode is kept even
                // while another panel is shown. Only the screen update is skipped.
                this.ShowMode = value;
                if (psMain.ShownPanelIndex() == 0)
                    UpdateScreenShowMode(value);
            }
        }

        #endregion

        /// <summary>
        /// The debugger steps over this method by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in finally, so the form's own resources are released even if
            // disposing the container throws.
            try
            {
                // components is null when no container was created. disposing is false on
                // finalizer calls, where managed objects must not be touched.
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
