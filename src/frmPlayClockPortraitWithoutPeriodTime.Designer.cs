namespace Football_Scoreboard_Pro
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class frmPlayClockPortraitWithoutPeriodTime : MD.Scoreboard.BaseScoreboardForm
	{
		//Form overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.ledtPlayClock = new MD.LED.LEDTime();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.ctlHighlight = new MD.Common.Highlight();
			this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).BeginInit();
			this.SuspendLayout();
			//
			//ledtPlayClock
			//
			this.ledtPlayClock.BackColor = System.Drawing.Color.Black;
			this.ledtPlayClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtPlayClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.ledtPlayClock.FontSize = 260;
			this.ledtPlayClock.ForeColor = System.Drawing.Color.Red;
			this.ledtPlayClock.Location = new System.Drawing.Point(12, 14);
			this.ledtPlayClock.Name = "ledtPlayClock";
			this.ledtPlayClock.PaddingHoriz = 30;
			this.ledtPlayClock.PaddingSeparator = 13;
			this.ledtPlayClock.PaddingVertical = 30;
			this.ledtPlayClock.Parts = new long[] {
				9,
				9
			};
			this.ledtPlayClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtPlayClock.ShowSeparators = true;
			this.ledtPlayClock.Size = new System.Drawing.Size(403, 320);
			this.ledtPlayClock.Spacing = 43;
			this.ledtPlayClock.TabIndex = 3;
			this.ledtPlayClock.Text = "3 5";
			this.ledtPlayClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
			//
			//lblCreatedBy
			//
			this.lblCreatedBy.BackColor = System.Drawing.Color.Transparent;
			this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
			this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
			this.lblCreatedBy.Location = new System.Drawing.Point(11, 347);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(404, 19);
			this.lblCreatedBy.TabIndex = 1;
			this.lblCreatedBy.Text = "www.display-vendor.example";
			this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			//
			//ctlHighlight
			//
			this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlHighlight.HideHighlight = false;
			this.ctlHighlight.Location = new System.Drawing.Point(380, 346);
			this.ctlHighlight.Name = "ctlHighlight";
			this.ctlHighlight.Size = new System.Drawing.Size(34, 22);
			this.ctlHighlight.TabIndex = 2;
			this.ctlHighlight.TabStop = false;
			this.ctlHighlight.Thickness = 3L;
			this.ctlHighlight.ThicknessProportion = 1f;
			//
			//picScoreboardLogo
			//
			this.picScoreboardLogo.BackColor = System.Drawing.Color.Transparent;
			this.picScoreboardLogo.Location = new System.Drawing.Point(12, 14);
			this.picScoreboardLogo.Name = "picScoreboardLogo";
			this.picScoreboardLogo.Size = new System.Drawing.Size(403, 320);
			this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogo.TabIndex = 740;
			this.picScoreboardLogo.TabStop = false;
			//
			//frmPlayClockPortraitWithoutPeriodTime
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(426, 379);
			this.Controls.Add(this.ledtPlayClock);
			this.Controls.Add(this.picScoreboardLogo);
			this.Controls.Add(this.ctlHighlight);
			this.Controls.Add(this.lblCreatedBy);
			this.Cursor = System.Windows.Forms.Cursors.Cross;
			this.DoubleBuffered = true;
			this.KeyPreview = true;
			this.Name = "frmPlayClockPortraitWithoutPeriodTime";
			this.Text = "Control Screen - Basketball Scoreboard Premier";
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).EndInit();
			this.ResumeLayout(false);

		}

		private global::System.ComponentModel.IContainer components;
		private const string SCREEN_NAME = "Play Clock Screen";

		internal virtual MD.LED.LEDTime ledtPlayClock {
			get { return _ledtPlayClock; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_ledtPlayClock != null) {
					_ledtPlayClock.Leave -= HighlightElement_Leave;
					_ledtPlayClock.Enter -= HighlightElement_Enter;
				}
				_ledtPlayClock = value;
				if (_ledtPlayClock != null) {
					_ledtPlayClock.Leave += HighlightElement_Leave;
					_ledtPlayClock.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDTime _ledtPlayClock;

		internal virtual System.Windows.Forms.Label lblCreatedBy {
			get { return _lblCreatedBy; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _lblCreatedBy = value; }
		}
		private System.Windows.Forms.Label _lblCreatedBy;

		internal virtual MD.Common.Highlight ctlHighlight {
			get { return _ctlHighlight; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _ctlHighlight = value; }
		}

		private MD.Common.Highlight _ctlHighlight;

		internal virtual System.Windows.Forms.PictureBox picScoreboardLogo {
			get { return _picScoreboardLogo; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _picScoreboardLogo = value; }
		}
		private System.Windows.Forms.PictureBox _picScoreboardLogo;
	}
}
