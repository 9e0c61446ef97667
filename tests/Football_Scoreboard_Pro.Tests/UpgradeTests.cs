/*
 * Checks v2-compatible option reading on its own. OptionStore is given typed defaults and then
 * loaded from VB settings, WindowState reads saved window positions, and OptionsUpgradePrompt
 * chooses among upgraders. Every write goes under a program name made unique with a GUID, and
 * Dispose removes that whole tree. As a result, tests cannot see each other's settings or real v2
 * ones. The prompt tests answer message boxes through OptionsScreenTests.AnswerMessageBoxes and
 * record one entry per box shown, which tells whether the user was asked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;
using MD.LED;
using MD.Options;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Xunit;
using static MD.Timing.TimeKeeper;

namespace Football_Scoreboard_Pro.Tests
{
    /// <summary>
    /// Settings are written as v2 wrote them, with VB's SaveSetting, under a program name of
    /// their own, deleted afterwards.
    /// </summary>
    public class UpgradeTests : IDisposable
    {
        /// <summary>
        /// The GUID in N format is 32 hex digits without hyphens. xUnit builds a new instance for
        /// each test, so each test gets its own subkey.
        /// </summary>
        private readonly string m_sProgramName = "Football_Scoreboard_Pro.Tests." + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\VB and VBA Program Settings\" + m_sProgramName, false);
        }

        [Fact]
        public void StoreReadsTheV2SettingsOverItsDefaultsKindByKind()
        {
            // Values are written by section (Key, Color, Text, Time, Media, ClockDirection,
            // DigitType). The store is expected to read each option only from the section of its
            // own kind.
            Interaction.SaveSetting(m_sProgramName, "Key", "StartStopClock", ((int)Keys.G).ToString());
            Interaction.SaveSetting(m_sProgramName, "Key", "NoPoss", ((int)Keys.Left).ToString());
            Interaction.SaveSetting(m_sProgramName, "Key", "ResetClock", "nonsense");
            Interaction.SaveSetting(m_sProgramName, "Color", "Scores", Color.FromArgb(255, 10, 20, 30).ToArgb().ToString());
            Interaction.SaveSetting(m_sProgramName, "Text", "TeamNameHome", "Eagles");
            // An empty saved string must still replace the Field Name default, unlike the
            // unreadable values, which leave the default.
            Interaction.SaveSetting(m_sProgramName, "Text", "Title", "");
            Interaction.SaveSetting(m_sProgramName, "Time", "PeriodLength", "00:12:30");
            // "later" is not a time, so ShotClockLength is expected to keep its 40-second default.
            Interaction.SaveSetting(m_sProgramName, "Time", "ShotClockLength", "later");
            Interaction.SaveSetting(m_sProgramName, "Media", "Video1", @"C:\td.wmv");
            Interaction.SaveSetting(m_sProgramName, "ClockDirection", "PeriodDirection", ((int)CountDirectionEnum.Up).ToString());
            // The digit type is saved by enum name, whereas the clock direction above is saved as
            // the enum's integer.
            Interaction.SaveSetting(m_sProgramName, "DigitType", "DigitType", "SegmentsThicker");
            // A setting with no matching Add is not picked up by loading, and the
            // KeyNotFoundException at the end shows the store never learns of it.
            Interaction.SaveSetting(m_sProgramName, "Text", "NotAdded", "x");

            var oStore = new OptionStore();
            // Left is disallowed before loading. The saved NoPoss value of Left therefore reads
            // back as Keys.None rather than falling back to its Home default.
            oStore.KeyDisallow(Keys.Left);
            oStore.KeyAdd("StartStopClock", Keys.S);
            oStore.KeyAdd("NoPoss", Keys.Home);
            oStore.KeyAdd("ResetClock", Keys.R);
            oStore.KeyAdd("Video1", Keys.Q);
            oStore.ColorAdd("Scores", Color.Orange);
            oStore.ColorAdd("Text", Color.White);
            oStore.TextAdd("TeamNameHome", "Home Team");
            oStore.TextAdd("TeamNameVisitor", "Visitor Team");
            oStore.TextAdd("Title", "Field Name");
            oStore.TimeAdd("PeriodLength", new TimeSpan(0, 20, 0));
            oStore.TimeAdd("ShotClockLength", new TimeSpan(0, 0, 40));
            oStore.MediaAdd("Video1", "");
            oStore.PictureAdd("TeamLogoHome", "");
            oStore.ClockDirectionAdd("PeriodDirection", CountDirectionEnum.Down);
            oStore.DigitTypeAdd("DigitType", LEDTypeEnum.Segments);
            oStore.LoadFromRegistry(m_sProgramName);

            Assert.Equal(Keys.G, oStore["StartStopClock"]);
            Assert.Equal(Keys.None, oStore["NoPoss"]);          // a disallowed v2 key is no key
            Assert.Equal(Keys.R, oStore["ResetClock"]);          // unreadable: default kept
            Assert.Equal(Keys.Q, oStore["Video1"]);              // the key "Video1" is not the media "Video1"
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), oStore.get_Color("Scores").ToArgb());
            // No Text colour was saved, so its White default stands.
            Assert.Equal(Color.White, oStore.get_Color("Text"));
            Assert.Equal("Eagles", oStore.get_Text("TeamNameHome"));
            Assert.Equal("Visitor Team", oStore.get_Text("TeamNameVisitor"));
            Assert.Equal("", oStore.get_Text("Title"));
            Assert.Equal(new TimeSpan(0, 12, 30), oStore.get_Time("PeriodLength"));
            Assert.Equal(new TimeSpan(0, 0, 40), oStore.get_Time("ShotClockLength"));
            Assert.Equal(@"C:\td.wmv", oStore.get_Media("Video1"));
            Assert.Equal("", oStore.get_Picture("TeamLogoHome"));
            Assert.Equal(CountDirectionEnum.Up, oStore.get_ClockDirection("PeriodDirection"));
            Assert.Equal(LEDTypeEnum.SegmentsThicker, oStore.get_DigitType("DigitType"));
            Assert.Throws<KeyNotFoundException>(() => oStore.get_Text("NotAdded"));
        }

        [Fact]
        public void StoreOfAProgramThatSavedNothingKeepsItsDefaults()
        {
            var oStore = new OptionStore();
            oStore.TextAdd("TOLsPerGame", "3");
            // Nothing was ever saved under this program name. Loading must cope with the program
            // key not existing and leave the default untouched.
            oStore.LoadFromRegistry(m_sProgramName);

            Assert.Equal("3", oStore.get_Text("TOLsPerGame"));
        }

        [Fact]
        public void WindowStateIsReadWhereV2SavedItAndIsNullWhenNotSaved()
        {
            Interaction.SaveSetting(m_sProgramName, "Scoreboard", "WindowLeft", "10");
            Interaction.SaveSetting(m_sProgramName, "Scoreboard", "WindowTop", "20");
            Interaction.SaveSetting(m_sProgramName, "Scoreboard", "WindowWidth", "640");
            Interaction.SaveSetting(m_sProgramName, "Scoreboard", "WindowHeight", "480");
            Interaction.SaveSetting(m_sProgramName, "Scoreboard", "Maximized", "True");

            // The values were saved as strings in the Scoreboard section and are expected to come
            // back as ints and a bool. FullScreen is expected false because nothing set it.
            WindowStateOption oState = WindowState.GetWindowStateNormalForm(m_sProgramName, "Scoreboard");

            Assert.Equal(new[] { 10, 20, 640, 480 }, new[] { oState.WindowLeft.Value, oState.WindowTop.Value, oState.WindowWidth.Value, oState.WindowHeight.Value });
            Assert.True(oState.Maximized.Value);
            Assert.False(oState.FullScreen.Value);
            // Nothing was saved for Score Banner, so the stretch-form reader returns null rather
            // than default positions.
            Assert.Null(WindowState.GetWindowStateStretchForm(m_sProgramName, "Score Banner"));
        }

        /// <summary>
        /// An upgrader whose answer to CanUpgradeFromPreviousVersion each test sets through the
        /// CanUpgrade field.
        /// </summary>
        private class TestUpgrader : IOptionsUpgraderBase
        {
            internal bool CanUpgrade;
            public string PreviousVersionProgramName { get; set; }
            public bool CanUpgradeFromPreviousVersion() { return CanUpgrade; }
        }

        [Fact]
        public void PromptOffersOnlyAnUpgraderThatCanUpgrade()
        {
            var oCannot = new TestUpgrader { PreviousVersionProgramName = "Old v1" };
            var oCan = new TestUpgrader { PreviousVersionProgramName = "Old v2", CanUpgrade = true };
            // oCannot is listed first. Getting oCan back shows that the prompt skips upgraders
            // that cannot upgrade rather than taking the first one.
            var oPrompt = new OptionsUpgradePrompt(oCannot, oCan);
            var oAsked = new List<string>();

            Assert.True(oPrompt.CanUpgradeFromPreviousVersion());
            using (OptionsScreenTests.AnswerMessageBoxes(DialogResult.Yes, oAsked))
            {
                Assert.Same(oCan, oPrompt.PromptToUpgrade(OptionsUpgradePrompt.UpgradeModeEnum.UserChoseToUpgrade, null));
                Assert.Empty(oAsked);                             // the user chose: not asked again
                // FirstRun asks before importing; with Yes answered, the same upgrader comes back
                // and exactly one box is recorded.
                Assert.Same(oCan, oPrompt.PromptToUpgrade(OptionsUpgradePrompt.UpgradeModeEnum.FirstRun, null));
                Assert.Equal("Import Options", Assert.Single(oAsked));
            }
            using (OptionsScreenTests.AnswerMessageBoxes(DialogResult.No, oAsked))
            {
                // Answering No on first run declines the import, so null is returned.
                Assert.Null(oPrompt.PromptToUpgrade(OptionsUpgradePrompt.UpgradeModeEnum.FirstRun, null));
            }
        }

        [Fact]
        public void PromptWithNothingToImportReturnsNullAndTellsOnlyAUserWhoAsked()
        {
            // The only upgrader cannot upgrade, so there is nothing to import.
            var oPrompt = new OptionsUpgradePrompt(new TestUpgrader { PreviousVersionProgramName = "Old v2" });
            var oShown = new List<string>();

            Assert.False(oPrompt.CanUpgradeFromPreviousVersion());
            using (OptionsScreenTests.AnswerMessageBoxes(DialogResult.OK, oShown))
            {
                // On first run nothing is shown when there is nothing to import. Only the upgrade
                // the user asked for shows a box, answered with OK, and both calls return null.
                Assert.Null(oPrompt.PromptToUpgrade(OptionsUpgradePrompt.UpgradeModeEnum.FirstRun, null));
                Assert.Empty(oShown);
                Assert.Null(oPrompt.PromptToUpgrade(OptionsUpgradePrompt.UpgradeModeEnum.UserChoseToUpgrade, null));
            }
            Assert.Equal("Import Options", Assert.Single(oShown));
        }
    }
}
