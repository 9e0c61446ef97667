/*
 * Exposes one process-wide settings instance, MySettings.Default, which is wrapped by
 * ApplicationSettingsBase.Synchronized so that access from several threads goes through a
 * synchronized wrapper. MySettingsProperty.Settings returns that same instance.
 */
namespace Football_Scoreboard_Pro.My
{
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        
        /// <summary>
        /// Built once by the static initializer when the class is first used.
        /// </summary>
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}

namespace Football_Scoreboard_Pro.My
{
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::Football_Scoreboard_Pro.My.MySettings Settings
        {
            get
            {
                // Returns the shared Default instance, so both access paths read and write the
                // same values.
                return global::Football_Scoreboard_Pro.My.MySettings.Default;
            }
        }
    }
}
