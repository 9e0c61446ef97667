using System.Globalization;
using Microsoft.Win32;

namespace MD.Common
{
    /// <summary>
    /// Reads the window state that the previous (v2) programs saved for a window.
    /// </summary>
    /// <remarks>
    /// v2 saved it with VB's SaveSetting: under HKCU\Software\VB and VBA Program Settings\
    /// &lt;program name&gt;\&lt;window name&gt;, the string values WindowLeft, WindowTop,
    /// WindowWidth, WindowHeight (numbers) and Maximized, FullScreen ("True"/"False").
    /// </remarks>
    public static class WindowState
    {
        private const string REGISTRY_KEY_PATH_BASE = @"Software\VB and VBA Program Settings";

        /// <summary>
        /// The saved state of the normal (fixed layout) window WindowName of ProgramName, or null
        /// when none was saved.
        /// </summary>
        public static WindowStateOption GetWindowStateNormalForm(string ProgramName, string WindowName)
        {
            return GetWindowState(ProgramName, WindowName);
        }

        /// <summary>
        /// The saved state of the stretching window WindowName of ProgramName, or null when none
        /// was saved. It is saved the same way as a normal window's.
        /// </summary>
        public static WindowStateOption GetWindowStateStretchForm(string ProgramName, string WindowName)
        {
            return GetWindowState(ProgramName, WindowName);
        }

        /// <summary>
        /// Values that are missing or do not read keep the defaults of WindowStateOption.
        /// </summary>
        private static WindowStateOption GetWindowState(string ProgramName, string WindowName)
        {
            using (RegistryKey oWindowKey = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_PATH_BASE + @"\" + ProgramName + @"\" + WindowName))
            {
                if (oWindowKey == null)
                {
                    return null;
                }

                var oWindowState = new WindowStateOption();
                ReadInteger(oWindowKey, "WindowLeft", oWindowState.WindowLeft);
                ReadInteger(oWindowKey, "WindowTop", oWindowState.WindowTop);
                ReadInteger(oWindowKey, "WindowWidth", oWindowState.WindowWidth);
                ReadInteger(oWindowKey, "WindowHeight", oWindowState.WindowHeight);
                ReadBoolean(oWindowKey, "Maximized", oWindowState.Maximized);
                ReadBoolean(oWindowKey, "FullScreen", oWindowState.FullScreen);
                return oWindowState;
            }
        }

        private static void ReadInteger(RegistryKey WindowKey, string Name, OptionsModular.IntegerOption TheOption)
        {
            if (int.TryParse(System.Convert.ToString(WindowKey.GetValue(Name), CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out int Value))
            {
                TheOption.Value = Value;
            }
        }

        private static void ReadBoolean(RegistryKey WindowKey, string Name, OptionsModular.BooleanOption TheOption)
        {
            if (bool.TryParse(System.Convert.ToString(WindowKey.GetValue(Name), CultureInfo.InvariantCulture), out bool Value))
            {
                TheOption.Value = Value;
            }
        }
    }
}
