using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MD.LED;
using Microsoft.Win32;
using static MD.Timing.TimeKeeper;

namespace MD.Options
{
    /// <summary>
    /// The option store of the previous (v2) programs, read to import their settings. Each option
    /// is added with its default, then LoadFromRegistry replaces the defaults with what the
    /// program saved. Each kind of option has its own names (a key and a video may both be called
    /// "Video1").
    /// </summary>
    /// <remarks>
    /// v2 saved with VB's SaveSetting: under HKCU\Software\VB and VBA Program Settings\
    /// &lt;program name&gt;, one section (subkey) per kind of option (Key, Color, Text, Picture,
    /// Media, Time, ClockDirection, DigitType), one string value per option. Keys, colours
    /// (Color.ToArgb) and enums are numbers (enum names are read too), times are "hh:mm:ss".
    /// </remarks>
    public class OptionStore
    {
        private const string REGISTRY_KEY_PATH_BASE = @"Software\VB and VBA Program Settings";

        private const string SECTION_KEY = "Key";
        private const string SECTION_COLOR = "Color";
        private const string SECTION_TEXT = "Text";
        private const string SECTION_PICTURE = "Picture";
        private const string SECTION_MEDIA = "Media";
        private const string SECTION_TIME = "Time";
        private const string SECTION_CLOCK_DIRECTION = "ClockDirection";
        private const string SECTION_DIGIT_TYPE = "DigitType";

        private readonly HashSet<Keys> m_oDisallowedKeys = new HashSet<Keys>();
        private readonly Dictionary<string, Keys> m_oKeys = new Dictionary<string, Keys>();
        private readonly Dictionary<string, Color> m_oColors = new Dictionary<string, Color>();
        private readonly Dictionary<string, string> m_oTexts = new Dictionary<string, string>();
        private readonly Dictionary<string, string> m_oPictures = new Dictionary<string, string>();
        private readonly Dictionary<string, string> m_oMedia = new Dictionary<string, string>();
        private readonly Dictionary<string, TimeSpan> m_oTimes = new Dictionary<string, TimeSpan>();
        private readonly Dictionary<string, CountDirectionEnum> m_oClockDirections = new Dictionary<string, CountDirectionEnum>();
        private readonly Dictionary<string, LEDTypeEnum> m_oDigitTypes = new Dictionary<string, LEDTypeEnum>();

        /// <summary>
        /// The key option Name (a disallowed key reads as Keys.None).
        /// </summary>
        public Keys this[string Name]
        {
            get { return m_oKeys[Name]; }
        }

        /// <summary>
        /// Marks TheKey as one the program keeps for itself: a key option added or loaded with it
        /// holds Keys.None instead.
        /// </summary>
        public void KeyDisallow(Keys TheKey)
        {
            m_oDisallowedKeys.Add(TheKey);
        }

        /// <summary>
        /// Adds the key option Name with its default key.
        /// </summary>
        public void KeyAdd(string Name, Keys DefaultKey)
        {
            m_oKeys[Name] = AllowedKey(DefaultKey);
        }

        /// <summary>
        /// Adds the colour option Name with its default colour.
        /// </summary>
        public void ColorAdd(string Name, Color DefaultColor)
        {
            m_oColors[Name] = DefaultColor;
        }

        /// <summary>
        /// Adds the text option Name with its default text.
        /// </summary>
        public void TextAdd(string Name, string DefaultText)
        {
            m_oTexts[Name] = DefaultText;
        }

        /// <summary>
        /// Adds the picture option Name with its default picture file path.
        /// </summary>
        public void PictureAdd(string Name, string DefaultPath)
        {
            m_oPictures[Name] = DefaultPath;
        }

        /// <summary>
        /// Adds the media option Name with its default media file path.
        /// </summary>
        public void MediaAdd(string Name, string DefaultPath)
        {
            m_oMedia[Name] = DefaultPath;
        }

        /// <summary>
        /// Adds the time option Name with its default time.
        /// </summary>
        public void TimeAdd(string Name, TimeSpan DefaultTime)
        {
            m_oTimes[Name] = DefaultTime;
        }

        /// <summary>
        /// Adds the clock direction option Name with its default direction.
        /// </summary>
        public void ClockDirectionAdd(string Name, CountDirectionEnum DefaultDirection)
        {
            m_oClockDirections[Name] = DefaultDirection;
        }

        /// <summary>
        /// Adds the digit type option Name with its default digit type.
        /// </summary>
        public void DigitTypeAdd(string Name, LEDTypeEnum DefaultDigitType)
        {
            m_oDigitTypes[Name] = DefaultDigitType;
        }

        /// <summary>
        /// Replaces the defaults of the added options with the values ProgramName saved. Options
        /// it did not save, or saved in a form that does not read, keep their defaults; nothing
        /// happens when ProgramName saved no settings.
        /// </summary>
        public void LoadFromRegistry(string ProgramName)
        {
            using (RegistryKey oProgramKey = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_PATH_BASE + @"\" + ProgramName))
            {
                if (oProgramKey == null)
                {
                    return;
                }

                LoadSection(oProgramKey, SECTION_KEY, m_oKeys, (string Saved, out Keys Value) =>
                {
                    bool Read = Enum.TryParse(Saved, true, out Value);
                    Value = AllowedKey(Value);
                    return Read;
                });
                LoadSection(oProgramKey, SECTION_COLOR, m_oColors, (string Saved, out Color Value) =>
                {
                    bool Read = int.TryParse(Saved, NumberStyles.Integer, CultureInfo.InvariantCulture, out int Argb);
                    Value = Color.FromArgb(Argb);
                    return Read;
                });
                LoadSection(oProgramKey, SECTION_TEXT, m_oTexts, ReadString);
                LoadSection(oProgramKey, SECTION_PICTURE, m_oPictures, ReadString);
                LoadSection(oProgramKey, SECTION_MEDIA, m_oMedia, ReadString);
                LoadSection(oProgramKey, SECTION_TIME, m_oTimes, (string Saved, out TimeSpan Value) =>
                    TimeSpan.TryParse(Saved, CultureInfo.InvariantCulture, out Value));
                LoadSection(oProgramKey, SECTION_CLOCK_DIRECTION, m_oClockDirections, ReadEnum);
                LoadSection(oProgramKey, SECTION_DIGIT_TYPE, m_oDigitTypes, ReadEnum);
            }
        }

        /// <summary>
        /// The time option Name.
        /// </summary>
        public TimeSpan get_Time(string Name)
        {
            return m_oTimes[Name];
        }

        /// <summary>
        /// The colour option Name.
        /// </summary>
        public Color get_Color(string Name)
        {
            return m_oColors[Name];
        }

        /// <summary>
        /// The text option Name.
        /// </summary>
        public string get_Text(string Name)
        {
            return m_oTexts[Name];
        }

        /// <summary>
        /// The picture file path of option Name.
        /// </summary>
        public string get_Picture(string Name)
        {
            return m_oPictures[Name];
        }

        /// <summary>
        /// The media file path of option Name.
        /// </summary>
        public string get_Media(string Name)
        {
            return m_oMedia[Name];
        }

        /// <summary>
        /// The clock direction option Name.
        /// </summary>
        public CountDirectionEnum get_ClockDirection(string Name)
        {
            return m_oClockDirections[Name];
        }

        /// <summary>
        /// The digit type option Name.
        /// </summary>
        public LEDTypeEnum get_DigitType(string Name)
        {
            return m_oDigitTypes[Name];
        }

        private Keys AllowedKey(Keys TheKey)
        {
            return m_oDisallowedKeys.Contains(TheKey) ? Keys.None : TheKey;
        }

        private delegate bool ReadValueHandler<T>(string Saved, out T Value);

        /// <summary>
        /// Reads the saved value of every option of one kind from its section.
        /// </summary>
        private static void LoadSection<T>(RegistryKey ProgramKey, string Section, Dictionary<string, T> Values, ReadValueHandler<T> ReadValue)
        {
            using (RegistryKey oSectionKey = ProgramKey.OpenSubKey(Section))
            {
                if (oSectionKey == null)
                {
                    return;
                }

                foreach (string Name in new List<string>(Values.Keys))
                {
                    object Saved = oSectionKey.GetValue(Name);
                    if (Saved != null && ReadValue(Convert.ToString(Saved, CultureInfo.InvariantCulture), out T Value))
                    {
                        Values[Name] = Value;
                    }
                }
            }
        }

        private static bool ReadString(string Saved, out string Value)
        {
            Value = Saved;
            return true;
        }

        /// <summary>
        /// Reads an enum saved as its number or its name; values the enum does not have are not read.
        /// </summary>
        private static bool ReadEnum<T>(string Saved, out T Value) where T : struct
        {
            return Enum.TryParse(Saved, true, out Value) && Enum.IsDefined(typeof(T), Value);
        }
    }
}
