using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// Chooses a hot key: a label, a button showing the key's name and a remove button. Clicking
    /// the key button makes it wait for a key (in BackColorActive); the next key pressed becomes
    /// the key. The remove button clears it (Keys.None).
    /// </summary>
    public class KeySelect : UserControl
    {
        /// <summary>
        /// Raised when KeyCode changed.
        /// </summary>
        public event EventHandler KeyCodeChanged;

        private Label lblKey;
        private Button btnKey;
        private Button btnRemove;

        private Keys m_KeyCode = Keys.None;
        private Color m_BackColorActive = Color.Yellow;
        private long m_BoxWidth = 100;
        private long m_LabelWidth = 100;
        private bool m_Capturing;

        public KeySelect()
        {
            lblKey = new Label();
            lblKey.AutoSize = false;
            lblKey.TextAlign = ContentAlignment.MiddleLeft;

            btnKey = new Button();
            btnKey.UseVisualStyleBackColor = true;
            btnKey.Paint += btnKey_Paint;
            btnKey.Click += btnKey_Click;
            btnKey.Leave += btnKey_Leave;

            btnRemove = new Button();
            btnRemove.Paint += btnRemove_Paint;
            btnRemove.Click += btnRemove_Click;

            Controls.Add(lblKey);
            Controls.Add(btnKey);
            Controls.Add(btnRemove);

            LayoutParts();
        }

        /// <summary>
        /// The key chosen; Keys.None when there is none.
        /// </summary>
        public Keys KeyCode
        {
            get { return m_KeyCode; }

            set
            {
                if (m_KeyCode == value)
                {
                    return;
                }

                m_KeyCode = value;
                btnKey.Invalidate();

                KeyCodeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The name of the key shown on the key button ("" for none). Setting a key's name
        /// chooses that key; null or "" chooses none.
        /// </summary>
        public string KeyName
        {
            get
            {
                if (m_KeyCode == Keys.None)
                {
                    return "";
                }

                return new KeysConverter().ConvertToString(m_KeyCode);
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    KeyCode = Keys.None;
                }
                else
                {
                    KeyCode = (Keys)new KeysConverter().ConvertFromString(value);
                }
            }
        }

        /// <summary>
        /// The text before the key button.
        /// </summary>
        public string KeyLabel
        {
            get { return lblKey.Text; }
            set { lblKey.Text = value; }
        }

        /// <summary>
        /// The key button's colour while it waits for a key.
        /// </summary>
        public Color BackColorActive
        {
            get { return m_BackColorActive; }
            set { m_BackColorActive = value; }
        }

        /// <summary>
        /// The width of the key button.
        /// </summary>
        public long BoxWidth
        {
            get { return m_BoxWidth; }
            set { m_BoxWidth = value; LayoutParts(); }
        }

        /// <summary>
        /// The width of the label.
        /// </summary>
        public long LabelWidth
        {
            get { return m_LabelWidth; }
            set { m_LabelWidth = value; LayoutParts(); }
        }

        /// <summary>
        /// Whether the remove button shows.
        /// </summary>
        public bool RemoveButtonVisible
        {
            get { return btnRemove.Visible; }
            set { btnRemove.Visible = value; }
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
            if (btnRemove == null)
            {
                return;
            }

            int iHeight = Height;
            lblKey.SetBounds(0, 0, (int)m_LabelWidth, iHeight);
            btnKey.SetBounds((int)m_LabelWidth, 0, (int)m_BoxWidth, iHeight);
            btnRemove.SetBounds((int)(m_LabelWidth + m_BoxWidth), 0, iHeight, iHeight);
        }

        /// <summary>
        /// The buttons are as low as a text box, where the button's own text would be clipped
        /// away, so their text is drawn over the whole button.
        /// </summary>
        internal static void DrawButtonText(Button TheButton, Graphics TheGraphics, string TheText)
        {
            TextRenderer.DrawText(TheGraphics, TheText, TheButton.Font, TheButton.ClientRectangle, TheButton.Enabled ? TheButton.ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
        }

        private void btnKey_Paint(object sender, PaintEventArgs e)
        {
            DrawButtonText(btnKey, e.Graphics, KeyName);
        }

        private void btnRemove_Paint(object sender, PaintEventArgs e)
        {
            DrawButtonText(btnRemove, e.Graphics, "X");
        }

        private void btnKey_Click(object sender, EventArgs e)
        {
            m_Capturing = true;
            btnKey.BackColor = m_BackColorActive;
            btnKey.Focus();
        }

        private void btnKey_Leave(object sender, EventArgs e)
        {
            StopCapturing();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            StopCapturing();
            KeyCode = Keys.None;
        }

        private void StopCapturing()
        {
            if (!m_Capturing)
            {
                return;
            }

            m_Capturing = false;
            btnKey.BackColor = SystemColors.Control;
            btnKey.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// While waiting, every key (Tab, arrows and Enter too) is taken as the new key, without
        /// its modifiers, instead of acting on the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (m_Capturing)
            {
                StopCapturing();
                KeyCode = keyData & Keys.KeyCode;
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
