using System.Collections.Generic;
using System.IO;

namespace MD.OptionsModular
{
    /// <summary>
    /// An option naming a file (a picture, a sound, a video). Value is the path as stored;
    /// UseFilePath is the path a screen should load now.
    /// </summary>
    public class FileOption : BaseOptionValue<string>
    {
        /// <summary>
        /// Creates the option with no file.
        /// </summary>
        public FileOption() : base("")
        {
        }

        /// <summary>
        /// The path to load the file from: Value when that file exists, otherwise "" (no file),
        /// so a screen shows or plays nothing rather than a missing file.
        /// </summary>
        public string UseFilePath
        {
            get
            {
                string sPath = Value;
                if (string.IsNullOrEmpty(sPath) || !File.Exists(sPath))
                {
                    return "";
                }

                return sPath;
            }
        }

        /// <summary>
        /// Lists every file option in TheStructure, looking into nested objects and lists, in the
        /// order they are declared.
        /// </summary>
        public static List<FileOption> GetFilesFromOptionsStructure(IBaseOptionStructure TheStructure)
        {
            List<FileOption> oFiles = new List<FileOption>();

            AddFilesFromOptionsStructure(TheStructure, oFiles);

            return oFiles;
        }

        private static void AddFilesFromOptionsStructure(IBaseOptionStructure TheStructure, List<FileOption> TheFiles)
        {
            foreach (KeyValuePair<string, IBaseOption> oMember in TheStructure.GetOptions())
            {
                if (oMember.Value is FileOption oFile)
                {
                    TheFiles.Add(oFile);
                }
                else if (oMember.Value is IBaseOptionStructure oStructure)
                {
                    AddFilesFromOptionsStructure(oStructure, TheFiles);
                }
            }
        }
    }
}
