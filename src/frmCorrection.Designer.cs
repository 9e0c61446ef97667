namespace Football_Scoreboard_Pro
{
    partial class frmCorrection
    {
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode]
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

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.lblPeriodTimeMin = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPeriodSet = new System.Windows.Forms.Button();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.btnRightTolSet = new System.Windows.Forms.Button();
            this.lblRightTol = new System.Windows.Forms.Label();
            this.btnRightScoreSet = new System.Windows.Forms.Button();
            this.lblRightScore = new System.Windows.Forms.Label();
            this.lblPeriodTimeSec = new System.Windows.Forms.Label();
            this.nsRightTol = new MD.Options.NumberSelect();
            this.nsRightScore = new MD.Options.NumberSelect();
            this.btnPeriodTimeSet = new System.Windows.Forms.Button();
            this.lblPlayClockTime = new System.Windows.Forms.Label();
            this.lblPeriodTime = new System.Windows.Forms.Label();
            this.btnLeftTolSet = new System.Windows.Forms.Button();
            this.lblLeftTol = new System.Windows.Forms.Label();
            this.btnDownSet = new System.Windows.Forms.Button();
            this.lblDown = new System.Windows.Forms.Label();
            this.btnLeftScoreSet = new System.Windows.Forms.Button();
            this.lblLeftScore = new System.Windows.Forms.Label();
            this.btnPlayClockTimeSet = new System.Windows.Forms.Button();
            this.nsLeftTol = new MD.Options.NumberSelect();
            this.nsDown = new MD.Options.NumberSelect();
            this.nsLeftScore = new MD.Options.NumberSelect();
            this.lblLeftTeamName = new System.Windows.Forms.Label();
            this.lblRightTeamName = new System.Windows.Forms.Label();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineMiddleRight = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lineMiddleLeft = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.ts2PeriodTime = new MD.Options.TimeSelect2();
            this.ts2PlayClockTime = new MD.Options.TimeSelect2();
            this.nsPeriod = new MD.Options.NumberSelect();
            ((System.ComponentModel.ISupportInitialize)(this.nsRightTol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsRightScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsLeftTol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsLeftScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts2PeriodTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts2PlayClockTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPeriodTimeMin
            // 
            this.lblPeriodTimeMin.AutoSize = true;
            this.lblPeriodTimeMin.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblPeriodTimeMin.Location = new System.Drawing.Point(307, 88);
            this.lblPeriodTimeMin.Name = "lblPeriodTimeMin";
            this.lblPeriodTimeMin.Size = new System.Drawing.Size(28, 15);
            this.lblPeriodTimeMin.TabIndex = 10;
            this.lblPeriodTimeMin.Text = "min";
            this.lblPeriodTimeMin.UseMnemonic = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnClose.Location = new System.Drawing.Point(696, 402);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 32);
            this.btnClose.TabIndex = 28;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPeriodSet
            // 
            this.btnPeriodSet.BackColor = System.Drawing.Color.Transparent;
            this.btnPeriodSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPeriodSet.Location = new System.Drawing.Point(439, 170);
            this.btnPeriodSet.Name = "btnPeriodSet";
            this.btnPeriodSet.Size = new System.Drawing.Size(61, 25);
            this.btnPeriodSet.TabIndex = 14;
            this.btnPeriodSet.Text = "Set";
            this.btnPeriodSet.UseVisualStyleBackColor = false;
            this.btnPeriodSet.Click += new System.EventHandler(this.btnPeriodSet_Click);
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoEllipsis = true;
            this.lblPeriod.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriod.Location = new System.Drawing.Point(321, 148);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(179, 18);
            this.lblPeriod.TabIndex = 12;
            this.lblPeriod.Text = "PERIOD";
            this.lblPeriod.UseMnemonic = false;
            // 
            // btnRightTolSet
            // 
            this.btnRightTolSet.BackColor = System.Drawing.Color.Transparent;
            this.btnRightTolSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightTolSet.Location = new System.Drawing.Point(717, 188);
            this.btnRightTolSet.Name = "btnRightTolSet";
            this.btnRightTolSet.Size = new System.Drawing.Size(61, 25);
            this.btnRightTolSet.TabIndex = 27;
            this.btnRightTolSet.Text = "Set";
            this.btnRightTolSet.UseVisualStyleBackColor = false;
            this.btnRightTolSet.Click += new System.EventHandler(this.btnRightTolSet_Click);
            // 
            // lblRightTol
            // 
            this.lblRightTol.AutoEllipsis = true;
            this.lblRightTol.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightTol.Location = new System.Drawing.Point(606, 166);
            this.lblRightTol.Name = "lblRightTol";
            this.lblRightTol.Size = new System.Drawing.Size(172, 18);
            this.lblRightTol.TabIndex = 25;
            this.lblRightTol.Text = "T.O.L.";
            this.lblRightTol.UseMnemonic = false;
            // 
            // btnRightScoreSet
            // 
            this.btnRightScoreSet.BackColor = System.Drawing.Color.Transparent;
            this.btnRightScoreSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRightScoreSet.Location = new System.Drawing.Point(729, 99);
            this.btnRightScoreSet.Name = "btnRightScoreSet";
            this.btnRightScoreSet.Size = new System.Drawing.Size(61, 25);
            this.btnRightScoreSet.TabIndex = 24;
            this.btnRightScoreSet.Text = "Set";
            this.btnRightScoreSet.UseVisualStyleBackColor = false;
            this.btnRightScoreSet.Click += new System.EventHandler(this.btnRightScoreSet_Click);
            // 
            // lblRightScore
            // 
            this.lblRightScore.AutoEllipsis = true;
            this.lblRightScore.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightScore.Location = new System.Drawing.Point(606, 77);
            this.lblRightScore.Name = "lblRightScore";
            this.lblRightScore.Size = new System.Drawing.Size(184, 18);
            this.lblRightScore.TabIndex = 22;
            this.lblRightScore.Text = "SCORE";
            this.lblRightScore.UseMnemonic = false;
            // 
            // lblPeriodTimeSec
            // 
            this.lblPeriodTimeSec.AutoSize = true;
            this.lblPeriodTimeSec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblPeriodTimeSec.Location = new System.Drawing.Point(411, 89);
            this.lblPeriodTimeSec.Name = "lblPeriodTimeSec";
            this.lblPeriodTimeSec.Size = new System.Drawing.Size(28, 15);
            this.lblPeriodTimeSec.TabIndex = 11;
            this.lblPeriodTimeSec.Text = "sec";
            this.lblPeriodTimeSec.UseMnemonic = false;
            // 
            // nsRightTol
            // 
            this.nsRightTol.AutoSize = true;
            this.nsRightTol.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsRightTol.BoxFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsRightTol.BoxWidth = 28;
            this.nsRightTol.ButtonWidth = 20;
            this.nsRightTol.ButtonWidthAutoSize = true;
            this.nsRightTol.CanClear = true;
            this.nsRightTol.DecimalPlaces = 0;
            this.nsRightTol.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsRightTol.InterceptArrowKeys = true;
            this.nsRightTol.IsEmpty = false;
            this.nsRightTol.Location = new System.Drawing.Point(606, 188);
            this.nsRightTol.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.nsRightTol.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nsRightTol.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nsRightTol.Name = "nsRightTol";
            this.nsRightTol.ReadOnly = false;
            this.nsRightTol.ShowClearButton = true;
            this.nsRightTol.Size = new System.Drawing.Size(103, 25);
            this.nsRightTol.TabIndex = 26;
            this.nsRightTol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsRightTol.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nsRightTol.ValueString = "0";
            // 
            // nsRightScore
            // 
            this.nsRightScore.AutoSize = true;
            this.nsRightScore.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsRightScore.BoxFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsRightScore.BoxWidth = 40;
            this.nsRightScore.ButtonWidth = 20;
            this.nsRightScore.ButtonWidthAutoSize = true;
            this.nsRightScore.CanClear = true;
            this.nsRightScore.DecimalPlaces = 0;
            this.nsRightScore.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsRightScore.InterceptArrowKeys = true;
            this.nsRightScore.IsEmpty = false;
            this.nsRightScore.Location = new System.Drawing.Point(606, 99);
            this.nsRightScore.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.nsRightScore.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
            this.nsRightScore.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nsRightScore.Name = "nsRightScore";
            this.nsRightScore.ReadOnly = false;
            this.nsRightScore.ShowClearButton = true;
            this.nsRightScore.Size = new System.Drawing.Size(115, 25);
            this.nsRightScore.TabIndex = 23;
            this.nsRightScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsRightScore.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nsRightScore.ValueString = "0";
            // 
            // btnPeriodTimeSet
            // 
            this.btnPeriodTimeSet.BackColor = System.Drawing.Color.Transparent;
            this.btnPeriodTimeSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPeriodTimeSet.Location = new System.Drawing.Point(479, 62);
            this.btnPeriodTimeSet.Name = "btnPeriodTimeSet";
            this.btnPeriodTimeSet.Size = new System.Drawing.Size(61, 25);
            this.btnPeriodTimeSet.TabIndex = 9;
            this.btnPeriodTimeSet.Text = "Set";
            this.btnPeriodTimeSet.UseVisualStyleBackColor = false;
            this.btnPeriodTimeSet.Click += new System.EventHandler(this.btnPeriodTimeSet_Click);
            // 
            // lblPlayClockTime
            // 
            this.lblPlayClockTime.AutoEllipsis = true;
            this.lblPlayClockTime.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlayClockTime.Location = new System.Drawing.Point(317, 238);
            this.lblPlayClockTime.Name = "lblPlayClockTime";
            this.lblPlayClockTime.Size = new System.Drawing.Size(187, 18);
            this.lblPlayClockTime.TabIndex = 15;
            this.lblPlayClockTime.Text = "PLAY CLOCK";
            this.lblPlayClockTime.UseMnemonic = false;
            // 
            // lblPeriodTime
            // 
            this.lblPeriodTime.AutoEllipsis = true;
            this.lblPeriodTime.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodTime.Location = new System.Drawing.Point(281, 40);
            this.lblPeriodTime.Name = "lblPeriodTime";
            this.lblPeriodTime.Size = new System.Drawing.Size(259, 18);
            this.lblPeriodTime.TabIndex = 7;
            this.lblPeriodTime.Text = "PERIOD TIME";
            this.lblPeriodTime.UseMnemonic = false;
            // 
            // btnLeftTolSet
            // 
            this.btnLeftTolSet.BackColor = System.Drawing.Color.Transparent;
            this.btnLeftTolSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftTolSet.Location = new System.Drawing.Point(141, 188);
            this.btnLeftTolSet.Name = "btnLeftTolSet";
            this.btnLeftTolSet.Size = new System.Drawing.Size(61, 25);
            this.btnLeftTolSet.TabIndex = 6;
            this.btnLeftTolSet.Text = "Set";
            this.btnLeftTolSet.UseVisualStyleBackColor = false;
            this.btnLeftTolSet.Click += new System.EventHandler(this.btnLeftTolSet_Click);
            // 
            // lblLeftTol
            // 
            this.lblLeftTol.AutoEllipsis = true;
            this.lblLeftTol.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftTol.Location = new System.Drawing.Point(30, 166);
            this.lblLeftTol.Name = "lblLeftTol";
            this.lblLeftTol.Size = new System.Drawing.Size(172, 18);
            this.lblLeftTol.TabIndex = 4;
            this.lblLeftTol.Text = "T.O.L.";
            this.lblLeftTol.UseMnemonic = false;
            // 
            // btnDownSet
            // 
            this.btnDownSet.BackColor = System.Drawing.Color.Transparent;
            this.btnDownSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnDownSet.Location = new System.Drawing.Point(433, 344);
            this.btnDownSet.Name = "btnDownSet";
            this.btnDownSet.Size = new System.Drawing.Size(61, 25);
            this.btnDownSet.TabIndex = 20;
            this.btnDownSet.Text = "Set";
            this.btnDownSet.UseVisualStyleBackColor = false;
            this.btnDownSet.Click += new System.EventHandler(this.btnDownSet_Click);
            // 
            // lblDown
            // 
            this.lblDown.AutoEllipsis = true;
            this.lblDown.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDown.Location = new System.Drawing.Point(324, 322);
            this.lblDown.Name = "lblDown";
            this.lblDown.Size = new System.Drawing.Size(170, 18);
            this.lblDown.TabIndex = 18;
            this.lblDown.Text = "DOWN";
            this.lblDown.UseMnemonic = false;
            // 
            // btnLeftScoreSet
            // 
            this.btnLeftScoreSet.BackColor = System.Drawing.Color.Transparent;
            this.btnLeftScoreSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnLeftScoreSet.Location = new System.Drawing.Point(153, 99);
            this.btnLeftScoreSet.Name = "btnLeftScoreSet";
            this.btnLeftScoreSet.Size = new System.Drawing.Size(61, 25);
            this.btnLeftScoreSet.TabIndex = 3;
            this.btnLeftScoreSet.Text = "Set";
            this.btnLeftScoreSet.UseVisualStyleBackColor = false;
            this.btnLeftScoreSet.Click += new System.EventHandler(this.btnLeftScoreSet_Click);
            // 
            // lblLeftScore
            // 
            this.lblLeftScore.AutoEllipsis = true;
            this.lblLeftScore.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftScore.Location = new System.Drawing.Point(30, 77);
            this.lblLeftScore.Name = "lblLeftScore";
            this.lblLeftScore.Size = new System.Drawing.Size(184, 18);
            this.lblLeftScore.TabIndex = 1;
            this.lblLeftScore.Text = "SCORE";
            this.lblLeftScore.UseMnemonic = false;
            // 
            // btnPlayClockTimeSet
            // 
            this.btnPlayClockTimeSet.BackColor = System.Drawing.Color.Transparent;
            this.btnPlayClockTimeSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnPlayClockTimeSet.Location = new System.Drawing.Point(443, 260);
            this.btnPlayClockTimeSet.Name = "btnPlayClockTimeSet";
            this.btnPlayClockTimeSet.Size = new System.Drawing.Size(61, 25);
            this.btnPlayClockTimeSet.TabIndex = 17;
            this.btnPlayClockTimeSet.Text = "Set";
            this.btnPlayClockTimeSet.UseVisualStyleBackColor = false;
            this.btnPlayClockTimeSet.Click += new System.EventHandler(this.btnPlayClockTimeSet_Click);
            // 
            // nsLeftTol
            // 
            this.nsLeftTol.AutoSize = true;
            this.nsLeftTol.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsLeftTol.BoxFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsLeftTol.BoxWidth = 28;
            this.nsLeftTol.ButtonWidth = 20;
            this.nsLeftTol.ButtonWidthAutoSize = true;
            this.nsLeftTol.CanClear = true;
            this.nsLeftTol.DecimalPlaces = 0;
            this.nsLeftTol.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsLeftTol.InterceptArrowKeys = true;
            this.nsLeftTol.IsEmpty = false;
            this.nsLeftTol.Location = new System.Drawing.Point(30, 188);
            this.nsLeftTol.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.nsLeftTol.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nsLeftTol.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nsLeftTol.Name = "nsLeftTol";
            this.nsLeftTol.ReadOnly = false;
            this.nsLeftTol.ShowClearButton = true;
            this.nsLeftTol.Size = new System.Drawing.Size(103, 25);
            this.nsLeftTol.TabIndex = 5;
            this.nsLeftTol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsLeftTol.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nsLeftTol.ValueString = "0";
            // 
            // nsDown
            // 
            this.nsDown.AutoSize = true;
            this.nsDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsDown.BoxFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsDown.BoxWidth = 28;
            this.nsDown.ButtonWidth = 20;
            this.nsDown.ButtonWidthAutoSize = true;
            this.nsDown.CanClear = true;
            this.nsDown.DecimalPlaces = 0;
            this.nsDown.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsDown.InterceptArrowKeys = true;
            this.nsDown.IsEmpty = false;
            this.nsDown.Location = new System.Drawing.Point(324, 344);
            this.nsDown.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.nsDown.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nsDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsDown.Name = "nsDown";
            this.nsDown.ReadOnly = false;
            this.nsDown.ShowClearButton = true;
            this.nsDown.Size = new System.Drawing.Size(103, 25);
            this.nsDown.TabIndex = 19;
            this.nsDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsDown.ValueString = "1";
            // 
            // nsLeftScore
            // 
            this.nsLeftScore.AutoSize = true;
            this.nsLeftScore.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsLeftScore.BoxFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsLeftScore.BoxWidth = 40;
            this.nsLeftScore.ButtonWidth = 20;
            this.nsLeftScore.ButtonWidthAutoSize = true;
            this.nsLeftScore.CanClear = true;
            this.nsLeftScore.DecimalPlaces = 0;
            this.nsLeftScore.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsLeftScore.InterceptArrowKeys = true;
            this.nsLeftScore.IsEmpty = false;
            this.nsLeftScore.Location = new System.Drawing.Point(30, 99);
            this.nsLeftScore.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.nsLeftScore.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
            this.nsLeftScore.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nsLeftScore.Name = "nsLeftScore";
            this.nsLeftScore.ReadOnly = false;
            this.nsLeftScore.ShowClearButton = true;
            this.nsLeftScore.Size = new System.Drawing.Size(115, 25);
            this.nsLeftScore.TabIndex = 2;
            this.nsLeftScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsLeftScore.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nsLeftScore.ValueString = "0";
            // 
            // lblLeftTeamName
            // 
            this.lblLeftTeamName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftTeamName.Location = new System.Drawing.Point(20, 20);
            this.lblLeftTeamName.Name = "lblLeftTeamName";
            this.lblLeftTeamName.Size = new System.Drawing.Size(205, 28);
            this.lblLeftTeamName.TabIndex = 0;
            this.lblLeftTeamName.Text = "Label1";
            this.lblLeftTeamName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftTeamName.UseMnemonic = false;
            // 
            // lblRightTeamName
            // 
            this.lblRightTeamName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightTeamName.Location = new System.Drawing.Point(596, 20);
            this.lblRightTeamName.Name = "lblRightTeamName";
            this.lblRightTeamName.Size = new System.Drawing.Size(205, 28);
            this.lblRightTeamName.TabIndex = 21;
            this.lblRightTeamName.Text = "Label1";
            this.lblRightTeamName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightTeamName.UseMnemonic = false;
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineMiddleRight,
            this.lineMiddleLeft});
            this.ShapeContainer1.Size = new System.Drawing.Size(821, 454);
            this.ShapeContainer1.TabIndex = 24;
            this.ShapeContainer1.TabStop = false;
            // 
            // lineMiddleRight
            // 
            this.lineMiddleRight.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.lineMiddleRight.Name = "lineMiddleRight";
            this.lineMiddleRight.X1 = 576;
            this.lineMiddleRight.X2 = 576;
            this.lineMiddleRight.Y1 = 20;
            this.lineMiddleRight.Y2 = 380;
            // 
            // lineMiddleLeft
            // 
            this.lineMiddleLeft.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.lineMiddleLeft.Name = "lineMiddleLeft";
            this.lineMiddleLeft.X1 = 245;
            this.lineMiddleLeft.X2 = 245;
            this.lineMiddleLeft.Y1 = 20;
            this.lineMiddleLeft.Y2 = 380;
            // 
            // ts2PeriodTime
            // 
            this.ts2PeriodTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ts2PeriodTime.BackColor = System.Drawing.Color.Transparent;
            this.ts2PeriodTime.BoxWidthHours = 30L;
            this.ts2PeriodTime.BoxWidthMinutes = 35L;
            this.ts2PeriodTime.BoxWidthSeconds = 45L;
            this.ts2PeriodTime.ButtonWidth = 20;
            this.ts2PeriodTime.ButtonWidthAutoSize = true;
            this.ts2PeriodTime.CanClear = false;
            this.ts2PeriodTime.IsEmpty = false;
            this.ts2PeriodTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ts2PeriodTime.LabelWidth = 0L;
            this.ts2PeriodTime.Location = new System.Drawing.Point(281, 62);
            this.ts2PeriodTime.MaxHours = 0L;
            this.ts2PeriodTime.MaxMinutes = 99L;
            this.ts2PeriodTime.MaxSeconds = new decimal(new int[] { 599, 0, 0, 65536 });
            this.ts2PeriodTime.MinHours = 0L;
            this.ts2PeriodTime.MinMinutes = 0L;
            this.ts2PeriodTime.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            this.ts2PeriodTime.Name = "ts2PeriodTime";
            this.ts2PeriodTime.SecondsDecimals = 1;
            this.ts2PeriodTime.ShowClearButton = false;
            this.ts2PeriodTime.Size = new System.Drawing.Size(192, 25);
            this.ts2PeriodTime.TabIndex = 8;
            this.ts2PeriodTime.Time = System.TimeSpan.Parse("00:59:59.9000000");
            this.ts2PeriodTime.TimeFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts2PeriodTime.TimeLabel = "";
            // 
            // ts2PlayClockTime
            // 
            this.ts2PlayClockTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ts2PlayClockTime.BackColor = System.Drawing.Color.Transparent;
            this.ts2PlayClockTime.BoxWidthHours = 30L;
            this.ts2PlayClockTime.BoxWidthMinutes = 30L;
            this.ts2PlayClockTime.BoxWidthSeconds = 45L;
            this.ts2PlayClockTime.ButtonWidth = 20;
            this.ts2PlayClockTime.ButtonWidthAutoSize = true;
            this.ts2PlayClockTime.CanClear = true;
            this.ts2PlayClockTime.IsEmpty = false;
            this.ts2PlayClockTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ts2PlayClockTime.LabelWidth = 0L;
            this.ts2PlayClockTime.Location = new System.Drawing.Point(317, 260);
            this.ts2PlayClockTime.MaxHours = 0L;
            this.ts2PlayClockTime.MaxMinutes = 0L;
            this.ts2PlayClockTime.MaxSeconds = new decimal(new int[] { 99, 0, 0, 0 });
            this.ts2PlayClockTime.MinHours = 0L;
            this.ts2PlayClockTime.MinMinutes = 0L;
            this.ts2PlayClockTime.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            this.ts2PlayClockTime.Name = "ts2PlayClockTime";
            this.ts2PlayClockTime.SecondsDecimals = 1;
            this.ts2PlayClockTime.ShowClearButton = true;
            this.ts2PlayClockTime.Size = new System.Drawing.Size(120, 25);
            this.ts2PlayClockTime.TabIndex = 16;
            this.ts2PlayClockTime.Time = System.TimeSpan.Parse("00:01:39");
            this.ts2PlayClockTime.TimeFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts2PlayClockTime.TimeLabel = "";
            // 
            // nsPeriod
            // 
            this.nsPeriod.AutoSize = true;
            this.nsPeriod.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsPeriod.BoxFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsPeriod.BoxWidth = 35;
            this.nsPeriod.ButtonWidth = 20;
            this.nsPeriod.ButtonWidthAutoSize = true;
            this.nsPeriod.CanClear = true;
            this.nsPeriod.DecimalPlaces = 0;
            this.nsPeriod.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsPeriod.InterceptArrowKeys = true;
            this.nsPeriod.IsEmpty = false;
            this.nsPeriod.Location = new System.Drawing.Point(321, 170);
            this.nsPeriod.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.nsPeriod.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nsPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsPeriod.Name = "nsPeriod";
            this.nsPeriod.ReadOnly = false;
            this.nsPeriod.ShowClearButton = true;
            this.nsPeriod.Size = new System.Drawing.Size(110, 25);
            this.nsPeriod.TabIndex = 13;
            this.nsPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsPeriod.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsPeriod.ValueString = "1";
            // 
            // frmCorrection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 454);
            this.Controls.Add(this.nsPeriod);
            this.Controls.Add(this.ts2PlayClockTime);
            this.Controls.Add(this.ts2PeriodTime);
            this.Controls.Add(this.nsRightTol);
            this.Controls.Add(this.nsLeftTol);
            this.Controls.Add(this.lblRightTeamName);
            this.Controls.Add(this.btnRightTolSet);
            this.Controls.Add(this.nsDown);
            this.Controls.Add(this.lblRightTol);
            this.Controls.Add(this.lblLeftTeamName);
            this.Controls.Add(this.nsRightScore);
            this.Controls.Add(this.btnLeftTolSet);
            this.Controls.Add(this.lblLeftTol);
            this.Controls.Add(this.btnRightScoreSet);
            this.Controls.Add(this.lblRightScore);
            this.Controls.Add(this.nsLeftScore);
            this.Controls.Add(this.lblPeriodTimeMin);
            this.Controls.Add(this.btnDownSet);
            this.Controls.Add(this.lblDown);
            this.Controls.Add(this.btnLeftScoreSet);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblLeftScore);
            this.Controls.Add(this.btnPeriodSet);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblPeriodTimeSec);
            this.Controls.Add(this.btnPeriodTimeSet);
            this.Controls.Add(this.lblPlayClockTime);
            this.Controls.Add(this.lblPeriodTime);
            this.Controls.Add(this.btnPlayClockTimeSet);
            this.Controls.Add(this.ShapeContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCorrection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = SCREEN_NAME;
            ((System.ComponentModel.ISupportInitialize)(this.nsRightTol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsRightScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsLeftTol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsLeftScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts2PeriodTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts2PlayClockTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsPeriod)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label lblPeriodTimeMin;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.Button btnPeriodSet;
        internal System.Windows.Forms.Label lblPeriod;
        internal System.Windows.Forms.Button btnRightTolSet;
        internal System.Windows.Forms.Label lblRightTol;
        internal System.Windows.Forms.Button btnRightScoreSet;
        internal System.Windows.Forms.Label lblRightScore;
        internal System.Windows.Forms.Label lblPeriodTimeSec;
        internal System.Windows.Forms.Button btnPeriodTimeSet;
        internal System.Windows.Forms.Label lblPlayClockTime;
        internal System.Windows.Forms.Label lblPeriodTime;
        internal System.Windows.Forms.Button btnLeftTolSet;
        internal System.Windows.Forms.Label lblLeftTol;
        internal System.Windows.Forms.Button btnDownSet;
        internal System.Windows.Forms.Label lblDown;
        internal System.Windows.Forms.Button btnLeftScoreSet;
        internal System.Windows.Forms.Label lblLeftScore;
        internal System.Windows.Forms.Button btnPlayClockTimeSet;
        internal MD.Options.NumberSelect nsLeftScore;
        internal MD.Options.NumberSelect nsDown;
        internal MD.Options.NumberSelect nsLeftTol;
        internal MD.Options.NumberSelect nsRightTol;
        internal MD.Options.NumberSelect nsRightScore;
        internal System.Windows.Forms.Label lblLeftTeamName;
        internal System.Windows.Forms.Label lblRightTeamName;
        internal Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
        internal MD.Options.TimeSelect2 ts2PeriodTime;
        internal MD.Options.TimeSelect2 ts2PlayClockTime;
        internal MD.Options.NumberSelect nsPeriod;
        internal Microsoft.VisualBasic.PowerPacks.LineShape lineMiddleLeft;
        internal Microsoft.VisualBasic.PowerPacks.LineShape lineMiddleRight;
    }
}
