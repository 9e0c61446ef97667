using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.ScoreBanner
{
    /// <summary>
    /// Edits the score banner's colours in a ScoreBannerOption: one named button per colour that
    /// Config lists, showing the colour and choosing a new one with the colour dialog. Reset puts
    /// every colour back to its default after asking. Nothing is shown until both Options and
    /// Config are set.
    /// </summary>
    public class ColorSettings : UserControl
    {
        private const int ROWS_PER_COLUMN = 12;
        private const int ROW_HEIGHT = 30;
        private const int COLUMN_WIDTH = 400;

        private ScoreBannerOption m_oOptions;
        private ScoreBannerConfig m_oConfig;
        private string m_sProgramName = "";
        private readonly Panel m_oColors;
        private readonly Button m_oReset;

        /// <summary>
        /// Builds the (empty) colour area and the reset button.
        /// </summary>
        public ColorSettings()
        {
            m_oColors = new Panel { Name = "pnlColors", Location = new Point(0, 0), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            m_oReset = new Button { Name = "btnReset", Text = "Reset", Size = new Size(90, 25) };
            m_oReset.Click += m_oReset_Click;
            Controls.Add(m_oColors);
            Controls.Add(m_oReset);
            PlaceReset();
        }

        /// <summary>
        /// The options edited; setting them (again) shows their colours.
        /// </summary>
        public ScoreBannerOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                LoadFromOptions();
            }
        }

        /// <summary>
        /// The colours offered; setting it shows them.
        /// </summary>
        public ScoreBannerConfig Config
        {
            get { return m_oConfig; }
            set
            {
                m_oConfig = value;
                LoadFromOptions();
            }
        }

        /// <summary>
        /// The program's name, the caption of the reset question.
        /// </summary>
        public string ProgramName
        {
            get { return m_sProgramName; }
            set { m_sProgramName = value; }
        }

        /// <summary>
        /// Makes one label and colour button for each colour of Config, in two columns.
        /// </summary>
        private void LoadFromOptions()
        {
            Control[] oOld = new Control[m_oColors.Controls.Count];
            m_oColors.Controls.CopyTo(oOld, 0);
            m_oColors.Controls.Clear();

            foreach (Control oControl in oOld)
            {
                oControl.Dispose();
            }
            Enabled = m_oOptions != null && m_oConfig != null;

            if (Enabled)
            {
                for (int i = 0; i < m_oConfig.Colors.Count; i++)
                {
                    ScoreBannerConfig.ColorEntry oEntry = m_oConfig.Colors[i];
                    int Left = (i / ROWS_PER_COLUMN) * COLUMN_WIDTH;
                    int Top = (i % ROWS_PER_COLUMN) * ROW_HEIGHT;

                    Label oLabel = new Label { Text = oEntry.Name + ":", Location = new Point(Left, Top + 5), Size = new Size(COLUMN_WIDTH - 130, 20), TextAlign = ContentAlignment.MiddleRight };
                    Button oButton = new Button { Name = "btnColor" + i, Location = new Point(Left + COLUMN_WIDTH - 120, Top), Size = new Size(100, 25), BackColor = oEntry.Option(m_oOptions).Value, Tag = oEntry };
                    oButton.Click += ColorButton_Click;
                    m_oColors.Controls.Add(oLabel);
                    m_oColors.Controls.Add(oButton);
                }
            }

            PlaceReset();
        }

        private void PlaceReset()
        {
            m_oReset.Location = new Point(0, m_oColors.Bottom + 10);
        }

        private void ColorButton_Click(object sender, EventArgs e)
        {
            Button oButton = (Button)sender;
            ScoreBannerConfig.ColorEntry oEntry = (ScoreBannerConfig.ColorEntry)oButton.Tag;

            using (ColorDialog oDialog = new ColorDialog { Color = oEntry.Option(m_oOptions).Value, FullOpen = true })
            {
                if (oDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                oEntry.Option(m_oOptions).Value = oDialog.Color;
                oButton.BackColor = oDialog.Color;
            }
        }

        private void m_oReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure you want to reset the score banner colors?", m_sProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            foreach (ScoreBannerConfig.ColorEntry oEntry in m_oConfig.Colors)
            {
                oEntry.Option(m_oOptions).ResetToDefault();
            }

            LoadFromOptions();
        }
    }
}
