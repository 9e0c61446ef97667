/*
 * A correction dialog that lets the operator overwrite the live scoreboard's two scores, two
 * timeout counts, down, period, period time and play clock. On Load every input is copied from the
 * scoreboard, and each Set button writes back only its own input through the matching scoreboard
 * controller. Two watchers follow the scoreboard's CanSetMainClock and CanSetPlayClock sources and
 * enable or disable the two clock groups. Option changes relabel the form while it is open, and
 * closing it saves interactive options. Scoreboard must be assigned before the form loads, because
 * Load and every Set handler use it without a null check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MD.Options;
using MD.ScoreboardComponentsGeneric;
using MD.Common;
using MD.NumberComponents;

namespace Football_Scoreboard_Pro
{
    partial class frmCorrection : Form
    {

        #region " Constants "

        private const string SCREEN_NAME = "Correction Screen";
        #endregion

        #region " Models "

        private FootballScoreboardPro _m_oScoreboard;
        /// <summary>
        /// The setter moves the OptionsChanged subscription from the old scoreboard to the new one.
        /// Reassigning the same instance unsubscribes and resubscribes, so the handler is still
        /// attached only once. Assigning null detaches it.
        /// </summary>
        private FootballScoreboardPro m_oScoreboard
        {
            get { return _m_oScoreboard; }
            set
            {
                if ((_m_oScoreboard != null))
                {
                    _m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
                }

                _m_oScoreboard = value;
                if ((_m_oScoreboard != null))
                {
                    _m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
                }
            }
        }

        private SourceGenericWatcher<bool> _m_oCanSetMainClockWatcher;
        /// <summary>
        /// Follows the same detach-then-attach pattern, so replacing the watcher never leaves two
        /// DataChanged handlers driving the period-time controls.
        /// </summary>
        private SourceGenericWatcher<bool> m_oCanSetMainClockWatcher
        {
            get { return _m_oCanSetMainClockWatcher; }
            set
            {
                if ((_m_oCanSetMainClockWatcher != null))
                {
                    _m_oCanSetMainClockWatcher.DataChanged -= m_oCanSetMainClockWatcher_DataChanged;
                }

                _m_oCanSetMainClockWatcher = value;
                if ((_m_oCanSetMainClockWatcher != null))
                {
                    _m_oCanSetMainClockWatcher.DataChanged += m_oCanSetMainClockWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<bool> _m_oCanSetPlayClockWatcher;
        /// <summary>
        /// Mirrors the main-clock watcher, but its DataChanged handler drives the play-clock
        /// controls.
        /// </summary>
        private SourceGenericWatcher<bool> m_oCanSetPlayClockWatcher
        {
            get { return _m_oCanSetPlayClockWatcher; }
            set
            {
                if ((_m_oCanSetPlayClockWatcher != null))
                {
                    _m_oCanSetPlayClockWatcher.DataChanged -= m_oCanSetPlayClockWatcher_DataChanged;
                }

                _m_oCanSetPlayClockWatcher = value;
                if ((_m_oCanSetPlayClockWatcher != null))
                {
                    _m_oCanSetPlayClockWatcher.DataChanged += m_oCanSetPlayClockWatcher_DataChanged;
                }
            }
        }
        #endregion


        #region " Models - Public"

        /// <summary>
        /// This must be set before the form is shown. Load reads the scoreboard's controllers,
        /// clocks and options directly.
        /// </summary>
        public FootballScoreboardPro Scoreboard
        {
            get { return m_oScoreboard; }
            set { m_oScoreboard = value; }
        }
        #endregion

        #region " Misc Variables "
        private TextAutoSize m_oTextAutoSizeTeamNames;
        #endregion

        #region " Screen Initialize "

        public frmCorrection()
        {
            this.Disposed += frmCorrection_Disposed;
            FormClosed += frmCorrection_FormClosed;
            Load += frmCorrection_Load;

            // Required Designer code
            InitializeComponent();
            // The watchers are created here with no source. Load attaches them to the scoreboard's
            // sources once the Scoreboard property is available.
            m_oCanSetMainClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanSetPlayClockWatcher = new SourceGenericWatcher<bool>();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clearing through the property also removes the OptionsChanged handler, so the scoreboard
        /// no longer holds a reference to this disposed form.
        /// </summary>
        private void frmCorrection_Disposed(object sender, EventArgs e)
        {
            //free a ref
            m_oScoreboard = null;
        }

        /// <summary>
        /// FormClosed comes before disposal, so the scoreboard is still assigned here even though
        /// Disposed later clears it.
        /// </summary>
        private void frmCorrection_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            //save interative changes on close (didn't work when done on options changed)
            if ((m_oScoreboard != null))
            {
                m_oScoreboard.InteractiveOptionsSave();
            }
        }

        /// <summary>
        /// Every box starts from the scoreboard's value now; the clocks can be set only while the
        /// scoreboard allows it.
        /// </summary>
        private void frmCorrection_Load(object sender, EventArgs e)
        {
            // The TextAutoSize is built before ApplyOptions writes the team names into the two
            // labels it is given.
            m_oTextAutoSizeTeamNames = new TextAutoSize(lblLeftTeamName, lblRightTeamName);
            ApplyOptions();

            // From here on, the enabled state of the clock inputs follows these two sources
            // through the DataChanged handlers below.
            m_oCanSetMainClockWatcher.Source = m_oScoreboard.CanSetMainClock;
            m_oCanSetPlayClockWatcher.Source = m_oScoreboard.CanSetPlayClock;

            NumberContainerControllerToNumberSelect(m_oScoreboard.Team1ScoreController, nsLeftScore);
            NumberContainerControllerToNumberSelect(m_oScoreboard.Team1TolController, nsLeftTol);
            NumberContainerControllerToNumberSelect(m_oScoreboard.Team2ScoreController, nsRightScore);
            NumberContainerControllerToNumberSelect(m_oScoreboard.Team2TolController, nsRightTol);
            NumberContainerControllerToNumberSelect(m_oScoreboard.DownController, nsDown);
            NumberContainerControllerToNumberSelect(m_oScoreboard.PeriodController, nsPeriod);

            ts2PeriodTime.Time = m_oScoreboard.PeriodTime.CurrentTime;
            ts2PlayClockTime.Time = m_oScoreboard.PlayClockTime.CurrentTime;
        }

        /// <summary>
        /// Value is copied even when the controller is empty. The IsEmpty copy that follows is what
        /// marks the box as blank.
        /// </summary>
        private void NumberContainerControllerToNumberSelect(NumberContainer.ExternalController TheNumberContainerController, NumberSelect TheNumberSelect)
        {
            TheNumberSelect.Value = TheNumberContainerController.Value;
            TheNumberSelect.IsEmpty = TheNumberContainerController.IsEmpty;
        }

        /// <summary>
        /// This is the reverse of the load-time copy. A blank box clears the controller. Otherwise
        /// the decimal value is converted to a whole number; for example, a box showing 21 sends
        /// 21L. All boxes use zero decimal places, so no fraction is lost.
        /// </summary>
        private void SetForNumberSelect(NumberContainer.ExternalController TheNumberContainerController, NumberSelect TheNumberSelect)
        {
            if (TheNumberSelect.IsEmpty)
            {
                TheNumberContainerController.ClearValue();
            }
            else
            {
                TheNumberContainerController.SetValue(Convert.ToInt64(TheNumberSelect.Value));
            }
        }

        #endregion

        #region " Settings Controls "

        #region " Team1 "
        private void btnLeftScoreSet_Click(object sender, EventArgs e)
        {
            SetForNumberSelect(m_oScoreboard.Team1ScoreController, nsLeftScore);
        }

        private void btnLeftTolSet_Click(object sender, EventArgs e)
        {
            SetForNumberSelect(m_oScoreboard.Team1TolController, nsLeftTol);
        }
        #endregion

        #region " Team2 "
        private void btnRightScoreSet_Click(object sender, EventArgs e)
        {
            SetForNumberSelect(m_oScoreboard.Team2ScoreController, nsRightScore);
        }

        private void btnRightTolSet_Click(object sender, EventArgs e)
        {
            SetForNumberSelect(m_oScoreboard.Team2TolController, nsRightTol);
        }
        #endregion

        #region " Clock "
        /// <summary>
        /// There is no empty branch here because the designer sets CanClear to false on
        /// ts2PeriodTime, so the period-time box cannot be blank.
        /// </summary>
        private void btnPeriodTimeSet_Click(object sender, EventArgs e)
        {
            m_oScoreboard.PeriodTimeController.SetTime(ts2PeriodTime.Time);
        }

        /// <summary>
        /// The play-clock box can be cleared (CanClear is true), and a blank box blanks the
        /// scoreboard's play clock instead of setting a time.
        /// </summary>
        private void btnPlayClockTimeSet_Click(object sender, EventArgs e)
        {
            if (ts2PlayClockTime.IsEmpty)
            {
                m_oScoreboard.PlayClockTimeController.ClearTime();
            }
            else
            {
                m_oScoreboard.PlayClockTimeController.SetTime(ts2PlayClockTime.Time);
            }

        }
        #endregion

        #region " NonClock "
        private void btnDownSet_Click(object sender, EventArgs e)
        {
            SetForNumberSelect(m_oScoreboard.DownController, nsDown);
        }

        private void btnPeriodSet_Click(object sender, EventArgs e)
        {
            SetForNumberSelect(m_oScoreboard.PeriodController, nsPeriod);
        }

        #endregion

        #endregion

        #region " Data Watchers "

        #region " m_oCanSetMainClockWatcher "
        /// <summary>
        /// The min and sec captions are toggled together with the input and its Set button, so the
        /// whole period-time group looks disabled as one.
        /// </summary>
        private void m_oCanSetMainClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            lblPeriodTime.Enabled = NewData;
            ts2PeriodTime.Enabled = NewData;
            btnPeriodTimeSet.Enabled = NewData;
            lblPeriodTimeMin.Enabled = NewData;
            lblPeriodTimeSec.Enabled = NewData;
        }
        #endregion

        #region " m_oCanSetPlayClockWatcher "
        /// <summary>
        /// The play-clock group has no unit captions, so only its caption, input and Set button are
        /// toggled.
        /// </summary>
        private void m_oCanSetPlayClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            lblPlayClockTime.Enabled = NewData;
            ts2PlayClockTime.Enabled = NewData;
            btnPlayClockTimeSet.Enabled = NewData;
        }
        #endregion

#endregion

        #region " Options / Text "
        /// <summary>
        /// Both score captions share TextScore, and both timeout captions use the same text from
        /// UIHelper, so the left and right sides are always labelled identically.
        /// </summary>
        private void ApplyOptions()
        {
            ScoreboardOptions oOptions = m_oScoreboard.Options;

            lblLeftTeamName.Text = oOptions.Team1.Name.Value;
            lblRightTeamName.Text = oOptions.Team2.Name.Value;

            lblLeftScore.Text = oOptions.TextScore.Value;
            lblRightScore.Text = oOptions.TextScore.Value;

            lblLeftTol.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblRightTol.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);

            lblPeriodTime.Text = oOptions.TextPeriodTime.Value;
            lblPlayClockTime.Text = oOptions.TextPlayClock.Value;
            lblDown.Text = oOptions.TextDown.Value;
            lblPeriod.Text = oOptions.TextPeriod.Value;

            oOptions = null;
        }
        #endregion

        #region " Handlers "

        /// <summary>
        /// Raised by the scoreboard while the dialog is open, so renamed teams or captions show
        /// without reopening the form.
        /// </summary>
        private void m_oScoreboard_OptionsChanged(FootballScoreboardPro sender)
        {
            ApplyOptions();
        }
        #endregion

        /// <summary>
        /// The two divider lines are shapes rather than child controls. They are scaled here
        /// through the shape container before the base class scales the real controls.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            CommonFunctions.ScaleShapes(ref ShapeContainer1, factor, specified);
            base.ScaleControl(factor, specified);
        }
    }
}
