using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.Common;
using MD.OptionsModular;

namespace MD.ScoreBanner
{
    /// <summary>
    /// The score banner: a window of its own, meant to be captured for video mixing, with one
    /// strip of fields (scoreboard logo, the two teams with logo, name, score and optional
    /// timeout lights, period, period time, shot clock and down and distance) in the order the
    /// options give, an optional title row above it, and the chroma-key colour around them. It
    /// wraps its form; the form's position and size are kept in a WindowStateOption as the user
    /// moves it. Team 1 is the home team and team 2 the visitor.
    /// </summary>
    public class ScoreBannerScreen
    {
        /// <summary>Raised for a key released in the banner window.</summary>
        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e);

        /// <summary>Raised for a key pressed in the banner window.</summary>
        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e);

        /// <summary>Raised when the banner window is about to close; it may be cancelled.</summary>
        public delegate void FormClosingEventHandler(object sender, FormClosingEventArgs e);

        /// <summary>Raised when the banner window has closed.</summary>
        public delegate void FormClosedEventHandler(object sender, FormClosedEventArgs e);

        /// <summary>Raised when the banner window is shown for the first time.</summary>
        public delegate void ShownEventHandler(object sender, EventArgs e);

        /// <summary>Raised when the banner window loses the focus.</summary>
        public delegate void DeactivateEventHandler(object sender, EventArgs e);

        /// <summary>Raised for a key released in the banner window.</summary>
        public event KeyUpEventHandler KeyUp;

        /// <summary>Raised for a key pressed in the banner window.</summary>
        public event KeyDownEventHandler KeyDown;

        /// <summary>Raised when the banner window is about to close; it may be cancelled.</summary>
        public event FormClosingEventHandler FormClosing;

        /// <summary>Raised when the banner window has closed.</summary>
        public event FormClosedEventHandler FormClosed;

        /// <summary>Raised when the banner window is shown for the first time.</summary>
        public event ShownEventHandler Shown;

        /// <summary>Raised when the banner window loses the focus.</summary>
        public event DeactivateEventHandler Deactivate;

        private static readonly Size DEFAULT_SIZE = new Size(900, 110);
        private const string FONT_NAME = "Arial";

        // Widths of the fields, in strip heights.
        private const float WIDTH_LOGO = 1f;
        private const float WIDTH_TEAM_NAME = 2.6f;
        private const float WIDTH_TEAM_SCORE = 1f;
        private const float WIDTH_PERIOD = 0.8f;
        private const float WIDTH_PERIOD_TIME = 1.8f;
        private const float WIDTH_SHOT_CLOCK = 0.8f;
        private const float WIDTH_DOWN_AND_DISTANCE = 2.2f;

        private readonly string m_sTitle;
        private readonly WindowStateOption m_oWindowState;
        private ScoreBannerOption m_oOptions;

        private Form m_oForm;
        private FormWrapper m_oFormWrapper;
        private Label m_oTitleLabel;
        private Panel m_oStrip;
        private PictureBox m_oScoreboardLogo;
        private Panel m_oTeam1Panel;
        private PictureBox m_oTeam1Logo;
        private Label m_oTeam1Name;
        private Label m_oTeam1Score;
        private Panel m_oTeam1Tols;
        private Panel m_oTeam2Panel;
        private PictureBox m_oTeam2Logo;
        private Label m_oTeam2Name;
        private Label m_oTeam2Score;
        private Panel m_oTeam2Tols;
        private Label m_oPeriod;
        private Label m_oPeriodTime;
        private Label m_oShotClock;
        private Label m_oDownAndDistance;
        private TextAutoSize m_oTitleSize;
        private TextAutoSize m_oNameSize;
        private TextAutoSize m_oScoreSize;
        private TextAutoSize m_oPeriodSize;
        private TextAutoSize m_oPeriodTimeSize;
        private TextAutoSize m_oShotClockSize;
        private TextAutoSize m_oDownAndDistanceSize;

        private string m_sMessage = "";
        private string m_sTeam1Name = "";
        private string m_sTeam2Name = "";
        private string m_sTeam1Score = "";
        private string m_sTeam2Score = "";
        private string m_sPeriod = "";
        private string m_sPeriodTime = "";
        private string m_sShotClockTime = "";
        private string m_sDownAndDistance = "";
        private long m_TolCount;
        private long m_Team1Tols;
        private long m_Team2Tols;
        private Image m_oLogoImage;
        private Image m_oTeam1LogoImage;
        private Image m_oTeam2LogoImage;

        private bool m_Visible;
        private bool m_Destroyed;
        private bool m_InFormClosing;
        private bool m_ApplyingWindowState;

        /// <summary>
        /// Creates the banner (hidden) for the program named ProgramName, whose window title is
        /// "ProgramName - Score Banner". TheWindowState holds where the window stands: it is
        /// applied now and kept up to date as the user moves or sizes the window; whoever owns it
        /// saves it.
        /// </summary>
        public ScoreBannerScreen(string ProgramName, WindowStateOption TheWindowState)
        {
            m_sTitle = ProgramName + " - Score Banner";
            m_oWindowState = TheWindowState;
            m_oOptions = new ScoreBannerOption();

            CreateForm();
        }

        #region Window

        /// <summary>
        /// The banner's form.
        /// </summary>
        public Form Form
        {
            get { return m_oForm; }
        }

        /// <summary>
        /// The banner's form, as the owner of dialogs opened from it.
        /// </summary>
        public FormWrapper FormWrapper
        {
            get { return m_oFormWrapper; }
        }

        /// <summary>
        /// Shows or hides the banner window. Once destroyed, the banner stays closed.
        /// </summary>
        public bool Visible
        {
            set
            {
                m_Visible = value;

                if (m_Destroyed)
                {
                    return;
                }

                if (value)
                {
                    if (m_oForm.IsDisposed)
                    {
                        CreateForm();
                    }

                    m_oForm.Show();
                }
                else if (!m_oForm.IsDisposed)
                {
                    m_oForm.Hide();
                }
            }
        }

        /// <summary>
        /// Places the window again as the window-state option now says (after the option was
        /// replaced from outside).
        /// </summary>
        public void ReloadWindowStateOptions()
        {
            if (m_Destroyed || m_oForm.IsDisposed)
            {
                return;
            }

            ApplyWindowState();
        }

        /// <summary>
        /// Puts the window-state option back to its defaults and makes the window again in the
        /// default place and size; it is shown again if it was shown. The old window closes
        /// (raising FormClosing and FormClosed) before the new one exists.
        /// </summary>
        public void ResetAndReloadWindowState()
        {
            if (m_Destroyed)
            {
                return;
            }

            foreach (KeyValuePair<string, IBaseOption> oMember in m_oWindowState.GetOptions())
            {
                if (oMember.Value is IBaseOptionHasDefault oHasDefault)
                {
                    oHasDefault.ResetToDefault();
                }
            }

            CloseForm();
            CreateForm();

            if (m_Visible)
            {
                m_oForm.Show();
            }
        }

        /// <summary>
        /// Closes the banner window for good: later calls change nothing on screen.
        /// </summary>
        public void Destroy()
        {
            if (m_Destroyed)
            {
                return;
            }

            m_Destroyed = true;

            // Called from within the window's own FormClosing, the window is already closing.
            if (!m_InFormClosing)
            {
                CloseForm();
            }
        }

        private void CloseForm()
        {
            if (m_oForm.IsDisposed)
            {
                return;
            }

            m_ApplyingWindowState = true;
            m_oForm.Close();
            m_oForm.Dispose();
            m_ApplyingWindowState = false;
        }

        private void ApplyWindowState()
        {
            m_ApplyingWindowState = true;

            if (m_oForm.WindowState != FormWindowState.Normal)
            {
                m_oForm.WindowState = FormWindowState.Normal;
            }

            Rectangle oBounds = new Rectangle(m_oWindowState.WindowLeft.Value, m_oWindowState.WindowTop.Value, m_oWindowState.WindowWidth.Value, m_oWindowState.WindowHeight.Value);

            if (m_oWindowState.FullScreen.Value)
            {
                m_oForm.FormBorderStyle = FormBorderStyle.None;
                m_oForm.StartPosition = FormStartPosition.Manual;
                m_oForm.Bounds = Screen.FromRectangle(oBounds).Bounds;
            }
            else
            {
                m_oForm.FormBorderStyle = FormBorderStyle.Sizable;

                if (oBounds.Width > 0 && oBounds.Height > 0)
                {
                    m_oForm.StartPosition = FormStartPosition.Manual;
                    m_oForm.Bounds = oBounds;
                }
                else
                {
                    // Nothing saved yet: the default size in the middle of the primary screen.
                    Rectangle oArea = Screen.PrimaryScreen.WorkingArea;
                    m_oForm.StartPosition = FormStartPosition.Manual;
                    m_oForm.Bounds = new Rectangle(oArea.Left + (oArea.Width - DEFAULT_SIZE.Width) / 2, oArea.Top + (oArea.Height - DEFAULT_SIZE.Height) / 2, DEFAULT_SIZE.Width, DEFAULT_SIZE.Height);
                }

                if (m_oWindowState.Maximized.Value)
                {
                    m_oForm.WindowState = FormWindowState.Maximized;
                }
            }

            m_ApplyingWindowState = false;
        }

        /// <summary>
        /// Remembers where the user has put the window: maximized or not, and the bounds while it
        /// is normal. A full-screen window keeps its stored state.
        /// </summary>
        private void RecordWindowState()
        {
            if (m_ApplyingWindowState || m_oForm.IsDisposed || !m_oForm.Visible || m_oWindowState.FullScreen.Value)
            {
                return;
            }

            switch (m_oForm.WindowState)
            {
                case FormWindowState.Maximized:
                    {
                        m_oWindowState.Maximized.Value = true;
                        break;
                    }

                case FormWindowState.Normal:
                    {
                        Rectangle oBounds = m_oForm.Bounds;
                        m_oWindowState.Maximized.Value = false;
                        m_oWindowState.WindowLeft.Value = oBounds.Left;
                        m_oWindowState.WindowTop.Value = oBounds.Top;
                        m_oWindowState.WindowWidth.Value = oBounds.Width;
                        m_oWindowState.WindowHeight.Value = oBounds.Height;
                        break;
                    }
            }
        }

        private void m_oForm_Move(object sender, EventArgs e)
        {
            RecordWindowState();
        }

        private void m_oForm_Resize(object sender, EventArgs e)
        {
            RecordWindowState();
            LayoutBanner();
        }

        /// <summary>
        /// The unregistered notice's band (the form's padding) changes the room for the banner.
        /// </summary>
        private void m_oForm_PaddingChanged(object sender, EventArgs e)
        {
            LayoutBanner();
        }

        private void m_oForm_KeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }

        private void m_oForm_KeyUp(object sender, KeyEventArgs e)
        {
            KeyUp?.Invoke(this, e);
        }

        private void m_oForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_InFormClosing = true;

            try
            {
                FormClosing?.Invoke(this, e);
            }
            finally
            {
                m_InFormClosing = false;
            }
        }

        private void m_oForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormClosed?.Invoke(this, e);
        }

        private void m_oForm_Shown(object sender, EventArgs e)
        {
            Shown?.Invoke(this, e);
        }

        private void m_oForm_Deactivate(object sender, EventArgs e)
        {
            Deactivate?.Invoke(this, e);
        }

        #endregion

        #region Building

        private void CreateForm()
        {
            m_oForm = new Form();
            m_oForm.Text = m_sTitle;
            m_oForm.KeyPreview = true;
            m_oForm.ShowInTaskbar = true;
            m_oFormWrapper = new FormWrapper(m_oForm);

            m_oTitleLabel = NewLabel("lblTitle", ContentAlignment.MiddleLeft);
            m_oStrip = new Panel { Name = "pnlStrip" };
            m_oScoreboardLogo = NewPicture("picScoreboardLogo");
            m_oTeam1Panel = new Panel { Name = "pnlTeam1" };
            m_oTeam1Logo = NewPicture("picTeam1Logo");
            m_oTeam1Name = NewLabel("lblTeam1Name", ContentAlignment.MiddleCenter);
            m_oTeam1Score = NewLabel("lblTeam1Score", ContentAlignment.MiddleCenter);
            m_oTeam1Tols = new Panel { Name = "pnlTeam1Tols" };
            m_oTeam2Panel = new Panel { Name = "pnlTeam2" };
            m_oTeam2Logo = NewPicture("picTeam2Logo");
            m_oTeam2Name = NewLabel("lblTeam2Name", ContentAlignment.MiddleCenter);
            m_oTeam2Score = NewLabel("lblTeam2Score", ContentAlignment.MiddleCenter);
            m_oTeam2Tols = new Panel { Name = "pnlTeam2Tols" };
            m_oPeriod = NewLabel("lblPeriod", ContentAlignment.MiddleCenter);
            m_oPeriodTime = NewLabel("lblPeriodTime", ContentAlignment.MiddleCenter);
            m_oShotClock = NewLabel("lblShotClock", ContentAlignment.MiddleCenter);
            m_oDownAndDistance = NewLabel("lblDownAndDistance", ContentAlignment.MiddleCenter);

            m_oTeam1Panel.Controls.AddRange(new Control[] { m_oTeam1Logo, m_oTeam1Name, m_oTeam1Score, m_oTeam1Tols });
            m_oTeam2Panel.Controls.AddRange(new Control[] { m_oTeam2Logo, m_oTeam2Name, m_oTeam2Score, m_oTeam2Tols });
            m_oStrip.Controls.AddRange(new Control[] { m_oScoreboardLogo, m_oTeam1Panel, m_oTeam2Panel, m_oPeriod, m_oPeriodTime, m_oShotClock, m_oDownAndDistance });
            m_oForm.Controls.Add(m_oTitleLabel);
            m_oForm.Controls.Add(m_oStrip);

            m_oTitleSize = new TextAutoSize(m_oTitleLabel);
            m_oNameSize = new TextAutoSize(m_oTeam1Name, m_oTeam2Name);
            m_oScoreSize = new TextAutoSize(m_oTeam1Score, m_oTeam2Score);
            m_oPeriodSize = new TextAutoSize(m_oPeriod);
            m_oPeriodTimeSize = new TextAutoSize(m_oPeriodTime);
            m_oShotClockSize = new TextAutoSize(m_oShotClock);
            m_oDownAndDistanceSize = new TextAutoSize(m_oDownAndDistance);

            m_oTeam1Tols.Paint += m_oTeam1Tols_Paint;
            m_oTeam2Tols.Paint += m_oTeam2Tols_Paint;
            m_oForm.Move += m_oForm_Move;
            m_oForm.Resize += m_oForm_Resize;
            m_oForm.PaddingChanged += m_oForm_PaddingChanged;
            m_oForm.KeyDown += m_oForm_KeyDown;
            m_oForm.KeyUp += m_oForm_KeyUp;
            m_oForm.FormClosing += m_oForm_FormClosing;
            m_oForm.FormClosed += m_oForm_FormClosed;
            m_oForm.Shown += m_oForm_Shown;
            m_oForm.Deactivate += m_oForm_Deactivate;

            ApplyWindowState();
            ApplyOptions();
            ShowAllValues();
        }

        private static Label NewLabel(string Name, ContentAlignment Alignment)
        {
            return new Label { Name = Name, TextAlign = Alignment, AutoSize = false, UseMnemonic = false, Font = new Font(FONT_NAME, 12f, FontStyle.Bold) };
        }

        private static PictureBox NewPicture(string Name)
        {
            return new PictureBox { Name = Name, SizeMode = PictureBoxSizeMode.Zoom };
        }

        #endregion

        #region Options and layout

        /// <summary>
        /// The banner's layout and colours: the order of the fields, the title and timeout
        /// fields shown or not, the visitor's fields mirrored, always on top, and the colours,
        /// with the chroma-key colour around the fields.
        /// </summary>
        public ScoreBannerOption Options
        {
            set
            {
                m_oOptions = value;

                if (!m_oForm.IsDisposed)
                {
                    ApplyOptions();
                }
            }
        }

        private void ApplyOptions()
        {
            ScoreBannerOption o = m_oOptions;

            m_oForm.TopMost = o.AlwaysOnTop.Value;
            m_oForm.BackColor = o.ColorChromaKeyBackground.Value;
            m_oStrip.BackColor = o.ColorSeparators.Value;
            SetColors(m_oTitleLabel, o.ColorTitleForeColor.Value, o.ColorBackground.Value);
            m_oScoreboardLogo.BackColor = o.ColorBackground.Value;
            m_oTeam1Panel.BackColor = o.ColorBackground.Value;
            m_oTeam2Panel.BackColor = o.ColorBackground.Value;
            m_oTeam1Logo.BackColor = o.ColorBackground.Value;
            m_oTeam2Logo.BackColor = o.ColorBackground.Value;
            m_oTeam1Tols.BackColor = o.ColorBackground.Value;
            m_oTeam2Tols.BackColor = o.ColorBackground.Value;
            SetColors(m_oTeam1Name, o.ColorNameForeColorHome.Value, o.ColorNameBackColorHome.Value);
            SetColors(m_oTeam1Score, o.ColorScoreForeColorHome.Value, o.ColorScoreBackColorHome.Value);
            SetColors(m_oTeam2Name, o.ColorNameForeColorVisitor.Value, o.ColorNameBackColorVisitor.Value);
            SetColors(m_oTeam2Score, o.ColorScoreForeColorVisitor.Value, o.ColorScoreBackColorVisitor.Value);
            SetColors(m_oPeriod, o.ColorPeriodForeColor.Value, o.ColorPeriodBackColor.Value);
            SetColors(m_oPeriodTime, o.ColorTimeForeColor.Value, o.ColorTimeBackColor.Value);
            SetColors(m_oShotClock, o.ColorShotClockForeColor.Value, o.ColorShotClockBackColor.Value);
            SetColors(m_oDownAndDistance, o.ColorDownAndDistanceForeColor.Value, o.ColorDownAndDistanceBackColor.Value);

            m_oTitleLabel.Visible = o.ShownFieldsTitle.Value;
            m_oTeam1Tols.Visible = o.ShownFieldsTimeouts.Value;
            m_oTeam2Tols.Visible = o.ShownFieldsTimeouts.Value;
            m_oTeam1Tols.Invalidate();
            m_oTeam2Tols.Invalidate();

            LayoutBanner();
        }

        private static void SetColors(Control TheControl, Color ForeColor, Color BackColor)
        {
            TheControl.ForeColor = ForeColor;
            TheControl.BackColor = BackColor;
        }

        /// <summary>
        /// Sorts TheFields by their positions (equal positions keep the given order).
        /// </summary>
        private static List<Control> SortByIndex(List<KeyValuePair<LongOption, Control>> TheFields)
        {
            List<KeyValuePair<LongOption, Control>> oSorted = new List<KeyValuePair<LongOption, Control>>(TheFields);
            oSorted.Sort((a, b) =>
            {
                int Compare = a.Key.Value.CompareTo(b.Key.Value);
                return Compare != 0 ? Compare : TheFields.IndexOf(a).CompareTo(TheFields.IndexOf(b));
            });

            return oSorted.ConvertAll(p => p.Value);
        }

        private static float WidthOf(Control TheField)
        {
            switch (TheField.Name)
            {
                case "picScoreboardLogo":
                case "picTeam1Logo":
                case "picTeam2Logo":
                    return WIDTH_LOGO;
                case "lblTeam1Name":
                case "lblTeam2Name":
                    return WIDTH_TEAM_NAME;
                case "lblTeam1Score":
                case "lblTeam2Score":
                    return WIDTH_TEAM_SCORE;
                case "pnlTeam1":
                case "pnlTeam2":
                    return WIDTH_LOGO + WIDTH_TEAM_NAME + WIDTH_TEAM_SCORE;
                case "lblPeriod":
                    return WIDTH_PERIOD;
                case "lblPeriodTime":
                    return WIDTH_PERIOD_TIME;
                case "lblShotClock":
                    return WIDTH_SHOT_CLOCK;
                default:
                    return WIDTH_DOWN_AND_DISTANCE;
            }
        }

        /// <summary>
        /// Lays the fields out along the strip: each as wide as its share of the strip height
        /// (narrowed all together if the window is too narrow), separated by thin gaps that show
        /// the separator colour. The title row above takes a quarter of the height when shown.
        /// The team placed second is mirrored when the options say so, so both logos sit
        /// outside.
        /// </summary>
        private void LayoutBanner()
        {
            if (m_oForm == null || m_oForm.IsDisposed || m_oStrip == null)
            {
                return;
            }

            ScoreBannerOption o = m_oOptions;
            Size oClient = m_oForm.DisplayRectangle.Size;
            int TitleHeight = o.ShownFieldsTitle.Value ? oClient.Height / 4 : 0;
            int Height = Math.Max(1, oClient.Height - TitleHeight);
            int Gap = Math.Max(1, Height / 20);

            List<Control> oMain = SortByIndex(new List<KeyValuePair<LongOption, Control>>
            {
                new KeyValuePair<LongOption, Control>(o.MainIndexScoreboardLogo, m_oScoreboardLogo),
                new KeyValuePair<LongOption, Control>(o.MainIndexTeamHome, m_oTeam1Panel),
                new KeyValuePair<LongOption, Control>(o.MainIndexTeamVisitor, m_oTeam2Panel),
                new KeyValuePair<LongOption, Control>(o.MainIndexPeriod, m_oPeriod),
                new KeyValuePair<LongOption, Control>(o.MainIndexPeriodTime, m_oPeriodTime),
                new KeyValuePair<LongOption, Control>(o.MainIndexShotClock, m_oShotClock),
                new KeyValuePair<LongOption, Control>(o.MainIndexDownAndDistance, m_oDownAndDistance)
            });

            float Units = 0;
            foreach (Control oField in oMain)
            {
                Units += WidthOf(oField);
            }

            int Gaps = Gap * (oMain.Count + 1);
            float Scale = Math.Min(Height, Math.Max(1f, (oClient.Width - Gaps) / Units));

            int x = Gap;
            foreach (Control oField in oMain)
            {
                int Width = Math.Max(1, (int)(WidthOf(oField) * Scale));
                oField.Bounds = new Rectangle(x, Gap, Width, Math.Max(1, Height - 2 * Gap));
                x += Width + Gap;
            }

            m_oStrip.Bounds = new Rectangle(0, TitleHeight, x, Height);
            m_oTitleLabel.Bounds = new Rectangle(0, 0, x, Math.Max(1, TitleHeight));

            bool Team1First = oMain.IndexOf(m_oTeam1Panel) < oMain.IndexOf(m_oTeam2Panel);
            LayoutTeam(m_oTeam1Panel, m_oTeam1Logo, m_oTeam1Name, m_oTeam1Score, m_oTeam1Tols, o.MirrorTeamDisplayOrder.Value && !Team1First, Scale, Gap);
            LayoutTeam(m_oTeam2Panel, m_oTeam2Logo, m_oTeam2Name, m_oTeam2Score, m_oTeam2Tols, o.MirrorTeamDisplayOrder.Value && Team1First, Scale, Gap);

            RefreshFonts();
        }

        private void LayoutTeam(Panel ThePanel, PictureBox TheLogo, Label TheName, Label TheScore, Panel TheTols, bool Mirrored, float Scale, int Gap)
        {
            ScoreBannerOption o = m_oOptions;
            List<Control> oFields = SortByIndex(new List<KeyValuePair<LongOption, Control>>
            {
                new KeyValuePair<LongOption, Control>(o.TeamIndexTeamLogo, TheLogo),
                new KeyValuePair<LongOption, Control>(o.TeamIndexTeamName, TheName),
                new KeyValuePair<LongOption, Control>(o.TeamIndexTeamScore, TheScore)
            });

            if (Mirrored)
            {
                oFields.Reverse();
            }

            int TolHeight = TheTols.Visible ? ThePanel.Height / 5 : 0;
            int FieldHeight = Math.Max(1, ThePanel.Height - TolHeight);
            int x = 0;

            for (int i = 0; i < oFields.Count; i++)
            {
                // The last field takes what is left, so the fields fill the team's width.
                int Width = i == oFields.Count - 1 ? ThePanel.Width - x : Math.Max(1, (int)(WidthOf(oFields[i]) * Scale) - Gap);
                oFields[i].Bounds = new Rectangle(x, 0, Math.Max(1, Width), FieldHeight);
                x += Width + Gap;
            }

            TheTols.Bounds = new Rectangle(0, FieldHeight, ThePanel.Width, Math.Max(1, TolHeight));
            TheTols.Invalidate();
        }

        private void RefreshFonts()
        {
            m_oTitleSize.RefreshFont();
            m_oNameSize.RefreshFont();
            m_oScoreSize.RefreshFont();
            m_oPeriodSize.RefreshFont();
            m_oPeriodTimeSize.RefreshFont();
            m_oShotClockSize.RefreshFont();
            m_oDownAndDistanceSize.RefreshFont();
        }

        private void m_oTeam1Tols_Paint(object sender, PaintEventArgs e)
        {
            PaintTols(e.Graphics, m_oTeam1Tols.ClientSize, m_Team1Tols, m_oOptions.ColorTolLitColorHome.Value, m_oOptions.ColorTolUnlitColorHome.Value);
        }

        private void m_oTeam2Tols_Paint(object sender, PaintEventArgs e)
        {
            PaintTols(e.Graphics, m_oTeam2Tols.ClientSize, m_Team2Tols, m_oOptions.ColorTolLitColorVisitor.Value, m_oOptions.ColorTolUnlitColorVisitor.Value);
        }

        /// <summary>
        /// Draws one light for each timeout of the game, evenly across TheSize: the first Lit
        /// lights in the lit colour, the rest in the unlit colour.
        /// </summary>
        private void PaintTols(Graphics TheGraphics, Size TheSize, long Lit, Color LitColor, Color UnlitColor)
        {
            if (m_TolCount <= 0)
            {
                return;
            }

            float Slot = (float)TheSize.Width / m_TolCount;
            float Margin = Math.Max(1f, Math.Min(Slot / 6f, TheSize.Height / 4f));

            using (SolidBrush oLit = new SolidBrush(LitColor))
            using (SolidBrush oUnlit = new SolidBrush(UnlitColor))
            {
                for (long i = 0; i < m_TolCount; i++)
                {
                    TheGraphics.FillRectangle(i < Lit ? oLit : oUnlit, i * Slot + Margin, Margin, Math.Max(1f, Slot - 2 * Margin), Math.Max(1f, TheSize.Height - 2 * Margin));
                }
            }
        }

        #endregion

        #region Values

        /// <summary>
        /// Sets the title (the scoreboard's message) and the two team names.
        /// </summary>
        public void SetText(string Message, string Team1Name, string Team2Name)
        {
            m_sMessage = Message;
            m_sTeam1Name = Team1Name;
            m_sTeam2Name = Team2Name;
            ShowAllValues();
        }

        /// <summary>
        /// Shows the pictures in the files named: the scoreboard logo and the two team logos. An
        /// empty name shows no picture. The files are read into memory, so they stay free.
        /// </summary>
        public void SetPictures(string Logo, string Team1Logo, string Team2Logo)
        {
            ReplaceImage(ref m_oLogoImage, Logo);
            ReplaceImage(ref m_oTeam1LogoImage, Team1Logo);
            ReplaceImage(ref m_oTeam2LogoImage, Team2Logo);
            ShowAllValues();
        }

        private static void ReplaceImage(ref Image TheImage, string ThePath)
        {
            Image oOld = TheImage;
            TheImage = null;

            if (!string.IsNullOrEmpty(ThePath) && File.Exists(ThePath))
            {
                using (MemoryStream oStream = new MemoryStream(File.ReadAllBytes(ThePath)))
                using (Image oImage = Image.FromStream(oStream))
                {
                    TheImage = new Bitmap(oImage);
                }
            }

            oOld?.Dispose();
        }

        /// <summary>
        /// Sets how many timeout lights each team has (the timeouts of a game).
        /// </summary>
        public void SetTOLCount(long Count)
        {
            m_TolCount = Count;
            ShowAllValues();
        }

        /// <summary>
        /// Sets the timeouts left of each team: that many of its lights are lit.
        /// </summary>
        public void SetTOLs(long Team1Tols, long Team2Tols)
        {
            m_Team1Tols = Team1Tols;
            m_Team2Tols = Team2Tols;
            ShowAllValues();
        }

        /// <summary>
        /// Sets the main clock's text.
        /// </summary>
        public void SetPeriodTime(string PeriodTime)
        {
            m_sPeriodTime = PeriodTime;
            ShowLabel(m_oPeriodTime, PeriodTime, m_oPeriodTimeSize);
        }

        /// <summary>
        /// Sets the shot clock's (play clock's) text.
        /// </summary>
        public void SetShotClockTime(string ShotClockTime)
        {
            m_sShotClockTime = ShotClockTime;
            ShowLabel(m_oShotClock, ShotClockTime, m_oShotClockSize);
        }

        /// <summary>
        /// Sets both teams' scores.
        /// </summary>
        public void SetScores(string Team1Score, string Team2Score)
        {
            m_sTeam1Score = Team1Score;
            m_sTeam2Score = Team2Score;
            ShowAllValues();
        }

        /// <summary>
        /// Sets the period's text.
        /// </summary>
        public void SetPeriod(string Period)
        {
            m_sPeriod = Period;
            ShowLabel(m_oPeriod, Period, m_oPeriodSize);
        }

        /// <summary>
        /// Sets the down and distance text (such as "3rd &amp; 7").
        /// </summary>
        public void SetDownAndDistance(string DownAndDistance)
        {
            m_sDownAndDistance = DownAndDistance;
            ShowLabel(m_oDownAndDistance, DownAndDistance, m_oDownAndDistanceSize);
        }

        private void ShowLabel(Label TheLabel, string TheText, TextAutoSize TheSize)
        {
            if (m_oForm.IsDisposed || TheLabel.Text == TheText)
            {
                return;
            }

            TheLabel.Text = TheText;
            TheSize.RefreshFont();
        }

        /// <summary>
        /// Puts every value kept into the window's fields (also into a window made anew).
        /// </summary>
        private void ShowAllValues()
        {
            if (m_oForm.IsDisposed)
            {
                return;
            }

            m_oTitleLabel.Text = m_sMessage;
            m_oTeam1Name.Text = m_sTeam1Name;
            m_oTeam2Name.Text = m_sTeam2Name;
            m_oTeam1Score.Text = m_sTeam1Score;
            m_oTeam2Score.Text = m_sTeam2Score;
            m_oPeriod.Text = m_sPeriod;
            m_oPeriodTime.Text = m_sPeriodTime;
            m_oShotClock.Text = m_sShotClockTime;
            m_oDownAndDistance.Text = m_sDownAndDistance;
            m_oScoreboardLogo.Image = m_oLogoImage;
            m_oTeam1Logo.Image = m_oTeam1LogoImage;
            m_oTeam2Logo.Image = m_oTeam2LogoImage;
            m_oTeam1Tols.Invalidate();
            m_oTeam2Tols.Invalidate();
            RefreshFonts();
        }

        #endregion
    }
}
