/*
 * Tests ScoreBannerScreen, which owns a Form it can throw away and rebuild, and the
 * DisplaySettings control that edits the banner options. The tests check that values set earlier
 * reach a rebuilt window. They check that the window's bounds flow into a WindowStateOption and
 * back through the registry. They also check the order of the fields, team mirroring, and that the
 * settings control writes field positions straight into the options.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;
using MD.OptionsModular.OptionStorageRegistry;
using MD.ScoreBanner;
using Microsoft.Win32;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class ScoreBannerTests
    {
        private static string TextOf(ScoreBannerScreen TheBanner, string Name)
        {
            // Takes the first control with that name found at any depth.
            return TheBanner.Form.Controls.Find(Name, true)[0].Text;
        }

        private static int LeftOf(ScoreBannerScreen TheBanner, string Name)
        {
            // The location is in the parent's coordinates, so it goes to screen and then to
            // form-client coordinates. This puts controls in different panels on one axis.
            Control oControl = TheBanner.Form.Controls.Find(Name, true)[0];
            return TheBanner.Form.PointToClient(oControl.Parent.PointToScreen(oControl.Location)).X;
        }

        [Fact]
        public void SettersShowTheirValuesAlsoInTheWindowMadeAgainByAReset()
        {
            var oBanner = new ScoreBannerScreen("Test", new WindowStateOption());
            int Closings = 0;
            oBanner.FormClosing += (sender, e) => Closings++;
            oBanner.SetText("Homecoming", "Lions", "Tigers");
            oBanner.SetScores("14", "7");
            oBanner.SetPeriod("3");
            oBanner.SetPeriodTime("12:34");
            oBanner.SetShotClockTime("25");
            oBanner.SetDownAndDistance("3rd & 7");
            oBanner.Visible = true;
            Form oFirst = oBanner.Form;

            // The reset must close the old form once, build a new one and show it again. It must
            // reapply every text set before, so the screen keeps these values apart from the
            // labels.
            oBanner.ResetAndReloadWindowState();

            Assert.Equal(1, Closings);
            Assert.NotSame(oFirst, oBanner.Form);
            Assert.True(oBanner.Form.Visible);
            Assert.Equal("Homecoming", TextOf(oBanner, "lblTitle"));
            Assert.Equal("Lions", TextOf(oBanner, "lblTeam1Name"));
            Assert.Equal("Tigers", TextOf(oBanner, "lblTeam2Name"));
            Assert.Equal("14", TextOf(oBanner, "lblTeam1Score"));
            Assert.Equal("7", TextOf(oBanner, "lblTeam2Score"));
            Assert.Equal("3", TextOf(oBanner, "lblPeriod"));
            Assert.Equal("12:34", TextOf(oBanner, "lblPeriodTime"));
            Assert.Equal("25", TextOf(oBanner, "lblShotClock"));
            Assert.Equal("3rd & 7", TextOf(oBanner, "lblDownAndDistance"));

            // After Destroy the form stays disposed, and setting Visible does not rebuild it.
            oBanner.Destroy();
            Assert.True(oBanner.Form.IsDisposed);
            oBanner.Visible = true;
            Assert.True(oBanner.Form.IsDisposed);
        }

        [Fact]
        public void TheWindowStateSavedAfterAMoveIsTheOneLoadedAndResetForgetsIt()
        {
            string sKeyPath = @"Software\Football_Scoreboard_Pro.Tests." + Guid.NewGuid().ToString("N");
            try
            {
                var oSaved = new WindowStateOption();
                var oBanner = new ScoreBannerScreen("Test", oSaved);
                oBanner.Visible = true;
                var oMoved = new Rectangle(130, 90, 640, 120);
                // Moving the form must write its new bounds into the option straight away.
                oBanner.Form.Bounds = oMoved;
                Assert.Equal(oMoved, new Rectangle(oSaved.WindowLeft.Value, oSaved.WindowTop.Value, oSaved.WindowWidth.Value, oSaved.WindowHeight.Value));
                oBanner.Destroy();

                var oStorage = new ParentKeyKeyPath(Registry.CurrentUser, sKeyPath);
                oStorage.SaveOptions(oSaved);
                var oLoaded = new WindowStateOption();
                oStorage.LoadOptions(oLoaded);
                var oNext = new ScoreBannerScreen("Test", oLoaded);
                oNext.Visible = true;
                Assert.Equal(oMoved, oNext.Form.Bounds);

                oLoaded.WindowLeft.Value = 200;
                // ReloadWindowStateOptions applies a changed option to a form that is already
                // open.
                oNext.ReloadWindowStateOptions();
                Assert.Equal(200, oNext.Form.Left);

                oNext.ResetAndReloadWindowState();
                // The reset drops the saved bounds, and the form returns to the 900 by 110 size
                // this test expects.
                Assert.Equal(new Size(900, 110), oNext.Form.Size);
                oNext.Destroy();
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(sKeyPath, false);
            }
        }

        [Fact]
        public void FieldsFollowTheirPositionsAndMirrorReversesTheTeamPlacedSecond()
        {
            var oBanner = new ScoreBannerScreen("Test", new WindowStateOption());
            var oOptions = new ScoreBannerOption();
            // The options are assigned again after each change, because assigning Options is what
            // applies them to the layout.
            oBanner.Options = oOptions;
            oBanner.Visible = true;
            Assert.True(LeftOf(oBanner, "pnlTeam1") < LeftOf(oBanner, "pnlTeam2"));
            Assert.True(LeftOf(oBanner, "picTeam2Logo") < LeftOf(oBanner, "lblTeam2Name"));

            oOptions.MirrorTeamDisplayOrder.Value = true;
            oBanner.Options = oOptions;
            // With mirroring on, the team placed second shows its fields in reverse: for team 2
            // the order is score, name, logo, from left to right.
            Assert.True(LeftOf(oBanner, "picTeam1Logo") < LeftOf(oBanner, "lblTeam1Score"));
            Assert.True(LeftOf(oBanner, "lblTeam2Score") < LeftOf(oBanner, "lblTeam2Name"));
            Assert.True(LeftOf(oBanner, "lblTeam2Name") < LeftOf(oBanner, "picTeam2Logo"));

            // The visitor placed first: now the home team is the mirrored one.
            oOptions.MainIndexTeamHome.Value = 3;
            oOptions.MainIndexTeamVisitor.Value = 2;
            oOptions.AlwaysOnTop.Value = true;
            // Placing the visitor (index 2) before the home team (index 3) puts pnlTeam2 first, so
            // team 1 is now the reversed one. AlwaysOnTop sets TopMost on the form.
            oBanner.Options = oOptions;
            Assert.True(LeftOf(oBanner, "pnlTeam2") < LeftOf(oBanner, "pnlTeam1"));
            Assert.True(LeftOf(oBanner, "picTeam2Logo") < LeftOf(oBanner, "lblTeam2Score"));
            Assert.True(LeftOf(oBanner, "lblTeam1Score") < LeftOf(oBanner, "picTeam1Logo"));
            Assert.True(oBanner.Form.TopMost);
            oBanner.Destroy();
        }

        [Fact]
        public void DisplaySettingsMoveAFieldAndWriteEveryPosition()
        {
            var oOptions = new ScoreBannerOption();
            using (var oForm = new Form())
            {
                // The three names label configurable fields, and "Play Clock" lands at list index
                // 5.
                var oSettings = new DisplaySettings { Config = new ScoreBannerConfig("Period", "Period Time", "Play Clock"), Options = oOptions };
                oForm.Controls.Add(oSettings);
                // Showing the form creates the handles, so the list and button respond to
                // selection and PerformClick.
                oForm.Show();
                var oMain = (ListBox)oSettings.Controls.Find("lstMainFields", true)[0];
                Assert.Equal("Play Clock", ((ScoreBannerConfig.Field)oMain.Items[5]).Name);

                oMain.SelectedIndex = 5;
                ((Button)oSettings.Controls.Find("btnMainUp", true)[0]).PerformClick();
                // Moving the play clock up swaps it with the period time. The stored positions run
                // one above the list indices: list index 4 is stored as 5 and list index 5 as 6.
                Assert.Equal(5, oOptions.MainIndexShotClock.Value);
                Assert.Equal(6, oOptions.MainIndexPeriodTime.Value);

                ((CheckBox)oSettings.Controls.Find("chkMirrorTeamDisplayOrder", true)[0]).Checked = true;
                // Checking the box writes to the option at once, with no separate apply step.
                Assert.True(oOptions.MirrorTeamDisplayOrder.Value);
            }
        }
    }
}
