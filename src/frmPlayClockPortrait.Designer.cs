using Football_Scoreboard_Pro;

namespace Football_Scoreboard_Pro
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class frmPlayClockPortrait : MD.Scoreboard.BaseScoreboardForm
	{
		// Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.ledtPlayClock = new MD.LED.LEDTime();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.ledtMainClock = new MD.LED.LEDTime();
			this.ctlHighlight = new MD.Common.Highlight();
			this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
			(this.picScoreboardLogo as System.ComponentModel.ISupportInitialize).BeginInit();
			this.SuspendLayout();
			// 
			// ledtPlayClock
			// 
			this.ledtPlayClock.BackColor = System.Drawing.Color.Black;
			this.ledtPlayClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtPlayClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ledtPlayClock.FontSize = 260;
			this.ledtPlayClock.ForeColor = System.Drawing.Color.Red;
			this.ledtPlayClock.Location = new System.Drawing.Point(13, 210);
			this.ledtPlayClock.Name = "ledtPlayClock";
			this.ledtPlayClock.PaddingHoriz = 30;
			this.ledtPlayClock.PaddingSeparator = 13;
			this.ledtPlayClock.PaddingVertical = 30;
			this.ledtPlayClock.Parts = new long[] {9, 9};
			this.ledtPlayClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtPlayClock.ShowSeparators = true;
			this.ledtPlayClock.Size = new System.Drawing.Size(403, 320);
			this.ledtPlayClock.Spacing = 43;
			this.ledtPlayClock.TabIndex = 3;
			this.ledtPlayClock.Text = "3 5";
			this.ledtPlayClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
			// 
			// lblCreatedBy
			// 
			this.lblCreatedBy.BackColor = System.Drawing.Color.Transparent;
			this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
			this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
			this.lblCreatedBy.Location = new System.Drawing.Point(10, 179);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(404, 19);
			this.lblCreatedBy.TabIndex = 1;
			this.lblCreatedBy.Text = "www.vendor.example";
			this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			// 
			// ledtMainClock
			// 
			this.ledtMainClock.BackColor = System.Drawing.Color.Black;
			this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ledtMainClock.FontSize = 126;
			this.ledtMainClock.ForeColor = System.Drawing.Color.Red;
			this.ledtMainClock.Location = new System.Drawing.Point(12, 11);
			this.ledtMainClock.Name = "ledtMainClock";
			this.ledtMainClock.PaddingHoriz = 15;
			this.ledtMainClock.PaddingSeparator = 20;
			this.ledtMainClock.PaddingVertical = 15;
			this.ledtMainClock.Parts = new long[] {99, 99};
			this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtMainClock.ShowSeparators = true;
			this.ledtMainClock.Size = new System.Drawing.Size(404, 156);
			this.ledtMainClock.Spacing = 20;
			this.ledtMainClock.TabIndex = 0;
			this.ledtMainClock.Text = "23:45";
			this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			// 
			// ctlHighlight
			// 
			this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlHighlight.HideHighlight = false;
			this.ctlHighlight.Location = new System.Drawing.Point(335, 180);
			this.ctlHighlight.Name = "ctlHighlight";
			this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
			this.ctlHighlight.TabIndex = 2;
			this.ctlHighlight.TabStop = false;
			this.ctlHighlight.Thickness = 3;
			this.ctlHighlight.ThicknessProportion = 1f;
			// 
			// picScoreboardLogo
			// 
			this.picScoreboardLogo.BackColor = System.Drawing.Color.Transparent;
			this.picScoreboardLogo.Location = new System.Drawing.Point(13, 210);
			this.picScoreboardLogo.Name = "picScoreboardLogo";
			this.picScoreboardLogo.Size = new System.Drawing.Size(403, 320);
			this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogo.TabIndex = 740;
			this.picScoreboardLogo.TabStop = false;
			// 
			// frmPlayClockPortrait
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(426, 540);
			this.Controls.Add(this.ledtPlayClock);
			this.Controls.Add(this.picScoreboardLogo);
			this.Controls.Add(this.ctlHighlight);
			this.Controls.Add(this.ledtMainClock);
			this.Controls.Add(this.lblCreatedBy);
			this.Cursor = System.Windows.Forms.Cursors.Cross;
			this.DoubleBuffered = true;
			this.KeyPreview = true;
			this.Name = "frmPlayClockPortrait";
			this.Text = "Control Screen - Basketball Scoreboard Premier";
			(this.picScoreboardLogo as System.ComponentModel.ISupportInitialize).EndInit();
			this.ResumeLayout(false);
		}

		private MD.LED.LEDTime _ledtPlayClock;

		internal virtual MD.LED.LEDTime ledtPlayClock {
			get {
				return _ledtPlayClock;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

		private System.Windows.Forms.Label _lblCreatedBy;

		internal virtual System.Windows.Forms.Label lblCreatedBy {
			get {
				return _lblCreatedBy;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_lblCreatedBy = value;
			}
		}

		private MD.LED.LEDTime _ledtMainClock;

		internal virtual MD.LED.LEDTime ledtMainClock {
			get {
				return _ledtMainClock;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_ledtMainClock != null) {
					_ledtMainClock.Leave -= HighlightElement_Leave;
					_ledtMainClock.Enter -= HighlightElement_Enter;
				}
				_ledtMainClock = value;
				if (_ledtMainClock != null) {
					_ledtMainClock.Leave += HighlightElement_Leave;
					_ledtMainClock.Enter += HighlightElement_Enter;
				}
			}
		}

		private MD.Common.Highlight _ctlHighlight;

		internal virtual MD.Common.Highlight ctlHighlight {
			get {
				return _ctlHighlight;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_ctlHighlight = value;
			}
		}

		private System.Windows.Forms.PictureBox _picScoreboardLogo;

		internal virtual System.Windows.Forms.PictureBox picScoreboardLogo {
			get {
				return _picScoreboardLogo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_picScoreboardLogo = value;
			}
		}
	}
}
