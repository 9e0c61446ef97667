/*
 * Drives the running scoreboard program and checks what its spectator screens show: LED texts,
 * whether the play clock or the logo is visible, possession colours, scaled layout, the focus
 * highlight, key handling and label colours. Each test goes through Run, which starts the program
 * with RunningScoreboard, lets the test find screens by form type, and closes the program even
 * when an assertion fails. ApplyOptions pushes option changes by calling the program's private
 * options-changed handler. Raise simulates user input by calling a control's protected On...
 * method. Both pump the message loop once afterwards so that queued updates reach the screens
 * before the assertions run.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.NetworkScoreboard;
using MD.PossessionComponents;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The spectator screens of the running program: the Display Screen and the Play Clock screens.
    /// </summary>
    public class DisplayScreenTests
    {
        private static void ApplyOptions(FootballScoreboardPro Scoreboard)
        {
            // The handler takes no arguments, hence null. It is private, so it is found with
            // NonPublic | Instance.
            typeof(FootballScoreboardPro).GetMethod("ScoreboardOptionsChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Scoreboard, null);
            Application.DoEvents();
        }

        /// <summary>
        /// Design bounds scaled by Factor, give or take the pixel the control may round off.
        /// </summary>
        private static void AssertScaled(Rectangle Design, float Factor, Rectangle Actual)
        {
            // Positions may be off by one pixel and sizes by two. Example: Design.X 100 at factor
            // 2 accepts 199 to 201. A width of 75 at factor 1.5 gives 112.5, truncated to 112, so
            // 110 to 114 pass.
            Assert.InRange(Actual.X, (int)(Design.X * Factor) - 1, (int)(Design.X * Factor) + 1);
            Assert.InRange(Actual.Y, (int)(Design.Y * Factor) - 1, (int)(Design.Y * Factor) + 1);
            Assert.InRange(Actual.Width, (int)(Design.Width * Factor) - 2, (int)(Design.Width * Factor) + 2);
            Assert.InRange(Actual.Height, (int)(Design.Height * Factor) - 2, (int)(Design.Height * Factor) + 2);
        }

        /// <summary>
        /// Calls a protected On... method of a control, as its window would.
        /// </summary>
        private static void Raise(Control TheControl, string OnMethod, EventArgs e)
        {
            // The method is chosen by the runtime type of e, so KeyEventArgs selects OnKeyDown and
            // EventArgs.Empty selects OnClick. If no method matches, GetMethod returns null and
            // the Invoke call throws NullReferenceException.
            TheControl.GetType().GetMethod(OnMethod, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(TheControl, new object[] { e });
            Application.DoEvents();
        }

        private static void Run(Action<FootballScoreboardPro> Test)
        {
            var Scoreboard = RunningScoreboard.Start();
            try
            {
                Test(Scoreboard);
            }
            finally
            {
                // Runs in finally so that a failed test never leaves the program's windows open
                // for the next test.
                RunningScoreboard.Close(Scoreboard);
            }
        }

        [Fact]
        public void ScoreAndClockChangesReachTheDisplayScreensLEDs()
        {
            Run(Scoreboard =>
            {
                var Display = RunningScoreboard.Screen<frmDisplayScreen>();
                // Both scores and the period clock are set before a single pump, so the assertions
                // see all three updates together.
                Scoreboard.Team1ScoreController.SetValue(14);
                Scoreboard.Team2ScoreController.SetValue(3);
                Scoreboard.PeriodTimeController.SetTime(new TimeSpan(0, 12, 34));
                Application.DoEvents();

                Assert.Equal("14", Display.lednLeftScore.Text);
                Assert.Equal("3", Display.lednRightScore.Text);
                Assert.Equal("12:34", Display.ledtMainClock.Text);
            });
        }

        [Fact]
        public void PlayClockScreensShowTheLogoWhenThePlayClockIsOffAndOnlyTheDisplayScreenFollowsItsOwnChoice()
        {
            Run(Scoreboard =>
            {
                var Display = RunningScoreboard.Screen<frmDisplayScreen>();
                var PlayClock = RunningScoreboard.Screen<frmPlayClockPortraitWithoutPeriodTime>();
                // With default options, both screens show the play clock and hide the logo.
                Assert.True(Display.ledtPlayClock.Visible && Display.lblPlayClock.Visible && !Display.picScoreboardLogo.Visible);
                Assert.True(PlayClock.ledtPlayClock.Visible && !PlayClock.picScoreboardLogo.Visible);

                // Only the Display Screen follows this option; the portrait play clock screen
                // keeps its LED.
                Scoreboard.Options.PlayClockDisplayScreenShows.Value = ScoreboardOptions.PlayClockDisplayScreenShowsEnum.ScoreboardLogo;
                ApplyOptions(Scoreboard);
                Assert.True(!Display.ledtPlayClock.Visible && !Display.lblPlayClock.Visible && Display.picScoreboardLogo.Visible);
                Assert.True(PlayClock.ledtPlayClock.Visible);

                Scoreboard.Options.PlayClockDisplayScreenShows.Value = ScoreboardOptions.PlayClockDisplayScreenShowsEnum.PlayClock;
                // Turning the play clock off overrides the Display Screen's own choice, and both
                // screens show the logo.
                Scoreboard.Options.UsePlayClock.Value = false;
                ApplyOptions(Scoreboard);
                Assert.True(!Display.ledtPlayClock.Visible && Display.picScoreboardLogo.Visible);
                Assert.True(!PlayClock.ledtPlayClock.Visible && PlayClock.picScoreboardLogo.Visible);
            });
        }

        [Fact]
        public void ClickOnAPossessionTriangleSetsPossessionAndASecondClickClearsIt()
        {
            Run(Scoreboard =>
            {
                var Display = RunningScoreboard.Screen<frmDisplayScreen>();

                // The right triangle gives Team2 the ball; its colour turns on and the left one's
                // turns off.
                Raise(Display.tsPossessionRight, "OnClick", EventArgs.Empty);
                Assert.Equal(Possession.PossessionEnum.Team2, Scoreboard.GamePossession.Data);
                Assert.Equal(Scoreboard.Options.ColorPossessionOn.Value, Display.tsPossessionRight.BackColor);
                Assert.Equal(Scoreboard.Options.ColorPossessionOff.Value, Display.tsPossessionLeft.BackColor);

                Raise(Display.tsPossessionLeft, "OnClick", EventArgs.Empty);
                Assert.Equal(Possession.PossessionEnum.Team1, Scoreboard.GamePossession.Data);
                // A second click on the triangle that already has the ball clears possession to
                // None.
                Raise(Display.tsPossessionLeft, "OnClick", EventArgs.Empty);
                Assert.Equal(Possession.PossessionEnum.None, Scoreboard.GamePossession.Data);
                Assert.Equal(Scoreboard.Options.ColorPossessionOff.Value, Display.tsPossessionLeft.BackColor);
            });
        }

        [Fact]
        public void DisplayScreenKeepsItsLayoutProportionsWhenResized()
        {
            Run(Scoreboard =>
            {
                var Display = RunningScoreboard.Screen<frmDisplayScreen>();
                // A sample of fields from different parts of the layout: a score, the main clock,
                // the period, the top panel and the right indicator panel.
                Control[] Fields = { Display.lednLeftScore, Display.ledtMainClock, Display.lednPeriod, Display.tlpTop, Display.pnlRightIndicatorsPoss };
                Rectangle[] Before = Array.ConvertAll(Fields, Field => Field.Bounds);
                float TitleBefore = Display.cdTopDisplayContent.MessageFont.SizeInPoints;

                // Twice the room above the unregistered strip's band.
                Display.ClientSize = new Size(Display.ClientSize.Width * 2, Display.ClientSize.Height * 2 - Display.Padding.Bottom);
                // The height above subtracts Padding.Bottom only once. With height 600 and padding
                // 40, the area above the band grows from 560 to 1120, so the band keeps its height
                // and everything above it doubles exactly.
                Application.DoEvents();

                for (int i = 0; i < Fields.Length; i++)
                {
                    AssertScaled(Before[i], 2f, Fields[i].Bounds);
                }
                // The font size is compared to one decimal place.
                Assert.Equal(2 * TitleBefore, Display.cdTopDisplayContent.MessageFont.SizeInPoints, 1);
                // The border keeps an equal margin around the main clock.
                Rectangle Border = new Rectangle(Display.shpMainClockBorder.Location, Display.shpMainClockBorder.Size);
                Rectangle Clock = Display.ledtMainClock.Bounds;
                Assert.True(Clock.Left - Border.Left > 8);
                // Margins must be equal on the left and right, and on the top and bottom.
                Assert.Equal(Clock.Left - Border.Left, Border.Right - Clock.Right);
                Assert.Equal(Clock.Top - Border.Top, Border.Bottom - Clock.Bottom);
            });
        }

        [Fact]
        public void PlayClockScreenWithPeriodTimeAddedToTheProfileShowsTheMainClockAndThePlayClock()
        {
            Run(Scoreboard =>
            {
                ReplaceProfileScreenList Profile = Scoreboard.GetCurrentProfile();
                // The profile is read, extended with a play clock screen that includes period
                // time, and applied as a whole.
                Profile.Add(new ReplaceProfileScreen { Enabled = true, ScreenTypeId = FootballScoreboardPro.SCREEN_TYPE_ID_PLAY_CLOCK_2_PORTRAIT_WITH_PERIOD_TIME, CurrentBounds = new Rectangle(50, 50, 426, 540) });
                Scoreboard.ReplaceProfile(Profile);
                Application.DoEvents();
                // This screen is found as frmPlayClockPortrait, which is not the form type without
                // period time used in the other tests.
                var PlayClock = RunningScoreboard.Screen<frmPlayClockPortrait>();

                Scoreboard.PeriodTimeController.SetTime(new TimeSpan(0, 9, 41));
                Scoreboard.PlayClockTimeController.SetTime(TimeSpan.FromSeconds(25));
                Application.DoEvents();

                // Leading zeros and spaces are trimmed, so "09:41" and " 9:41" both match.
                Assert.Equal("9:41", PlayClock.ledtMainClock.Text.TrimStart('0', ' '));
                // Spaces between digits are removed, so "2 5" also reads as 25.
                Assert.Equal("25", PlayClock.ledtPlayClock.Text.Replace(" ", ""));
                Assert.True(PlayClock.ledtMainClock.Visible && PlayClock.ledtPlayClock.Visible);
            });
        }

        [Fact]
        public void HighlightFramesTheFocusedFieldOnlyWhileEnabledAndTheScreenIsActive()
        {
            Run(Scoreboard =>
            {
                var Display = RunningScoreboard.Screen<frmDisplayScreen>();
                Display.lednDown.Focus();
                // While the highlight option is off, focus alone does not frame a field.
                Raise(Display, "OnActivated", EventArgs.Empty);
                Assert.False(Display.ctlHighlight.Visible);

                Scoreboard.Options.SelectedElementDisplayScreenEnabled.Value = true;
                ApplyOptions(Scoreboard);
                // Focus moves after the option is turned on, and the frame must enclose the new
                // field's bounds.
                Display.lednToGo.Focus();
                Application.DoEvents();
                Assert.True(Display.ctlHighlight.Visible);
                Assert.True(Display.ctlHighlight.Bounds.Contains(Display.lednToGo.Bounds));
                Assert.Equal(Scoreboard.Options.SelectedElementDisplayScreenColor.Value, Display.ctlHighlight.BackColor);

                // Losing activation hides the frame even though the field keeps focus.
                Raise(Display, "OnDeactivate", EventArgs.Empty);
                Assert.False(Display.ctlHighlight.Visible);
            });
        }

        [Fact]
        public void KeysOnTheDisplayScreenRunTheirActionsAndTheUnregisteredNoticeKeepsItsColours()
        {
            Run(Scoreboard =>
            {
                var Display = RunningScoreboard.Screen<frmDisplayScreen>();

                // Each press is raised together with its release, as a real keystroke would be.
                Raise(Display, "OnKeyDown", new KeyEventArgs(Keys.Right));
                Raise(Display, "OnKeyUp", new KeyEventArgs(Keys.Right));
                Raise(Display, "OnKeyDown", new KeyEventArgs(Keys.Y));
                Raise(Display, "OnKeyUp", new KeyEventArgs(Keys.Y));
                // After the Right and Y presses, the test expects Team2 to have possession and the
                // left score to show 1.
                Assert.Equal(Possession.PossessionEnum.Team2, Scoreboard.GamePossession.Data);
                Assert.Equal("1", Display.lednLeftScore.Text);

                // The screens colour all their labels with the options; the notice is not theirs.
                Label Notice = Display.Controls.OfType<Label>().Single(Control => Control.Name == "lblUnlicensedNotice");
                // The option change must recolour lblDown while the notice found above stays
                // black.
                Scoreboard.Options.ColorTextAndBorders.Value = Color.Yellow;
                ApplyOptions(Scoreboard);
                Assert.Equal(Color.Yellow, Display.lblDown.ForeColor);
                Assert.Equal(Color.Black, Notice.ForeColor);
            });
        }
    }
}
