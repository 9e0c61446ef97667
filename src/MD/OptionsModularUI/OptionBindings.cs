using System;
using System.Drawing;
using System.Windows.Forms;
using MD.LED;
using MD.Options;
using MD.OptionsModular;
using MD.Timing;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Makes the binding between an option and the control of the options screens that edits
    /// that kind of option.
    /// </summary>
    public static class OptionBindings
    {
        /// <summary>
        /// A key; keys the option does not allow are refused.
        /// </summary>
        public static OptionBinding<Keys, KeySelect> Bind(KeyOption TheOption, KeySelect TheControl)
        {
            return new OptionBinding<Keys, KeySelect>(TheOption, TheControl,
                c => c.KeyCode, (c, v) => c.KeyCode = v,
                (c, h) => c.KeyCodeChanged += h, (c, h) => c.KeyCodeChanged -= h,
                k => k == Keys.None || !TheOption.IsKeyDisallowed(k));
        }

        /// <summary>
        /// A picture file.
        /// </summary>
        public static OptionBinding<string, PictureSelect> Bind(PictureOption TheOption, PictureSelect TheControl)
        {
            return new OptionBinding<string, PictureSelect>(TheOption, TheControl,
                c => c.Picture, (c, v) => c.Picture = v,
                (c, h) => c.PictureChanged += h, (c, h) => c.PictureChanged -= h);
        }

        /// <summary>
        /// A sound file; the control's Default button goes back to the option's default.
        /// </summary>
        public static OptionBinding<string, SoundSelect> Bind(SoundOption TheOption, SoundSelect TheControl)
        {
            TheControl.DefaultSound = TheOption.DefaultValue;
            return new OptionBinding<string, SoundSelect>(TheOption, TheControl,
                c => c.Sound, (c, v) => c.Sound = v,
                (c, h) => c.SoundChanged += h, (c, h) => c.SoundChanged -= h);
        }

        /// <summary>
        /// A yes/no option ticked in a check box.
        /// </summary>
        public static OptionBinding<bool, CheckBox> Bind(BooleanOption TheOption, CheckBox TheControl)
        {
            return new OptionBinding<bool, CheckBox>(TheOption, TheControl,
                c => c.Checked, (c, v) => c.Checked = v,
                (c, h) => c.CheckedChanged += h, (c, h) => c.CheckedChanged -= h);
        }

        /// <summary>
        /// A text typed in a text box.
        /// </summary>
        public static OptionBinding<string, TextSelect> Bind(StringOption TheOption, TextSelect TheControl)
        {
            return new OptionBinding<string, TextSelect>(TheOption, TheControl,
                c => c.Text, (c, v) => c.Text = v,
                (c, h) => c.TextChanged += h, (c, h) => c.TextChanged -= h);
        }

        /// <summary>
        /// A text chosen from the items of a drop-down list.
        /// </summary>
        public static OptionBinding<string, ComboBox> Bind(StringOption TheOption, ComboBox TheControl)
        {
            return new OptionBinding<string, ComboBox>(TheOption, TheControl,
                c => (c.SelectedItem as string) ?? "", (c, v) => c.SelectedItem = v,
                (c, h) => c.SelectedIndexChanged += h, (c, h) => c.SelectedIndexChanged -= h);
        }

        /// <summary>
        /// A colour.
        /// </summary>
        public static OptionBinding<Color, ColorSelect> Bind(ColorOption TheOption, ColorSelect TheControl)
        {
            return new OptionBinding<Color, ColorSelect>(TheOption, TheControl,
                c => c.SelectedColor, (c, v) => c.SelectedColor = v,
                (c, h) => c.SelectedColorChanged += h, (c, h) => c.SelectedColorChanged -= h);
        }

        /// <summary>
        /// A whole number, within the control's Minimum and Maximum.
        /// </summary>
        public static OptionBinding<long, NumberSelect> Bind(LongOption TheOption, NumberSelect TheControl)
        {
            return new OptionBinding<long, NumberSelect>(TheOption, TheControl,
                c => (long)c.Value, (c, v) => c.Value = v,
                (c, h) => c.ValueChanged += h, (c, h) => c.ValueChanged -= h);
        }

        /// <summary>
        /// A length of time, within the control's limits.
        /// </summary>
        public static OptionBinding<TimeSpan, TimeSelect2> Bind(TimeSpanOption TheOption, TimeSelect2 TheControl)
        {
            return new OptionBinding<TimeSpan, TimeSelect2>(TheOption, TheControl,
                c => c.Time, (c, v) => c.Time = v,
                (c, h) => c.TimeChanged += h, (c, h) => c.TimeChanged -= h);
        }

        /// <summary>
        /// The direction a clock counts.
        /// </summary>
        public static OptionBinding<TimeKeeper.CountDirectionEnum, ClockDirectionSelect> Bind(EnumOption<TimeKeeper.CountDirectionEnum> TheOption, ClockDirectionSelect TheControl)
        {
            return new OptionBinding<TimeKeeper.CountDirectionEnum, ClockDirectionSelect>(TheOption, TheControl,
                c => c.ClockDirectionSetting, (c, v) => c.ClockDirectionSetting = v,
                (c, h) => c.ClockDirectionSettingChanged += h, (c, h) => c.ClockDirectionSettingChanged -= h);
        }

        /// <summary>
        /// The style LED digits are drawn in.
        /// </summary>
        public static OptionBinding<LEDTypeEnum, DigitTypeSelect> Bind(EnumOption<LEDTypeEnum> TheOption, DigitTypeSelect TheControl)
        {
            return new OptionBinding<LEDTypeEnum, DigitTypeSelect>(TheOption, TheControl,
                c => c.DigitTypeSetting, (c, v) => c.DigitTypeSetting = v,
                (c, h) => c.DigitTypeSettingChanged += h, (c, h) => c.DigitTypeSettingChanged -= h);
        }
    }
}
