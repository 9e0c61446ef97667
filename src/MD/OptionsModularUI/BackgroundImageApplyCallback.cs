using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The FileOptionApplier callback that the Display Screen and the Play Clock Screen use for
    /// their background picture option.
    /// </summary>
    internal static class BackgroundImageApplyCallback
    {
        /// <summary>
        /// Makes a callback that puts the file as TheControl's BackgroundImage; no file clears it.
        /// The picture is read into memory, so its file stays free.
        /// </summary>
        internal static FileOptionApplier.ApplyDelegate For(Control TheControl)
        {
            return delegate (FileOptionApplier sender, string UseFilePath)
            {
                TheControl.BackgroundImage = UseFilePath.Length == 0 ? null : Image.FromStream(new MemoryStream(File.ReadAllBytes(UseFilePath)));
            };
        }
    }
}
