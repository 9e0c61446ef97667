/*
 * Checks data output to a file end to end in the running program: the options screen turns it on,
 * the file follows the score, and a path that fails to write shows in the notices of the options
 * screen.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MD.Registration;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class DataOutputLiveTests
    {
        /// <summary>
        /// Waits at most five seconds, like the helper in ControlScreenTests, but returns whether
        /// the condition held, so the tests can assert on it.
        /// </summary>
        private static bool PumpUntil(Func<bool> Done)
        {
            var oWatch = Stopwatch.StartNew();
            while (!Done() && oWatch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return Done();
        }

        private static string ReadFile(string ThePath)
        {
            try
            {
                // An IOException, such as the file not yet being there or being in use, reads as
                // empty text, so the poll simply tries again.
                return File.ReadAllText(ThePath);
            }
            catch (IOException)
            {
                return "";
            }
        }

        /// <summary>
        /// Data output to a file, turned on in the options screen (the licence prompt's "Use in
        /// Trial" lets it on): the file follows the score; a destination that fails is logged, and
        /// the notice shows in the options screen.
        /// </summary>
        [Fact]
        public void AScoreChangeReachesTheFileAndAFailingDestinationShowsInTheOptionsNotices()
        {
            // A new Guid in the name keeps the files of different runs apart.
            string sFile = Path.Combine(Path.GetTempPath(), "fsp-data-output-" + Guid.NewGuid().ToString("N") + ".txt");
            var Scoreboard = RunningScoreboard.Start();
            try
            {
                var Control = RunningScoreboard.Screen<frmControlScreen>();
                Control.btnOptions.PerformClick();
                var OptionsScreen = RunningScoreboard.Screen<frmOptions>();
                OptionsScreen.dosDataOutput.rdoFile.Checked = true;
                OptionsScreen.dosDataOutput.txtFilePath.Text = sFile;
                bool Asked = false;
                // Armed before the box is checked, because turning output on opens the licence
                // prompt. Stop ends the wait once the prompt has been answered.
                var Prompt = RunningScoreboard.DriveDialog<FeaturePromptForm>(Form => { Asked = true; Form.btnTrial.PerformClick(); });
                OptionsScreen.dosDataOutput.chkDataOutputEnabled.Checked = true;
                Prompt.Stop();
                Assert.True(Asked);
                OptionsScreen.btnOk.PerformClick();
                // Lets the options screen close and the new settings take effect.
                Application.DoEvents();

                // The file holds fields between pipes, as in |HomeScore=0|, so the check waits for
                // the written value.
                Assert.True(PumpUntil(() => ReadFile(sFile).Contains("|HomeScore=0|")));
                Scoreboard.Team1ScoreController.SetValue(7);
                Assert.True(PumpUntil(() => ReadFile(sFile).Contains("|HomeScore=7|")));

                // A folder that does not exist makes the next write fail, and the notice names
                // out.txt.
                Scoreboard.Options.DataOutput.FilePath.Value = Path.Combine(sFile + ".missing", "out.txt");
                Assert.True(PumpUntil(() => Scoreboard.NoticeLogger.GetNotices().Any(sNotice => sNotice.Contains("out.txt"))));
                Control.btnOptions.PerformClick();
                OptionsScreen = RunningScoreboard.Screen<frmOptions>();
                Assert.Contains(OptionsScreen.ldNotices.lstNotices.Items.Cast<string>(), sNotice => sNotice.Contains("out.txt"));
                OptionsScreen.btnCancel.PerformClick();
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
                // Runs after the program is closed, so the test file is removed.
                File.Delete(sFile);
            }
        }
    }
}
