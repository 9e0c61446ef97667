/*
 * Runs the full scoreboard through RunningScoreboard and checks what the unregistered program
 * does. One part is the notice strip at the foot of each screen; the other is features switched
 * off from the Purchase Information dialog. Those choices are checked right away, after a restart,
 * and while the Options screen is open. Options are saved through the private save-and-apply
 * method by reflection, and the modal dialog is worked by a callback handed to DriveDialog. Each
 * test closes the scoreboard in finally so a failed assert leaves no screens running.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.Common;
using MD.Registration;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The unregistered program's notices and disable choices, on the running scoreboard.
    /// </summary>
    public class LicensingLiveTests
    {
        /// <summary>
        /// Calls the private method by name through reflection. If the method is renamed, GetMethod
        /// returns null and Invoke throws. DoEvents then lets the messages queued by the apply run
        /// before the test asserts.
        /// </summary>
        private static void SaveAndApplyOptions(FootballScoreboardPro Scoreboard)
        {
            typeof(FootballScoreboardPro).GetMethod("SaveAndApplyOptions", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Scoreboard, null);
            Application.DoEvents();
        }

        /// <summary>
        /// Purchase Information, with the disable choices named ticked.
        /// </summary>
        private static void DisableInPurchaseInformation(FootballScoreboardPro Scoreboard, IWin32Window Owner, params string[] Features)
        {
            // The callback ticks only the choices whose text matches one of Features, so a name
            // that matches nothing is silently skipped. It then continues, which ends the
            // ShowPurchaseInfo call made inside the using block.
            using (RunningScoreboard.DriveDialog<RegNoticeForm>(f =>
            {
                foreach (var Choice in f.chkDisable.Where(c => Features.Contains(c.Text)))
                {
                    Choice.Checked = true;
                }
                f.btnContinue.PerformClick();
            }))
            {
                Scoreboard.ShowPurchaseInfo(Owner);
            }
            Application.DoEvents();
        }

        [Fact]
        public void NoControlOfAScreenLiesUnderTheUnregisteredStripAlsoAfterAResize()
        {
            var Scoreboard = RunningScoreboard.Start();
            try
            {
                Scoreboard.Options.ShowScoreBanner.Value = true;
                SaveAndApplyOptions(Scoreboard);
                // Growing the control screen makes it lay out again, so the strip check below also
                // covers a resized screen.
                RunningScoreboard.Screen<frmControlScreen>().Size += new Size(200, 100);
                Application.DoEvents();

                // Screens are found by carrying a control named lblUnlicensedNotice. With the
                // score banner on, four visible ones are expected.
                var Screens = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Controls.ContainsKey("lblUnlicensedNotice")).ToList();
                Assert.Equal(4, Screens.Count);
                foreach (Form Screen in Screens)
                {
                    Control Strip = Screen.Controls["lblUnlicensedNotice"];
                    // The strip must sit flush with the bottom of the client area, and no other
                    // control may overlap it. The message names the screen and control that break
                    // this.
                    Assert.Equal(Screen.ClientSize.Height, Strip.Bottom);
                    foreach (Control Other in Screen.Controls)
                    {
                        Assert.True(Other == Strip || !Other.Bounds.IntersectsWith(Strip.Bounds), Screen.Text + ": " + Other.Name);
                    }
                }
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }
        }

        [Fact]
        public void DisablingTheControlScreenAndTheTopPicturesClosesTheScreenAndClearsThePictures()
        {
            var Scoreboard = RunningScoreboard.Start();
            try
            {
                Scoreboard.Options.PictureTopLeftPicture.Value = "left.png";
                Scoreboard.Options.PictureTopRightPicture.Value = "right.png";
                SaveAndApplyOptions(Scoreboard);

                DisableInPurchaseInformation(Scoreboard, null, "Disable Control Screen", "Disable Top Left and Right Pictures");
                Assert.Empty(Application.OpenForms.OfType<frmControlScreen>());
                Assert.Equal("", Scoreboard.Options.PictureTopLeftPicture.Value);
                Assert.Equal("", Scoreboard.Options.PictureTopRightPicture.Value);
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }

            // KeepSettings restarts on the saved settings, so this checks that the disable choices
            // and cleared pictures persist.
            Scoreboard = RunningScoreboard.Start(KeepSettings: true);
            try
            {
                Assert.Empty(Application.OpenForms.OfType<frmControlScreen>());
                Assert.Equal("", Scoreboard.Options.PictureTopRightPicture.Value);
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }
        }

        [Fact]
        public void AFeatureDisabledWhileTheOptionsScreenIsOpenStaysOffAfterOk()
        {
            var Scoreboard = RunningScoreboard.Start();
            try
            {
                Scoreboard.ShowOptions(new FormWrapper(RunningScoreboard.Screen<frmControlScreen>()));
                var Options = Application.OpenForms.OfType<frmOptions>().Single();
                // Turning on the score banner in the unregistered program brings up a
                // FeaturePromptForm. Pressing its trial button lets the tick stand.
                using (RunningScoreboard.DriveDialog<FeaturePromptForm>(f => f.btnTrial.PerformClick()))
                {
                    Options.chkShowScoreBanner.Checked = true;
                }
                Options.btnApply.PerformClick();
                Assert.True(Scoreboard.Options.ShowScoreBanner.Value);

                // Disabling the feature while Options is open must untick the box there, so that
                // pressing OK afterwards cannot write the old value back.
                DisableInPurchaseInformation(Scoreboard, Options, "Disable Score Banner");
                Assert.False(Options.chkShowScoreBanner.Checked);

                Options.btnOk.PerformClick();
                Application.DoEvents();
                Assert.False(Scoreboard.Options.ShowScoreBanner.Value);
                // The banner screen is recognised by its title ending in " - Score Banner".
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible && f.Text.EndsWith(" - Score Banner"));
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }
        }
    }
}
