using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.ScoreBanner
{
    /// <summary>
    /// Edits the score banner's colours in a ScoreBannerOption: one named button per colour that
    /// Config lists, showing the colour and choosing a new one with the colour dialog. Nothing is
    /// shown until both Options and Config are set.
    /// </summary>
    public class ColorSettings : ScoreBannerSettingsControl
    {
        private const int ROWS_PER_COLUMN = 12;
        private const int ROW_HEIGHT = 30;
        private const int COLUMN_WIDTH = 400;

        private readonly Panel m_oColors;

        /// <summary>
        /// Builds the (empty) colour area.
        /// </summary>
        public ColorSettings()
        {
            m_oColors = new Panel { Name = "pnlColors", Location = new Point(0, 0), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            Controls.Add(m_oColors);
        }

        /// <summary>
        /// Makes one label and colour button for each colour of Config, in two columns.
        /// </summary>
        protected override void LoadFromOptions()
        {
            Control[] oOld = new Control[m_oColors.Controls.Count];
            m_oColors.Controls.CopyTo(oOld, 0);
            m_oColors.Controls.Clear();

            foreach (Control oControl in oOld)
            {
                oControl.Dispose();
            }
            Enabled = Options != null && Config != null;

            if (Enabled)
            {
                for (int i = 0; i < Config.Colors.Count; i++)
                {
                    ScoreBannerConfig.ColorEntry oEntry = Config.Colors[i];
                    int Left = (i / ROWS_PER_COLUMN) * COLUMN_WIDTH;
                    int Top = (i % ROWS_PER_COLUMN) * ROW_HEIGHT;

                    Label oLabel = new Label { Text = oEntry.Name + ":", Location = new Point(Left, Top + 5), Size = new Size(COLUMN_WIDTH - 130, 20), TextAlign = ContentAlignment.MiddleRight };
                    Button oButton = new Button { Name = "btnColor" + i, Location = new Point(Left + COLUMN_WIDTH - 120, Top), Size = new Size(100, 25), BackColor = oEntry.Option(Options).Value, Tag = oEntry };
                    oButton.Click += ColorButton_Click;
                    m_oColors.Controls.Add(oLabel);
                    m_oColors.Controls.Add(oButton);
                }
            }
        }

        private void ColorButton_Click(object sender, EventArgs e)
        {
            Button oButton = (Button)sender;
            ScoreBannerConfig.ColorEntry oEntry = (ScoreBannerConfig.ColorEntry)oButton.Tag;

            using (ColorDialog oDialog = new ColorDialog { Color = oEntry.Option(Options).Value, FullOpen = true })
            {
                if (oDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                oEntry.Option(Options).Value = oDialog.Color;
                oButton.BackColor = oDialog.Color;
            }
        }
    }
}
