using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// Chooses a colour: a label above a swatch of the colour and a button that opens the colour
    /// dialog.
    /// </summary>
    public class ColorSelect : UserControl
    {
        /// <summary>
        /// Raised when SelectedColor changed.
        /// </summary>
        public event EventHandler SelectedColorChanged;

        private Label lblColor;
        private Panel pnlColor;
        private Button btnChange;

        private Color m_SelectedColor = Color.Empty;

        public ColorSelect()
        {
            lblColor = new Label();
            lblColor.AutoSize = false;

            pnlColor = new Panel();
            pnlColor.BorderStyle = BorderStyle.FixedSingle;

            btnChange = new Button();
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            btnChange.Click += btnChange_Click;

            Controls.Add(lblColor);
            Controls.Add(pnlColor);
            Controls.Add(btnChange);

            LayoutParts();
        }

        /// <summary>
        /// The colour chosen.
        /// </summary>
        public Color SelectedColor
        {
            get { return m_SelectedColor; }

            set
            {
                if (m_SelectedColor == value)
                {
                    return;
                }

                m_SelectedColor = value;
                pnlColor.BackColor = value.IsEmpty ? Color.Transparent : value;

                SelectedColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The text above the colour.
        /// </summary>
        public string ColorLabel
        {
            get { return lblColor.Text; }
            set { lblColor.Text = value; LayoutParts(); }
        }

        /// <summary>
        /// The text of the button that opens the colour dialog.
        /// </summary>
        public string ChangeButtonText
        {
            get { return btnChange.Text; }
            set { btnChange.Text = value; }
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

            // With no label, the swatch and the button take the whole height.
            int iRowTop = lblColor.Text == "" ? 0 : 16;
            int iRowHeight = Math.Max(Height - iRowTop, 1);
            lblColor.SetBounds(0, 0, Width, iRowTop);
            pnlColor.SetBounds(0, iRowTop, iRowHeight, iRowHeight);
            btnChange.SetBounds(iRowHeight + 3, iRowTop, Math.Max(Width - iRowHeight - 3, 1), iRowHeight);
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlgColor = new ColorDialog())
            {
                dlgColor.Color = m_SelectedColor;
                dlgColor.FullOpen = true;

                if (dlgColor.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    SelectedColor = dlgColor.Color;
                }
            }
        }
    }
}
