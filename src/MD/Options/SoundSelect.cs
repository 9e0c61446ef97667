using System;
using System.IO;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// Chooses a sound file: a label above the file's name, with buttons to choose a file, to
    /// clear it and to go back to the default. Sound is the file's path ("" for none).
    /// </summary>
    public class SoundSelect : UserControl
    {
        /// <summary>
        /// Raised when Sound changed.
        /// </summary>
        public event EventHandler SoundChanged;

        private Label lblSound;
        private TextBox txtFileName;
        private Button btnChange;
        private Button btnClear;
        private Button btnDefault;

        private string m_sSound = "";
        private string m_sDefaultSound = "";
        private long m_FileNameWidth = 100;

        public SoundSelect()
        {
            lblSound = new Label();
            lblSound.AutoSize = false;

            txtFileName = new TextBox();
            txtFileName.ReadOnly = true;
            txtFileName.TabStop = false;

            btnChange = NewButton("Change", btnChange_Click);
            btnClear = NewButton("Clear", btnClear_Click);
            btnDefault = NewButton("Default", btnDefault_Click);

            Controls.Add(lblSound);
            Controls.Add(txtFileName);
            Controls.Add(btnChange);
            Controls.Add(btnClear);
            Controls.Add(btnDefault);

            LayoutParts();
        }

        private static Button NewButton(string TheText, EventHandler TheClickHandler)
        {
            Button btnNew = new Button();
            btnNew.Text = TheText;
            btnNew.UseVisualStyleBackColor = true;
            btnNew.Click += TheClickHandler;
            return btnNew;
        }

        /// <summary>
        /// The path of the sound file; null is taken as "" (no sound).
        /// </summary>
        public string Sound
        {
            get { return m_sSound; }

            set
            {
                value = value ?? "";
                if (m_sSound == value)
                {
                    return;
                }

                m_sSound = value;
                txtFileName.Text = Path.GetFileName(value);

                SoundChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The sound the Default button goes back to.
        /// </summary>
        public string DefaultSound
        {
            get { return m_sDefaultSound; }
            set { m_sDefaultSound = value ?? ""; }
        }

        /// <summary>
        /// The text above the file name.
        /// </summary>
        public string SoundLabel
        {
            get { return lblSound.Text; }
            set { lblSound.Text = value; }
        }

        /// <summary>
        /// The width of the file name box.
        /// </summary>
        public long FileNameWidth
        {
            get { return m_FileNameWidth; }
            set { m_FileNameWidth = value; LayoutParts(); }
        }

        /// <summary>
        /// The text of the button that chooses a file.
        /// </summary>
        public string ChangeButtonText
        {
            get { return btnChange.Text; }
            set { btnChange.Text = value; }
        }

        /// <summary>
        /// The text of the button that clears the sound.
        /// </summary>
        public string ClearButtonText
        {
            get { return btnClear.Text; }
            set { btnClear.Text = value; }
        }

        /// <summary>
        /// The text of the button that goes back to the default sound.
        /// </summary>
        public string DefaultButtonText
        {
            get { return btnDefault.Text; }
            set { btnDefault.Text = value; }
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
            if (btnDefault == null)
            {
                return;
            }

            int iTop = 16;
            int iLeft = (int)m_FileNameWidth + 3;
            int iButtonWidth = Math.Max((Width - iLeft) / 3 - 3, 1);
            lblSound.SetBounds(0, 0, Width, iTop);
            txtFileName.SetBounds(0, iTop, (int)m_FileNameWidth, 20);
            btnChange.SetBounds(iLeft, iTop - 1, iButtonWidth, 23);
            btnClear.SetBounds(iLeft + iButtonWidth + 3, iTop - 1, iButtonWidth, 23);
            btnDefault.SetBounds(iLeft + 2 * (iButtonWidth + 3), iTop - 1, iButtonWidth, 23);
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            string sFile = FileChooser.Choose(this, "Sounds (*.wav)|*.wav|All files (*.*)|*.*", m_sSound);
            if (sFile != null)
            {
                Sound = sFile;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Sound = "";
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            Sound = m_sDefaultSound;
        }
    }
}
