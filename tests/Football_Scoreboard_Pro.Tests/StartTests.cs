/*
 * Checks scoreboard start-up through RunningScoreboard. The first test starts from the default
 * profile and changes a score, the period time, possession, a first-run flag and the Display
 * Screen bounds. It then closes and starts again keeping settings, and expects every change back.
 * The second test clears the program key and stores only the option that turns the start-up intro
 * off, then expects the Display Screen with no intro form. Each start is paired with a Close in a
 * finally block, so Close runs even when an assertion fails.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheDefaultProfileAndTheNextStartComesBackAsItWasClosed()
        {
            var Scoreboard = RunningScoreboard.Start();
            Rectangle DisplayBounds = new Rectangle(40, 30, 500, 300);
            try
            {
                // Exactly one of each screen must be open, so a screen left over from an earlier
                // start would make Single fail.
                Assert.Single(Application.OpenForms.OfType<frmControlScreen>());
                Assert.Single(Application.OpenForms.OfType<frmDisplayScreen>());
                Assert.Single(Application.OpenForms.OfType<frmPlayClockPortraitWithoutPeriodTime>());

                RunningScoreboard.Screen<frmDisplayScreen>().Bounds = DisplayBounds;
                Scoreboard.Team1ScoreController.SetValue(7);
                Scoreboard.PeriodTimeController.SetTime(new System.TimeSpan(0, 12, 34));
                Scoreboard.GamePossessionSet(MD.PossessionComponents.Possession.PossessionEnum.Team2);
                Scoreboard.InteractiveOptions.FirstRunCompleted.Value = true;
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }
            // With the Control Screen gone, the values read after the next Start can only come
            // back through what was saved, not from forms still open.
            Assert.Empty(Application.OpenForms.OfType<frmControlScreen>());

            // KeepSettings: true keeps what the first run saved, whereas the plain Start above
            // begins from the default profile.
            Scoreboard = RunningScoreboard.Start(KeepSettings: true);
            try
            {
                Assert.Equal(7, Scoreboard.Team1ScoreController.Value);
                Assert.Equal(new System.TimeSpan(0, 12, 34), Scoreboard.PeriodTime.CurrentTime);
                Assert.Equal(MD.PossessionComponents.Possession.PossessionEnum.Team2, Scoreboard.GamePossession.Data);
                Assert.True(Scoreboard.InteractiveOptions.FirstRunCompleted.Value);
                Assert.Equal(DisplayBounds, RunningScoreboard.Screen<frmDisplayScreen>().Bounds);
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }
        }

        [Fact]
        public void WithTheIntroTurnedOffTheScreensOpenStraightAway()
        {
            RunningScoreboard.DeleteProgramKey();
            // The subkey is created after the whole program key was deleted, so the intro option,
            // stored as the string False, is the only saved setting.
            using (var Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RunningScoreboard.PROGRAM_KEY_PATH + @"\Options"))
            {
                Key.SetValue("ShowIntroScreenAtStartup", "False");
            }

            // The action given to Launch does nothing, so the screens must open without anything
            // answering an intro.
            var Scoreboard = RunningScoreboard.Launch(() => { });
            try
            {
                Assert.Empty(Application.OpenForms.OfType<MD.ScoreboardIntro.ScoreboardIntro>());
                Assert.Single(Application.OpenForms.OfType<frmDisplayScreen>());
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }
        }
    }
}
