using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Applies a file option's path to a target (a picture box, a form's background, ...) now and
    /// again whenever the option's value changes, until disposed.
    /// </summary>
    public class FileOptionApplier : IDisposable
    {
        /// <summary>
        /// Puts UseFilePath ("" for no file) on the target.
        /// </summary>
        public delegate void ApplyDelegate(FileOptionApplier sender, string UseFilePath);

        /// <summary>
        /// The picture box property a file is applied to.
        /// </summary>
        public enum PictureBoxPropertyEnum
        {
            /// <summary>The picture box loads the file itself from ImageLocation.</summary>
            ImageLocation,
            /// <summary>The file is read into Image.</summary>
            Image
        }

        private FileOption m_oFileOption;
        private ApplyDelegate m_oApplyCallback;

        /// <summary>
        /// Applies TheFileOption through TheApplyCallback at once, and on every later change.
        /// </summary>
        public FileOptionApplier(FileOption TheFileOption, ApplyDelegate TheApplyCallback)
        {
            m_oFileOption = TheFileOption ?? throw new ArgumentNullException(nameof(TheFileOption));
            m_oApplyCallback = TheApplyCallback ?? throw new ArgumentNullException(nameof(TheApplyCallback));

            m_oFileOption.ValueChanged += FileOption_ValueChanged;

            Apply();
        }

        /// <summary>
        /// The option applied, or null once disposed.
        /// </summary>
        public FileOption FileOption
        {
            get { return m_oFileOption; }
        }

        /// <summary>
        /// Applies the option's current UseFilePath.
        /// </summary>
        public void Apply()
        {
            if (m_oFileOption == null)
            {
                return;
            }

            m_oApplyCallback.Invoke(this, m_oFileOption.UseFilePath);
        }

        private void FileOption_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            Apply();
        }

        /// <summary>
        /// Stops following the option; the target keeps what was applied last.
        /// </summary>
        public void Dispose()
        {
            if (m_oFileOption == null)
            {
                return;
            }

            m_oFileOption.ValueChanged -= FileOption_ValueChanged;
            m_oFileOption = null;
        }

        /// <summary>
        /// Makes a callback that puts the file on ThePictureBox's TheProperty; no file clears it.
        /// For Image the file is read into memory, so it stays free to be replaced or deleted.
        /// </summary>
        public static ApplyDelegate CreateApplyCallbackForPictureBox(PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty)
        {
            return delegate (FileOptionApplier sender, string UseFilePath)
            {
                switch (TheProperty)
                {
                    case PictureBoxPropertyEnum.ImageLocation:
                        {
                            ThePictureBox.ImageLocation = UseFilePath;
                            if (UseFilePath == "")
                            {
                                // Mono keeps the image already loaded when ImageLocation is emptied.
                                ThePictureBox.Image = null;
                            }

                            break;
                        }

                    case PictureBoxPropertyEnum.Image:
                        {
                            ThePictureBox.Image = LoadImage(UseFilePath);
                            break;
                        }
                }
            };
        }

        private static Image LoadImage(string ThePath)
        {
            if (string.IsNullOrEmpty(ThePath))
            {
                return null;
            }

            using (MemoryStream oStream = new MemoryStream(File.ReadAllBytes(ThePath)))
            using (Image oImage = Image.FromStream(oStream))
            {
                return new Bitmap(oImage);
            }
        }
    }
}
