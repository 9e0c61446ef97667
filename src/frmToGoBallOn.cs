/*
 * Dialog for editing the to go and ball on numbers of a scoreboard. The caller sets Scoreboard,
 * and IsFirstDown if needed, before showing it. On load the labels take their text from the
 * options, and the two number boxes copy the controllers' values and empty state. Set writes both
 * boxes back and closes with OK; Cancel closes without writing. While a scoreboard is assigned,
 * its OptionsChanged event keeps the labels current, and the interactive options are saved when
 * the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using Microsoft.VisualBasic;
#pragma warning disable 1591

namespace Football_Scoreboard_Pro
{
	internal partial class frmToGoBallOn
	{
		public frmToGoBallOn()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Add any initialization after the InitializeComponent() call.
            this.Disposed += frmToGoBallOn_Disposed;
            this.FormClosed += frmToGoBallOn_FormClosed;
            this.Load += frmToGoBallOn_Load;
		}

		private void btnSet_Click(System.Object sender, System.EventArgs e)
		{
            // Each box either clears its controller or sets it, so an emptied box leaves the
            // scoreboard value blank rather than zero.
            SetForNumberSelect(this.Scoreboard.ToGoController, this.nsToGo);
            SetForNumberSelect(this.Scoreboard.BallOnController, this.nsBallOn);

			// DialogResult is set before Close so that a ShowDialog caller sees OK.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private const string SCREEN_NAME = "Enter To Go / Ball On";

		private FootballScoreboardPro _m_oScoreboard;
		private FootballScoreboardPro m_oScoreboard {
			get {
				return _m_oScoreboard;
			}
			// Moves the OptionsChanged handler from the old scoreboard to the new one, so at most
			// one subscription exists; assigning null only unsubscribes.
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
		public FootballScoreboardPro Scoreboard {
			get {
				return m_oScoreboard;
			}
			set {
				m_oScoreboard = value;
			}
		}

		private bool m_IsFirstDown;
		public bool IsFirstDown {
			get {
				return m_IsFirstDown;
			}
			set {
				m_IsFirstDown = value;
			}
		}

		private void frmToGoBallOn_Disposed(object sender, EventArgs e)
		{
			// Going through the property unsubscribes, so the scoreboard stops holding this form's
			// handler.
			this.m_oScoreboard = null;
		}

		private void frmToGoBallOn_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (this.m_oScoreboard != null) {
				this.m_oScoreboard.InteractiveOptionsSave();
			}
		}

        /// <summary>
        /// The boxes start from the scoreboard's values; at a first down the to go starts at the
        /// amount the options set.
        /// </summary>
        private void frmToGoBallOn_Load(object sender, EventArgs e)
        {
            ApplyOptions();

            // These copies and ApplyOptions dereference Scoreboard, so loading without one
            // assigned throws NullReferenceException.
            NumberContainerControllerToNumberSelect(this.Scoreboard.ToGoController, this.nsToGo);
            NumberContainerControllerToNumberSelect(this.Scoreboard.BallOnController, this.nsBallOn);

            // Runs after the copy and overrides it: at a first down with the option on, a
            // controller value of 3 is replaced by the configured amount, such as 10.
            if (this.IsFirstDown && this.Scoreboard.Options.OnFirstDownSetToGo.Value)
            {
                this.nsToGo.Value = this.Scoreboard.Options.OnFirstDownSetToGoAmount.Value;
            }
        }

        private void NumberContainerControllerToNumberSelect(MD.NumberComponents.NumberContainer.ExternalController TheNumberContainerController, MD.Options.NumberSelect TheNumberSelect)
        {
            TheNumberSelect.Value = Convert.ToDecimal(TheNumberContainerController.Value);
            // Set after Value, so the empty state from the controller is the one that remains.
            TheNumberSelect.IsEmpty = TheNumberContainerController.IsEmpty;
        }

        private void SetForNumberSelect(MD.NumberComponents.NumberContainer.ExternalController TheNumberContainerController, MD.Options.NumberSelect TheNumberSelect)
        {
            if (TheNumberSelect.IsEmpty)
            {
                TheNumberContainerController.ClearValue();
            }
            else
            {
                // Convert.ToInt64 rounds a decimal to the nearest whole number, with halves going
                // to even; with zero decimal places the box holds whole numbers anyway.
                TheNumberContainerController.SetValue(Convert.ToInt64(TheNumberSelect.Value));
            }
        }

        /// <summary>
        /// This runs at load and on OptionsChanged, so m_oScoreboard is set whenever it runs.
        /// </summary>
        private void ApplyOptions()
		{
			ScoreboardOptions oOptions = this.m_oScoreboard.Options;

            this.lblToGo.Text = oOptions.TextToGo.Value;
            this.lblBallOn.Text = oOptions.TextBallOn.Value;
		}

		private void m_oScoreboard_OptionsChanged(FootballScoreboardPro sender)
		{
            this.ApplyOptions();
		}

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
        }

        private MD.Common.TextAutoSize m_oTextAutoSizeTeamNames;
    }
}
