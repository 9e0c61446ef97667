/*
 * Borderless 960x540 landscape screen showing a main game clock beside a larger shot clock, with a
 * thick red rectangle drawn around both. The constructor builds the layout once through
 * InitializeComponent. Dispose releases the components container and then the base form. Each
 * control is held in a private field behind a property whose setter is synchronized on the form
 * instance.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using MD.Scoreboard;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;

namespace Football_Scoreboard_Pro
{
	[DesignerGenerated()]
	internal partial class frmShotClockLandscape : BaseScoreboardForm
	{
		public frmShotClockLandscape()
		{
			InitializeComponent();
		}


		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// InitializeComponent never assigns components, so this null check is what keeps
				// disposal from throwing here.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// Placed in finally so the base form is still disposed if releasing components
				// throws.
				base.Dispose(disposing);
			}
		}
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// SuspendLayout and ResumeLayout(false) wrap the setup so layout does not rerun after
		/// every property change on the clocks, label and border.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			ledtMainClock = new MD.LED.LEDTime();
			ledtShotClock = new MD.LED.LEDTime();
			lblCreatedBy = new Label();
			shpShotClockBorder = new RectangleShape();
			ShapeContainer1 = new ShapeContainer();
			SuspendLayout();
			// 
			// ledtMainClock
			// 
			ledtMainClock.BackColor = Color.Black;
			ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			ledtMainClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ledtMainClock.FontSize = 125;
			ledtMainClock.ForeColor = Color.Red;
			ledtMainClock.Location = new Point(25, 102);
			ledtMainClock.Name = "ledtMainClock";
			ledtMainClock.PaddingHoriz = 10;
			ledtMainClock.PaddingSeparator = 15;
			ledtMainClock.PaddingVertical = 10;
			ledtMainClock.Parts = new long[] { 99L, 99L };
			ledtMainClock.SeparatorColor = Color.White;
			ledtMainClock.ShowSeparators = true;
			ledtMainClock.Size = new Size(384, 145);
			ledtMainClock.Spacing = 22;
			ledtMainClock.TabIndex = 741;
			ledtMainClock.Text = "23:45";
			ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			// 
			// ledtShotClock
			// 
			ledtShotClock.BackColor = Color.Black;
			ledtShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			ledtShotClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ledtShotClock.FontSize = 253;
			ledtShotClock.ForeColor = Color.Red;
			ledtShotClock.Location = new Point(425, 25);
			ledtShotClock.Name = "ledtShotClock";
			ledtShotClock.PaddingHoriz = 23;
			ledtShotClock.PaddingSeparator = 15;
			ledtShotClock.PaddingVertical = 23;
			ledtShotClock.Parts = new long[] { 9L, 9L };
			ledtShotClock.SeparatorColor = Color.White;
			ledtShotClock.ShowSeparators = true;
			ledtShotClock.Size = new Size(386, 299);
			ledtShotClock.Spacing = 6;
			ledtShotClock.TabIndex = 740;
			ledtShotClock.Text = "3 5";
			ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
			// 
			// lblCreatedBy
			// 
			lblCreatedBy.Font = new Font("Arial", 12f, FontStyle.Bold);
			lblCreatedBy.ForeColor = Color.Black;
			lblCreatedBy.Location = new Point(27, 255);
			lblCreatedBy.Name = "lblCreatedBy";
			lblCreatedBy.Size = new Size(384, 19);
			lblCreatedBy.TabIndex = 739;
			lblCreatedBy.Text = "www.ledboardmaker.example";
			lblCreatedBy.TextAlign = ContentAlignment.MiddleCenter;
			lblCreatedBy.UseMnemonic = false;
			// 
			// shpShotClockBorder
			// 
			shpShotClockBorder.BorderColor = Color.Red;
			shpShotClockBorder.BorderWidth = 12;
			shpShotClockBorder.FillColor = Color.Transparent;
			shpShotClockBorder.Location = new Point(12, 11);
			shpShotClockBorder.Name = "shpShotClockBorder";
			shpShotClockBorder.SelectionColor = Color.Transparent;
			shpShotClockBorder.Size = new Size(811, 328);
			// 
			// ShapeContainer1
			// 
			ShapeContainer1.Location = new Point(0, 0);
			ShapeContainer1.Margin = new Padding(0);
			ShapeContainer1.Name = "ShapeContainer1";
			ShapeContainer1.Shapes.AddRange(new Shape[] { shpShotClockBorder });
			ShapeContainer1.Size = new Size(960, 540);
			ShapeContainer1.TabIndex = 742;
			ShapeContainer1.TabStop = false;
			// 
			// frmShotClockLandscape
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(224, 224, 224);
			ClientSize = new Size(960, 540);
			Controls.Add(ledtMainClock);
			Controls.Add(ledtShotClock);
			Controls.Add(lblCreatedBy);
			Controls.Add(ShapeContainer1);
			FormBorderStyle = FormBorderStyle.None;
			KeyPreview = true;
			Name = "frmShotClockLandscape";
			Text = "Control Screen - Basketball Scoreboard Premier";
			ResumeLayout(false);
		}

		internal virtual MD.LED.LEDTime ledtMainClock
		{
			get
			{
				return _ledtMainClock;
			}
			// Synchronized locks the form instance only for the assignment; reads through the
			// getter take no lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ledtMainClock = value;
			}
		}

		internal virtual MD.LED.LEDTime ledtShotClock
		{
			get
			{
				return _ledtShotClock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ledtShotClock = value;
			}
		}

		internal virtual Label lblCreatedBy
		{
			get
			{
				return _lblCreatedBy;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblCreatedBy = value;
			}
		}

		internal virtual RectangleShape shpShotClockBorder
		{
			get
			{
				return _shpShotClockBorder;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_shpShotClockBorder = value;
			}
		}

		internal virtual ShapeContainer ShapeContainer1
		{
			get
			{
				return _ShapeContainer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ShapeContainer1 = value;
			}
		}

		private MD.LED.LEDTime _ledtMainClock;

		private MD.LED.LEDTime _ledtShotClock;

		private Label _lblCreatedBy;

		private RectangleShape _shpShotClockBorder;

		private ShapeContainer _ShapeContainer1;
	}
}
