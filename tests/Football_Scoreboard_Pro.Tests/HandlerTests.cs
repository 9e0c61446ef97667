/*
 * Unit-tests the input and display components without the main program: the number and time LED
 * handlers, key debounce, the possession handler and the content display. Each handler test wires
 * together a data component, a formatter source that turns its value into LED text, and the
 * component's external controller. It then simulates focus and key presses with Type and checks
 * both the stored value and the LED text. The debounce and possession tests record what their
 * events pass on in lists and compare whole sequences. The content display test renders the
 * control into a bitmap and counts pixels of exact colours.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MD.Common;
using MD.LED;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.PossessionComponents;
using MD.TimeComponents;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class HandlerTests
    {
        /// <summary>
        /// Gives the LED focus (its Enter) and types the keys into it (its KeyDown).
        /// </summary>
        private static void Type(Control TheLED, bool Enter, params Keys[] TheKeys)
        {
            if (Enter)
            {
                // OnEnter and OnKeyDown are protected, so they are called by reflection through
                // the Control type. Any override in the LED still runs through virtual dispatch.
                typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(TheLED, new object[] { EventArgs.Empty });
            }

            // Passing Enter as false continues the same visit, so new digits extend the current
            // value instead of starting a new one.
            foreach (Keys aKey in TheKeys)
            {
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(TheLED, new object[] { new KeyEventArgs(aKey) });
            }
        }

        [Fact]
        public void NumberHandlerTypesDigitsFromTheRightWithinMaxValueAndClears()
        {
            var aNumber = new NumberContainer();
            var aText = new NumberFormatterSource(aNumber) { Formatter = new NumberFormatterPlain() };
            using (var aLED = new LEDNumber { MaxValue = 99 })
            using (var aHandler = new NumberHandler(aLED, aText.AsReadOnly(), aNumber.GetExternalController()) { ClearKey = Keys.Delete })
            {
                // Setting the value directly updates the LED through the formatter source.
                aNumber.Value = 7;
                Assert.Equal("7", aLED.Text);

                // Digits enter from the right: 1, then 14. NumPad digits count the same as the
                // top-row digits.
                Type(aLED, true, Keys.D1, Keys.NumPad4);
                Assert.Equal(14, aNumber.Value);
                Type(aLED, false, Keys.D2);
                // 14 followed by 2 gives 142, which is above MaxValue 99, so the leading digit is
                // dropped and 42 remains.
                Assert.Equal(42, aNumber.Value);
                Assert.Equal("42", aLED.Text);

                Type(aLED, false, Keys.Delete);
                // The clear key empties the number rather than setting it to zero.
                Assert.True(aNumber.IsEmpty);

                // A new visit starts a new value; a number above MaxValue loses its leading digits.
                aLED.MaxValue = 199;
                Type(aLED, true, Keys.D1, Keys.D9, Keys.D9);
                Assert.Equal(199, aNumber.Value);
                Type(aLED, false, Keys.D5);
                // 199 followed by 5 gives 1995. Dropping a leading digit gives 995, which is still
                // above 199, so another is dropped, leaving 95.
                Assert.Equal(95, aNumber.Value);

                // Without a controller the LED only shows.
                aHandler.Controller = null;
                // With no controller, neither the digits nor the clear key reach the number.
                Type(aLED, true, Keys.D3, Keys.Delete);
                Assert.Equal(95, aNumber.Value);
            }
        }

        [Fact]
        public void TimeHandlerSetsMinutesAndSecondsUnlessRefusedAndClears()
        {
            var aClock = new Clock();
            var aText = new TimeFormatterSource(aClock, new TimeFormatterMinutesSecondsDecimals(2, 0));
            bool aRefuse = false;
            // Cancel follows aRefuse, so the test can turn refusal on and off.
            aClock.ExternalSetTime += (Clock sender, ref TimeSpan NewTime, ref bool Cancel) => Cancel = aRefuse;
            // Two parts, each with a maximum of 99: minutes and seconds.
            using (var aLED = new LEDTime { Parts = new long[] { 99, 99 } })
            using (var aHandler = new TimeHandler(aLED, aText.AsReadOnly(), aClock.GetExternalController()) { ClearKey = Keys.Delete })
            {
                // The four digits 1, 2, 0, 0 read as 12:00.
                Type(aLED, true, Keys.D1, Keys.D2, Keys.D0, Keys.D0);
                Assert.Equal(TimeSpan.FromMinutes(12), aClock.CurrentTime);
                Assert.Equal("12:00", aLED.Text);

                aRefuse = true;
                // A refused set leaves both the clock and the LED at 12:00, so the typed 5 is not
                // shown.
                Type(aLED, true, Keys.D5);
                Assert.Equal(TimeSpan.FromMinutes(12), aClock.CurrentTime);
                Assert.Equal("12:00", aLED.Text);

                Type(aLED, false, Keys.Delete);
                // The clear still resets the clock to zero even though aRefuse is true.
                Assert.Equal(TimeSpan.Zero, aClock.CurrentTime);
                Assert.Equal("00:00", aLED.Text);

                // Two digit places (a play clock) are seconds.
                aRefuse = false;
                // With two single-digit parts and a seconds formatter, typing 3 and 5 sets 35
                // seconds, shown as "3 5".
                aLED.Parts = new long[] { 9, 9 };
                aHandler.Source = new TimeFormatterSource(aClock, new TimeFormatterSeconds(1)).AsReadOnly();
                Type(aLED, true, Keys.D3, Keys.D5);
                Assert.Equal(TimeSpan.FromSeconds(35), aClock.CurrentTime);
                Assert.Equal("3 5", aLED.Text);
            }
        }

        [Fact]
        public void KeyDebouncePassesOnePressAndHoldsBackRepeatsAndBounces()
        {
            var aPassed = new List<Keys>();
            var aOptions = new KeyDebounceOption();
            // The debounce time is off at first, so only the key-up rule applies.
            aOptions.Enabled.Value = false;
            using (var aDebounce = new KeyDebounce { Options = aOptions })
            {
                aDebounce.DebouncedKeyDown += (object sender, Keys TheKey) => aPassed.Add(TheKey);

                aDebounce.KeyDown(Keys.A);
                // A second A down without a key-up in between is held back as a repeat; B is a
                // different key and passes.
                aDebounce.KeyDown(Keys.A);
                aDebounce.KeyDown(Keys.B);
                Assert.Equal(new[] { Keys.A, Keys.B }, aPassed.ToArray());

                aDebounce.KeyUp(Keys.A);
                // After A's key-up, a new press of A passes.
                aDebounce.KeyDown(Keys.A);
                Assert.Equal(new[] { Keys.A, Keys.B, Keys.A }, aPassed.ToArray());

                // A window that lost focus never hears the key-up.
                aDebounce.ClearKeyUpRequirements();
                // B was never released, yet it passes because the requirements were cleared.
                aDebounce.KeyDown(Keys.B);
                Assert.Equal(new[] { Keys.A, Keys.B, Keys.A, Keys.B }, aPassed.ToArray());

                // Within the debounce time a new press of the same key is held back.
                aOptions.Enabled.Value = true;
                // An hour puts every new press of a recently pressed key inside the debounce time.
                aOptions.DebounceTime.Value = TimeSpan.FromHours(1);
                aDebounce.KeyUp(Keys.A);
                aDebounce.KeyDown(Keys.A);
                aDebounce.KeyDown(Keys.C);
                // A is held back even after its key-up; C, which was not pressed before, passes.
                Assert.Equal(new[] { Keys.A, Keys.B, Keys.A, Keys.B, Keys.C }, aPassed.ToArray());
            }
        }

        [Fact]
        public void PossessionHandlerAsksForTheToggledValueAndShowsThePossession()
        {
            var aPossession = new Possession();
            var aAsked = new List<Possession.PossessionEnum>();
            var aShown = new List<Possession.PossessionEnum>();
            // The handler sees the possession read-only. It asks for changes through ValueChanged,
            // and the listener below applies the value.
            using (var aHandler = new PossessionHandler(aPossession.AsReadOnly()))
            {
                aHandler.ValueChanged += (PossessionHandler sender, Possession.PossessionEnum NewValue) =>
                {
                    aAsked.Add(NewValue);
                    aPossession.Value = NewValue;
                };
                aHandler.UpdateDisplay += (PossessionHandler sender, Possession.PossessionEnum NewValue) => aShown.Add(NewValue);

                // Toggling from None asks for Team1, and the handler's value follows once the
                // listener sets it.
                aHandler.ToggleValue(Possession.PossessionEnum.Team1);
                Assert.Equal(Possession.PossessionEnum.Team1, aHandler.Value);
                aHandler.ToggleValue(Possession.PossessionEnum.Team2);
                // Toggling the side that already has the ball asks for None.
                aHandler.ToggleValue(Possession.PossessionEnum.Team2);
                // Updating to the value already held adds nothing to either list, so each list has
                // three entries.
                aHandler.UpdateValue(Possession.PossessionEnum.None);
                var aExpected = new[] { Possession.PossessionEnum.Team1, Possession.PossessionEnum.Team2, Possession.PossessionEnum.None };
                Assert.Equal(aExpected, aAsked.ToArray());
                Assert.Equal(aExpected, aShown.ToArray());
            }
        }

        [Fact]
        public void ContentDisplayShowsTheMessageOrPictureItsOptionsChoose()
        {
            // A unique temp file that holds a 160 by 80 solid blue picture.
            string sPicture = Path.Combine(Path.GetTempPath(), "HandlerTests_" + Guid.NewGuid().ToString("N") + ".png");
            using (var aBitmap = new Bitmap(160, 80))
            {
                using (Graphics g = Graphics.FromImage(aBitmap))
                {
                    g.Clear(Color.Blue);
                }

                aBitmap.Save(sPicture, ImageFormat.Png);
            }

            try
            {
                var aOptions = new ContentDisplayOption("Field Name");
                using (var aDisplay = new ContentDisplay { Size = new Size(200, 50), BackColor = Color.Black, ForeColor = Color.White, MessageFont = new Font(FontFamily.GenericSansSerif, 20f) })
                {
                    // Renders the control into a 200 by 50 bitmap and counts the pixels whose ARGB
                    // exactly matches the colour.
                    Func<Color, int> Count = (Color TheColor) =>
                    {
                        using (var aShot = new Bitmap(200, 50))
                        {
                            aDisplay.DrawToBitmap(aShot, new Rectangle(0, 0, 200, 50));
                            int aCount = 0;
                            for (int x = 0; x < 200; x++)
                            {
                                for (int y = 0; y < 50; y++)
                                {
                                    aCount += aShot.GetPixel(x, y).ToArgb() == TheColor.ToArgb() ? 1 : 0;
                                }
                            }

                            return aCount;
                        }
                    };

                    aDisplay.Options = aOptions;
                    // With options assigned, the message draws white text.
                    Assert.True(Count(Color.White) > 0);

                    aOptions.Picture.Value = sPicture;
                    aOptions.ShowContentItem.Value = ContentDisplayOption.ContentItemEnum.Picture;
                    Assert.Equal(0, Count(Color.White));
                    // The 2:1 picture fitted to the 50-pixel height covers at most 100 × 50 = 5000
                    // pixels. The lower bound of 90 × 45 = 4050 allows for scaled edges.
                    Assert.InRange(Count(Color.Blue), 90 * 45, 100 * 50);

                    // Once the options are detached they no longer drive the display. After they
                    // are switched back to Message, the control draws neither the text nor the
                    // picture.
                    aDisplay.Options = null;
                    aOptions.ShowContentItem.Value = ContentDisplayOption.ContentItemEnum.Message;
                    Assert.Equal(0, Count(Color.White) + Count(Color.Blue));
                }
            }
            finally
            {
                // Deleted in finally so the picture is removed even when an assertion fails.
                File.Delete(sPicture);
            }
        }
    }
}
