using System;
#pragma warning disable 1591

namespace Football_Scoreboard_Pro
{
	internal partial class frmToGoBallOn : global::System.Windows.Forms.Form
	{
		internal global::System.Windows.Forms.Button btnSet;

		internal global::System.Windows.Forms.Label lblToGo;

		internal global::System.Windows.Forms.Label lblBallOn;

		internal global::MD.Options.NumberSelect nsBallOn;

		internal global::System.Windows.Forms.Button btnCancel;

		internal global::System.Windows.Forms.ToolTip ttToolTip;

		private global::System.ComponentModel.IContainer components;

		internal global::MD.Options.NumberSelect nsToGo;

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

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.btnSet = new System.Windows.Forms.Button();
            this.lblToGo = new System.Windows.Forms.Label();
            this.lblBallOn = new System.Windows.Forms.Label();
            this.nsBallOn = new MD.Options.NumberSelect();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.nsToGo = new MD.Options.NumberSelect();
            ((System.ComponentModel.ISupportInitialize)(this.nsBallOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsToGo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSet
            // 
            this.btnSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSet.BackColor = System.Drawing.Color.Transparent;
            this.btnSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnSet.Location = new System.Drawing.Point(47, 126);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(105, 32);
            this.btnSet.TabIndex = 4;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = false;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // lblToGo
            // 
            this.lblToGo.AutoEllipsis = true;
            this.lblToGo.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, 0);
            this.lblToGo.Location = new System.Drawing.Point(47, 32);
            this.lblToGo.Name = "lblToGo";
            this.lblToGo.Size = new System.Drawing.Size(103, 18);
            this.lblToGo.TabIndex = 0;
            this.lblToGo.Text = "TO GO";
            this.lblToGo.UseMnemonic = false;
            // 
            // lblBallOn
            // 
            this.lblBallOn.AutoEllipsis = true;
            this.lblBallOn.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, 0);
            this.lblBallOn.Location = new System.Drawing.Point(208, 32);
            this.lblBallOn.Name = "lblBallOn";
            this.lblBallOn.Size = new System.Drawing.Size(115, 18);
            this.lblBallOn.TabIndex = 2;
            this.lblBallOn.Text = "BALL ON";
            this.lblBallOn.UseMnemonic = false;
            // 
            // nsBallOn
            // 
            this.nsBallOn.AutoSize = true;
            this.nsBallOn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsBallOn.BoxFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nsBallOn.BoxWidth = 40;
            this.nsBallOn.ButtonWidth = 20;
            this.nsBallOn.ButtonWidthAutoSize = true;
            this.nsBallOn.CanClear = true;
            this.nsBallOn.DecimalPlaces = 0;
            this.nsBallOn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nsBallOn.InterceptArrowKeys = true;
            this.nsBallOn.IsEmpty = false;
            this.nsBallOn.Location = new System.Drawing.Point(208, 54);
            this.nsBallOn.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.nsBallOn.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nsBallOn.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsBallOn.Name = "nsBallOn";
            this.nsBallOn.ReadOnly = false;
            this.nsBallOn.ShowClearButton = true;
            this.nsBallOn.Size = new System.Drawing.Size(115, 25);
            this.nsBallOn.TabIndex = 3;
            this.nsBallOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsBallOn.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsBallOn.ValueString = "0";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(218, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 32);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // nsToGo
            // 
            this.nsToGo.AutoSize = true;
            this.nsToGo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsToGo.BoxFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nsToGo.BoxWidth = 40;
            this.nsToGo.ButtonWidth = 20;
            this.nsToGo.ButtonWidthAutoSize = true;
            this.nsToGo.CanClear = true;
            this.nsToGo.DecimalPlaces = 0;
            this.nsToGo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nsToGo.InterceptArrowKeys = true;
            this.nsToGo.IsEmpty = false;
            this.nsToGo.Location = new System.Drawing.Point(47, 54);
            this.nsToGo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.nsToGo.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nsToGo.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsToGo.Name = "nsToGo";
            this.nsToGo.ReadOnly = false;
            this.nsToGo.ShowClearButton = true;
            this.nsToGo.Size = new System.Drawing.Size(115, 25);
            this.nsToGo.TabIndex = 1;
            this.nsToGo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsToGo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsToGo.ValueString = "0";
            // 
            // frmToGoBallOn
            // 
            this.AcceptButton = this.btnSet;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(355, 178);
            this.Controls.Add(this.nsToGo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.nsBallOn);
            this.Controls.Add(this.lblToGo);
            this.Controls.Add(this.lblBallOn);
            this.Controls.Add(this.btnSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmToGoBallOn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = SCREEN_NAME;
            ((System.ComponentModel.ISupportInitialize)(this.nsBallOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsToGo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
