/*
 * Runs OptionsUpgraderFootballProV2 against settings written the way v2 wrote them, then checks
 * where each lands in a new ScoreboardOptions and in the running scoreboard's interactive options.
 * The constructor asserts that none of the three v2 program keys already exists, and Dispose
 * deletes all three trees, so each test sees only what it wrote. The import needs a started
 * scoreboard. That scoreboard is closed in a finally before the assertions, which still read its
 * interactive options afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MD.OptionsModular;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The upgrader reads the fixed v2 program names, so these keys are written and deleted here;
    /// the test refuses to run over v2 settings that were already on the computer.
    /// </summary>
    public class UpgradeImportTests : IDisposable
    {
        /// <summary>
        /// The root under the current user hive where VB's SaveSetting writes; each program name
        /// becomes a subkey of it.
        /// </summary>
        private const string V2_BASE = @"Software\VB and VBA Program Settings\";
        /// <summary>
        /// The three program names the upgrader reads: the main settings, the score banner display
        /// order and the score banner colours.
        /// </summary>
        private static readonly string[] s_V2ProgramNames =
        {
            OptionsUpgraderFootballProV2.cProgramName,
            OptionsUpgraderFootballProV2.cProgramNameScoreBannerDisplayOrder,
            OptionsUpgraderFootballProV2.cProgramNameScoreBannerColors
        };

        public UpgradeImportTests()
        {
            foreach (string sName in s_V2ProgramNames)
            {
                using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(V2_BASE + sName))
                {
                    // A failure here stops the test before anything is written. Because the
                    // instance is never built, Dispose does not run either, so existing keys are
                    // left in place.
                    Assert.True(oKey == null, "v2 settings are on this computer; not overwriting " + sName);
                }
            }
        }

        public void Dispose()
        {
            foreach (string sName in s_V2ProgramNames)
            {
                // throwOnMissingSubKey is false, so cleanup passes for any of the three names a
                // test did not write.
                Registry.CurrentUser.DeleteSubKeyTree(V2_BASE + sName, false);
            }
        }

        [Fact]
        public void ImportFillsTheOptionsFromV2Settings()
        {
            string sProgramName = OptionsUpgraderFootballProV2.cProgramName;
            Interaction.SaveSetting(sProgramName, "Key", "StartStopClock", ((int)Keys.G).ToString());
            Interaction.SaveSetting(sProgramName, "Key", "ResetDown", ((int)Keys.F).ToString());
            Interaction.SaveSetting(sProgramName, "Key", "Video1", ((int)Keys.G).ToString());       // takes G from the clock
            Interaction.SaveSetting(sProgramName, "Color", "Text", Color.FromArgb(255, 1, 2, 3).ToArgb().ToString());
            Interaction.SaveSetting(sProgramName, "Color", "FormBackground", Color.FromArgb(255, 4, 5, 6).ToArgb().ToString());
            Interaction.SaveSetting(sProgramName, "Text", "TeamNameHome", "Eagles");
            Interaction.SaveSetting(sProgramName, "Text", "Title", "North Field");
            Interaction.SaveSetting(sProgramName, "Text", "SelectedThicknes", "1.6");
            Interaction.SaveSetting(sProgramName, "Text", "TOLsPerGame", "4");
            Interaction.SaveSetting(sProgramName, "Text", "ShowControlScreen", "0");
            Interaction.SaveSetting(sProgramName, "Text", "ShowScoreBannerScreen", "0");
            Interaction.SaveSetting(sProgramName, "Text", "SaveWindowState", "0");
            Interaction.SaveSetting(sProgramName, "Text", "RemotePort", "8080");
            Interaction.SaveSetting(sProgramName, "Time", "PeriodLength", "00:15:00");
            Interaction.SaveSetting(sProgramName, "Media", "Video1", @"C:\td.wmv");
            Interaction.SaveSetting(OptionsUpgraderFootballProV2.cProgramNameScoreBannerDisplayOrder, "Text", "MainIndexPeriod", "6");
            Interaction.SaveSetting(OptionsUpgraderFootballProV2.cProgramNameScoreBannerColors, "Color", "Background", Color.FromArgb(255, 7, 8, 9).ToArgb().ToString());

            FootballScoreboardPro oScoreboard = RunningScoreboard.Start();
            var oOptions = new ScoreboardOptions();
            oOptions.VideosEnabled.Value = true;                   // no licence prompt for the video
            try
            {
                new OptionsUpgraderFootballProV2().InsertPreviousVersionOptions(oOptions, oScoreboard, null);
            }
            finally
            {
                RunningScoreboard.Close(oScoreboard);
            }

            // G was saved for both StartStopClock and Video1. The clock key is expected to end up
            // empty, while G goes to the video queue's trigger, checked further down.
            Assert.Equal(Keys.None, oOptions.KeyPeriodClockStart.Value);
            // The v2 ResetDown key F is expected on KeyFirstDown, with KeyResetDown left at None.
            Assert.Equal(Keys.F, oOptions.KeyFirstDown.Value);
            Assert.Equal(Keys.None, oOptions.KeyResetDown.Value);
            Assert.Equal(Keys.B, oOptions.KeyBuzzerSound.Value);   // v2 default
            // The v2 Text colour is expected on the team 2 name colour, and FormBackground on the
            // possession-off colour.
            Assert.Equal(Color.FromArgb(255, 1, 2, 3).ToArgb(), oOptions.ColorTeam2Name.Value.ToArgb());
            Assert.Equal(Color.FromArgb(255, 4, 5, 6).ToArgb(), oOptions.ColorPossessionOff.Value.ToArgb());
            Assert.Equal("Eagles", oOptions.Team1.Name.Value);
            // No TeamNameVisitor was saved, so the team 2 name is expected to keep its default.
            Assert.Equal("Visitor Team", oOptions.Team2.Name.Value);
            Assert.Equal("North Field", oOptions.TopDisplayContent.Message.Value);
            // SelectedThicknes was saved as 1.6; it is expected to switch the selected-element
            // border on and read back as thickness 2.
            Assert.True(oOptions.SelectedElementDisplayScreenEnabled.Value);
            Assert.Equal(2, oOptions.SelectedElementDisplayScreenThickness.Value);
            Assert.Equal(4, oOptions.TimeoutsPerGame.Value);
            Assert.Equal(new TimeSpan(0, 15, 0), oOptions.TimePeriodLength.Value);
            Assert.False(oOptions.ShowScoreBanner.Value);
            // Single fails if the import made no queue named Video 1, or more than one.
            VideoPlayerOptionVideoQueue oQueue = oOptions.VideoPlayer.VideoQueues.Single(Q => Q.Name.Value == "Video 1");
            Assert.Equal(Keys.G, oQueue.TriggerKey.Value);
            Assert.Equal(@"C:\td.wmv", Assert.Single(oQueue.Videos).VideoFile.Value);
            Assert.Equal(6, oOptions.ScoreBanner.MainIndexPeriod.Value);
            Assert.Equal(Color.FromArgb(255, 7, 8, 9).ToArgb(), oOptions.ScoreBanner.ColorBackground.Value.ToArgb());
            // RemotePort lands on the scoreboard's own web remote options rather than on oOptions,
            // and the remote is expected not to be running after the import.
            Assert.Equal(8080, oScoreboard.InteractiveOptions.WebRemoteOptions.Port.Value);
            Assert.False(oScoreboard.InteractiveOptions.WebRemoteOptions.Running.Value);
        }
    }
}
