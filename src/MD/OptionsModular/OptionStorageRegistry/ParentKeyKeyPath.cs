using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using Microsoft.Win32;

namespace MD.OptionsModular.OptionStorageRegistry
{
    /// <summary>
    /// A place in the registry, a parent key plus a key path under it, where options structures
    /// are saved and loaded. Each value option is a string value named after the option; each
    /// nested object or list is a subkey; a list holds a "Count" value and its items named "0",
    /// "1", ... .
    /// </summary>
    public class ParentKeyKeyPath
    {
        private const string LIST_COUNT_VALUE_NAME = "Count";

        private readonly RegistryKey m_oParentKey;
        private readonly string m_sKeyPath;

        /// <summary>
        /// Names the key TheKeyPath under TheParentKey (for example HKEY_CURRENT_USER).
        /// </summary>
        public ParentKeyKeyPath(RegistryKey TheParentKey, string TheKeyPath)
        {
            m_oParentKey = TheParentKey ?? throw new ArgumentNullException(nameof(TheParentKey));
            m_sKeyPath = TheKeyPath ?? throw new ArgumentNullException(nameof(TheKeyPath));
        }

        /// <summary>
        /// The parent key.
        /// </summary>
        public RegistryKey ParentKey
        {
            get { return m_oParentKey; }
        }

        /// <summary>
        /// The key path under the parent key.
        /// </summary>
        public string KeyPath
        {
            get { return m_sKeyPath; }
        }

        /// <summary>
        /// Writes every option of TheOptions under the key, creating it if needed. Lists are
        /// rewritten whole, so removed items do not come back.
        /// </summary>
        public void SaveOptions(IBaseOptionStructure TheOptions)
        {
            using (RegistryKey oKey = m_oParentKey.CreateSubKey(m_sKeyPath))
            {
                SaveStructure(oKey, TheOptions);
            }
        }

        /// <summary>
        /// Reads the options saved under the key into TheOptions. Options with nothing saved (or a
        /// value that cannot be read back) keep their current values; with no key at all nothing
        /// changes.
        /// </summary>
        public void LoadOptions(IBaseOptionStructure TheOptions)
        {
            using (RegistryKey oKey = m_oParentKey.OpenSubKey(m_sKeyPath, false))
            {
                if (oKey == null)
                {
                    return;
                }

                LoadStructure(oKey, TheOptions);
            }
        }

        private static void SaveStructure(RegistryKey TheKey, IBaseOptionStructure TheStructure)
        {
            List<KeyValuePair<string, IBaseOption>> oMembers = new List<KeyValuePair<string, IBaseOption>>(TheStructure.GetOptions());

            if (TheStructure is IBaseOptionList)
            {
                TheKey.SetValue(LIST_COUNT_VALUE_NAME, oMembers.Count.ToString(CultureInfo.InvariantCulture), RegistryValueKind.String);
            }

            foreach (KeyValuePair<string, IBaseOption> oMember in oMembers)
            {
                SaveOption(TheKey, oMember.Key, oMember.Value);
            }
        }

        private static void SaveOption(RegistryKey TheKey, string TheName, IBaseOption TheOption)
        {
            if (TheOption is IBaseOptionValue oValue)
            {
                TheKey.SetValue(TheName, ValueToString(oValue.ValueType, oValue.ValueObject), RegistryValueKind.String);
            }
            else if (TheOption is IBaseOptionStructure oStructure)
            {
                if (oStructure is IBaseOptionList)
                {
                    TheKey.DeleteSubKeyTree(TheName, false);
                }

                using (RegistryKey oSubKey = TheKey.CreateSubKey(TheName))
                {
                    SaveStructure(oSubKey, oStructure);
                }
            }
        }

        private static void LoadStructure(RegistryKey TheKey, IBaseOptionStructure TheStructure)
        {
            if (TheStructure is IBaseOptionList oList)
            {
                int Count;
                if (!int.TryParse(Convert.ToString(TheKey.GetValue(LIST_COUNT_VALUE_NAME), CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out Count))
                {
                    return;
                }

                oList.Clear();
                for (int Index = 0; Index < Count; Index++)
                {
                    oList.AddNew();
                }
            }

            foreach (KeyValuePair<string, IBaseOption> oMember in TheStructure.GetOptions())
            {
                LoadOption(TheKey, oMember.Key, oMember.Value);
            }
        }

        private static void LoadOption(RegistryKey TheKey, string TheName, IBaseOption TheOption)
        {
            if (TheOption is IBaseOptionValue oValue)
            {
                object oStored = TheKey.GetValue(TheName);
                if (oStored == null)
                {
                    return;
                }

                object oParsed;
                if (TryStringToValue(oValue.ValueType, Convert.ToString(oStored, CultureInfo.InvariantCulture), out oParsed))
                {
                    oValue.ValueObject = oParsed;
                }
            }
            else if (TheOption is IBaseOptionStructure oStructure)
            {
                using (RegistryKey oSubKey = TheKey.OpenSubKey(TheName, false))
                {
                    if (oSubKey != null)
                    {
                        LoadStructure(oSubKey, oStructure);
                    }
                }
            }
        }

        /// <summary>
        /// Turns an option value into the text stored for it. Named colours keep their names, so
        /// they read back as the same named colour.
        /// </summary>
        private static string ValueToString(Type TheType, object TheValue)
        {
            if (TheValue == null)
            {
                return "";
            }

            if (TheType == typeof(Color))
            {
                Color oColor = (Color)TheValue;
                if (oColor.IsEmpty)
                {
                    return "";
                }

                if (oColor.IsNamedColor)
                {
                    return oColor.Name;
                }

                return "#" + oColor.ToArgb().ToString("X8", CultureInfo.InvariantCulture);
            }

            if (TheType == typeof(Font))
            {
                return TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(TheValue);
            }

            if (TheType == typeof(TimeSpan))
            {
                return ((TimeSpan)TheValue).ToString("c", CultureInfo.InvariantCulture);
            }

            return Convert.ToString(TheValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads back a value stored by ValueToString; false when the text does not fit the type.
        /// </summary>
        private static bool TryStringToValue(Type TheType, string TheText, out object TheValue)
        {
            TheValue = null;

            try
            {
                if (TheType == typeof(string))
                {
                    TheValue = TheText;
                }
                else if (TheType == typeof(Color))
                {
                    if (TheText.Length == 0)
                    {
                        TheValue = Color.Empty;
                    }
                    else if (TheText.StartsWith("#", StringComparison.Ordinal))
                    {
                        TheValue = Color.FromArgb(int.Parse(TheText.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        TheValue = Color.FromName(TheText);
                    }
                }
                else if (TheType == typeof(Font))
                {
                    TheValue = TheText.Length == 0 ? null : TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(TheText);
                }
                else if (TheType == typeof(TimeSpan))
                {
                    TheValue = TimeSpan.ParseExact(TheText, "c", CultureInfo.InvariantCulture);
                }
                else if (TheType.IsEnum)
                {
                    TheValue = Enum.Parse(TheType, TheText);
                }
                else
                {
                    TheValue = Convert.ChangeType(TheText, TheType, CultureInfo.InvariantCulture);
                }
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }

            return true;
        }
    }
}
