/*
 * Tests RegMain for an unregistered setup: looking up program codes, the feature prompt, the
 * notice shown during a run, and the unregistered label it places on screens.
 * RunningScoreboard.DriveDialog arranges for an action to run on the next dialog of the given form
 * type. It returns a Timer, which each test disposes once the driven call has returned. An
 * optional second delegate makes the driver wait until a condition on the form holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MD.Registration;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class RegistrationTests
    {
        private const long CODE_HIGH = 3002;
        private const long CODE_LOW = 3001;

        /// <summary>
        /// The two codes are given in this order, and ProgramCodes must keep that order.
        /// </summary>
        private static RegMain NewRegMain()
        {
            return new RegMain("Test Scoreboard", new long[] { CODE_HIGH, CODE_LOW }, "www.vendor-site.example");
        }

        [Fact]
        public void UnregisteredCodeIsReportedUnregisteredAndNeedsAnOverride()
        {
            var Reg = NewRegMain();

            Assert.Equal(new long[] { CODE_HIGH, CODE_LOW }, Reg.ProgramCodes.ToArray());
            // The indexer gives the same answer as ProgramCodeRegistered. An unregistered code,
            // and even a code RegMain was never given, requires an override.
            Assert.False(Reg.ProgramCodeRegistered(CODE_LOW));
            Assert.False(Reg[CODE_LOW]);
            Assert.True(Reg.ProgramCodeRequiresOverride(CODE_LOW));
            Assert.True(Reg.ProgramCodeRequiresOverride(9999));
        }

        [Fact]
        public void FeatureEnablePromptsAndReturnsTheUsersChoice()
        {
            var Reg = NewRegMain();
            string Name = "Videos";
            string Message = null;

            // FeatureEnable shows the prompt modally and returns only after a button closes it.
            // The trial button maps to Enable and the do-not-enable button to Disable.
            using (RunningScoreboard.DriveDialog<FeaturePromptForm>(f => f.btnTrial.PerformClick()))
            {
                Assert.Equal(RegMain.FeatureStateReturn.Enable, Reg.FeatureEnable(CODE_LOW, ref Name, null));
            }

            using (RunningScoreboard.DriveDialog<FeaturePromptForm>(f =>
            {
                // The label text is read inside the action, while the prompt is still open.
                Message = f.lblMessage.Text;
                f.btnDoNotEnable.PerformClick();
            }))
            {
                Assert.Equal(RegMain.FeatureStateReturn.Disable, Reg.FeatureEnable(CODE_LOW, ref Name, null));
            }

            Assert.Contains("\"Videos\" is not registered", Message);
        }

        [Fact]
        public void DuringRunNoticeListsTheFeaturesAndReturnsTheDisableChoice()
        {
            var Reg = NewRegMain();
            var Visible = new List<bool>();
            // The event must fire with true when the notice shows and with false once it closes.
            Reg.VerifyRegDuringRunVisibleChanged += v => Visible.Add(v);
            var Videos = new FeatureWithDisable("Videos", "Videos are turned off.");
            var Banner = new FeatureWithDisable("Score Banner", "The banner is closed.");
            string[] Listed = null;
            bool[] VisibleWhileShown = null;

            using (RunningScoreboard.DriveDialog<RegNoticeForm>(f =>
            {
                Listed = f.chkDisable.Select(c => c.Text).ToArray();
                VisibleWhileShown = Visible.ToArray();
                // The checkboxes follow the order of the features array, so checking the second
                // one disables only the banner.
                f.chkDisable[1].Checked = true;
                f.btnContinue.PerformClick();
            }))
            {
                // With 0 as the first argument, Continue works at once. The next test passes 1 and
                // finds Continue disabled at first.
                Reg.VerifyRegDuringRun(0, CODE_LOW, new[] { Videos, Banner }, "");
            }

            Assert.Equal(new[] { "Disable Videos", "Disable Score Banner" }, Listed);
            Assert.Equal(new[] { true }, VisibleWhileShown);
            Assert.False(Videos.Disabled);
            Assert.True(Banner.Disabled);
            Assert.Equal(new[] { true, false }, Visible);
        }

        [Fact]
        public void DuringRunNoticeWaitsItsSecondsBeforeItCanBeClosed()
        {
            var Reg = NewRegMain();
            bool EnabledAtFirst = true;
            bool ClosedByContinue = false;
            Timer Later = null;

            using (RunningScoreboard.DriveDialog<RegNoticeForm>(f =>
            {
                EnabledAtFirst = f.btnContinue.Enabled;
                // Closing the notice while Continue is still disabled must not end the check. The
                // second driver only runs if a new notice appears. It waits until Continue is
                // enabled and then clicks it, and ClosedByContinue proves that happened.
                f.Close();
                Later = RunningScoreboard.DriveDialog<RegNoticeForm>(g =>
                {
                    ClosedByContinue = true;
                    g.btnContinue.PerformClick();
                }, g => g.btnContinue.Enabled);
            }))
            {
                Reg.VerifyRegDuringRun(1, CODE_LOW, new FeatureWithDisable[0], "");
            }

            // The second driver was created inside the first action and outlives the using block,
            // so it is disposed here.
            Later.Dispose();
            Assert.False(EnabledAtFirst);
            Assert.True(ClosedByContinue);
        }

        [Fact]
        public void FormInUnlicensedNoticeContainersShowsTheNoticeUntilRemoved()
        {
            var Reg = NewRegMain();

            using (var Screen = new Form())
            {
                // The label must be inserted at child index 0, the front of the z-order, so it
                // draws over the panel that fills the form. Removing the form from the collection
                // must take the label away again.
                Screen.Controls.Add(new Panel { Dock = DockStyle.Fill });

                Reg.UnlicensedNoticeContainers.Add(Screen);
                var Notice = Screen.Controls.OfType<Label>().Single();
                Assert.Contains("Unregistered", Notice.Text);
                Assert.Equal(0, Screen.Controls.GetChildIndex(Notice));

                Reg.UnlicensedNoticeContainers.Remove(Screen);
                Assert.Empty(Screen.Controls.OfType<Label>());
            }
        }
    }
}
