using System;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Edits a font option: a label above a box naming the font, and a button that opens the font
    /// dialog. It follows the option while it is set.
    /// </summary>
    public class FontSelect : UserControl
    {
        private Label lblFont;
        private TextBox txtFont;
        private Button btnChange;

        private FontOption m_oOptions;
        private long m_BoxWidth = 175;

        public FontSelect()
        {
            lblFont = new Label();
            lblFont.AutoSize = false;

            txtFont = new TextBox();
            txtFont.ReadOnly = true;
            txtFont.TabStop = false;

            btnChange = new Button();
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            btnChange.Click += btnChange_Click;

            Controls.Add(lblFont);
            Controls.Add(txtFont);
            Controls.Add(btnChange);

            Disposed += FontSelect_Disposed;

            LayoutParts();
        }

        /// <summary>
        /// The font option edited (null for none).
        /// </summary>
        public FontOption Options
        {
            get { return m_oOptions; }

            set
            {
                if (m_oOptions != null)
                {
                    m_oOptions.ValueChanged -= Options_ValueChanged;
                }

                m_oOptions = value;

                if (m_oOptions != null)
                {
                    m_oOptions.ValueChanged += Options_ValueChanged;
                }

                ShowFont();
            }
        }

        /// <summary>
        /// The text above the box.
        /// </summary>
        public string FontLabel
        {
            get { return lblFont.Text; }
            set { lblFont.Text = value; }
        }

        /// <summary>
        /// The text of the button that opens the font dialog.
        /// </summary>
        public string ChangeButtonText
        {
            get { return btnChange.Text; }
            set { btnChange.Text = value; }
        }

        /// <summary>
        /// The width of the box naming the font.
        /// </summary>
        public long BoxWidth
        {
            get { return m_BoxWidth; }
            set { m_BoxWidth = value; LayoutParts(); }
        }

        private void ShowFont()
        {
            Font oFont = m_oOptions?.Value;
            if (oFont == null)
            {
                txtFont.Text = "";
                return;
            }

            string sText = oFont.Name + ", " + oFont.SizeInPoints.ToString("0.##") + "pt";
            if (oFont.Style != FontStyle.Regular)
            {
                sText += ", " + oFont.Style.ToString();
            }

            txtFont.Text = sText;
        }

        private void Options_ValueChanged(BaseOptionValue<Font> sender, Font NewValue)
        {
            ShowFont();
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            if (m_oOptions == null)
            {
                return;
            }

            using (FontDialog dlgFont = new FontDialog())
            {
                dlgFont.Font = m_oOptions.Value;

                if (dlgFont.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    m_oOptions.Value = dlgFont.Font;
                }
            }
        }

        private void FontSelect_Disposed(object sender, EventArgs e)
        {
            Options = null;
        }

        /// <summary>
        /// The parts are laid out from the control's own size, which the form's scaling has
        /// already scaled, so that scaling leaves the parts alone.
        /// </summary>
        protected override bool ScaleChildren => false;

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            if (btnChange == null)
            {
                return;
            }

            int iTop = 16;
            int iLeft = (int)m_BoxWidth + 3;
            lblFont.SetBounds(0, 0, Width, iTop);
            txtFont.SetBounds(0, iTop, (int)m_BoxWidth, 20);
            btnChange.SetBounds(iLeft, iTop - 1, Math.Max(Width - iLeft, 1), 23);
        }
    }
}
