/*
 * Renders LED controls and shapes into bitmaps and counts pixels of a given color to check what is
 * lit. It also checks that Stretch scales a container's contents, that the CommonFunctions helpers
 * walk nested controls and shapes, and that the embedded resources load. Render and CountPixels
 * are shared by the drawing tests.
 */
using System.Drawing;
using System.Windows.Forms;
using MD.Common;
using MD.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class ScreenTests
    {
        /// <summary>
        /// DrawToBitmap captures the control's own painting without showing a window.
        /// </summary>
        private static Bitmap Render(Control TheControl)
        {
            var ThePicture = new Bitmap(TheControl.Width, TheControl.Height);
            TheControl.DrawToBitmap(ThePicture, new Rectangle(0, 0, TheControl.Width, TheControl.Height));
            return ThePicture;
        }

        /// <summary>
        /// Pixels are compared by ToArgb, because a pixel read from a bitmap is never a named color
        /// and would not equal Color.Red under Color equality.
        /// </summary>
        private static int CountPixels(Bitmap ThePicture, Color TheColor)
        {
            int Count = 0;
            for (int x = 0; x < ThePicture.Width; x++)
            {
                for (int y = 0; y < ThePicture.Height; y++)
                {
                    if (ThePicture.GetPixel(x, y).ToArgb() == TheColor.ToArgb())
                    {
                        Count++;
                    }
                }
            }

            return Count;
        }

        [Fact]
        public void LEDNumberLightsTheSegmentsOfItsTextAndIsBlankWhenEmpty()
        {
            using (var TheLED = new LEDNumber { Size = new Size(110, 84), MaxValue = 99, FontSize = 68, PaddingHoriz = 9, PaddingVertical = 8, Spacing = 11, BackColor = Color.Black, ForeColor = Color.Red })
            {
                // Empty text must light nothing. Then "88" must light more than twice as much as
                // "11", and a single "8" must fall between half of "11" and all of "88". Thicker
                // segments must light more than the same "8".
                TheLED.Text = "";
                Assert.Equal(0, CountPixels(Render(TheLED), Color.Red));
                TheLED.Text = "11";
                int Ones = CountPixels(Render(TheLED), Color.Red);
                TheLED.Text = "88";
                int Eights = CountPixels(Render(TheLED), Color.Red);
                TheLED.Text = "8";
                int OneEight = CountPixels(Render(TheLED), Color.Red);
                Assert.True(Ones > 0);
                Assert.True(Eights > 2 * Ones);
                Assert.True(OneEight > Ones / 2 && OneEight < Eights);
                TheLED.DigitType = LEDTypeEnum.SegmentsThicker;
                Assert.True(CountPixels(Render(TheLED), Color.Red) > OneEight);
            }
        }

        [Fact]
        public void LEDTimeShowsItsSeparatorOnlyWhenTheTextHasOne()
        {
            using (var TheLED = new LEDTime { Size = new Size(292, 110), Parts = new long[] { 99, 99 }, FontSize = 90, PaddingHoriz = 11, PaddingVertical = 10, PaddingSeparator = 15, Spacing = 15, BackColor = Color.Black, ForeColor = Color.Red, SeparatorColor = Color.White, TextMode = LEDTime.TextModeEnum.Interpreted })
            {
                TheLED.Text = "23:45";
                Bitmap Full = Render(TheLED);
                // In Interpreted mode, "23:45" draws the separator in SeparatorColor, white here.
                Assert.True(CountPixels(Full, Color.White) > 0);
                TheLED.Text = "45";
                Bitmap Seconds = Render(TheLED);
                Assert.Equal(0, CountPixels(Seconds, Color.White));
                // The seconds stay in the right-hand group: the left half is dark.
                Assert.True(CountPixels(Seconds, Color.Red) > 0);
                // The first 120 of the 292 columns lie inside the left half, so no red may appear
                // there when only seconds are shown.
                for (int x = 0; x < 120; x++)
                {
                    for (int y = 0; y < Seconds.Height; y++)
                    {
                        Assert.NotEqual(Color.Red.ToArgb(), Seconds.GetPixel(x, y).ToArgb());
                    }
                }

                // In Raw mode, text without a colon draws no separator, and empty text lights
                // nothing.
                TheLED.TextMode = LEDTime.TextModeEnum.Raw;
                TheLED.Text = "3 5";
                Assert.Equal(0, CountPixels(Render(TheLED), Color.White));
                TheLED.Text = "";
                Assert.Equal(0, CountPixels(Render(TheLED), Color.Red));
            }
        }

        [Fact]
        public void StretchScalesControlsFontsDigitsAndShapesWithTheContainer()
        {
            using (var ThePanel = new Panel { Size = new Size(200, 100) })
            {
                var TheLabel = new Label { Bounds = new Rectangle(10, 10, 50, 20), Font = new Font(FontFamily.GenericSansSerif, 10f) };
                var Skipped = new Label { Bounds = new Rectangle(100, 10, 50, 20) };
                var TheLED = new LEDNumber { Bounds = new Rectangle(10, 40, 60, 50), FontSize = 40, Spacing = 5 };
                var TheBorder = new RectangleShape { Location = new Point(5, 35), Size = new Size(70, 60) };
                var TheShapes = new ShapeContainer { Bounds = new Rectangle(0, 0, 200, 100) };
                TheShapes.Shapes.AddRange(new Shape[] { TheBorder });
                ThePanel.Controls.AddRange(new Control[] { TheLabel, Skipped, TheLED, TheShapes });
                // The Stretch is built before the panel is resized, and the asserts expect
                // StretchProps to scale from the layout at that moment. Trace: 200 by 100 to 400
                // by 200 doubles both axes. The label goes from (10,10,50,20) to (20,20,100,40)
                // and its font from 10 to 20. The LED's FontSize goes from 40 to 80 and its
                // Spacing from 5 to 10. The border goes from (5,35) at 70 by 60 to (10,70) at 140
                // by 120. The skipped label stays as it was.
                var TheStretch = new MD.Stretch.Stretch(ThePanel);
                ThePanel.Size = new Size(400, 200);
                var TheSkipped = new Collection();
                TheSkipped.Add(Skipped);
                TheStretch.StretchProps(ref TheSkipped);
                Assert.Equal(new Rectangle(20, 20, 100, 40), TheLabel.Bounds);
                Assert.Equal(20f, TheLabel.Font.Size, 1);
                Assert.Equal(new Rectangle(100, 10, 50, 20), Skipped.Bounds);
                Assert.Equal(new Rectangle(20, 80, 120, 100), TheLED.Bounds);
                Assert.Equal(80, TheLED.FontSize);
                Assert.Equal(10, TheLED.Spacing);
                Assert.Equal(new Point(10, 70), TheBorder.Location);
                Assert.Equal(new Size(140, 120), TheBorder.Size);
            }
        }

        [Fact]
        public void SetPropertyReachesNestedControlsOfTheTypeButNotSkippedOnes()
        {
            using (var TheForm = new Form())
            {
                var Inner = new Panel();
                var Nested = new LEDNumber();
                var Clock = new LEDTime();
                var Skipped = new LEDNumber();
                Inner.Controls.Add(Nested);
                TheForm.Controls.AddRange(new Control[] { Inner, Clock, Skipped });
                Control TheContainer = TheForm;
                System.Type TheType = typeof(LEDNumber);
                string ThePropertyName = "BackColor";
                object TheValue = Color.Blue;
                var TheSkipped = new Collection();
                TheSkipped.Add(Skipped);
                // Every argument is passed by ref. The nested LEDNumber inside Inner is reached,
                // while the LEDTime and the skipped LEDNumber keep their own BackColor.
                CommonFunctions.SetProperty(ref TheContainer, ref TheType, ref ThePropertyName, ref TheValue, ref TheSkipped);
                Assert.Equal(Color.Blue, Nested.BackColor);
                Assert.NotEqual(Color.Blue, Clock.BackColor);
                Assert.NotEqual(Color.Blue, Skipped.BackColor);
                Collection NoSkipped = null;
                // SetDigitType reaches both LEDNumber and LEDTime, and takes a null skipped
                // collection.
                CommonFunctions.SetDigitType(TheForm, LEDTypeEnum.SegmentsThicker, ref NoSkipped);
                Assert.Equal(LEDTypeEnum.SegmentsThicker, Nested.DigitType);
                Assert.Equal(LEDTypeEnum.SegmentsThicker, Clock.DigitType);
            }
        }

        [Fact]
        public void RectangleShapePaintsItsBorderOnly()
        {
            using (var TheShapes = new ShapeContainer { Size = new Size(50, 50), BackColor = Color.White })
            {
                var TheBorder = new RectangleShape { Location = new Point(10, 10), Size = new Size(20, 20), BorderColor = Color.Red, BorderWidth = 2 };
                TheShapes.Shapes.AddRange(new Shape[] { TheBorder });
                Bitmap ThePicture = Render(TheShapes);
                // The 2-pixel border of the 20 by 20 rectangle at (10,10) covers (10,15) on the
                // left edge and (29,20) on the right edge. The center (20,20) and the outside
                // point (5,5) stay unpainted.
                Assert.Equal(Color.Red.ToArgb(), ThePicture.GetPixel(10, 15).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), ThePicture.GetPixel(29, 20).ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), ThePicture.GetPixel(20, 20).ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), ThePicture.GetPixel(5, 5).ToArgb());
                var ThisContainer = TheShapes;
                // A scale of 2 on both axes doubles the shape's location and size: (10,10) at 20
                // by 20 becomes (20,20) at 40 by 40.
                CommonFunctions.ScaleShapes(ref ThisContainer, new SizeF(2f, 2f), BoundsSpecified.All);
                Assert.Equal(new Rectangle(20, 20, 40, 40), new Rectangle(TheBorder.Location, TheBorder.Size));
            }
        }

        [Fact]
        public void EmbeddedResourcesLoad()
        {
            Assert.NotNull(My.Resources.Resources.Scoreboard_Icon);
            // The export icon must load at 16 pixels wide, and the index resource must be HTML
            // text.
            Assert.Equal(16, My.Resources.Resources.file_export.Width);
            Assert.NotNull(My.Resources.Resources.file_import);
            Assert.NotNull(My.Resources.Resources.Scoreboard_Logo);
            Assert.Contains("<html", My.Resources.Resources.index);
        }
    }
}
