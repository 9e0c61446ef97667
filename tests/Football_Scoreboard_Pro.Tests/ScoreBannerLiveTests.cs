/*
 * Starts the full scoreboard, turns on the score banner through the private SaveAndApplyOptions,
 * and checks that the banner shows the controllers' values. It also checks that a key pressed on
 * the banner changes the scoreboard, which then updates the banner. Application.DoEvents runs
 * queued UI work before each group of asserts.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class ScoreBannerLiveTests
    {
        /// <summary>
        /// Searches every level below the banner, and Single requires exactly one control with that
        /// name.
        /// </summary>
        private static string Field(Form Banner, string Name)
        {
            return Banner.Controls.Find(Name, true).Single().Text;
        }

        private static void Press(Form Banner, Keys TheKey)
        {
            // OnKeyDown and OnKeyUp are protected, so reflection calls them to feed a key press to
            // the banner without real input. Both the down and the up event are sent.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Banner, new object[] { new KeyEventArgs(TheKey) });
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Banner, new object[] { new KeyEventArgs(TheKey) });
        }

        [Fact]
        public void TheBannerShownFromTheOptionsFollowsTheGameAndRunsItsKeys()
        {
            var Scoreboard = RunningScoreboard.Start();
            try
            {
                Scoreboard.Options.ShowScoreBanner.Value = true;
                typeof(FootballScoreboardPro).GetMethod("SaveAndApplyOptions", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Scoreboard, null);
                Application.DoEvents();
                // The banner is found among the open forms as the visible one whose title ends
                // with " - Score Banner".
                var Banner = Application.OpenForms.Cast<Form>().Single(f => f.Visible && f.Text.EndsWith(" - Score Banner"));

                Scoreboard.Team2ScoreController.SetValue(14);
                Scoreboard.PeriodTimeController.SetTime(TimeSpan.FromMinutes(12));
                Application.DoEvents();
                Assert.Equal("14", Field(Banner, "lblTeam2Score"));
                Assert.Equal("12:00", Field(Banner, "lblPeriodTime"));

                Press(Banner, Scoreboard.Options.KeyTeam1ScorePlus3.Value);
                Application.DoEvents();
                Assert.Equal(3, Scoreboard.Team1ScoreController.Value);
                Assert.Equal("3", Field(Banner, "lblTeam1Score"));
            }
            finally
            {
                // Runs in finally so a failed assert still closes the scoreboard and its forms.
                RunningScoreboard.Close(Scoreboard);
            }
        }
    }
}
