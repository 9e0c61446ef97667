/*
 * Gives typed access to the embedded resource set Football_Scoreboard_Pro.Resources: export and
 * import bitmaps, an index string, an icon and a logo bitmap. Every property goes through one
 * lazily created ResourceManager and looks its item up by name with the culture held in Culture.
 * That culture stays null until it is set, and in that case the manager falls back to the current
 * UI culture.
 */
namespace Football_Scoreboard_Pro.My.Resources
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal sealed class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first access; there is no lock, so if two threads race
                // here each builds one and the later assignment is kept.
                if ((object.ReferenceEquals(resourceMan, null)))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Football_Scoreboard_Pro.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null by default; setting it changes the culture used by every lookup below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap file_export
        {
            get
            {
                // GetObject returns null for a missing name, so the cast then yields null; a
                // resource of another type makes the cast throw InvalidCastException.
                object obj = ResourceManager.GetObject("file_export", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap file_import
        {
            get
            {
                object obj = ResourceManager.GetObject("file_import", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string index
        {
            get
            {
                // GetString throws if the named resource exists but is not a string.
                return ResourceManager.GetString("index", resourceCulture);
            }
        }

        internal static global::System.Drawing.Icon Scoreboard_Icon
        {
            get
            {
                object obj = ResourceManager.GetObject("Scoreboard_Icon", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Scoreboard_Logo
        {
            get
            {
                object obj = ResourceManager.GetObject("Scoreboard_Logo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
