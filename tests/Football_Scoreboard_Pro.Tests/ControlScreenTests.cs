/*
 * Drives the running program through the buttons, keys and dialogs of its Control Screen and
 * checks what the Display Screen and the scoreboard object show afterwards. Each test runs inside
 * WithScoreboard, which starts the program, hands the test the scoreboard and both screens, and
 * closes the program even when an assertion fails. Clock ticks need the message loop, so PumpUntil
 * pumps it until a condition holds or five seconds pass. Message boxes and dialogs block the click
 * that opens them, so Answer or DriveDialog is set up before the click and answers from inside the
 * modal loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MD.PossessionComponents;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The operator's jobs on the Control Screen of the running program, seen on the Display
    /// Screen.
    /// </summary>
    public class ControlScreenTests
    {
        private static void WithScoreboard(Action<FootballScoreboardPro, frmControlScreen, frmDisplayScreen> Test)
        {
            // The scoreboard and both screens come from the same running program, so a test can
            // act on one screen and read another.
            var Scoreboard = RunningScoreboard.Start();
            try
            {
                Test(Scoreboard, RunningScoreboard.Screen<frmControlScreen>(), RunningScoreboard.Screen<frmDisplayScreen>());
            }
            finally
            {
                // Runs even when the test throws, so a failed test does not leave the program open
                // for the next one.
                RunningScoreboard.Close(Scoreboard);
            }
        }

        internal static void PumpUntil(Func<bool> Done)
        {
            // Gives up after five seconds without failing; the assertion that follows then reports
            // the value that was left.
            var Deadline = DateTime.Now.AddSeconds(5);
            while (!Done() && DateTime.Now < Deadline)
            {
                // DoEvents lets timer ticks and other queued messages run on this thread, and the
                // short sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// A key pressed (Down) or released on the form or control, as Windows Forms raises it.
        /// </summary>
        private static void Key(Control TheControl, Keys TheKey, bool Down)
        {
            // OnKeyDown and OnKeyUp are protected, so reflection calls them the way Windows Forms
            // would, and the control's key handlers receive a KeyEventArgs for TheKey. Calling it
            // twice with Down true stands for a key held down.
            typeof(Control).GetMethod(Down ? "OnKeyDown" : "OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(TheControl, new object[] { new KeyEventArgs(TheKey) });
        }

        /// <summary>
        /// Answers the next message box with the button of that text.
        /// </summary>
        private static System.Windows.Forms.Timer Answer(string ButtonText)
        {
            // A Windows Forms timer ticks on the UI thread, so its Tick still runs while the modal
            // loop of the message box is blocking the click.
            var Poll = new System.Windows.Forms.Timer();
            Poll.Interval = 50;
            Poll.Tick += (sender, e) =>
            {
                // The box is found among the open forms by the type name MessageBoxForm, and only
                // a visible one counts, so a box that is still opening is left for the next tick.
                var Box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (Box != null)
                {
                    // Stopped before clicking, so a later tick cannot answer a second box.
                    Poll.Stop();
                    // Single throws if the box has no button, or more than one, with that text.
                    Box.Controls.OfType<Button>().Single(b => b.Text == ButtonText).PerformClick();
                }
            };
            Poll.Start();
            // Returned so that the caller's using disposes it after the click; the timer then
            // stops even if no box appeared.
            return Poll;
        }

        [Fact]
        public void ThePeriodClockRunsAndATimeoutTakesOverTheMainClockAndGivesItBack()
        {
            WithScoreboard((sb, cs, ds) =>
            {
                // The main clock starts at the options' period time, shown as 20:00.
                Assert.Equal("20:00", ds.ledtMainClock.Text);
                cs.btnMainClockStart.PerformClick();
                Assert.False(cs.btnMainClockToggleTimeOfDay.Enabled);
                // Waits for the first tick, which takes the clock from 20:00 to 19:59.
                PumpUntil(() => ds.ledtMainClock.Text != "20:00");
                Assert.Equal("19:59", ds.ledtMainClock.Text);
                Assert.Equal("Running", cs.lblMainClockRunningState.Text);

                // Timeout 1 stops the period clock and shows its own; reset is refused meanwhile.
                cs.btnTimeout1.PerformClick();
                Assert.False(sb.PeriodTime.Running);
                Assert.Equal("Timeout", cs.lblMainClockSource.Text);
                Assert.Equal("Cancel Timeout", cs.btnTimeout1.Text);
                // The main clock now shows the timeout's own time instead of the period time.
                Assert.Equal("00:30", ds.ledtMainClock.Text);
                Assert.False(sb.CanResetMainClock.Data);
                Assert.False(cs.btnMainClockReset.Enabled);
                TimeSpan Stopped = sb.PeriodTime.CurrentTime;
                // Called directly because the reset button is disabled. CanResetMainClock refuses
                // the reset, so the stopped time stays unchanged.
                UIHelper.PeriodTimeResetWithConfirmation(sb);
                Assert.Equal(Stopped, sb.PeriodTime.CurrentTime);

                // Cancelling it gives the period time back, which can then be reset.
                cs.btnTimeout1.PerformClick();
                Assert.Equal("Period Time", cs.lblMainClockSource.Text);
                // The period time comes back where the timeout stopped it, at 19:59, and is not
                // reset.
                Assert.Equal("19:59", ds.ledtMainClock.Text);
                cs.btnMainClockReset.PerformClick();
                Assert.Equal("20:00", ds.ledtMainClock.Text);

                // A timeout that runs out ends by itself.
                sb.Options.TimeTimeout2.Value = TimeSpan.FromSeconds(1);
                // A one-second timeout keeps the wait below well inside the five seconds of
                // PumpUntil.
                cs.btnTimeout2.PerformClick();
                Assert.Equal("Timeout", cs.lblMainClockSource.Text);
                PumpUntil(() => cs.lblMainClockSource.Text != "Timeout");
                Assert.Equal("Period Time", cs.lblMainClockSource.Text);
                // When the timeout runs out, its type goes back to None.
                Assert.Equal(FootballScoreboardPro.TimeoutTypeEnum.None, sb.TimeoutType.Data);

                // The period clock refuses to be cleared from outside.
                sb.PeriodTimeController.ClearTime();
                // 20:00 is the time left by the reset above.
                Assert.Equal("20:00", ds.ledtMainClock.Text);
            });
        }

        [Fact]
        public void TimeOfDayAndThePlayClockResets()
        {
            WithScoreboard((sb, cs, ds) =>
            {
                cs.btnMainClockToggleTimeOfDay.PerformClick();
                Assert.Equal("Time of Day", cs.lblMainClockSource.Text);
                Assert.Equal("Show Period Time", cs.btnMainClockToggleTimeOfDay.Text);
                // Trimmed before comparing, so padding around a one-digit hour does not matter.
                Assert.Equal(DateTime.Now.ToString("h:mm"), ds.ledtMainClock.Text.Trim());
                // Start is off while the time of day shows.
                Assert.False(cs.btnMainClockStart.Enabled);
                cs.btnMainClockToggleTimeOfDay.PerformClick();
                Assert.Equal("20:00", ds.ledtMainClock.Text);

                cs.btnPlayClockReset2.PerformClick();
                // The play clock shows a space between its two digits, so 25 seconds reads "2 5".
                Assert.Equal("2 5", ds.ledtPlayClock.Text);
                cs.btnPlayClockStart.PerformClick();
                PumpUntil(() => ds.ledtPlayClock.Text != "2 5");
                Assert.Equal("2 4", ds.ledtPlayClock.Text);
                cs.btnPlayClockStop.PerformClick();
                cs.btnPlayClockReset1.PerformClick();
                Assert.Equal("4 0", ds.ledtPlayClock.Text);
                Assert.Equal("Reset (40)", cs.btnPlayClockReset1.Text);
                // Reset 1 sets the clock to 40, the time its button names, and the clock stays
                // stopped after the stop above.
                Assert.False(sb.PlayClockTime.Running);
            });
        }

        [Fact]
        public void ScoresTimeoutsDownsPeriodAndPossessionFromTheButtons()
        {
            WithScoreboard((sb, cs, ds) =>
            {
                cs.btnLeftScorePlus3.PerformClick();
                cs.btnLeftScoreMinus1.PerformClick();
                cs.btnRightScorePlus6.PerformClick();
                // The left score is 3 - 1 = 2; the right score is 6.
                Assert.Equal("2", ds.lednLeftScore.Text);
                Assert.Equal("6", ds.lednRightScore.Text);

                cs.btnLeftTolMinus1.PerformClick();
                // Timeouts start at 3 here, so one fewer shows 2, and the confirmed reset brings
                // back 3.
                Assert.Equal("2", ds.lednLeftTol.Text);
                // Answer is armed before the click because the confirmation box blocks until it is
                // answered.
                using (Answer("Yes"))
                {
                    cs.btnResetTimeoutsLeftTaken.PerformClick();
                }
                Assert.Equal("3", ds.lednLeftTol.Text);

                // Down +1 from an empty down; first down sets the to go of the options.
                cs.btnDownPlus1.PerformClick();
                cs.btnDownPlus1.PerformClick();
                // Two presses from an empty down give 2, so the first press from empty gives 1.
                // The to go stays empty.
                Assert.Equal("2", ds.lednDown.Text);
                Assert.Equal("", ds.lednToGo.Text);
                cs.btnFirstDown.PerformClick();
                Assert.Equal("1", ds.lednDown.Text);
                // With the prompt off, First Down sets down 1 and the to go of the options, 10.
                Assert.Equal("10", ds.lednToGo.Text);
                cs.btnResetDown.PerformClick();
                Assert.Equal("", ds.lednDown.Text);

                // After the regular periods the period shows the overtime indicator.
                for (int Index = 0; Index < 4; Index++)
                {
                    cs.btnPeriodPlus1.PerformClick();
                }
                Assert.Equal("o", ds.lednPeriod.Text);
                cs.btnPeriodMinus1.PerformClick();
                Assert.Equal("4", ds.lednPeriod.Text);

                cs.btnPossessionLeft.PerformClick();
                // The possession indicators take the on and off colours from the options.
                Assert.Equal(sb.Options.ColorPossessionOn.Value, ds.tsPossessionLeft.BackColor);
                cs.btnPossessionRight.PerformClick();
                Assert.Equal(sb.Options.ColorPossessionOff.Value, ds.tsPossessionLeft.BackColor);
                Assert.Equal(sb.Options.ColorPossessionOn.Value, ds.tsPossessionRight.BackColor);
                cs.btnPossessionRight.PerformClick();
                // A second press of the team that has possession turns possession off.
                Assert.Equal(Possession.PossessionEnum.None, sb.GamePossession.Data);
            });
        }

        [Fact]
        public void ScoresTimeoutsDownPeriodAndTypedSecondsStopAtTheLimitsOfTheScreens()
        {
            WithScoreboard((sb, cs, ds) =>
            {
                // 34 presses of +6 ask for 204, but the score stops at 199, the largest value the
                // display shows.
                for (int Index = 0; Index < 34; Index++)
                {
                    cs.btnLeftScorePlus6.PerformClick();
                }
                for (int Index = 0; Index < 10; Index++)
                {
                    // Ten presses each: the timeouts and the down both stop at 9.
                    cs.btnLeftTolPlus1.PerformClick();
                    cs.btnDownPlus1.PerformClick();
                }
                Assert.Equal(199, sb.Team1ScoreController.Value);
                Assert.Equal("199", ds.lednLeftScore.Text);
                Assert.Equal(9, sb.Team1TolController.Value);
                Assert.Equal(9, sb.DownController.Value);
                Assert.Equal("9", ds.lednDown.Text);

                for (int Index = 0; Index < 10; Index++)
                {
                    cs.btnDownMinus1.PerformClick();
                }
                cs.btnPeriodMinus1.PerformClick();
                // Ten steps down from 9 stop at 1, and the period, already at 1, does not go
                // lower.
                Assert.Equal(1, sb.DownController.Value);
                Assert.Equal(1, sb.PeriodController.Value);

                // Seconds typed above 59 into the period clock are kept to 59.
                for (int Index = 0; Index < 4; Index++)
                {
                    // Four 9s typed into the main clock ask for 99:99, and the scoreboard keeps
                    // 99:59.
                    Key(cs.ledtMainClock, Keys.D9, true);
                }
                Assert.Equal(new TimeSpan(0, 99, 59), sb.PeriodTime.CurrentTime);
                Assert.Equal("99:59", ds.ledtMainClock.Text);
            });
        }

        [Fact]
        public void NewGameAsksFirstAndKeysRunTheirActionsOncePerPress()
        {
            WithScoreboard((sb, cs, ds) =>
            {
                // A key held down repeats its key-down: one press, one +3.
                Key(cs, sb.Options.KeyTeam1ScorePlus3.Value, true);
                // The second key-down stands for auto-repeat and must not add a second +3; the
                // score stays at 3 after the release.
                Key(cs, sb.Options.KeyTeam1ScorePlus3.Value, true);
                Key(cs, sb.Options.KeyTeam1ScorePlus3.Value, false);
                Assert.Equal("3", ds.lednLeftScore.Text);

                // The buzzer sounds while its key is held.
                string BuzzerFile = Path.Combine(Path.GetTempPath(), "buzzer-test.wav");
                // A one-byte file is enough for the option to name an existing file. The buzzer's
                // state is read from the looping flag of the private sound field.
                File.WriteAllBytes(BuzzerFile, new byte[] { 0 });
                sb.Options.SoundBuzzer.Value = BuzzerFile;
                // Reflection reaches the private PlaySound field, because the scoreboard shows no
                // public buzzer state.
                var Buzzer = (MD.Common.PlaySound)typeof(FootballScoreboardPro).GetField("m_oSoundBuzzer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sb);
                Key(cs, sb.Options.KeyBuzzerSound.Value, true);
                Assert.True(Buzzer.IsLooping);
                Key(cs, sb.Options.KeyBuzzerSound.Value, false);
                Assert.False(Buzzer.IsLooping);
                // Deleted after the key is released and the sound has stopped looping.
                File.Delete(sb.Options.SoundBuzzer.Value);

                using (Answer("No"))
                {
                    // Answering No keeps the score at 3.
                    cs.btnNewGame.PerformClick();
                }
                Assert.Equal("3", ds.lednLeftScore.Text);
                // With the confirmation off, New Game runs at once and sets the score back to 0
                // and the period back to 1.
                sb.Options.ConfirmNewGame.Value = false;
                cs.btnPeriodPlus1.PerformClick();
                cs.btnNewGame.PerformClick();
                Assert.Equal("0", ds.lednLeftScore.Text);
                Assert.Equal("1", ds.lednPeriod.Text);
            });
        }

        [Fact]
        public void TheCorrectionScreenSetsValuesAndTheToGoBallOnPromptAppliesOrCancels()
        {
            WithScoreboard((sb, cs, ds) =>
            {
                cs.btnLeftScorePlus6.PerformClick();
                using (RunningScoreboard.DriveDialog<frmCorrection>(f =>
                {
                    // The correction dialog opens with the current values, 6 on the left.
                    Assert.Equal(6, f.nsLeftScore.Value);
                    f.nsRightScore.Value = 14;
                    f.btnRightScoreSet.PerformClick();
                    // IsEmpty blanks the left score, which then shows as empty text.
                    f.nsLeftScore.IsEmpty = true;
                    f.btnLeftScoreSet.PerformClick();
                    f.nsDown.Value = 12;
                    // Down 12 is asked for, but the display shows 9, the most the down goes to.
                    f.btnDownSet.PerformClick();
                    f.ts2PeriodTime.Time = new TimeSpan(0, 5, 0);
                    f.btnPeriodTimeSet.PerformClick();
                    f.btnClose.PerformClick();
                }))
                {
                    cs.btnCorrection.PerformClick();
                }
                Assert.Equal("14", ds.lednRightScore.Text);
                Assert.Equal("", ds.lednLeftScore.Text);
                Assert.Equal("9", ds.lednDown.Text);
                Assert.Equal("05:00", ds.ledtMainClock.Text);

                using (RunningScoreboard.DriveDialog<frmToGoBallOn>(f =>
                {
                    // Typed into the empty box, taken when the box loses focus.
                    var ToGoBox = f.nsToGo.Controls.OfType<NumericUpDown>().Single();
                    // The typed text is committed when focus moves to Set, before the click.
                    ToGoBox.Focus();
                    ToGoBox.Controls.OfType<TextBox>().Single().Text = "7";
                    f.btnSet.Focus();
                    f.nsBallOn.Value = 35;
                    f.btnSet.PerformClick();
                }))
                {
                    cs.btnEnterToGoBallOn.PerformClick();
                }
                Assert.Equal("7", ds.lednToGo.Text);
                Assert.Equal("35", ds.lednBallOn.Text);

                // With the prompt on, a cancelled prompt leaves the down; a first down prompt
                // starts from the options' to go and sets the down once applied.
                sb.Options.WhenDownChangesPromptForToGoBallOn.Value = true;
                // Cancel leaves the down at 9, so the down change is dropped.
                using (RunningScoreboard.DriveDialog<frmToGoBallOn>(f => f.btnCancel.PerformClick()))
                {
                    cs.btnDownMinus1.PerformClick();
                }
                Assert.Equal("9", ds.lednDown.Text);
                using (RunningScoreboard.DriveDialog<frmToGoBallOn>(f =>
                {
                    Assert.Equal(10, f.nsToGo.Value);
                    // Ball on is emptied, so its display shows blank after Set.
                    f.nsBallOn.IsEmpty = true;
                    f.btnSet.PerformClick();
                }))
                {
                    cs.btnFirstDown.PerformClick();
                }
                Assert.Equal("1", ds.lednDown.Text);
                Assert.Equal("10", ds.lednToGo.Text);
                Assert.Equal("", ds.lednBallOn.Text);
            });
        }
    }
}
