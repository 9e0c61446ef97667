namespace Football_Scoreboard_Pro
{
	internal partial class frmScoreboard : System.Windows.Forms.Form
	{
		[System.Diagnostics.DebuggerStepThrough()]
		void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScoreboard));
			shpInner = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			shpOuter = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			ledtPeriodTime = new MD.LED.LEDTime();
			lednScoreHome = new MD.LED.LEDNumber();
			lednScoreVisitor = new MD.LED.LEDNumber();
			lblCreatedBy = new System.Windows.Forms.Label();
			lblTeamNameHome = new System.Windows.Forms.Label();
			lblPeriod = new System.Windows.Forms.Label();
			lblTitle = new System.Windows.Forms.Label();
			picTeamLogoHome = new System.Windows.Forms.PictureBox();
			lblPossHome = new System.Windows.Forms.Label();
			lblPossVisitor = new System.Windows.Forms.Label();
			lblTeamNameVisitor = new System.Windows.Forms.Label();
			picTeamLogoVisitor = new System.Windows.Forms.PictureBox();
			tmrClocks = new System.Windows.Forms.Timer(components);
			tmrReg = new System.Windows.Forms.Timer(components);
			MyHighlight = new MD.Common.Highlight();
			lednPeriod = new MD.LED.LEDNumber();
			lednTolH = new MD.LED.LEDNumber();
			lednTolV = new MD.LED.LEDNumber();
			lblTolVisitor = new System.Windows.Forms.Label();
			lblTolHome = new System.Windows.Forms.Label();
			lblPlayClock = new System.Windows.Forms.Label();
			picScoreboard = new System.Windows.Forms.PictureBox();
			lednShotClock = new MD.LED.LEDNumber();
			lblDown = new System.Windows.Forms.Label();
			lblToGo = new System.Windows.Forms.Label();
			lblBallOn = new System.Windows.Forms.Label();
			lednDowns = new MD.LED.LEDNumber();
			lednToGo = new MD.LED.LEDNumber();
			lednBallOn = new MD.LED.LEDNumber();
			lblTimeout = new System.Windows.Forms.Label();
			psMain = new MD.Common.PanelStack();
			pspScoreboard = new MD.Common.PanelStackPanel();
			ShapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			pspVideo = new MD.Common.PanelStackPanel();
			mpVideo = new MD.Common.MediaPlayer();
			((System.ComponentModel.ISupportInitialize)picTeamLogoHome).BeginInit();
			((System.ComponentModel.ISupportInitialize)picTeamLogoVisitor).BeginInit();
			((System.ComponentModel.ISupportInitialize)picScoreboard).BeginInit();
			psMain.SuspendLayout();
			pspScoreboard.SuspendLayout();
			pspVideo.SuspendLayout();
			SuspendLayout();
			// shpInner
			shpInner.BorderColor = System.Drawing.Color.White;
			shpInner.BorderWidth = 7;
			shpInner.CornerRadius = 15;
			shpInner.Location = new System.Drawing.Point(321, 65);
			shpInner.Name = "shpInner";
			shpInner.SelectionColor = System.Drawing.Color.Transparent;
			shpInner.Size = new System.Drawing.Size(310, 127);
			// shpOuter
			shpOuter.BorderColor = System.Drawing.Color.White;
			shpOuter.BorderWidth = 7;
			shpOuter.Location = new System.Drawing.Point(15, 65);
			shpOuter.Name = "shpOuter";
			shpOuter.SelectionColor = System.Drawing.Color.Transparent;
			shpOuter.Size = new System.Drawing.Size(922, 457);
			// ledtPeriodTime
			ledtPeriodTime.BackColor = System.Drawing.Color.Black;
			ledtPeriodTime.DigitType = MD.LED.LEDTypeEnum.Segments;
			ledtPeriodTime.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			ledtPeriodTime.FontSize = 92;
			ledtPeriodTime.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			ledtPeriodTime.Location = new System.Drawing.Point(333, 74);
			ledtPeriodTime.Name = "ledtPeriodTime";
			ledtPeriodTime.PaddingHoriz = 8;
			ledtPeriodTime.PaddingSeparator = 10;
			ledtPeriodTime.PaddingVertical = 8;
			ledtPeriodTime.Parts = new long[] { 99L, 99L };
			ledtPeriodTime.SeparatorColor = System.Drawing.Color.White;
			ledtPeriodTime.ShowSeparators = true;
			ledtPeriodTime.Size = new System.Drawing.Size(286, 108);
			ledtPeriodTime.Spacing = 18;
			ledtPeriodTime.TabIndex = 0;
			ledtPeriodTime.Text = "59:59";
			ledtPeriodTime.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			// lednScoreHome
			lednScoreHome.BackColor = System.Drawing.Color.Black;
			lednScoreHome.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednScoreHome.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lednScoreHome.FontSize = 100;
			lednScoreHome.ForeColor = System.Drawing.Color.Red;
			lednScoreHome.Location = new System.Drawing.Point(82, 246);
			lednScoreHome.MaxValue = 199L;
			lednScoreHome.Name = "lednScoreHome";
			lednScoreHome.PaddingHoriz = 8;
			lednScoreHome.PaddingVertical = 8;
			lednScoreHome.Size = new System.Drawing.Size(170, 116);
			lednScoreHome.Spacing = 15;
			lednScoreHome.TabIndex = 1;
			lednScoreHome.Text = "199";
			// lednScoreVisitor
			lednScoreVisitor.BackColor = System.Drawing.Color.Black;
			lednScoreVisitor.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednScoreVisitor.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lednScoreVisitor.FontSize = 100;
			lednScoreVisitor.ForeColor = System.Drawing.Color.Red;
			lednScoreVisitor.Location = new System.Drawing.Point(700, 246);
			lednScoreVisitor.MaxValue = 199L;
			lednScoreVisitor.Name = "lednScoreVisitor";
			lednScoreVisitor.PaddingHoriz = 8;
			lednScoreVisitor.PaddingVertical = 8;
			lednScoreVisitor.Size = new System.Drawing.Size(170, 116);
			lednScoreVisitor.Spacing = 15;
			lednScoreVisitor.TabIndex = 3;
			lednScoreVisitor.Text = "199";
			// lblCreatedBy
			lblCreatedBy.AutoSize = true;
			lblCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblCreatedBy.ForeColor = System.Drawing.Color.White;
			lblCreatedBy.Location = new System.Drawing.Point(373, 335);
			lblCreatedBy.Name = "lblCreatedBy";
			lblCreatedBy.Size = new System.Drawing.Size(206, 20);
			lblCreatedBy.TabIndex = 5;
			lblCreatedBy.Text = "www.vendor.example";
			lblCreatedBy.UseMnemonic = false;
			// lblTeamNameHome
			lblTeamNameHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTeamNameHome.ForeColor = System.Drawing.Color.White;
			lblTeamNameHome.Location = new System.Drawing.Point(27, 180);
			lblTeamNameHome.Name = "lblTeamNameHome";
			lblTeamNameHome.Size = new System.Drawing.Size(281, 60);
			lblTeamNameHome.TabIndex = 6;
			lblTeamNameHome.Text = "Team 1 Kicks g";
			lblTeamNameHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblTeamNameHome.UseMnemonic = false;
			// lblPeriod
			lblPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPeriod.ForeColor = System.Drawing.Color.White;
			lblPeriod.Location = new System.Drawing.Point(672, 369);
			lblPeriod.Name = "lblPeriod";
			lblPeriod.Size = new System.Drawing.Size(130, 47);
			lblPeriod.TabIndex = 8;
			lblPeriod.Text = "Periodg";
			lblPeriod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblPeriod.UseMnemonic = false;
			// lblTitle
			lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 35.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTitle.ForeColor = System.Drawing.Color.White;
			lblTitle.Location = new System.Drawing.Point(8, 0);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new System.Drawing.Size(937, 58);
			lblTitle.TabIndex = 11;
			lblTitle.Text = "Northfieldg Arena";
			lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblTitle.UseMnemonic = false;
			// picTeamLogoHome
			picTeamLogoHome.Location = new System.Drawing.Point(27, 74);
			picTeamLogoHome.Name = "picTeamLogoHome";
			picTeamLogoHome.Size = new System.Drawing.Size(281, 103);
			picTeamLogoHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picTeamLogoHome.TabIndex = 12;
			picTeamLogoHome.TabStop = false;
			// lblPossHome
			lblPossHome.AutoSize = true;
			lblPossHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPossHome.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			lblPossHome.Location = new System.Drawing.Point(305, 319);
			lblPossHome.Name = "lblPossHome";
			lblPossHome.Size = new System.Drawing.Size(52, 55);
			lblPossHome.TabIndex = 13;
			lblPossHome.Text = "<";
			// lblPossVisitor
			lblPossVisitor.AutoSize = true;
			lblPossVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPossVisitor.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			lblPossVisitor.Location = new System.Drawing.Point(596, 319);
			lblPossVisitor.Name = "lblPossVisitor";
			lblPossVisitor.Size = new System.Drawing.Size(52, 55);
			lblPossVisitor.TabIndex = 14;
			lblPossVisitor.Text = ">";
			// lblTeamNameVisitor
			lblTeamNameVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTeamNameVisitor.ForeColor = System.Drawing.Color.White;
			lblTeamNameVisitor.Location = new System.Drawing.Point(645, 180);
			lblTeamNameVisitor.Name = "lblTeamNameVisitor";
			lblTeamNameVisitor.Size = new System.Drawing.Size(281, 60);
			lblTeamNameVisitor.TabIndex = 15;
			lblTeamNameVisitor.Text = "Team 1 Kicks g";
			lblTeamNameVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblTeamNameVisitor.UseMnemonic = false;
			// picTeamLogoVisitor
			picTeamLogoVisitor.Location = new System.Drawing.Point(645, 74);
			picTeamLogoVisitor.Name = "picTeamLogoVisitor";
			picTeamLogoVisitor.Size = new System.Drawing.Size(281, 103);
			picTeamLogoVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picTeamLogoVisitor.TabIndex = 16;
			picTeamLogoVisitor.TabStop = false;
			// tmrClocks
			tmrClocks.Enabled = true;
			tmrClocks.Interval = 50;
			// tmrReg
			tmrReg.Interval = 4 * 60 * 1000;
			// MyHighlight
			MyHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			MyHighlight.HideHighlight = false;
			MyHighlight.Location = new System.Drawing.Point(891, 277);
			MyHighlight.Name = "MyHighlight";
			MyHighlight.Size = new System.Drawing.Size(83, 39);
			MyHighlight.TabIndex = 17;
			MyHighlight.TabStop = false;
			MyHighlight.Thickness = 0L;
			MyHighlight.ThicknessProportion = 1f;
			// lednPeriod
			lednPeriod.BackColor = System.Drawing.Color.Black;
			lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lednPeriod.FontSize = 82;
			lednPeriod.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			lednPeriod.Location = new System.Drawing.Point(709, 422);
			lednPeriod.MaxValue = 9L;
			lednPeriod.Name = "lednPeriod";
			lednPeriod.PaddingHoriz = 5;
			lednPeriod.PaddingVertical = 5;
			lednPeriod.Size = new System.Drawing.Size(56, 92);
			lednPeriod.Spacing = 10;
			lednPeriod.TabIndex = 8;
			lednPeriod.Text = "9";
			// lednTolH
			lednTolH.BackColor = System.Drawing.Color.Black;
			lednTolH.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednTolH.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lednTolH.FontSize = 82;
			lednTolH.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			lednTolH.Location = new System.Drawing.Point(54, 422);
			lednTolH.MaxValue = 9L;
			lednTolH.Name = "lednTolH";
			lednTolH.PaddingHoriz = 5;
			lednTolH.PaddingVertical = 5;
			lednTolH.Size = new System.Drawing.Size(56, 92);
			lednTolH.Spacing = 10;
			lednTolH.TabIndex = 4;
			lednTolH.Text = "0";
			// lednTolV
			lednTolV.BackColor = System.Drawing.Color.Black;
			lednTolV.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednTolV.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lednTolV.FontSize = 82;
			lednTolV.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			lednTolV.Location = new System.Drawing.Point(838, 422);
			lednTolV.MaxValue = 9L;
			lednTolV.Name = "lednTolV";
			lednTolV.PaddingHoriz = 5;
			lednTolV.PaddingVertical = 5;
			lednTolV.Size = new System.Drawing.Size(56, 92);
			lednTolV.Spacing = 10;
			lednTolV.TabIndex = 9;
			lednTolV.Text = "0";
			// lblTolVisitor
			lblTolVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTolVisitor.ForeColor = System.Drawing.Color.White;
			lblTolVisitor.Location = new System.Drawing.Point(808, 369);
			lblTolVisitor.Name = "lblTolVisitor";
			lblTolVisitor.Size = new System.Drawing.Size(120, 47);
			lblTolVisitor.TabIndex = 24;
			lblTolVisitor.Text = "T.O.L.";
			lblTolVisitor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblTolVisitor.UseMnemonic = false;
			// lblTolHome
			lblTolHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTolHome.ForeColor = System.Drawing.Color.White;
			lblTolHome.Location = new System.Drawing.Point(24, 369);
			lblTolHome.Name = "lblTolHome";
			lblTolHome.Size = new System.Drawing.Size(120, 47);
			lblTolHome.TabIndex = 25;
			lblTolHome.Text = "T.O.L.";
			lblTolHome.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblTolHome.UseMnemonic = false;
			// lblPlayClock
			lblPlayClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblPlayClock.ForeColor = System.Drawing.Color.White;
			lblPlayClock.Location = new System.Drawing.Point(280, 244);
			lblPlayClock.Name = "lblPlayClock";
			lblPlayClock.Size = new System.Drawing.Size(220, 47);
			lblPlayClock.TabIndex = 26;
			lblPlayClock.Text = "Play Clock";
			lblPlayClock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblPlayClock.UseMnemonic = false;
			// picScoreboard
			picScoreboard.Location = new System.Drawing.Point(426, 388);
			picScoreboard.Name = "picScoreboard";
			picScoreboard.Size = new System.Drawing.Size(100, 126);
			picScoreboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picScoreboard.TabIndex = 32;
			picScoreboard.TabStop = false;
			// lednShotClock
			lednShotClock.BackColor = System.Drawing.Color.Black;
			lednShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lednShotClock.FontSize = 82;
			lednShotClock.ForeColor = System.Drawing.Color.Red;
			lednShotClock.Location = new System.Drawing.Point(506, 218);
			lednShotClock.MaxValue = 99L;
			lednShotClock.Name = "lednShotClock";
			lednShotClock.PaddingHoriz = 8;
			lednShotClock.PaddingVertical = 8;
			lednShotClock.Size = new System.Drawing.Size(124, 98);
			lednShotClock.Spacing = 16;
			lednShotClock.TabIndex = 2;
			lednShotClock.Text = "99";
			// lblDown
			lblDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblDown.ForeColor = System.Drawing.Color.White;
			lblDown.Location = new System.Drawing.Point(150, 369);
			lblDown.Name = "lblDown";
			lblDown.Size = new System.Drawing.Size(120, 47);
			lblDown.TabIndex = 33;
			lblDown.Text = "Down";
			lblDown.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblDown.UseMnemonic = false;
			// lblToGo
			lblToGo.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblToGo.ForeColor = System.Drawing.Color.White;
			lblToGo.Location = new System.Drawing.Point(277, 369);
			lblToGo.Name = "lblToGo";
			lblToGo.Size = new System.Drawing.Size(130, 47);
			lblToGo.TabIndex = 34;
			lblToGo.Text = "To Go";
			lblToGo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblToGo.UseMnemonic = false;
			// lblBallOn
			lblBallOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblBallOn.ForeColor = System.Drawing.Color.White;
			lblBallOn.Location = new System.Drawing.Point(526, 369);
			lblBallOn.Name = "lblBallOn";
			lblBallOn.Size = new System.Drawing.Size(140, 47);
			lblBallOn.TabIndex = 35;
			lblBallOn.Text = "Ball On";
			lblBallOn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblBallOn.UseMnemonic = false;
			// lednDowns
			lednDowns.BackColor = System.Drawing.Color.Black;
			lednDowns.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednDowns.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lednDowns.FontSize = 82;
			lednDowns.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			lednDowns.Location = new System.Drawing.Point(182, 422);
			lednDowns.MaxValue = 9L;
			lednDowns.Name = "lednDowns";
			lednDowns.PaddingHoriz = 5;
			lednDowns.PaddingVertical = 5;
			lednDowns.Size = new System.Drawing.Size(56, 92);
			lednDowns.Spacing = 10;
			lednDowns.TabIndex = 5;
			lednDowns.Text = "0";
			// lednToGo
			lednToGo.BackColor = System.Drawing.Color.Black;
			lednToGo.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednToGo.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lednToGo.FontSize = 82;
			lednToGo.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			lednToGo.Location = new System.Drawing.Point(286, 422);
			lednToGo.MaxValue = 99L;
			lednToGo.Name = "lednToGo";
			lednToGo.PaddingHoriz = 5;
			lednToGo.PaddingVertical = 5;
			lednToGo.Size = new System.Drawing.Size(112, 92);
			lednToGo.Spacing = 10;
			lednToGo.TabIndex = 6;
			lednToGo.Text = "0";
			// lednBallOn
			lednBallOn.BackColor = System.Drawing.Color.Black;
			lednBallOn.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednBallOn.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lednBallOn.FontSize = 82;
			lednBallOn.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			lednBallOn.Location = new System.Drawing.Point(540, 422);
			lednBallOn.MaxValue = 99L;
			lednBallOn.Name = "lednBallOn";
			lednBallOn.PaddingHoriz = 5;
			lednBallOn.PaddingVertical = 5;
			lednBallOn.Size = new System.Drawing.Size(112, 92);
			lednBallOn.Spacing = 10;
			lednBallOn.TabIndex = 7;
			lednBallOn.Text = "0";
			// lblTimeout
			lblTimeout.AutoSize = true;
			lblTimeout.BackColor = System.Drawing.Color.Black;
			lblTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTimeout.ForeColor = System.Drawing.Color.Red;
			lblTimeout.Location = new System.Drawing.Point(321, 201);
			lblTimeout.Name = "lblTimeout";
			lblTimeout.Size = new System.Drawing.Size(52, 31);
			lblTimeout.TabIndex = 74;
			lblTimeout.Text = "TO";
			lblTimeout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			lblTimeout.Visible = false;
			// psMain
			psMain.BackColor = System.Drawing.Color.Transparent;
			psMain.Controls.Add(pspScoreboard);
			psMain.Controls.Add(pspVideo);
			psMain.CurrentPanel = pspScoreboard;
			psMain.Dock = System.Windows.Forms.DockStyle.Fill;
			psMain.Location = new System.Drawing.Point(0, 0);
			psMain.Name = "psMain";
			psMain.Panels = new MD.Common.PanelStackPanel[] { pspScoreboard, pspVideo };
			psMain.Size = new System.Drawing.Size(952, 532);
			psMain.TabIndex = 75;
			// pspScoreboard
			pspScoreboard.BackColor = System.Drawing.Color.Transparent;
			pspScoreboard.Controls.Add(lednShotClock);
			pspScoreboard.Controls.Add(lblPlayClock);
			pspScoreboard.Controls.Add(picScoreboard);
			pspScoreboard.Controls.Add(lblBallOn);
			pspScoreboard.Controls.Add(lblToGo);
			pspScoreboard.Controls.Add(picTeamLogoVisitor);
			pspScoreboard.Controls.Add(lblTitle);
			pspScoreboard.Controls.Add(lblTimeout);
			pspScoreboard.Controls.Add(MyHighlight);
			pspScoreboard.Controls.Add(lednBallOn);
			pspScoreboard.Controls.Add(ledtPeriodTime);
			pspScoreboard.Controls.Add(lednToGo);
			pspScoreboard.Controls.Add(lednScoreHome);
			pspScoreboard.Controls.Add(lednDowns);
			pspScoreboard.Controls.Add(lednScoreVisitor);
			pspScoreboard.Controls.Add(lednPeriod);
			pspScoreboard.Controls.Add(lblCreatedBy);
			pspScoreboard.Controls.Add(lblDown);
			pspScoreboard.Controls.Add(lblTeamNameHome);
			pspScoreboard.Controls.Add(picTeamLogoHome);
			pspScoreboard.Controls.Add(lblPossHome);
			pspScoreboard.Controls.Add(lblPossVisitor);
			pspScoreboard.Controls.Add(lblTolHome);
			pspScoreboard.Controls.Add(lblTeamNameVisitor);
			pspScoreboard.Controls.Add(lblTolVisitor);
			pspScoreboard.Controls.Add(lblPeriod);
			pspScoreboard.Controls.Add(lednTolV);
			pspScoreboard.Controls.Add(lednTolH);
			pspScoreboard.Controls.Add(ShapeContainer2);
			pspScoreboard.Dock = System.Windows.Forms.DockStyle.Fill;
			pspScoreboard.DoubleBuffered = false;
			pspScoreboard.Location = new System.Drawing.Point(0, 0);
			pspScoreboard.Name = "pspScoreboard";
			pspScoreboard.Size = new System.Drawing.Size(952, 532);
			pspScoreboard.TabIndex = 0;
			// ShapeContainer2
			ShapeContainer2.Location = new System.Drawing.Point(0, 0);
			ShapeContainer2.Margin = new System.Windows.Forms.Padding(0);
			ShapeContainer2.Name = "ShapeContainer2";
			ShapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { shpInner, shpOuter });
			ShapeContainer2.Size = new System.Drawing.Size(952, 532);
			ShapeContainer2.TabIndex = 75;
			ShapeContainer2.TabStop = false;
			// pspVideo
			pspVideo.BackColor = System.Drawing.Color.Transparent;
			pspVideo.Controls.Add(mpVideo);
			pspVideo.Dock = System.Windows.Forms.DockStyle.Fill;
			pspVideo.DoubleBuffered = false;
			pspVideo.Location = new System.Drawing.Point(0, 0);
			pspVideo.Name = "pspVideo";
			pspVideo.Size = new System.Drawing.Size(150, 150);
			pspVideo.TabIndex = 1;
			// mpVideo
			mpVideo.Dock = System.Windows.Forms.DockStyle.Fill;
			mpVideo.Location = new System.Drawing.Point(0, 0);
			mpVideo.LoopMedia = false;
			mpVideo.Name = "mpVideo";
			mpVideo.Position = 0.0;
			mpVideo.Size = new System.Drawing.Size(150, 150);
			mpVideo.TabIndex = 0;
			mpVideo.URL = "";
			// frmScoreboard
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.Blue;
			ClientSize = new System.Drawing.Size(952, 532);
			Controls.Add(psMain);
			Cursor = System.Windows.Forms.Cursors.Cross;
			DoubleBuffered = true;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			Name = "frmScoreboard";
			Text = "Scoreboard - Football Scoreboard Pro";
			((System.ComponentModel.ISupportInitialize)picTeamLogoHome).EndInit();
			((System.ComponentModel.ISupportInitialize)picTeamLogoVisitor).EndInit();
			((System.ComponentModel.ISupportInitialize)picScoreboard).EndInit();
			psMain.ResumeLayout(false);
			pspScoreboard.ResumeLayout(false);
			pspScoreboard.PerformLayout();
			pspVideo.ResumeLayout(false);
			ResumeLayout(false);

		}
	}
}
