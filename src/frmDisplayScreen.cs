/*
 * Shows a football scoreboard (clocks, scores, timeouts left, down, to go, ball on, period,
 * possession, team names and pictures) on a form, and swaps in a video page while the scoreboard's
 * video controller plays on this form's player. The constructor binds each LED control to a
 * scoreboard value through a handler object. ApplyOptions pushes the scoreboard's options (texts,
 * colours, fonts, visibility, keys) onto the controls, and it runs again on every OptionsChanged.
 * A stretch object rescales the 960 x 540 design layout whenever the scoreboard page is resized
 * outside code-driven resizing. Every helper that ApplyOptions uses must exist before its first
 * call. Shown lends mpVideo to the video controller, FormClosed takes it back, and Disposed
 * releases the helpers and unhooks the scoreboard.
 */
using MD.LED;
using MD.Common;
using static MD.Common.VideoPlayer;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.OptionsModularUI;
using MD.PossessionComponents;
using MD.ScoreboardComponentsGeneric;
using MD.Scoreboard;
using MD.Stretch;
using MD.TimeComponents;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;

namespace Football_Scoreboard_Pro
{
    /// <summary>
    /// BaseScoreboardForm supplies CodeResizing, IsClosing and the CodeResizingChanged event used
    /// below; this class adds the football layout and its bindings on top of it.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal class frmDisplayScreen : MD.Scoreboard.BaseScoreboardForm
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose sits in finally so the form's own disposal still runs if disposing the
            // component container throws.
            try
            {
                // InitializeComponent never assigns components, so this null test is what keeps
                // the container call from failing when nothing was registered.
                if (disposing && components is not null)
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
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.psMain = new MD.Common.PanelStack();
            this.pspMainScoreboard = new MD.Common.PanelStackPanel();
            this.lblBallOn = new System.Windows.Forms.Label();
            this.lblToGo = new System.Windows.Forms.Label();
            this.lednBallOn = new MD.LED.LEDNumber();
            this.lednToGo = new MD.LED.LEDNumber();
            this.ledtPlayClock = new MD.LED.LEDTime();
            this.lblPlayClock = new System.Windows.Forms.Label();
            this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
            this.ctlHighlight = new MD.Common.Highlight();
            this.pnlRightIndicatorsPoss = new System.Windows.Forms.Panel();
            this.tsPossessionRight = new MD.Common.TriangleShape();
            this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
            this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
            this.pnlLeftIndicatorsPoss = new System.Windows.Forms.Panel();
            this.tsPossessionLeft = new MD.Common.TriangleShape();
            this.lblTeamNameRight = new System.Windows.Forms.Label();
            this.lblTeamNameLeft = new System.Windows.Forms.Label();
            this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
            this.cdTopDisplayContent = new MD.Common.ContentDisplay();
            this.picPictureTopRightPicture = new System.Windows.Forms.PictureBox();
            this.picPictureTopLeftPicture = new System.Windows.Forms.PictureBox();
            this.ledtMainClock = new MD.LED.LEDTime();
            this.lednDown = new MD.LED.LEDNumber();
            this.lednLeftTol = new MD.LED.LEDNumber();
            this.lblLeftTimeoutsLeft = new System.Windows.Forms.Label();
            this.lblDown = new System.Windows.Forms.Label();
            this.lednLeftScore = new MD.LED.LEDNumber();
            this.lednRightTol = new MD.LED.LEDNumber();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lednRightScore = new MD.LED.LEDNumber();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.lblRightTimeoutsLeft = new System.Windows.Forms.Label();
            this.lednPeriod = new MD.LED.LEDNumber();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.pspMainVideo = new MD.Common.PanelStackPanel();
            this.mpVideo = new MD.Common.MediaPlayer();
            this.psMain.SuspendLayout();
            this.pspMainScoreboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).BeginInit();
            this.pnlRightIndicatorsPoss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).BeginInit();
            this.pnlLeftIndicatorsPoss.SuspendLayout();
            this.tlpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopRightPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopLeftPicture).BeginInit();
            this.pspMainVideo.SuspendLayout();
            this.SuspendLayout();
            // 
            // psMain
            // 
            this.psMain.BackColor = System.Drawing.Color.Transparent;
            this.psMain.Controls.Add(this.pspMainScoreboard);
            this.psMain.Controls.Add(this.pspMainVideo);
            this.psMain.CurrentPanel = this.pspMainScoreboard;
            this.psMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.psMain.Location = new System.Drawing.Point(0, 0);
            this.psMain.Name = "psMain";
            this.psMain.Panels = new MD.Common.PanelStackPanel[] {
        this.pspMainScoreboard,
        this.pspMainVideo};
            this.psMain.Size = new System.Drawing.Size(960, 540);
            this.psMain.TabIndex = 24;
            // 
            // pspMainScoreboard
            // 
            this.pspMainScoreboard.BackColor = System.Drawing.Color.Transparent;
            this.pspMainScoreboard.Controls.Add(this.lblBallOn);
            this.pspMainScoreboard.Controls.Add(this.lblToGo);
            this.pspMainScoreboard.Controls.Add(this.lednBallOn);
            this.pspMainScoreboard.Controls.Add(this.lednToGo);
            this.pspMainScoreboard.Controls.Add(this.ledtPlayClock);
            this.pspMainScoreboard.Controls.Add(this.lblPlayClock);
            this.pspMainScoreboard.Controls.Add(this.picScoreboardLogo);
            this.pspMainScoreboard.Controls.Add(this.ctlHighlight);
            this.pspMainScoreboard.Controls.Add(this.pnlRightIndicatorsPoss);
            this.pspMainScoreboard.Controls.Add(this.picTeamLogoRight);
            this.pspMainScoreboard.Controls.Add(this.picTeamLogoLeft);
            this.pspMainScoreboard.Controls.Add(this.pnlLeftIndicatorsPoss);
            this.pspMainScoreboard.Controls.Add(this.lblTeamNameRight);
            this.pspMainScoreboard.Controls.Add(this.lblTeamNameLeft);
            this.pspMainScoreboard.Controls.Add(this.tlpTop);
            this.pspMainScoreboard.Controls.Add(this.ledtMainClock);
            this.pspMainScoreboard.Controls.Add(this.lednDown);
            this.pspMainScoreboard.Controls.Add(this.lednLeftTol);
            this.pspMainScoreboard.Controls.Add(this.lblLeftTimeoutsLeft);
            this.pspMainScoreboard.Controls.Add(this.lblDown);
            this.pspMainScoreboard.Controls.Add(this.lednLeftScore);
            this.pspMainScoreboard.Controls.Add(this.lednRightTol);
            this.pspMainScoreboard.Controls.Add(this.lblPeriod);
            this.pspMainScoreboard.Controls.Add(this.lednRightScore);
            this.pspMainScoreboard.Controls.Add(this.lblCreatedBy);
            this.pspMainScoreboard.Controls.Add(this.lblRightTimeoutsLeft);
            this.pspMainScoreboard.Controls.Add(this.lednPeriod);
            this.pspMainScoreboard.Controls.Add(this.ShapeContainer1);
            this.pspMainScoreboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pspMainScoreboard.DoubleBuffered = true;
            this.pspMainScoreboard.Location = new System.Drawing.Point(0, 0);
            this.pspMainScoreboard.Name = "pspMainScoreboard";
            this.pspMainScoreboard.Size = new System.Drawing.Size(960, 540);
            this.pspMainScoreboard.TabIndex = 0;
            // 
            // lblBallOn
            // 
            this.lblBallOn.Font = new System.Drawing.Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
            this.lblBallOn.ForeColor = System.Drawing.Color.Black;
            this.lblBallOn.Location = new System.Drawing.Point(465, 396);
            this.lblBallOn.Name = "lblBallOn";
            this.lblBallOn.Size = new System.Drawing.Size(195, 49);
            this.lblBallOn.TabIndex = 17;
            this.lblBallOn.Text = "BALL ON";
            this.lblBallOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBallOn.UseMnemonic = false;
            // 
            // lblToGo
            // 
            this.lblToGo.Font = new System.Drawing.Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
            this.lblToGo.ForeColor = System.Drawing.Color.Black;
            this.lblToGo.Location = new System.Drawing.Point(308, 396);
            this.lblToGo.Name = "lblToGo";
            this.lblToGo.Size = new System.Drawing.Size(150, 49);
            this.lblToGo.TabIndex = 15;
            this.lblToGo.Text = "TO GO";
            this.lblToGo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblToGo.UseMnemonic = false;
            // 
            // lednBallOn
            // 
            this.lednBallOn.BackColor = System.Drawing.Color.Black;
            this.lednBallOn.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednBallOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednBallOn.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lednBallOn.FontSize = 68;
            this.lednBallOn.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednBallOn.Location = new System.Drawing.Point(510, 449);
            this.lednBallOn.MaxValue = 99L;
            this.lednBallOn.Name = "lednBallOn";
            this.lednBallOn.PaddingHoriz = 9;
            this.lednBallOn.PaddingVertical = 8;
            this.lednBallOn.Size = new System.Drawing.Size(105, 84);
            this.lednBallOn.Spacing = 11;
            this.lednBallOn.TabIndex = 18;
            this.lednBallOn.Text = "99";
            // 
            // lednToGo
            // 
            this.lednToGo.BackColor = System.Drawing.Color.Black;
            this.lednToGo.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednToGo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednToGo.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lednToGo.FontSize = 68;
            this.lednToGo.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednToGo.Location = new System.Drawing.Point(331, 449);
            this.lednToGo.MaxValue = 99L;
            this.lednToGo.Name = "lednToGo";
            this.lednToGo.PaddingHoriz = 9;
            this.lednToGo.PaddingVertical = 8;
            this.lednToGo.Size = new System.Drawing.Size(105, 84);
            this.lednToGo.Spacing = 11;
            this.lednToGo.TabIndex = 16;
            this.lednToGo.Text = "99";
            // 
            // ledtPlayClock
            // 
            this.ledtPlayClock.BackColor = System.Drawing.Color.Black;
            this.ledtPlayClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtPlayClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ledtPlayClock.FontSize = 70;
            this.ledtPlayClock.ForeColor = System.Drawing.Color.Red;
            this.ledtPlayClock.Location = new System.Drawing.Point(426, 296);
            this.ledtPlayClock.Name = "ledtPlayClock";
            this.ledtPlayClock.PaddingHoriz = 9;
            this.ledtPlayClock.PaddingSeparator = 2;
            this.ledtPlayClock.PaddingVertical = 8;
            this.ledtPlayClock.Parts = new long[] {
        9L,
        9L};
            this.ledtPlayClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtPlayClock.ShowSeparators = true;
            this.ledtPlayClock.Size = new System.Drawing.Size(108, 86);
            this.ledtPlayClock.Spacing = 11;
            this.ledtPlayClock.TabIndex = 7;
            this.ledtPlayClock.Text = "3 5";
            this.ledtPlayClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
            // 
            // lblPlayClock
            // 
            this.lblPlayClock.Font = new System.Drawing.Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
            this.lblPlayClock.ForeColor = System.Drawing.Color.Black;
            this.lblPlayClock.Location = new System.Drawing.Point(334, 243);
            this.lblPlayClock.Name = "lblPlayClock";
            this.lblPlayClock.Size = new System.Drawing.Size(292, 49);
            this.lblPlayClock.TabIndex = 6;
            this.lblPlayClock.Text = "PLAY";
            this.lblPlayClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPlayClock.UseMnemonic = false;
            // 
            // picScoreboardLogo
            // 
            this.picScoreboardLogo.Location = new System.Drawing.Point(334, 243);
            this.picScoreboardLogo.Name = "picScoreboardLogo";
            this.picScoreboardLogo.Size = new System.Drawing.Size(292, 139);
            this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboardLogo.TabIndex = 772;
            this.picScoreboardLogo.TabStop = false;
            // 
            // ctlHighlight
            // 
            this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ctlHighlight.HideHighlight = false;
            this.ctlHighlight.Location = new System.Drawing.Point(0, 371);
            this.ctlHighlight.Name = "ctlHighlight";
            this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
            this.ctlHighlight.TabIndex = 0;
            this.ctlHighlight.TabStop = false;
            this.ctlHighlight.Thickness = 3L;
            this.ctlHighlight.ThicknessProportion = 1.000f;
            // 
            // pnlRightIndicatorsPoss
            // 
            this.pnlRightIndicatorsPoss.BackColor = System.Drawing.Color.Black;
            this.pnlRightIndicatorsPoss.Controls.Add(this.tsPossessionRight);
            this.pnlRightIndicatorsPoss.Location = new System.Drawing.Point(644, 280);
            this.pnlRightIndicatorsPoss.Name = "pnlRightIndicatorsPoss";
            this.pnlRightIndicatorsPoss.Size = new System.Drawing.Size(49, 54);
            this.pnlRightIndicatorsPoss.TabIndex = 8;
            // 
            // tsPossessionRight
            // 
            this.tsPossessionRight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.tsPossessionRight.BorderColor = System.Drawing.Color.Black;
            this.tsPossessionRight.BorderWidth = 0;
            this.tsPossessionRight.Location = new System.Drawing.Point(11, 14);
            this.tsPossessionRight.Name = "tsPossessionRight";
            this.tsPossessionRight.Size = new System.Drawing.Size(27, 27);
            this.tsPossessionRight.TabIndex = 0;
            this.tsPossessionRight.TabStop = false;
            this.tsPossessionRight.TriangleDirection = MD.Common.TriangleShape.TriangleDirectionEnum.Right;
            // 
            // picTeamLogoRight
            // 
            this.picTeamLogoRight.BackColor = System.Drawing.Color.Transparent;
            this.picTeamLogoRight.Location = new System.Drawing.Point(644, 82);
            this.picTeamLogoRight.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picTeamLogoRight.Name = "picTeamLogoRight";
            this.picTeamLogoRight.Size = new System.Drawing.Size(310, 95);
            this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoRight.TabIndex = 788;
            this.picTeamLogoRight.TabStop = false;
            // 
            // picTeamLogoLeft
            // 
            this.picTeamLogoLeft.BackColor = System.Drawing.Color.Transparent;
            this.picTeamLogoLeft.Location = new System.Drawing.Point(6, 82);
            this.picTeamLogoLeft.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picTeamLogoLeft.Name = "picTeamLogoLeft";
            this.picTeamLogoLeft.Size = new System.Drawing.Size(310, 95);
            this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoLeft.TabIndex = 792;
            this.picTeamLogoLeft.TabStop = false;
            // 
            // pnlLeftIndicatorsPoss
            // 
            this.pnlLeftIndicatorsPoss.BackColor = System.Drawing.Color.Black;
            this.pnlLeftIndicatorsPoss.Controls.Add(this.tsPossessionLeft);
            this.pnlLeftIndicatorsPoss.Location = new System.Drawing.Point(268, 280);
            this.pnlLeftIndicatorsPoss.Name = "pnlLeftIndicatorsPoss";
            this.pnlLeftIndicatorsPoss.Size = new System.Drawing.Size(49, 54);
            this.pnlLeftIndicatorsPoss.TabIndex = 4;
            // 
            // tsPossessionLeft
            // 
            this.tsPossessionLeft.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.tsPossessionLeft.BorderColor = System.Drawing.Color.Black;
            this.tsPossessionLeft.BorderWidth = 0;
            this.tsPossessionLeft.Location = new System.Drawing.Point(11, 14);
            this.tsPossessionLeft.Name = "tsPossessionLeft";
            this.tsPossessionLeft.Size = new System.Drawing.Size(27, 27);
            this.tsPossessionLeft.TabIndex = 0;
            this.tsPossessionLeft.TabStop = false;
            this.tsPossessionLeft.TriangleDirection = MD.Common.TriangleShape.TriangleDirectionEnum.Left;
            // 
            // lblTeamNameRight
            // 
            this.lblTeamNameRight.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 36.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameRight.Location = new System.Drawing.Point(644, 183);
            this.lblTeamNameRight.Name = "lblTeamNameRight";
            this.lblTeamNameRight.Size = new System.Drawing.Size(310, 60);
            this.lblTeamNameRight.TabIndex = 9;
            this.lblTeamNameRight.Text = "Team 2 N";
            this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameRight.UseMnemonic = false;
            // 
            // lblTeamNameLeft
            // 
            this.lblTeamNameLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 36.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameLeft.Location = new System.Drawing.Point(6, 183);
            this.lblTeamNameLeft.Name = "lblTeamNameLeft";
            this.lblTeamNameLeft.Size = new System.Drawing.Size(310, 60);
            this.lblTeamNameLeft.TabIndex = 2;
            this.lblTeamNameLeft.Text = "Team 1gy";
            this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameLeft.UseMnemonic = false;
            // 
            // tlpTop
            // 
            this.tlpTop.ColumnCount = 3;
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tlpTop.Controls.Add(this.cdTopDisplayContent, 1, 0);
            this.tlpTop.Controls.Add(this.picPictureTopRightPicture, 2, 0);
            this.tlpTop.Controls.Add(this.picPictureTopLeftPicture, 0, 0);
            this.tlpTop.Location = new System.Drawing.Point(7, 7);
            this.tlpTop.Name = "tlpTop";
            this.tlpTop.RowCount = 1;
            this.tlpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tlpTop.Size = new System.Drawing.Size(946, 68);
            this.tlpTop.TabIndex = 0;
            // 
            // cdTopDisplayContent
            // 
            this.cdTopDisplayContent.AllowMessageWordWrap = false;
            this.cdTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
            this.cdTopDisplayContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cdTopDisplayContent.Location = new System.Drawing.Point(156, 0);
            this.cdTopDisplayContent.Margin = new System.Windows.Forms.Padding(0);
            this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12.000f);
            this.cdTopDisplayContent.Name = "cdTopDisplayContent";
            this.cdTopDisplayContent.Options = null;
            this.cdTopDisplayContent.Size = new System.Drawing.Size(634, 68);
            this.cdTopDisplayContent.TabIndex = 0;
            this.cdTopDisplayContent.TabStop = false;
            // 
            // picPictureTopRightPicture
            // 
            this.picPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
            this.picPictureTopRightPicture.Location = new System.Drawing.Point(796, 0);
            this.picPictureTopRightPicture.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picPictureTopRightPicture.Name = "picPictureTopRightPicture";
            this.picPictureTopRightPicture.Size = new System.Drawing.Size(150, 68);
            this.picPictureTopRightPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopRightPicture.TabIndex = 760;
            this.picPictureTopRightPicture.TabStop = false;
            // 
            // picPictureTopLeftPicture
            // 
            this.picPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
            this.picPictureTopLeftPicture.Location = new System.Drawing.Point(0, 0);
            this.picPictureTopLeftPicture.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
            this.picPictureTopLeftPicture.Size = new System.Drawing.Size(150, 68);
            this.picPictureTopLeftPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopLeftPicture.TabIndex = 759;
            this.picPictureTopLeftPicture.TabStop = false;
            // 
            // ledtMainClock
            // 
            this.ledtMainClock.BackColor = System.Drawing.Color.Black;
            this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ledtMainClock.FontSize = 90;
            this.ledtMainClock.ForeColor = System.Drawing.Color.Red;
            this.ledtMainClock.Location = new System.Drawing.Point(334, 91);
            this.ledtMainClock.Name = "ledtMainClock";
            this.ledtMainClock.PaddingHoriz = 11;
            this.ledtMainClock.PaddingSeparator = 15;
            this.ledtMainClock.PaddingVertical = 10;
            this.ledtMainClock.Parts = new long[] {
        99L,
        99L};
            this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtMainClock.ShowSeparators = true;
            this.ledtMainClock.Size = new System.Drawing.Size(292, 110);
            this.ledtMainClock.Spacing = 15;
            this.ledtMainClock.TabIndex = 1;
            this.ledtMainClock.Text = "23:45";
            this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednDown
            // 
            this.lednDown.BackColor = System.Drawing.Color.Black;
            this.lednDown.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednDown.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lednDown.FontSize = 68;
            this.lednDown.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednDown.Location = new System.Drawing.Point(194, 449);
            this.lednDown.MaxValue = 9L;
            this.lednDown.Name = "lednDown";
            this.lednDown.PaddingHoriz = 9;
            this.lednDown.PaddingVertical = 8;
            this.lednDown.Size = new System.Drawing.Size(56, 84);
            this.lednDown.Spacing = 11;
            this.lednDown.TabIndex = 14;
            this.lednDown.Text = "9";
            // 
            // lednLeftTol
            // 
            this.lednLeftTol.BackColor = System.Drawing.Color.Black;
            this.lednLeftTol.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednLeftTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lednLeftTol.FontSize = 68;
            this.lednLeftTol.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednLeftTol.Location = new System.Drawing.Point(43, 449);
            this.lednLeftTol.MaxValue = 9L;
            this.lednLeftTol.Name = "lednLeftTol";
            this.lednLeftTol.PaddingHoriz = 9;
            this.lednLeftTol.PaddingVertical = 8;
            this.lednLeftTol.Size = new System.Drawing.Size(56, 84);
            this.lednLeftTol.Spacing = 11;
            this.lednLeftTol.TabIndex = 12;
            this.lednLeftTol.Text = "9";
            // 
            // lblLeftTimeoutsLeft
            // 
            this.lblLeftTimeoutsLeft.Font = new System.Drawing.Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
            this.lblLeftTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
            this.lblLeftTimeoutsLeft.Location = new System.Drawing.Point(6, 396);
            this.lblLeftTimeoutsLeft.Name = "lblLeftTimeoutsLeft";
            this.lblLeftTimeoutsLeft.Size = new System.Drawing.Size(130, 49);
            this.lblLeftTimeoutsLeft.TabIndex = 11;
            this.lblLeftTimeoutsLeft.Text = "T.O.L";
            this.lblLeftTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftTimeoutsLeft.UseMnemonic = false;
            // 
            // lblDown
            // 
            this.lblDown.Font = new System.Drawing.Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
            this.lblDown.ForeColor = System.Drawing.Color.Black;
            this.lblDown.Location = new System.Drawing.Point(143, 396);
            this.lblDown.Name = "lblDown";
            this.lblDown.Size = new System.Drawing.Size(158, 49);
            this.lblDown.TabIndex = 13;
            this.lblDown.Text = "DOWN";
            this.lblDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDown.UseMnemonic = false;
            // 
            // lednLeftScore
            // 
            this.lednLeftScore.BackColor = System.Drawing.Color.Black;
            this.lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lednLeftScore.FontSize = 95;
            this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednLeftScore.Location = new System.Drawing.Point(75, 249);
            this.lednLeftScore.MaxValue = 199L;
            this.lednLeftScore.Name = "lednLeftScore";
            this.lednLeftScore.PaddingHoriz = 12;
            this.lednLeftScore.PaddingVertical = 11;
            this.lednLeftScore.Size = new System.Drawing.Size(173, 117);
            this.lednLeftScore.Spacing = 16;
            this.lednLeftScore.TabIndex = 3;
            this.lednLeftScore.Text = "199";
            // 
            // lednRightTol
            // 
            this.lednRightTol.BackColor = System.Drawing.Color.Black;
            this.lednRightTol.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednRightTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lednRightTol.FontSize = 68;
            this.lednRightTol.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednRightTol.Location = new System.Drawing.Point(861, 449);
            this.lednRightTol.MaxValue = 9L;
            this.lednRightTol.Name = "lednRightTol";
            this.lednRightTol.PaddingHoriz = 9;
            this.lednRightTol.PaddingVertical = 8;
            this.lednRightTol.Size = new System.Drawing.Size(56, 84);
            this.lednRightTol.Spacing = 11;
            this.lednRightTol.TabIndex = 22;
            this.lednRightTol.Text = "9";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Font = new System.Drawing.Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
            this.lblPeriod.ForeColor = System.Drawing.Color.Black;
            this.lblPeriod.Location = new System.Drawing.Point(667, 396);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(150, 49);
            this.lblPeriod.TabIndex = 19;
            this.lblPeriod.Text = "QTR";
            this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPeriod.UseMnemonic = false;
            // 
            // lednRightScore
            // 
            this.lednRightScore.BackColor = System.Drawing.Color.Black;
            this.lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lednRightScore.FontSize = 95;
            this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednRightScore.Location = new System.Drawing.Point(713, 249);
            this.lednRightScore.MaxValue = 199L;
            this.lednRightScore.Name = "lednRightScore";
            this.lednRightScore.PaddingHoriz = 12;
            this.lednRightScore.PaddingVertical = 11;
            this.lednRightScore.Size = new System.Drawing.Size(173, 117);
            this.lednRightScore.Spacing = 16;
            this.lednRightScore.TabIndex = 10;
            this.lednRightScore.Text = "199";
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 10.0f, FontStyle.Bold);
            this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
            this.lblCreatedBy.Location = new System.Drawing.Point(330, 218);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(300, 20);
            this.lblCreatedBy.TabIndex = 5;
            this.lblCreatedBy.Text = "www.display-vendor.example";
            this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCreatedBy.UseMnemonic = false;
            // 
            // lblRightTimeoutsLeft
            // 
            this.lblRightTimeoutsLeft.Font = new System.Drawing.Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
            this.lblRightTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
            this.lblRightTimeoutsLeft.Location = new System.Drawing.Point(824, 396);
            this.lblRightTimeoutsLeft.Name = "lblRightTimeoutsLeft";
            this.lblRightTimeoutsLeft.Size = new System.Drawing.Size(130, 49);
            this.lblRightTimeoutsLeft.TabIndex = 21;
            this.lblRightTimeoutsLeft.Text = "T.O.L";
            this.lblRightTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightTimeoutsLeft.UseMnemonic = false;
            // 
            // lednPeriod
            // 
            this.lednPeriod.BackColor = System.Drawing.Color.Black;
            this.lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lednPeriod.FontSize = 68;
            this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednPeriod.Location = new System.Drawing.Point(714, 449);
            this.lednPeriod.MaxValue = 9L;
            this.lednPeriod.Name = "lednPeriod";
            this.lednPeriod.PaddingHoriz = 9;
            this.lednPeriod.PaddingVertical = 8;
            this.lednPeriod.Size = new System.Drawing.Size(56, 84);
            this.lednPeriod.Spacing = 11;
            this.lednPeriod.TabIndex = 20;
            this.lednPeriod.Text = "9";
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.shpMainClockBorder });
            this.ShapeContainer1.Size = new System.Drawing.Size(960, 540);
            this.ShapeContainer1.TabIndex = 795;
            this.ShapeContainer1.TabStop = false;
            // 
            // shpMainClockBorder
            // 
            this.shpMainClockBorder.BorderColor = System.Drawing.Color.Black;
            this.shpMainClockBorder.BorderWidth = 6;
            this.shpMainClockBorder.FillColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Location = new System.Drawing.Point(326, 83);
            this.shpMainClockBorder.Name = "shpMainClockBorder";
            this.shpMainClockBorder.SelectionColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Size = new System.Drawing.Size(308, 126);
            // 
            // pspMainVideo
            // 
            this.pspMainVideo.BackColor = System.Drawing.Color.Transparent;
            this.pspMainVideo.Controls.Add(this.mpVideo);
            this.pspMainVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pspMainVideo.DoubleBuffered = false;
            this.pspMainVideo.Location = new System.Drawing.Point(0, 0);
            this.pspMainVideo.Name = "pspMainVideo";
            this.pspMainVideo.Size = new System.Drawing.Size(960, 540);
            this.pspMainVideo.TabIndex = 1;
            // 
            // mpVideo
            // 
            this.mpVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpVideo.LoopMedia = false;
            this.mpVideo.Location = new System.Drawing.Point(0, 0);
            this.mpVideo.Name = "mpVideo";
            this.mpVideo.Position = 0.000;
            this.mpVideo.Size = new System.Drawing.Size(960, 540);
            this.mpVideo.TabIndex = 1;
            this.mpVideo.URL = "";
            // 
            // frmDisplayScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.000f, 13.000f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(960, 540);
            this.Controls.Add(this.psMain);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmDisplayScreen";
            this.Text = "Control Screen - Basketball Scoreboard Premier";
            this.psMain.ResumeLayout(false);
            this.pspMainScoreboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).EndInit();
            this.pnlRightIndicatorsPoss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).EndInit();
            this.pnlLeftIndicatorsPoss.ResumeLayout(false);
            this.tlpTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopRightPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopLeftPicture).EndInit();
            this.pspMainVideo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The panel stack shows one page at a time: pspMainScoreboard at start, pspMainVideo while
        /// a video plays on this form; the playback handlers switch CurrentPanel.
        /// </summary>
        internal virtual MD.Common.PanelStack psMain
        {
            get
            {
                return _psMain;
            }

            // Synchronized on an instance setter locks the form instance for the assignment; every
            // wrapper setter below carries the same attribute.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psMain = value;
            }
        }

        private MD.Common.PanelStack _psMain;
        internal virtual MD.Common.PanelStackPanel pspMainScoreboard
        {
            get
            {
                return _pspMainScoreboard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old panel is unhooked before the new one is stored, so a replacement never
                // leaves two SizeChanged subscriptions; InitializeComponent's assignment hooks it
                // before m_oStretch exists, which StretchContents tolerates.
                if (_pspMainScoreboard != null)
                {
                    _pspMainScoreboard.SizeChanged -= pspMainScoreboard_SizeChanged;
                }

                _pspMainScoreboard = value;
                if (_pspMainScoreboard != null)
                {
                    _pspMainScoreboard.SizeChanged += pspMainScoreboard_SizeChanged;
                }
            }
        }

        private MD.Common.PanelStackPanel _pspMainScoreboard;
        /// <summary>
        /// Page that holds only mpVideo, docked to fill; it is brought forward by
        /// m_oVideoPlayerController_PlaybackStarted.
        /// </summary>
        internal virtual MD.Common.PanelStackPanel pspMainVideo
        {
            get
            {
                return _pspMainVideo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pspMainVideo = value;
            }
        }

        private MD.Common.PanelStackPanel _pspMainVideo;

        /// <summary>
        /// The player that Shown hands to the scoreboard's video controller; FormClosed takes it
        /// back only while the controller still holds this instance.
        /// </summary>
        internal virtual MD.Common.MediaPlayer mpVideo
        {
            get
            {
                return _mpVideo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _mpVideo = value;
            }
        }

        private MD.Common.MediaPlayer _mpVideo;

        internal virtual System.Windows.Forms.Label lblPlayClock
        {
            get
            {
                return _lblPlayClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPlayClock = value;
            }
        }

        private System.Windows.Forms.Label _lblPlayClock;
        internal virtual System.Windows.Forms.Panel pnlRightIndicatorsPoss
        {
            get
            {
                return _pnlRightIndicatorsPoss;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlRightIndicatorsPoss = value;
            }
        }

        private System.Windows.Forms.Panel _pnlRightIndicatorsPoss;
        internal virtual MD.Common.TriangleShape tsPossessionRight
        {
            get
            {
                return _tsPossessionRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A click on the right triangle toggles Team2 possession through
                // m_oGamePossessionHandler; swapping the triangle moves the subscription with it.
                if (_tsPossessionRight != null)
                {
                    _tsPossessionRight.Click -= tsPossessionRight_Click;
                }

                _tsPossessionRight = value;
                if (_tsPossessionRight != null)
                {
                    _tsPossessionRight.Click += tsPossessionRight_Click;
                }
            }
        }

        private MD.Common.TriangleShape _tsPossessionRight;
        internal virtual System.Windows.Forms.PictureBox picTeamLogoRight
        {
            get
            {
                return _picTeamLogoRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoRight = value;
            }
        }

        private System.Windows.Forms.PictureBox _picTeamLogoRight;
        internal virtual System.Windows.Forms.PictureBox picTeamLogoLeft
        {
            get
            {
                return _picTeamLogoLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoLeft = value;
            }
        }

        private System.Windows.Forms.PictureBox _picTeamLogoLeft;
        internal virtual System.Windows.Forms.Panel pnlLeftIndicatorsPoss
        {
            get
            {
                return _pnlLeftIndicatorsPoss;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlLeftIndicatorsPoss = value;
            }
        }

        private System.Windows.Forms.Panel _pnlLeftIndicatorsPoss;
        internal virtual MD.Common.TriangleShape tsPossessionLeft
        {
            get
            {
                return _tsPossessionLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A click on the left triangle toggles Team1 possession, mirroring the right-hand
                // setter.
                if (_tsPossessionLeft != null)
                {
                    _tsPossessionLeft.Click -= tsPossessionLeft_Click;
                }

                _tsPossessionLeft = value;
                if (_tsPossessionLeft != null)
                {
                    _tsPossessionLeft.Click += tsPossessionLeft_Click;
                }
            }
        }

        private MD.Common.TriangleShape _tsPossessionLeft;
        internal virtual System.Windows.Forms.Label lblTeamNameRight
        {
            get
            {
                return _lblTeamNameRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameRight = value;
            }
        }

        private System.Windows.Forms.Label _lblTeamNameRight;
        internal virtual System.Windows.Forms.Label lblTeamNameLeft
        {
            get
            {
                return _lblTeamNameLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameLeft = value;
            }
        }

        private System.Windows.Forms.Label _lblTeamNameLeft;
        internal virtual System.Windows.Forms.TableLayoutPanel tlpTop
        {
            get
            {
                return _tlpTop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpTop = value;
            }
        }

        private System.Windows.Forms.TableLayoutPanel _tlpTop;
        internal virtual MD.Common.ContentDisplay cdTopDisplayContent
        {
            get
            {
                return _cdTopDisplayContent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cdTopDisplayContent = value;
            }
        }

        private MD.Common.ContentDisplay _cdTopDisplayContent;
        internal virtual System.Windows.Forms.PictureBox picPictureTopRightPicture
        {
            get
            {
                return _picPictureTopRightPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picPictureTopRightPicture = value;
            }
        }

        private System.Windows.Forms.PictureBox _picPictureTopRightPicture;
        internal virtual System.Windows.Forms.PictureBox picPictureTopLeftPicture
        {
            get
            {
                return _picPictureTopLeftPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picPictureTopLeftPicture = value;
            }
        }

        private System.Windows.Forms.PictureBox _picPictureTopLeftPicture;
        internal virtual System.Windows.Forms.PictureBox picScoreboardLogo
        {
            get
            {
                return _picScoreboardLogo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboardLogo = value;
            }
        }

        private System.Windows.Forms.PictureBox _picScoreboardLogo;
        internal virtual LEDTime ledtMainClock
        {
            get
            {
                return _ledtMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Enter and Leave move the highlight frame onto and off this clock; the same pair
                // is hooked on all ten LED controls (both clocks and eight numbers), so focus on
                // any of them shows the frame.
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave -= HighlightElement_Leave;
                    _ledtMainClock.Enter -= HighlightElement_Enter;
                }

                _ledtMainClock = value;
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave += HighlightElement_Leave;
                    _ledtMainClock.Enter += HighlightElement_Enter;
                }
            }
        }

        private LEDTime _ledtMainClock;
        internal virtual LEDNumber lednDown
        {
            get
            {
                return _lednDown;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednDown != null)
                {
                    _lednDown.Leave -= HighlightElement_Leave;
                    _lednDown.Enter -= HighlightElement_Enter;
                }

                _lednDown = value;
                if (_lednDown != null)
                {
                    _lednDown.Leave += HighlightElement_Leave;
                    _lednDown.Enter += HighlightElement_Enter;
                }
            }
        }

        private LEDNumber _lednDown;
        internal virtual LEDNumber lednLeftTol
        {
            get
            {
                return _lednLeftTol;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednLeftTol != null)
                {
                    _lednLeftTol.Leave -= HighlightElement_Leave;
                    _lednLeftTol.Enter -= HighlightElement_Enter;
                }

                _lednLeftTol = value;
                if (_lednLeftTol != null)
                {
                    _lednLeftTol.Leave += HighlightElement_Leave;
                    _lednLeftTol.Enter += HighlightElement_Enter;
                }
            }
        }

        private LEDNumber _lednLeftTol;
        internal virtual System.Windows.Forms.Label lblLeftTimeoutsLeft
        {
            get
            {
                return _lblLeftTimeoutsLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftTimeoutsLeft = value;
            }
        }

        private System.Windows.Forms.Label _lblLeftTimeoutsLeft;
        internal virtual System.Windows.Forms.Label lblDown
        {
            get
            {
                return _lblDown;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDown = value;
            }
        }

        private System.Windows.Forms.Label _lblDown;
        internal virtual LEDNumber lednLeftScore
        {
            get
            {
                return _lednLeftScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave -= HighlightElement_Leave;
                    _lednLeftScore.Enter -= HighlightElement_Enter;
                }

                _lednLeftScore = value;
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave += HighlightElement_Leave;
                    _lednLeftScore.Enter += HighlightElement_Enter;
                }
            }
        }

        private LEDNumber _lednLeftScore;
        internal virtual LEDNumber lednRightTol
        {
            get
            {
                return _lednRightTol;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednRightTol != null)
                {
                    _lednRightTol.Leave -= HighlightElement_Leave;
                    _lednRightTol.Enter -= HighlightElement_Enter;
                }

                _lednRightTol = value;
                if (_lednRightTol != null)
                {
                    _lednRightTol.Leave += HighlightElement_Leave;
                    _lednRightTol.Enter += HighlightElement_Enter;
                }
            }
        }

        private LEDNumber _lednRightTol;
        internal virtual System.Windows.Forms.Label lblPeriod
        {
            get
            {
                return _lblPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPeriod = value;
            }
        }

        private System.Windows.Forms.Label _lblPeriod;
        internal virtual LEDNumber lednRightScore
        {
            get
            {
                return _lednRightScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave -= HighlightElement_Leave;
                    _lednRightScore.Enter -= HighlightElement_Enter;
                }

                _lednRightScore = value;
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave += HighlightElement_Leave;
                    _lednRightScore.Enter += HighlightElement_Enter;
                }
            }
        }

        private LEDNumber _lednRightScore;
        internal virtual LEDTime ledtPlayClock
        {
            get
            {
                return _ledtPlayClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ledtPlayClock != null)
                {
                    _ledtPlayClock.Leave -= HighlightElement_Leave;
                    _ledtPlayClock.Enter -= HighlightElement_Enter;
                }

                _ledtPlayClock = value;
                if (_ledtPlayClock != null)
                {
                    _ledtPlayClock.Leave += HighlightElement_Leave;
                    _ledtPlayClock.Enter += HighlightElement_Enter;
                }
            }
        }

        private LEDTime _ledtPlayClock;
        internal virtual System.Windows.Forms.Label lblCreatedBy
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

        private System.Windows.Forms.Label _lblCreatedBy;
        internal virtual System.Windows.Forms.Label lblRightTimeoutsLeft
        {
            get
            {
                return _lblRightTimeoutsLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRightTimeoutsLeft = value;
            }
        }

        private System.Windows.Forms.Label _lblRightTimeoutsLeft;
        internal virtual LEDNumber lednPeriod
        {
            get
            {
                return _lednPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave -= HighlightElement_Leave;
                    _lednPeriod.Enter -= HighlightElement_Enter;
                }

                _lednPeriod = value;
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave += HighlightElement_Leave;
                    _lednPeriod.Enter += HighlightElement_Enter;
                }
            }
        }

        private LEDNumber _lednPeriod;
        /// <summary>
        /// Holds shpMainClockBorder; shapes are not controls, so ScaleControl scales this
        /// container's shapes itself and UpdateMainClockBorder resizes the border after each
        /// stretch.
        /// </summary>
        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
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

        private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder
        {
            get
            {
                return _shpMainClockBorder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _shpMainClockBorder = value;
            }
        }

        private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpMainClockBorder;
        /// <summary>
        /// The highlight frame drawn round the focused LED element; its colour, thickness and
        /// visibility come from options and from whether the form is active.
        /// </summary>
        internal virtual MD.Common.Highlight ctlHighlight
        {
            get
            {
                return _ctlHighlight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ctlHighlight = value;
            }
        }

        private MD.Common.Highlight _ctlHighlight;
        internal virtual System.Windows.Forms.Label lblToGo
        {
            get
            {
                return _lblToGo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblToGo = value;
            }
        }

        private System.Windows.Forms.Label _lblToGo;
        internal virtual LEDNumber lednBallOn
        {
            get
            {
                return _lednBallOn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednBallOn != null)
                {
                    _lednBallOn.Leave -= HighlightElement_Leave;
                    _lednBallOn.Enter -= HighlightElement_Enter;
                }

                _lednBallOn = value;
                if (_lednBallOn != null)
                {
                    _lednBallOn.Leave += HighlightElement_Leave;
                    _lednBallOn.Enter += HighlightElement_Enter;
                }
            }
        }

        private LEDNumber _lednBallOn;
        internal virtual LEDNumber lednToGo
        {
            get
            {
                return _lednToGo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lednToGo != null)
                {
                    _lednToGo.Leave -= HighlightElement_Leave;
                    _lednToGo.Enter -= HighlightElement_Enter;
                }

                _lednToGo = value;
                if (_lednToGo != null)
                {
                    _lednToGo.Leave += HighlightElement_Leave;
                    _lednToGo.Enter += HighlightElement_Enter;
                }
            }
        }

        private LEDNumber _lednToGo;
        internal virtual System.Windows.Forms.Label lblBallOn
        {
            get
            {
                return _lblBallOn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblBallOn = value;
            }
        }

        private System.Windows.Forms.Label _lblBallOn;
        /// <summary>
        /// Replaces the designer caption in the constructor, so the title bar always reads this
        /// text.
        /// </summary>
        private const string SCREEN_NAME = "Display Screen";
        protected virtual FootballScoreboardPro m_oScoreboard
        {
            get
            {
                return _m_oScoreboard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Setting the scoreboard hooks OptionsChanged to ApplyOptions; the null assignment
                // in frmDisplayScreen_Disposed unhooks it, so a closed screen no longer reacts to
                // option changes.
                if (_m_oScoreboard != null)
                {
                    _m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
                }

                _m_oScoreboard = value;
                if (_m_oScoreboard != null)
                {
                    _m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
                }
            }
        }

        private FootballScoreboardPro _m_oScoreboard;
        /// <summary>
        /// Null until the last step of the constructor; StretchContents does nothing while it is
        /// null, so resizes during setup are ignored.
        /// </summary>
        private MD.Stretch.Stretch m_oStretch;
        /// <summary>
        /// Cover and Uncover are called as a pair around each bulk update (ApplyOptions and
        /// StretchContents); it must exist before either of them first runs.
        /// </summary>
        private RedrawCover m_oCover;
        /// <summary>
        /// Chooses which of three clock sources feeds m_oMainClockHandler, keyed by the
        /// scoreboard's MainClockSourceEnum.
        /// </summary>
        private SourceSelector<FootballScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;

        /// <summary>
        /// Drives ledtMainClock; it is made with no source or controller and receives both from
        /// m_oMainClockSourceSelector_SourceChanged.
        /// </summary>
        private TimeHandler m_oMainClockHandler
        {
            get
            {
                return _m_oMainClockHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oMainClockHandler = value;
            }
        }

        private TimeHandler _m_oMainClockHandler;

        private TimeHandler m_oPlayClockTimeHandler
        {
            get
            {
                return _m_oPlayClockTimeHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oPlayClockTimeHandler = value;
            }
        }

        private TimeHandler _m_oPlayClockTimeHandler;

        private NumberHandler m_oLeftScoreHandler
        {
            get
            {
                return _m_oLeftScoreHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftScoreHandler = value;
            }
        }

        private NumberHandler _m_oLeftScoreHandler;

        private NumberHandler m_oLeftTolHandler
        {
            get
            {
                return _m_oLeftTolHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftTolHandler = value;
            }
        }

        private NumberHandler _m_oLeftTolHandler;

        private NumberHandler m_oRightScoreHandler
        {
            get
            {
                return _m_oRightScoreHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightScoreHandler = value;
            }
        }

        private NumberHandler _m_oRightScoreHandler;

        private NumberHandler m_oRightTolHandler
        {
            get
            {
                return _m_oRightTolHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightTolHandler = value;
            }
        }

        private NumberHandler _m_oRightTolHandler;

        private NumberHandler m_oDownHandler
        {
            get
            {
                return _m_oDownHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oDownHandler = value;
            }
        }

        private NumberHandler _m_oDownHandler;

        private NumberHandler m_oToGoHandler
        {
            get
            {
                return _m_oToGoHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oToGoHandler = value;
            }
        }

        private NumberHandler _m_oToGoHandler;

        private NumberHandler m_oBallOnHandler
        {
            get
            {
                return _m_oBallOnHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oBallOnHandler = value;
            }
        }

        private NumberHandler _m_oBallOnHandler;

        private NumberHandler m_oPeriodHandler
        {
            get
            {
                return _m_oPeriodHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oPeriodHandler = value;
            }
        }

        private NumberHandler _m_oPeriodHandler;

        private PossessionHandler m_oGamePossessionHandler
        {
            get
            {
                return _m_oGamePossessionHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Two events: ValueChanged reports a possession the user chose on this screen and
                // is forwarded to the scoreboard; UpdateDisplay asks only for the triangles to be
                // recoloured.
                if (_m_oGamePossessionHandler != null)
                {
                    _m_oGamePossessionHandler.UpdateDisplay -= m_oGamePossessionHandler_UpdateDisplay;
                    _m_oGamePossessionHandler.ValueChanged -= m_oGamePossessionHandler_ValueChanged;
                }

                _m_oGamePossessionHandler = value;
                if (_m_oGamePossessionHandler != null)
                {
                    _m_oGamePossessionHandler.UpdateDisplay += m_oGamePossessionHandler_UpdateDisplay;
                    _m_oGamePossessionHandler.ValueChanged += m_oGamePossessionHandler_ValueChanged;
                }
            }
        }

        private PossessionHandler _m_oGamePossessionHandler;

        private SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return _m_oCreatedByWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // DataChanged writes the new text into lblCreatedBy; the subscription is made
                // here, before the constructor assigns Source.
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged -= m_oCreatedByWatcher_DataChanged;
                }

                _m_oCreatedByWatcher = value;
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<string> _m_oCreatedByWatcher;

        private ExternalController m_oVideoPlayerController
        {
            get
            {
                return _m_oVideoPlayerController;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // PlaybackStarted and PlaybackEnded switch psMain between pages; assigning null in
                // frmDisplayScreen_Disposed runs this setter and unhooks both.
                if (_m_oVideoPlayerController != null)
                {
                    _m_oVideoPlayerController.PlaybackStarted -= m_oVideoPlayerController_PlaybackStarted;
                    _m_oVideoPlayerController.PlaybackEnded -= m_oVideoPlayerController_PlaybackEnded;
                }

                _m_oVideoPlayerController = value;
                if (_m_oVideoPlayerController != null)
                {
                    _m_oVideoPlayerController.PlaybackStarted += m_oVideoPlayerController_PlaybackStarted;
                    _m_oVideoPlayerController.PlaybackEnded += m_oVideoPlayerController_PlaybackEnded;
                }
            }
        }

        private ExternalController _m_oVideoPlayerController;
        /// <summary>
        /// Keeps one applier per picture option; disposing the list in frmDisplayScreen_Disposed
        /// releases them all.
        /// </summary>
        private FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Three groups of labels; ApplyOptions and StretchContents call RefreshTextAutoSizes after
        /// fonts or sizes change.
        /// </summary>
        private TextAutoSize m_oAutoSizeTeamNames;
        private TextAutoSize m_oAutoSizePlayClock;
        private TextAutoSize m_oAutoSizePeriodDownTimeoutsLeftToGoBallOn;
        /// <summary>
        /// Scoreboard page client size saved when code-driven resizing starts, compared when it
        /// ends to decide whether a stretch is needed.
        /// </summary>
        private Size m_CodeResizingSize;
        /// <summary>
        /// Backing field of IsFormActive; false until the first Activated event.
        /// </summary>
        private bool m_IsFormActive;

        /// <summary>
        /// Creates the Display Screen of Scoreboard (the host creates each screen with its
        /// scoreboard). The form's own events are joined first, then the designer controls are
        /// made, and then the helpers that bind the controls to the scoreboard's values. The
        /// options are applied once every helper they touch exists, and the stretch is made last.
        /// </summary>
        public frmDisplayScreen(FootballScoreboardPro Scoreboard)
        {
            // These are the form's own events, so they are joined while the form is still being
            // built; nothing they reach runs before the form is shown or closed.
            Disposed += frmDisplayScreen_Disposed;
            FormClosing += frmDisplayScreen_FormClosing;
            FormClosed += frmDisplayScreen_FormClosed;
            KeyDown += frmDisplayScreen_KeyDown;
            KeyUp += frmDisplayScreen_KeyUp;
            CodeResizingChanged += frmDisplayScreen_CodeResizingChanged;
            Activated += frmDisplayScreen_Activated;
            Deactivate += frmDisplayScreen_Deactivate;
            Shown += frmDisplayScreen_Shown;

            InitializeComponent();
            // Overrides the caption that InitializeComponent set.
            Text = SCREEN_NAME;

            // The setter subscribes OptionsChanged.
            m_oScoreboard = Scoreboard;

            // Made before anything that calls ApplyOptions or StretchContents, because both call
            // Cover and Uncover on it.
            m_oCover = new RedrawCover(this);

            // Main clock: the selector gives the handler the source and controller of whichever
            // clock the scoreboard shows now (period time, timeout or time of day).
            m_oMainClockHandler = new TimeHandler(ledtMainClock, null, null);
            // One entry per MainClockSourceEnum value the selector may be asked for; a value
            // missing from this dictionary has no option to hand to the clock handler.
            var MainClockSourceOptions = new Dictionary<FootballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>();
            MainClockSourceOptions.Add(FootballScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(Scoreboard.PeriodTimeFormatted, Scoreboard.PeriodTimeController, "Period Time", Scoreboard.PeriodTime));
            // A timeout shows its own formatted time but has no controller here, so the clock
            // handler gets a null Controller while this source is selected.
            MainClockSourceOptions.Add(FootballScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(Scoreboard.TimeoutTimeFormatted, null, "Timeout", Scoreboard.TimeoutTime));
            // Time of day has no controller and no fourth value, and is given a constant running
            // state of Running.
            MainClockSourceOptions.Add(FootballScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(Scoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.Running));
            // The selector starts from Scoreboard.MainClockSource and calls
            // m_oMainClockSourceSelector_SourceChanged with the chosen option, which sets the
            // handler's Source and Controller.
            m_oMainClockSourceSelector = new SourceSelector<FootballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(Scoreboard.MainClockSource, MainClockSourceOptions, m_oMainClockSourceSelector_SourceChanged);

            // Play clock and numbers.
            m_oPlayClockTimeHandler = new TimeHandler(ledtPlayClock, Scoreboard.PlayClockTimeFormatted, Scoreboard.PlayClockTimeController);
            // Each number handler joins one LED control to a formatted value and its controller;
            // the designer digit limits are 199 for scores, 9 for timeouts, down and period, and
            // 99 for to go and ball on.
            m_oLeftScoreHandler = new NumberHandler(lednLeftScore, Scoreboard.Team1ScoreFormatted, Scoreboard.Team1ScoreController);
            m_oLeftTolHandler = new NumberHandler(lednLeftTol, Scoreboard.Team1TolFormatted, Scoreboard.Team1TolController);
            m_oRightScoreHandler = new NumberHandler(lednRightScore, Scoreboard.Team2ScoreFormatted, Scoreboard.Team2ScoreController);
            m_oRightTolHandler = new NumberHandler(lednRightTol, Scoreboard.Team2TolFormatted, Scoreboard.Team2TolController);
            m_oDownHandler = new NumberHandler(lednDown, Scoreboard.DownFormatted, Scoreboard.DownController);
            m_oToGoHandler = new NumberHandler(lednToGo, Scoreboard.ToGoFormatted, Scoreboard.ToGoController);
            m_oBallOnHandler = new NumberHandler(lednBallOn, Scoreboard.BallOnFormatted, Scoreboard.BallOnController);
            m_oPeriodHandler = new NumberHandler(lednPeriod, Scoreboard.PeriodFormatted, Scoreboard.PeriodController);

            // Possession (Team1 left, Team2 right).
            m_oGamePossessionHandler = new PossessionHandler(Scoreboard.GamePossession);

            // The watcher reports the text as soon as its source is assigned.
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            // The watcher's DataChanged was hooked by its property setter just above, so the first
            // report made on this assignment already reaches lblCreatedBy.
            m_oCreatedByWatcher.Source = Scoreboard.CreatedBy;

            // Videos play on this screen's own page (mpVideo is given to the player when shown).
            m_oVideoPlayerController = Scoreboard.VideoPlayerController;

            // Pictures: each follows its option now and after every change.
            m_oFileOptionAppliers = new FileOptionApplierList();
            // The team logos and the scoreboard logo set ImageLocation directly; the two top
            // corner pictures go through CreateTopPictureFileApplierCallback so visibility is
            // rechecked too.
            m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.Team1.Logo, FileOptionApplier.CreateApplyCallbackForPictureBox(picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation)));
            m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.Team2.Logo, FileOptionApplier.CreateApplyCallbackForPictureBox(picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation)));
            m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.PictureScoreboardLogo, FileOptionApplier.CreateApplyCallbackForPictureBox(picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation)));
            m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
            m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));
            // The background picture is read into memory, so its file stays free.
            m_oFileOptionAppliers.Add(new FileOptionApplier(Scoreboard.Options.PictureBackgroundPictureDisplayScreen, BackgroundImageApplyCallback.For(this)));

            // Text sizes: each group of labels shares one font size.
            m_oAutoSizeTeamNames = new TextAutoSize(lblTeamNameLeft, lblTeamNameRight);
            // Each group resizes its labels to one shared font size; one group per font option
            // (team names, play clock header, other field headers).
            m_oAutoSizePlayClock = new TextAutoSize(lblPlayClock);
            m_oAutoSizePeriodDownTimeoutsLeftToGoBallOn = new TextAutoSize(lblPeriod, lblDown, lblLeftTimeoutsLeft, lblRightTimeoutsLeft, lblToGo, lblBallOn);

            // Created before ApplyOptions, which sets its Options; its property setter hooks
            // DebouncedKeyDown.
            m_oKeyDebounce = new KeyDebounce();

            // Initial state.
            ApplyOptions();

            // The stretch records the scoreboard page at the design size (960 x 540); it is made
            // last, so nothing is stretched while the screen is set up.
            m_oStretch = new MD.Stretch.Stretch(pspMainScoreboard);
            // First stretch at the current page size; later stretches come from SizeChanged and
            // CodeResizingChanged.
            StretchContents();
        }

        /// <summary>
        /// Wraps the plain picture-box callback so that, after a top picture changes, visibility of
        /// both top pictures is recomputed from their current locations.
        /// </summary>
        private FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
        {
            FileOptionApplier.ApplyDelegate Callback = FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
            // Runs on every apply of that option: first the picture box gets its location, then
            // UpdateTopContentVisible reads the new value.
            return delegate (FileOptionApplier sender, string TheUseFilePath)
                {
                    Callback.Invoke(sender, TheUseFilePath);
                    UpdateTopContentVisible();
                };
        }

        /// <summary>
        /// The two corner pictures are shown or hidden together: if either has a non-empty
        /// ImageLocation (CompareString counts a null string as empty) both are visible, otherwise
        /// both hide and cdTopDisplayContent's percent column can take their space.
        /// </summary>
        private void UpdateTopContentVisible()
        {
            bool IsVisible = Operators.CompareString(picPictureTopLeftPicture.ImageLocation, "", false) != 0 || Operators.CompareString(picPictureTopRightPicture.ImageLocation, "", false) != 0;
            picPictureTopLeftPicture.Visible = IsVisible;
            picPictureTopRightPicture.Visible = IsVisible;
        }

        private void frmDisplayScreen_Disposed(object sender, EventArgs e)
        {
            // Releases each helper made in the constructor; the main clock selector goes first,
            // before the handler it feeds.
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oPlayClockTimeHandler.Dispose();
            m_oLeftScoreHandler.Dispose();
            m_oLeftTolHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightTolHandler.Dispose();
            m_oDownHandler.Dispose();
            m_oToGoHandler.Dispose();
            m_oBallOnHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oGamePossessionHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            // Nulling through the property unhooks PlaybackStarted and PlaybackEnded rather than
            // disposing the scoreboard's shared controller.
            m_oVideoPlayerController = null;
            m_oFileOptionAppliers.Dispose();
            m_oKeyDebounce.Dispose();
            // Nulling through the property unhooks OptionsChanged; this comes after FormClosed,
            // which still reads m_oScoreboard.
            m_oScoreboard = null;
        }

        private void frmDisplayScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Another screen may have taken the player since Shown, so it is cleared only while
            // the controller still holds this form's mpVideo.
            if (ReferenceEquals(m_oScoreboard.VideoPlayerController.MediaPlayer, mpVideo))
            {
                m_oScoreboard.VideoPlayerController.MediaPlayer = null;
            }

            // Undoes the Add made in frmDisplayScreen_Shown.
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        private void frmDisplayScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IsClosing comes from the base form; once a close is under way, no further
            // confirmation is requested.
            if (IsClosing)
            {
                return;
            }

            // An application exit call closes without asking the scoreboard, and closing because
            // the owner closes also returns here without a prompt.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                if (e.CloseReason == CloseReason.FormOwnerClosing)
                {
                    return;
                }

                // When the user closes the form, the scoreboard may ask and cancel. Cancel goes
                // through a local because a property cannot be passed by ref.
                bool TheCancel = e.Cancel;
                // The scoreboard decides and may set TheCancel; confirmation is asked only when
                // the option is on and the user closed the form, so a close with
                // CloseReason.TaskManagerClosing still reaches the scoreboard but with
                // confirmation false.
                m_oScoreboard.FormClosing(ref TheCancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value && e.CloseReason == CloseReason.UserClosing);
                e.Cancel = TheCancel;
            }
        }

        /// <summary>
        /// Every option change reapplies the whole set, not just the changed option.
        /// </summary>
        private void m_oScoreboard_OptionsChanged(FootballScoreboardPro sender)
        {
            ApplyOptions();
        }

        /// <summary>
        /// Brings every control in line with the current options; it needs all handlers, the cover,
        /// the possession handler and the key debouncer to exist, and may run many times over the
        /// form's life.
        /// </summary>
        private void ApplyOptions()
        {
            // Collection is the Visual Basic collection type that CommonFunctions.SetProperty
            // takes as its exceptions list.
            var TheForeColorExceptions = new Collection();
            m_oCover.Cover();
            ScoreboardOptions TheOptions = m_oScoreboard.Options;
            lblTeamNameLeft.Text = TheOptions.Team1.Name.Value;
            lblTeamNameRight.Text = TheOptions.Team2.Name.Value;
            lblPeriod.Text = TheOptions.TextPeriod.Value;
            lblPlayClock.Text = TheOptions.TextPlayClock.Value;
            // Both timeout labels get the same text built from the options.
            lblLeftTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblRightTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblDown.Text = TheOptions.TextDown.Value;
            lblToGo.Text = TheOptions.TextToGo.Value;
            lblBallOn.Text = TheOptions.TextBallOn.Value;
            BackColor = TheOptions.ColorBackground.Value;
            // SetProperty takes every argument by ref, so each argument is first copied into a
            // local variable; the same locals are reused for the three passes below.
            Control TheContainer = this;
            Type TheType = typeof(LEDNumber);
            string ThePropertyName = "BackColor";
            object TheValue = TheOptions.ColorNumberBackground.Value;
            Collection TheExceptions = null;
            CommonFunctions.SetProperty(ref TheContainer, ref TheType, ref ThePropertyName, ref TheValue, ref TheExceptions);
            // The value comes back through ref and is written into the option; if it returns null
            // the option becomes default(Color).
            TheOptions.ColorNumberBackground.Value = TheValue == null ? default(Color) : (Color)TheValue;
            TheContainer = this;
            TheType = typeof(LEDTime);
            ThePropertyName = "BackColor";
            TheValue = TheOptions.ColorNumberBackground.Value;
            TheExceptions = null;
            CommonFunctions.SetProperty(ref TheContainer, ref TheType, ref ThePropertyName, ref TheValue, ref TheExceptions);
            TheOptions.ColorNumberBackground.Value = TheValue == null ? default(Color) : (Color)TheValue;
            // The possession panels take the number background colour, so each triangle sits on
            // the same colour as the LED digits.
            pnlLeftIndicatorsPoss.BackColor = TheOptions.ColorNumberBackground.Value;
            pnlRightIndicatorsPoss.BackColor = TheOptions.ColorNumberBackground.Value;
            lblTeamNameLeft.ForeColor = TheOptions.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = TheOptions.ColorTeam2Name.Value;
            // The top content and both team names are listed as exceptions to the Label ForeColor
            // pass; the names get their own colours just above and the top content gets its colour
            // just below.
            TheForeColorExceptions.Clear();
            TheForeColorExceptions.Add(cdTopDisplayContent);
            TheForeColorExceptions.Add(lblTeamNameLeft);
            TheForeColorExceptions.Add(lblTeamNameRight);
            TheContainer = this;
            TheType = typeof(Label);
            ThePropertyName = "ForeColor";
            TheValue = TheOptions.ColorTextAndBorders.Value;
            CommonFunctions.SetProperty(ref TheContainer, ref TheType, ref ThePropertyName, ref TheValue, ref TheForeColorExceptions);
            TheOptions.ColorTextAndBorders.Value = TheValue == null ? default(Color) : (Color)TheValue;
            // Text colour also draws the clock border, so labels and the frame round the main
            // clock always match.
            cdTopDisplayContent.ForeColor = TheOptions.ColorTextAndBorders.Value;
            shpMainClockBorder.BorderColor = TheOptions.ColorTextAndBorders.Value;
            // Each clock's separator takes the same colour as its digits.
            ledtMainClock.ForeColor = TheOptions.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = TheOptions.ColorPeriodClock.Value;
            ledtPlayClock.ForeColor = TheOptions.ColorPlayClock.Value;
            ledtPlayClock.SeparatorColor = TheOptions.ColorPlayClock.Value;
            lednLeftScore.ForeColor = TheOptions.ColorScores.Value;
            lednToGo.ForeColor = TheOptions.ColorToGo.Value;
            lednBallOn.ForeColor = TheOptions.ColorBallOn.Value;
            lednRightScore.ForeColor = TheOptions.ColorScores.Value;
            lednPeriod.ForeColor = TheOptions.ColorPeriod.Value;
            lednDown.ForeColor = TheOptions.ColorDown.Value;
            lednLeftTol.ForeColor = TheOptions.ColorTimeouts.Value;
            lednRightTol.ForeColor = TheOptions.ColorTimeouts.Value;
            // Runs here because the possession on and off colours are options.
            UpdatePossessionIndicators();
            // AdjustFont takes the font by ref and a property cannot be passed by ref, so each
            // font is copied to TempFont, adjusted and assigned back; the same pattern repeats for
            // each label below.
            Font TempFont = lblTeamNameLeft.Font;
            UIHelper.AdjustFont(ref TempFont, TheOptions.FontTeam1.Value);
            lblTeamNameLeft.Font = TempFont;
            TempFont = lblTeamNameRight.Font;
            UIHelper.AdjustFont(ref TempFont, TheOptions.FontTeam2.Value);
            lblTeamNameRight.Font = TempFont;
            TempFont = cdTopDisplayContent.MessageFont;
            UIHelper.AdjustFont(ref TempFont, TheOptions.FontScoreboardTitle.Value);
            cdTopDisplayContent.MessageFont = TempFont;
            TempFont = lblPlayClock.Font;
            UIHelper.AdjustFont(ref TempFont, TheOptions.FontOtherFieldHeaders.Value);
            lblPlayClock.Font = TempFont;
            TempFont = lblPeriod.Font;
            UIHelper.AdjustFont(ref TempFont, TheOptions.FontOtherFieldHeaders.Value);
            lblPeriod.Font = TempFont;
            TempFont = lblLeftTimeoutsLeft.Font;
            UIHelper.AdjustFont(ref TempFont, TheOptions.FontOtherFieldHeaders.Value);
            lblLeftTimeoutsLeft.Font = TempFont;
            TempFont = lblRightTimeoutsLeft.Font;
            UIHelper.AdjustFont(ref TempFont, TheOptions.FontOtherFieldHeaders.Value);
            lblRightTimeoutsLeft.Font = TempFont;
            TempFont = lblDown.Font;
            UIHelper.AdjustFont(ref TempFont, TheOptions.FontOtherFieldHeaders.Value);
            lblDown.Font = TempFont;
            TempFont = lblToGo.Font;
            UIHelper.AdjustFont(ref TempFont, TheOptions.FontOtherFieldHeaders.Value);
            lblToGo.Font = TempFont;
            TempFont = lblBallOn.Font;
            UIHelper.AdjustFont(ref TempFont, TheOptions.FontOtherFieldHeaders.Value);
            lblBallOn.Font = TempFont;
            // Runs after every font has been replaced, so each auto-size group starts from the new
            // fonts.
            RefreshTextAutoSizes();
            cdTopDisplayContent.Options = TheOptions.TopDisplayContent;
            // Play clock shown only when UsePlayClock is on and the option says PlayClock; in
            // every other case the scoreboard logo shows in the same place (logo 334,243 and 292 x
            // 139, covering the play header and clock at design size).
            bool ShowPlayClock = TheOptions.UsePlayClock.Value && TheOptions.PlayClockDisplayScreenShows.Value == ScoreboardOptions.PlayClockDisplayScreenShowsEnum.PlayClock;
            lblPlayClock.Visible = ShowPlayClock;
            ledtPlayClock.Visible = ShowPlayClock;
            picScoreboardLogo.Visible = !ShowPlayClock;
            TheExceptions = null;
            // Digit type is applied across the whole form, so both clocks and all number displays
            // share one style.
            CommonFunctions.SetDigitType(this, TheOptions.DigitType.Value, ref TheExceptions);
            // The same clear key goes to the play clock and all eight number handlers.
            m_oPlayClockTimeHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oLeftScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oLeftTolHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oRightTolHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oDownHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oToGoHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oBallOnHandler.ClearKey = TheOptions.KeyClearValue.Value;
            // Colour and thickness are set before UpdateHighlightVisible so the frame takes the
            // new look when it is shown.
            ctlHighlight.BackColor = TheOptions.SelectedElementDisplayScreenColor.Value;
            ctlHighlight.Thickness = TheOptions.SelectedElementDisplayScreenThickness.Value;
            UpdateHighlightVisible();
            m_oKeyDebounce.Options = TheOptions.KeyDebounce;
            // Runs after the visibility changes above, so focus moves off a control the options
            // have just hidden.
            UpdateActiveControl();
            // Pairs with the Cover at the top of this method.
            m_oCover.Uncover();
        }

        /// <summary>
        /// Moves focus only when the focused control can no longer take focus (for instance a play
        /// clock just hidden).
        /// </summary>
        private void UpdateActiveControl()
        {
            if (ActiveControl != null && !ActiveControl.CanFocus)
            {
                // Searches forward, tab stops only, nested controls included, wrapping past the
                // last control.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void UpdateHighlightVisible()
        {
            // The frame hides when the option is off or the form is not active, so an inactive
            // screen shows no selection.
            ctlHighlight.HideHighlight = !m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value || !IsFormActive;
            ctlHighlight.SelectedElement(null, false);
        }

        private void frmDisplayScreen_KeyDown(object sender, KeyEventArgs e)
        {
            // The debouncer sees every key down before the scoreboard action for the raw key down
            // runs.
            m_oKeyDebounce.KeyDown(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this))
            {
                return;
            }
        }

        private void frmDisplayScreen_KeyUp(object sender, KeyEventArgs e)
        {
            // The key up is recorded with the debouncer before the scoreboard action for it runs.
            m_oKeyDebounce.KeyUp(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this))
            {
                return;
            }
        }

        /// <summary>
        /// Raised by m_oKeyDebounce through the subscription made in its property setter; runs the
        /// scoreboard action for the debounced key.
        /// </summary>
        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this))
            {
                return;
            }
        }

        private void pspMainScoreboard_SizeChanged(object sender, EventArgs e)
        {
            // While code resizes the form, size changes are skipped;
            // frmDisplayScreen_CodeResizingChanged makes one stretch when the resizing ends.
            if (CodeResizing)
            {
                return;
            }

            StretchContents();
        }

        private void frmDisplayScreen_CodeResizingChanged(BaseScoreboardForm sender, bool IsCodeResizing)
        {
            // Example: code resizes the page from 960 x 540 to 1920 x 1080; the start saves 960 x
            // 540, the SizeChanged events in between are skipped, and the end sees a different
            // size and stretches once. If the size ends where it began, nothing is stretched.
            if (IsCodeResizing)
            {
                m_CodeResizingSize = pspMainScoreboard.ClientSize;
            }
            else if (m_CodeResizingSize != pspMainScoreboard.ClientSize)
            {
                StretchContents();
            }
        }

        private void StretchContents()
        {
            // Null during construction, including when InitializeComponent resizes the page, so no
            // stretch runs before the stretch object exists.
            if (m_oStretch is not null)
            {
                m_oCover.Cover();
                Collection TheExceptions = null;
                // Rescales the scoreboard page's controls from its recorded design layout to the
                // current size.
                m_oStretch.StretchProps(ref TheExceptions);
                // Runs after the stretch because the border is sized from the clock's stretched
                // bounds.
                UpdateMainClockBorder();
                // Fonts are refitted to the stretched labels, and the highlight is redrawn for the
                // new bounds.
                RefreshTextAutoSizes();
                ctlHighlight.SelectedElement(null, false);
                m_oCover.Uncover();
            }
        }

        /// <summary>
        /// Null checks let this run from StretchContents or ApplyOptions before the constructor has
        /// made the groups.
        /// </summary>
        private void RefreshTextAutoSizes()
        {
            if (m_oAutoSizeTeamNames is not null)
            {
                m_oAutoSizeTeamNames.RefreshFont();
            }

            if (m_oAutoSizePlayClock is not null)
            {
                m_oAutoSizePlayClock.RefreshFont();
            }

            if (m_oAutoSizePeriodDownTimeoutsLeftToGoBallOn is not null)
            {
                m_oAutoSizePeriodDownTimeoutsLeftToGoBallOn.RefreshFont();
            }
        }

        private void m_oGamePossessionHandler_ValueChanged(PossessionHandler sender, Possession.PossessionEnum NewValue)
        {
            // A possession set on this screen is sent to the scoreboard, which owns the game
            // state.
            m_oScoreboard.GamePossessionSet(NewValue);
        }

        private void m_oGamePossessionHandler_UpdateDisplay(PossessionHandler sender, Possession.PossessionEnum NewValue)
        {
            // Only recolours the triangles; the value is read back from the handler.
            UpdatePossessionIndicators();
        }

        private void UpdatePossessionIndicators()
        {
            // Left shows Team1 and right shows Team2; with possession Team1 the left triangle
            // takes the on colour and the right the off colour.
            UpdatePossessionIndicator(tsPossessionLeft, m_oGamePossessionHandler.Value, Possession.PossessionEnum.Team1);
            UpdatePossessionIndicator(tsPossessionRight, m_oGamePossessionHandler.Value, Possession.PossessionEnum.Team2);
        }

        /// <summary>
        /// One triangle's colour: the on colour when the handler's value equals the team this
        /// triangle stands for, otherwise the off colour.
        /// </summary>
        private void UpdatePossessionIndicator(TriangleShape TheIndicator, Possession.PossessionEnum NewValue, Possession.PossessionEnum IndicatorValue)
        {
            if (NewValue == IndicatorValue)
            {
                TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOn.Value;
            }
            else
            {
                TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOff.Value;
            }
        }

        private void tsPossessionLeft_Click(object sender, EventArgs e)
        {
            // The handler's ToggleValue receives Team1 and then raises ValueChanged, which sends
            // the new value to the scoreboard.
            m_oGamePossessionHandler.ToggleValue(Possession.PossessionEnum.Team1);
        }

        private void tsPossessionRight_Click(object sender, EventArgs e)
        {
            m_oGamePossessionHandler.ToggleValue(Possession.PossessionEnum.Team2);
        }

        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            // The focused LED control becomes the selected element of the highlight frame.
            ctlHighlight.SelectedElement((Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            // The element losing focus is reported to the highlight frame as no longer selected.
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        private void m_oMainClockSourceSelector_SourceChanged(MainClockSourceOption SourceOption)
        {
            // Source is set before Controller, so the handler never pairs the new controller with
            // the old source.
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // Shapes are not controls, so the shapes in ShapeContainer1 get the scale factor here
            // with BoundsSpecified.All; the container goes through a local because ScaleShapes
            // takes it by ref.
            if (ShapeContainer1 is not null)
            {
                ShapeContainer TempContainer = ShapeContainer1;
                CommonFunctions.ScaleShapes(ref TempContainer, factor, BoundsSpecified.All);
                ShapeContainer1 = TempContainer;
            }

            // Base scaling of the form and its controls runs after the shapes are scaled.
            base.ScaleControl(factor, specified);
        }

        private void frmDisplayScreen_Shown(object sender, EventArgs e)
        {
            // Every Shown hands this form's player to the controller, replacing whatever player it
            // held.
            m_oScoreboard.VideoPlayerController.MediaPlayer = mpVideo;
            // Registers the form with the scoreboard's unlicensed notice containers; FormClosed
            // removes it.
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void m_oVideoPlayerController_PlaybackEnded(ExternalController sender)
        {
            // Returns to the scoreboard page only if the video page is showing, whichever player
            // the video ended on.
            if (ReferenceEquals(psMain.CurrentPanel, pspMainVideo))
            {
                psMain.CurrentPanel = pspMainScoreboard;
            }
        }

        private void m_oVideoPlayerController_PlaybackStarted(ExternalController sender)
        {
            // With several screens, only the one whose mpVideo the controller holds switches to
            // its video page.
            if (ReferenceEquals(m_oVideoPlayerController.MediaPlayer, mpVideo))
            {
                psMain.CurrentPanel = pspMainVideo;
            }
        }

        private void frmDisplayScreen_Activated(object sender, EventArgs e)
        {
            // Through the property, so the highlight's visibility is rechecked.
            IsFormActive = true;
        }

        private void frmDisplayScreen_Deactivate(object sender, EventArgs e)
        {
            IsFormActive = false;
            // Key-up events go to the active window, so keys released while another window is
            // active never reach this form; the debouncer's pending key-up requirements are
            // cleared.
            m_oKeyDebounce.ClearKeyUpRequirements();
        }

        private bool IsFormActive
        {
            get
            {
                return m_IsFormActive;
            }

            set
            {
                // Unchanged values return early, so repeated Activated or Deactivate events do not
                // recompute the highlight.
                if (value == m_IsFormActive)
                {
                    return;
                }

                m_IsFormActive = value;
                UpdateHighlightVisible();
            }
        }

        private KeyDebounce m_oKeyDebounce
        {
            get
            {
                return _m_oKeyDebounce;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old debouncer is unhooked before the new one is stored, so only the current
                // one raises m_oKeyDebounce_DebouncedKeyDown.
                if (_m_oKeyDebounce != null)
                {
                    _m_oKeyDebounce.DebouncedKeyDown -= m_oKeyDebounce_DebouncedKeyDown;
                }

                _m_oKeyDebounce = value;
                if (_m_oKeyDebounce != null)
                {
                    _m_oKeyDebounce.DebouncedKeyDown += m_oKeyDebounce_DebouncedKeyDown;
                }
            }
        }

        private KeyDebounce _m_oKeyDebounce;

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            // The text shown is whatever the watcher reports from Scoreboard.CreatedBy, replacing
            // the designer text.
            lblCreatedBy.Text = NewData;
        }

        private void UpdateMainClockBorder()
        {
            // The border keeps its left and top and is sized so the gap on the right and bottom
            // equals the gap on the left and top; at design size width is 292 + 2 * (334 - 326) =
            // 308 and height 110 + 2 * (91 - 83) = 126, matching the designer; checked throws
            // OverflowException on overflow.
            shpMainClockBorder.Size = new Size(checked(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left)), checked(ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top)));
        }
    }
}
