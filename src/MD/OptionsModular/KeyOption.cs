using System.Collections.Generic;
using System.Windows.Forms;

namespace MD.OptionsModular
{
    /// <summary>
    /// A hot key option. The key options of one options structure form a set: a key may be used
    /// by one of them only, and keys the screens need for themselves are not allowed at all.
    /// </summary>
    public class KeyOption : BaseOptionValue<Keys>
    {
        /// <summary>
        /// Keys the scoreboard screens keep for themselves: digits type values into the fields,
        /// Tab and Enter move between and confirm fields, Escape leaves a field, F1 opens the help,
        /// and modifier and Windows keys never act alone.
        /// </summary>
        private static readonly HashSet<Keys> s_oDisallowedKeys = new HashSet<Keys>
        {
            Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9,
            Keys.NumPad0, Keys.NumPad1, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4,
            Keys.NumPad5, Keys.NumPad6, Keys.NumPad7, Keys.NumPad8, Keys.NumPad9,
            Keys.Tab, Keys.Return, Keys.Escape, Keys.F1,
            Keys.ShiftKey, Keys.ControlKey, Keys.Menu, Keys.LShiftKey, Keys.RShiftKey,
            Keys.LControlKey, Keys.RControlKey, Keys.LMenu, Keys.RMenu,
            Keys.LWin, Keys.RWin, Keys.Apps
        };

        /// <summary>
        /// Creates the option holding TheDefaultValue.
        /// </summary>
        public KeyOption(Keys TheDefaultValue) : base(TheDefaultValue)
        {
        }

        /// <summary>
        /// True when TheKey may not be used as a hot key. Keys.None (no key) is always allowed.
        /// </summary>
        public bool IsKeyDisallowed(Keys TheKey)
        {
            return s_oDisallowedKeys.Contains(TheKey);
        }

        /// <summary>
        /// Returns another key option of the same options structure (searched from its outermost
        /// structure down, lists included) that holds TheKey, or null. Keys.None belongs to no one,
        /// so it never finds an option.
        /// </summary>
        public KeyOption GetKeyOptionUsingKeyExcludingSelf(Keys TheKey)
        {
            if (TheKey == Keys.None)
            {
                return null;
            }

            IBaseOptionStructure oRoot = Parent;
            if (oRoot == null)
            {
                return null;
            }

            while (oRoot.Parent != null)
            {
                oRoot = oRoot.Parent;
            }

            return FindKeyOption(oRoot, TheKey);
        }

        private KeyOption FindKeyOption(IBaseOptionStructure TheStructure, Keys TheKey)
        {
            foreach (KeyValuePair<string, IBaseOption> oMember in TheStructure.GetOptions())
            {
                if (oMember.Value is KeyOption oKeyOption)
                {
                    if (!ReferenceEquals(oKeyOption, this) && oKeyOption.Value == TheKey)
                    {
                        return oKeyOption;
                    }
                }
                else if (oMember.Value is IBaseOptionStructure oStructure)
                {
                    KeyOption oFound = FindKeyOption(oStructure, TheKey);
                    if (oFound != null)
                    {
                        return oFound;
                    }
                }
            }

            return null;
        }
    }
}
