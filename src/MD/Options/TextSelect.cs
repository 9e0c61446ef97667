using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// Edits a text: a label and a text box. Text is the text box's text and TextChanged is
    /// raised when it changes.
    /// </summary>
    public class TextSelect : UserControl
    {
        private Label lblText;
        private TextBox txtText;

        private long m_BoxWidth = 100;
        private long m_LabelWidth = 100;

        public TextSelect()
        {
            lblText = new Label();
            lblText.AutoSize = false;
            lblText.TextAlign = ContentAlignment.MiddleLeft;

            txtText = new TextBox();
            txtText.TextChanged += txtText_TextChanged;

            Controls.Add(lblText);
            Controls.Add(txtText);

            LayoutParts();
        }

        /// <summary>
        /// The text edited; null is taken as "".
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return txtText == null ? "" : txtText.Text; }

            set
            {
                if (txtText != null)
                {
                    txtText.Text = value ?? "";
                }
            }
        }

        /// <summary>
        /// The text before the box.
        /// </summary>
        public string TextLabel
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        /// <summary>
        /// The font of the box.
        /// </summary>
        public Font BoxFont
        {
            get { return txtText.Font; }
            set { txtText.Font = value; }
        }

        /// <summary>
        /// The font of the label.
        /// </summary>
        public Font LabelFont
        {
            get { return lblText.Font; }
            set { lblText.Font = value; }
        }

        /// <summary>
        /// The width of the box.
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
        /// The most characters the box takes.
        /// </summary>
        public int MaxLength
        {
            get { return txtText.MaxLength; }
            set { txtText.MaxLength = value; }
        }

        /// <summary>
        /// Where the selection in the box starts.
        /// </summary>
        public int SelectionStart
        {
            get { return txtText.SelectionStart; }
            set { txtText.SelectionStart = value; }
        }

        /// <summary>
        /// How many characters are selected in the box.
        /// </summary>
        public int SelectionLength
        {
            get { return txtText.SelectionLength; }
            set { txtText.SelectionLength = value; }
        }

        /// <summary>
        /// Whether the box hides the text as a password.
        /// </summary>
        public bool UseSystemPasswordChar
        {
            get { return txtText.UseSystemPasswordChar; }
            set { txtText.UseSystemPasswordChar = value; }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            if (txtText == null)
            {
                return;
            }

            lblText.SetBounds(0, 0, (int)m_LabelWidth, Height);
            txtText.SetBounds((int)m_LabelWidth, 0, (int)m_BoxWidth, Height);
        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {
            OnTextChanged(EventArgs.Empty);
        }
    }
}
