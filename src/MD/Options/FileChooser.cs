using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// Asks the user for a file to open: what PictureSelect and SoundSelect share for their
    /// Change buttons.
    /// </summary>
    internal static class FileChooser
    {
        /// <summary>
        /// Shows an open-file dialog with TheFilter over TheOwner's form, starting at TheFile
        /// unless that is "". Returns the chosen path, or null when the user cancels.
        /// </summary>
        internal static string Choose(Control TheOwner, string TheFilter, string TheFile)
        {
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.Filter = TheFilter;
                if (TheFile != "")
                {
                    dlgOpen.FileName = TheFile;
                }

                if (dlgOpen.ShowDialog(TheOwner.FindForm()) == DialogResult.OK)
                {
                    return dlgOpen.FileName;
                }

                return null;
            }
        }
    }
}
