/*
 * Unit tests of the option controls, run without a scoreboard. The binding lists copy an option's
 * value into a control and write the control's changes back. The tests also check that a refused
 * value is undone in the control and that Dispose ends the link. Further tests cover the radio
 * binding's default fallback, duplicate detection in the key list, and how the number and time
 * selectors handle clamping, clearing and decimals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;
using MD.OptionsModularUI;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class OptionControlTests
    {
        /// <summary>
        /// Overrides DefaultComponentValue to PlayClock, the value the binding falls back to when
        /// no radio stands for the option's value.
        /// </summary>
        private class PlayClockShowsBinding : RadioButtonBinding<ScoreboardOptions.PlayClockDisplayScreenShowsEnum, EnumOption<ScoreboardOptions.PlayClockDisplayScreenShowsEnum>>
        {
            public PlayClockShowsBinding(EnumOption<ScoreboardOptions.PlayClockDisplayScreenShowsEnum> TheOption, ValueRadioButtonPair[] ThePairs) : base(TheOption, ThePairs)
            {
            }

            protected override ScoreboardOptions.PlayClockDisplayScreenShowsEnum DefaultComponentValue
            {
                get { return ScoreboardOptions.PlayClockDisplayScreenShowsEnum.PlayClock; }
            }
        }

        /// <summary>
        /// Lets a test press a key the way the form passes it to the control.
        /// </summary>
        private class PressableKeySelect : KeySelect
        {
            /// <summary>
            /// ProcessCmdKey is protected, so this subclass exposes it. The result is true when the
            /// control took the key.
            /// </summary>
            public bool Press(Keys TheKey)
            {
                Message oMessage = new Message();
                return ProcessCmdKey(ref oMessage, TheKey);
            }
        }

        [Fact]
        public void BindingShowsTheOptionAndWritesBackTheControlsChange()
        {
            var oOption = new StringOption("Score");
            var oText = new TextSelect();
            var oBindings = new StringBindingList();
            oBindings.Add(oOption, oText);
            // Adding the binding copies the option's value into the control straight away.
            Assert.Equal("Score", oText.Text);

            oText.Text = "Pts";
            Assert.Equal("Pts", oOption.Value);
            oOption.ResetToDefault();
            Assert.Equal("Score", oText.Text);

            // A handler of the option that refuses the new value puts the control back.
            var oEnabled = new BooleanOption(false);
            var oCheck = new CheckBox();
            var oChecks = new CheckboxBindingList();
            // This handler turns every true straight back to false. Ticking the box therefore ends
            // with the option false and the box unticked again.
            oEnabled.ValueChanged += (s, v) => { if (v) { oEnabled.Value = false; } };
            oChecks.Add(oEnabled, oCheck);
            oCheck.Checked = true;
            Assert.False(oEnabled.Value);
            Assert.False(oCheck.Checked);

            // A key the option does not allow is refused.
            var oKey = new KeyOption(Keys.S);
            var oKeySelect = new KeySelect();
            var oKeys = new KeyBindingList();
            oKeys.Add(oKey, oKeySelect);
            oKeySelect.KeyCode = Keys.D5;
            Assert.Equal(Keys.S, oKey.Value);
            Assert.Equal(Keys.S, oKeySelect.KeyCode);

            // After Dispose, text edits no longer reach the option, which keeps the "Score" it was
            // reset to.
            oBindings.Dispose();
            oText.Text = "Free";
            Assert.Equal("Score", oOption.Value);
        }

        [Fact]
        public void RadioBindingChecksTheMatchingRadioAndFallsBackToItsDefault()
        {
            var oOption = new EnumOption<ScoreboardOptions.PlayClockDisplayScreenShowsEnum>(ScoreboardOptions.PlayClockDisplayScreenShowsEnum.ScoreboardLogo);
            var oPlayClock = new RadioButton();
            var oLogo = new RadioButton();
            var oPanel = new Panel();
            oPanel.Controls.Add(oPlayClock);
            oPanel.Controls.Add(oLogo);
            using (new PlayClockShowsBinding(oOption, new[]
            {
                new PlayClockShowsBinding.ValueRadioButtonPair(ScoreboardOptions.PlayClockDisplayScreenShowsEnum.PlayClock, oPlayClock),
                new PlayClockShowsBinding.ValueRadioButtonPair(ScoreboardOptions.PlayClockDisplayScreenShowsEnum.ScoreboardLogo, oLogo)
            }))
            {
                Assert.True(oLogo.Checked);
                Assert.False(oPlayClock.Checked);
                oPlayClock.Checked = true;
                Assert.Equal(ScoreboardOptions.PlayClockDisplayScreenShowsEnum.PlayClock, oOption.Value);
            }

            // No radio stands for the option's value: the default's radio is checked.
            var oOnlyDefault = new RadioButton();
            // The option is ScoreboardLogo, but the only radio is for PlayClock, the binding's
            // default. That radio is checked.
            using (new PlayClockShowsBinding(oOption = new EnumOption<ScoreboardOptions.PlayClockDisplayScreenShowsEnum>(ScoreboardOptions.PlayClockDisplayScreenShowsEnum.ScoreboardLogo), new[]
            {
                new PlayClockShowsBinding.ValueRadioButtonPair(ScoreboardOptions.PlayClockDisplayScreenShowsEnum.PlayClock, oOnlyDefault)
            }))
            {
                Assert.True(oOnlyDefault.Checked);
            }
        }

        [Fact]
        public void KeyListFindsAKeyUsedTwice()
        {
            var oOptions = new ScoreboardOptions();
            var oStart = new KeySelect();
            var oStop = new KeySelect();
            var oKeys = new KeyBindingList();
            oKeys.Add(oOptions.KeyPeriodClockStart, oStart);
            oKeys.Add(oOptions.KeyPeriodClockStop, oStop);
            // The default start and stop keys differ, so no duplicate is found at first.
            Assert.Null(oKeys.FindDuplicateKey());

            // With both controls on one key, the result's Control is oStart, the control bound
            // first.
            oStop.KeyCode = oStart.KeyCode;
            Assert.Same(oStart, oKeys.FindDuplicateKey().Control);

            // A key option that is not bound (here the new game key) counts too.
            oStop.KeyCode = oOptions.KeyNewGame.Value;
            Assert.Same(oStop, oKeys.FindDuplicateKey().Control);
        }

        [Fact]
        public void NumberSelectIsEmptyOnlyWhereItMayBeClearedAndKeepsWithinItsLimits()
        {
            var oNumber = new NumberSelect();
            ((System.ComponentModel.ISupportInitialize)oNumber).BeginInit();
            oNumber.Value = 5;
            oNumber.Maximum = 9;
            oNumber.Minimum = 1;
            ((System.ComponentModel.ISupportInitialize)oNumber).EndInit();
            Assert.Equal(5, oNumber.Value);

            // While CanClear is false, setting IsEmpty has no effect.
            oNumber.IsEmpty = true;
            Assert.False(oNumber.IsEmpty);

            oNumber.CanClear = true;
            oNumber.IsEmpty = true;
            Assert.True(oNumber.IsEmpty);
            Assert.Equal("", oNumber.ValueString);

            // 0 is below Minimum 1, so the value becomes 1 and the empty state ends. 12 is above
            // Maximum 9, so it becomes 9.
            oNumber.Value = 0;
            Assert.False(oNumber.IsEmpty);
            Assert.Equal(1, oNumber.Value);
            oNumber.Value = 12;
            Assert.Equal(9, oNumber.Value);
        }

        [Fact]
        public void TimeSelectCountsHiddenBoxesInTheSecondsAndKeepsWithinItsLimits()
        {
            var oTime = new TimeSelect2();
            ((System.ComponentModel.ISupportInitialize)oTime).BeginInit();
            oTime.CanClear = true;
            // With hours and minutes capped at 0, the whole time is held as seconds. Setting 2
            // minutes (120 s), above MaxSeconds 99, leaves Time at 99 seconds.
            oTime.MaxHours = 0;
            oTime.MaxMinutes = 0;
            oTime.MaxSeconds = 99;
            oTime.Time = TimeSpan.FromSeconds(99);
            ((System.ComponentModel.ISupportInitialize)oTime).EndInit();
            Assert.Equal(TimeSpan.FromSeconds(99), oTime.Time);

            oTime.Time = TimeSpan.FromMinutes(2);
            Assert.Equal(TimeSpan.FromSeconds(99), oTime.Time);
            oTime.IsEmpty = true;
            Assert.True(oTime.IsEmpty);

            oTime.MaxMinutes = 99;
            // With one decimal of seconds, 20:05.470 is stored as 20:05.4. The hundredths are
            // dropped rather than rounded up.
            oTime.MaxSeconds = 59.9m;
            oTime.SecondsDecimals = 1;
            oTime.Time = new TimeSpan(0, 0, 20, 5, 470);
            Assert.False(oTime.IsEmpty);
            Assert.Equal(new TimeSpan(0, 0, 20, 5, 400), oTime.Time);
        }

        [Fact]
        public void KeySelectTakesTheKeyPressedAfterItIsClickedAndRemoveClearsIt()
        {
            using (var oForm = new Form())
            {
                var oKeySelect = new PressableKeySelect { Size = new Size(280, 20), LabelWidth = 160, BoxWidth = 100 };
                oForm.Controls.Add(oKeySelect);
                oForm.Show();
                // The key and remove buttons are found by their position among the control's
                // children.
                Button btnKey = (Button)oKeySelect.Controls[1];
                Button btnRemove = (Button)oKeySelect.Controls[2];

                // Before the key button is clicked, a key press is not taken. After the click, Q
                // with Shift is taken and stored as plain Q.
                Assert.False(oKeySelect.Press(Keys.Q));
                Assert.Equal(Keys.None, oKeySelect.KeyCode);

                btnKey.PerformClick();
                Assert.True(oKeySelect.Press(Keys.Q | Keys.Shift));
                Assert.Equal(Keys.Q, oKeySelect.KeyCode);
                Assert.Equal("Q", oKeySelect.KeyName);

                btnRemove.PerformClick();
                Assert.Equal(Keys.None, oKeySelect.KeyCode);
            }
        }
    }
}
