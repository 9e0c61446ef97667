/*
 * Drives the Options screen on the running scoreboard as the control screen opens it. The tests
 * cover Apply, OK and Cancel reaching the screens, the registry and a restart, along with refused
 * duplicate keys, a team export and import round trip, printing with no printer, files that are
 * not team files, and clearing a logo. Modal dialogs are answered by WinForms timers that poll the
 * open forms every 50 ms; the ticks still run while a modal loop blocks the button click. Each
 * poller lives in a using block, so it is disposed once the click it covers returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.Common;
using Microsoft.Win32;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The Options screen as the Control Screen's Options button opens it, on the running program.
    /// </summary>
    public class OptionsScreenTests
    {
        /// <summary>
        /// ShowOptions returns with the form still open, so it is found in OpenForms. Single throws
        /// if none or more than one is open.
        /// </summary>
        private static frmOptions OpenOptions(FootballScoreboardPro Scoreboard)
        {
            Scoreboard.ShowOptions(new FormWrapper(RunningScoreboard.Screen<frmControlScreen>()));
            return Application.OpenForms.OfType<frmOptions>().Single();
        }

        /// <summary>
        /// Reads the saved value from the registry rather than from memory. If the team's key is
        /// missing, OpenSubKey returns null and the call throws.
        /// </summary>
        private static string SavedTeamName(string Team)
        {
            using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(RunningScoreboard.PROGRAM_KEY_PATH + @"\Options\" + Team))
            {
                return (string)oKey.GetValue("Name");
            }
        }

        /// <summary>
        /// Answers every message box (or other dialog of that form type) shown while it runs, and
        /// keeps their captions.
        /// </summary>
        internal static Timer AnswerMessageBoxes(DialogResult Answer, List<string> Shown, string FormTypeName = "MessageBoxForm")
        {
            // Setting DialogResult on a modal form closes it. The timer keeps running after an
            // answer, so every later match is answered too and its caption is added to Shown.
            var Poll = new Timer { Interval = 50 };
            Poll.Tick += (sender, e) =>
            {
                Form Box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == FormTypeName);
                if (Box != null)
                {
                    Shown.Add(Box.Text);
                    Box.DialogResult = Answer;
                }
            };
            Poll.Start();
            return Poll;
        }

        /// <summary>
        /// Types ThePath into the file dialog once it shows, and accepts it.
        /// </summary>
        private static Timer AnswerFileDialog(FileDialog Dialog, string ThePath)
        {
            // Part reads a named non-public instance field of the dialog by reflection. If the
            // field is absent, GetField returns null and Part throws.
            Func<string, object> Part = Name => typeof(FileDialog).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Dialog);
            var Poll = new Timer { Interval = 50 };
            Poll.Tick += (sender, e) =>
            {
                var DialogForm = (Form)Part("form");
                if (DialogForm != null && DialogForm.Visible)
                {
                    // Stopping first makes sure the path is typed and accepted only once.
                    Poll.Stop();
                    ((ComboBox)Part("fileNameComboBox")).Text = ThePath;
                    ((Button)Part("openSaveButton")).PerformClick();
                }
            };
            Poll.Start();
            return Poll;
        }

        [Fact]
        public void ApplyAndOkReachTheScreensAndTheRegistryCancelChangesNothingAndTheyStayAfterARestart()
        {
            var Scoreboard = RunningScoreboard.Start();
            try
            {
                var Options = OpenOptions(Scoreboard);
                Options.Options.Team1.Name.Value = "Eagles";
                Options.btnApply.PerformClick();
                // Apply should reach the display screen and the registry while Options stays open.
                Assert.Equal("Eagles", RunningScoreboard.Screen<frmDisplayScreen>().lblTeamNameLeft.Text);
                Assert.Equal("Eagles", SavedTeamName("Team1"));

                // Cancel: neither the edited name nor the screen added in the screens tab stays.
                string Team2Before = Scoreboard.Options.Team2.Name.Value;
                Options.Options.Team2.Name.Value = "Hawks";
                // Ticking row 3 opens a second portrait play clock screen at once. Cancel must
                // close it again and leave the earlier one.
                Options.pssScreens.m_oRows[3].chkEnabled.Checked = true;
                Assert.Equal(2, Application.OpenForms.OfType<frmPlayClockPortraitWithoutPeriodTime>().Count());
                Options.btnCancel.PerformClick();
                Application.DoEvents();
                Assert.Empty(Application.OpenForms.OfType<frmOptions>());
                Assert.Single(Application.OpenForms.OfType<frmPlayClockPortraitWithoutPeriodTime>());
                Assert.Equal(Team2Before, Scoreboard.Options.Team2.Name.Value);
                Assert.Equal(Team2Before, SavedTeamName("Team2"));
                Assert.Equal("Eagles", Scoreboard.Options.Team1.Name.Value);

                Options = OpenOptions(Scoreboard);
                Options.Options.Team2.Name.Value = "Hawks";
                Options.btnOk.PerformClick();
                Application.DoEvents();
                Assert.Empty(Application.OpenForms.OfType<frmOptions>());
                Assert.Equal("Hawks", RunningScoreboard.Screen<frmControlScreen>().lblTeamNameRight.Text);
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }

            // The restart reads the saved settings, so both names must survive it.
            Scoreboard = RunningScoreboard.Start(KeepSettings: true);
            try
            {
                Assert.Equal("Eagles", Scoreboard.Options.Team1.Name.Value);
                Assert.Equal("Hawks", RunningScoreboard.Screen<frmDisplayScreen>().lblTeamNameRight.Text);
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }
        }

        [Fact]
        public void AKeyUsedTwiceIsRefusedByOkAndApplyAndResetAllKeysPutsTheDefaultsBack()
        {
            var Scoreboard = RunningScoreboard.Start();
            var Shown = new List<string>();
            try
            {
                var Options = OpenOptions(Scoreboard);
                Keys Before = Scoreboard.Options.KeyTeam1ScorePlus1.Value;
                // Copying team 2's key onto team 1 changes the edited options at once. Apply and
                // OK should each show one message box and refuse: Options stays open with
                // DialogResult None and the running key unchanged.
                Options.ksTeam1ScorePlus1.KeyCode = Options.ksTeam2ScorePlus1.KeyCode;
                Assert.Equal(Options.ksTeam2ScorePlus1.KeyCode, Options.Options.KeyTeam1ScorePlus1.Value);

                using (AnswerMessageBoxes(DialogResult.OK, Shown))
                {
                    Options.btnApply.PerformClick();
                    Options.btnOk.PerformClick();
                    Application.DoEvents();
                }
                Assert.Equal(2, Shown.Count);
                Assert.Same(Options, Application.OpenForms.OfType<frmOptions>().Single());
                Assert.Equal(DialogResult.None, Options.DialogResult);
                Assert.Equal(Before, Scoreboard.Options.KeyTeam1ScorePlus1.Value);

                using (AnswerMessageBoxes(DialogResult.Yes, Shown))
                {
                    Options.tcTabs.SelectTab(Options.tabKeys);
                    // The reset asks once, answered Yes, which is the third caption. The
                    // scoreboard started fresh, so Before is the default key.
                    Options.btnKeysReset.PerformClick();
                }
                Assert.Equal(3, Shown.Count);
                Assert.Equal(Before, Options.Options.KeyTeam1ScorePlus1.Value);
                Assert.Equal(Before, Options.ksTeam1ScorePlus1.KeyCode);

                Options.btnOk.PerformClick();
                Application.DoEvents();
                Assert.Empty(Application.OpenForms.OfType<frmOptions>());
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }
        }

        [Fact]
        public void ATeamExportedAndImportedBackHasTheSameNameAndLogo()
        {
            // Not in a folder of its own: the options remember the folder, and a later import's
            // dialog fails in a folder that is gone.
            string Name = Path.Combine(Path.GetTempPath(), "OptionsScreenTests-" + Guid.NewGuid().ToString("N"));
            // The logo and team files sit side by side in the temp folder, sharing one random
            // stem.
            string LogoPath = Name + ".png";
            string TeamPath = Name + ".team";
            using (var Logo = new Bitmap(8, 8))
            {
                Logo.SetPixel(3, 3, Color.Red);
                Logo.Save(LogoPath, ImageFormat.Png);
            }

            var Scoreboard = RunningScoreboard.Start();
            try
            {
                var Options = OpenOptions(Scoreboard);
                Options.Options.Team1.Name.Value = "Eagles";
                Options.Options.Team1.Logo.Value = LogoPath;
                Options.SwitchToTab(frmOptions.OptionsTabEnum.Teams);
                using (AnswerFileDialog(Options.sfdTeam, TeamPath))
                {
                    Options.btnTeam1Export.PerformClick();
                }
                // The source logo is deleted before the import, so a logo that still shows up must
                // come from the team file itself.
                File.Delete(LogoPath);

                using (AnswerFileDialog(Options.ofdTeam, TeamPath))
                {
                    Options.btnTeam2Import.PerformClick();
                }
                Assert.Equal("Eagles", Options.Options.Team2.Name.Value);
                string Imported = Options.Options.Team2.Logo.Value;
                Assert.True(File.Exists(Imported));
                using (var Logo = new Bitmap(Imported))
                {
                    Assert.Equal(Color.Red.ToArgb(), Logo.GetPixel(3, 3).ToArgb());
                }

                // Not kept: the imported logo is deleted when the options close without it.
                Options.btnCancel.PerformClick();
                Application.DoEvents();
                Assert.False(File.Exists(Imported));
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
                File.Delete(LogoPath);
                File.Delete(TeamPath);
            }
        }

        [Fact]
        public void PrintKeysWithNoPrinterSaysWhyAndTheOptionsStayOpen()
        {
            var Scoreboard = RunningScoreboard.Start();
            var Shown = new List<string>();
            try
            {
                var Options = OpenOptions(Scoreboard);
                Options.tcTabs.SelectTab(Options.tabKeys);
                // Two pollers run at once. A DialogForm captioned Print is expected first, then a
                // message box captioned Options, and Options must stay open afterwards.
                using (AnswerMessageBoxes(DialogResult.OK, Shown, "DialogForm"))
                using (AnswerMessageBoxes(DialogResult.OK, Shown))
                {
                    Options.btnKeysPrint.PerformClick();
                }
                Assert.Equal(new[] { "Print", "Options" }, Shown);
                Assert.Same(Options, Application.OpenForms.OfType<frmOptions>().Single());
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }
        }

        [Fact]
        public void AFileThatIsNotATeamFileIsRefusedAndTheTeamStays()
        {
            // GetTempFileName creates an empty file, which each pass below overwrites.
            string TeamPath = Path.GetTempFileName();
            var Scoreboard = RunningScoreboard.Start();
            var Shown = new List<string>();
            try
            {
                var Options = OpenOptions(Scoreboard);
                string Before = Options.Options.Team2.Name.Value;
                Options.SwitchToTab(frmOptions.OptionsTabEnum.Teams);
                foreach (string Text in new[] { "plain text", "null" })
                {
                    // Neither text is a team file. Each import should show one message box
                    // captioned Options and leave Team 2's name unchanged.
                    File.WriteAllText(TeamPath, Text);
                    using (AnswerFileDialog(Options.ofdTeam, TeamPath))
                    using (AnswerMessageBoxes(DialogResult.OK, Shown))
                    {
                        Options.btnTeam2Import.PerformClick();
                    }
                }
                Assert.Equal(new[] { "Options", "Options" }, Shown);
                Assert.Equal(Before, Options.Options.Team2.Name.Value);
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
                File.Delete(TeamPath);
            }
        }

        [Fact]
        public void AClearedLogoLeavesTheScreens()
        {
            string LogoPath = Path.GetTempFileName();
            using (var Logo = new Bitmap(8, 8))
            {
                Logo.Save(LogoPath, ImageFormat.Png);
            }

            var Scoreboard = RunningScoreboard.Start();
            try
            {
                PictureBox OnDisplay = RunningScoreboard.Screen<frmDisplayScreen>().picTeamLogoRight;
                PictureBox OnControl = RunningScoreboard.Screen<frmControlScreen>().picTeamLogoRight;
                var Options = OpenOptions(Scoreboard);
                Options.Options.Team2.Logo.Value = LogoPath;
                Options.btnApply.PerformClick();
                // Loaded, not the placeholder shown while loading.
                Func<PictureBox, bool> Loaded = Box => Box.Image != null && Box.Image != Box.InitialImage;
                // PumpUntil is given the loaded check for both screens. The assert after it fails
                // if both logos are not loaded.
                ControlScreenTests.PumpUntil(() => Loaded(OnDisplay) && Loaded(OnControl));
                Assert.True(Loaded(OnDisplay) && Loaded(OnControl));

                // After clearing the logo and pressing OK, both pictures are expected to be empty
                // at once, with no message pumping in between.
                Options.Options.Team2.Logo.Value = "";
                Options.btnOk.PerformClick();
                Assert.Null(OnDisplay.Image);
                Assert.Null(OnControl.Image);
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
                File.Delete(LogoPath);
            }
        }
    }
}
