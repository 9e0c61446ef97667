using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// Chooses a picture file: a label above the picture shown, with a button to choose a file
    /// and a button to clear it. Picture is the file's path ("" for none).
    /// </summary>
    public class PictureSelect : UserControl
    {
        /// <summary>
        /// Raised when Picture changed.
        /// </summary>
        public event EventHandler PictureChanged;

        private Label lblPicture;
        private PictureBox picPicture;
        private Button btnChange;
        private Button btnClear;

        private string m_sPicture = "";
        private Size m_PictureSize = new Size(75, 75);

        public PictureSelect()
        {
            lblPicture = new Label();
            lblPicture.AutoSize = false;

            picPicture = new PictureBox();
            picPicture.BorderStyle = BorderStyle.FixedSingle;
            picPicture.SizeMode = PictureBoxSizeMode.Zoom;

            btnChange = new Button();
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            btnChange.Click += btnChange_Click;

            btnClear = new Button();
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;

            Controls.Add(lblPicture);
            Controls.Add(picPicture);
            Controls.Add(btnChange);
            Controls.Add(btnClear);

            LayoutParts();
        }

        /// <summary>
        /// The path of the picture file; null is taken as "" (no picture).
        /// </summary>
        public string Picture
        {
            get { return m_sPicture; }

            set
            {
                value = value ?? "";
                if (m_sPicture == value)
                {
                    return;
                }

                m_sPicture = value;
                ShowPicture();

                PictureChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The text above the picture.
        /// </summary>
        public string PictureLabel
        {
            get { return lblPicture.Text; }
            set { lblPicture.Text = value; }
        }

        /// <summary>
        /// The size the picture is shown in.
        /// </summary>
        public Size PictureSize
        {
            get { return m_PictureSize; }
            set { m_PictureSize = value; LayoutParts(); }
        }

        /// <summary>
        /// The font of the label.
        /// </summary>
        public Font LabelFont
        {
            get { return lblPicture.Font; }
            set { lblPicture.Font = value; }
        }

        /// <summary>
        /// The font of the buttons.
        /// </summary>
        public Font ButtonFont
        {
            get { return btnChange.Font; }
            set { btnChange.Font = value; btnClear.Font = value; }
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
        /// The text of the button that clears the picture.
        /// </summary>
        public string ClearButtonText
        {
            get { return btnClear.Text; }
            set { btnClear.Text = value; }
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
            if (btnClear == null)
            {
                return;
            }

            int iTop = 16;
            int iButtonLeft = m_PictureSize.Width + 3;
            int iButtonWidth = Math.Max(Width - iButtonLeft, 1);
            lblPicture.SetBounds(0, 0, Width, iTop);
            picPicture.SetBounds(0, iTop, m_PictureSize.Width, m_PictureSize.Height);
            btnChange.SetBounds(iButtonLeft, iTop, iButtonWidth, 23);
            btnClear.SetBounds(iButtonLeft, iTop + 26, iButtonWidth, 23);
        }

        /// <summary>
        /// The picture is read into memory so the file stays free; a missing or unreadable file
        /// shows nothing.
        /// </summary>
        private void ShowPicture()
        {
            Image oOld = picPicture.Image;
            picPicture.Image = null;
            oOld?.Dispose();

            if (m_sPicture == "" || !File.Exists(m_sPicture))
            {
                return;
            }

            try
            {
                using (MemoryStream oStream = new MemoryStream(File.ReadAllBytes(m_sPicture)))
                using (Image oImage = Image.FromStream(oStream))
                {
                    picPicture.Image = new Bitmap(oImage);
                }
            }
            catch (Exception)
            {
                picPicture.Image = null;
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            string sFile = FileChooser.Choose(this, "Pictures (*.bmp;*.gif;*.jpg;*.jpeg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files (*.*)|*.*", m_sPicture);
            if (sFile != null)
            {
                Picture = sFile;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Picture = "";
        }
    }
}
