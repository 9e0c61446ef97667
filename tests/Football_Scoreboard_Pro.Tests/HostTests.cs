/*
 * Tests the network scoreboard host through a small TestHost subclass with three screen groups.
 * The tests cover opening the default profile, saving and restoring screen bounds, confirming a
 * close, replacing a profile, editing screens from the selector, the MainCore message loop and the
 * intro window's callback. Every host made in one test reads and writes the same registry path, so
 * a second host sees what the first one saved. The constructor picks a new path for each test and
 * Dispose deletes it, so saved state never carries from one test to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.NetworkScoreboard;
using MD.OptionsModular;
using MD.Scoreboard;
using MD.ScoreboardIntro;
using Microsoft.Win32;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class HostTests : IDisposable
    {
        /// <summary>
        /// A scoreboard with three groups: A (types a, a2), B (type b), C (type c); the default
        /// profile opens a and b.
        /// </summary>
        internal class TestHost : BaseNetworkScoreboard
        {
            /// <summary>
            /// Static because the host reads it through an overridden property that has no instance
            /// input. Each test sets it before creating any host.
            /// </summary>
            internal static string KeyPath;
            /// <summary>
            /// The reply AskConfirmClose gives. Asked counts the requests so tests can check
            /// whether a confirmation was asked at all.
            /// </summary>
            internal bool Answer;
            internal int Asked;
            /// <summary>
            /// Runs after Launch has shown the profile screens. MainCoreHost uses it to schedule a
            /// close.
            /// </summary>
            internal Action AfterLaunch;

            public override string ProgramName { get { return "Host Test"; } }
            protected override RegistryKey ProfileRegistryParentKey { get { return Registry.CurrentUser; } }
            protected override string ProfileRegistryKeyPath { get { return KeyPath; } }
            protected override IBaseOptionStructure ScoreboardOptions { get { return null; } }
            protected override void ScoreboardOptionsReceived() { }

            /// <summary>
            /// Groups are indexed in this order, so FormOf(0) is A, FormOf(1) is B and FormOf(2) is
            /// C. Types a and c use ScreenOne, while a2 and b use ScreenTwo, so a test can tell
            /// which type a group shows from its form class.
            /// </summary>
            protected override ProfileScreenTypeGroupList GetProfileScreenTypeGroups()
            {
                return new ProfileScreenTypeGroupList(new[]
                {
                    new ProfileScreenTypeGroup("A", "", new[] { new ProfileScreenType("a", "A", typeof(ScreenOne)), new ProfileScreenType("a2", "A2", typeof(ScreenTwo)) }),
                    new ProfileScreenTypeGroup("B", "", new[] { new ProfileScreenType("b", "B", typeof(ScreenTwo)) }),
                    new ProfileScreenTypeGroup("C", "", new[] { new ProfileScreenType("c", "C", typeof(ScreenOne)) }),
                });
            }

            /// <summary>
            /// With these ids, group A opens as type a (ScreenOne) and group B as type b
            /// (ScreenTwo). Group C stays closed, which the tests check through FormOf(2).
            /// </summary>
            protected override string[] GetProfileScreenTypeGroupIdsForDefaultProfile() { return new[] { "a", "b" }; }

            protected override void Launch()
            {
                ShowProfileScreens();
                AfterLaunch?.Invoke();
            }

            /// <summary>
            /// Records the request and returns the preset answer. The tests expect false to keep
            /// every screen open and true to close them all.
            /// </summary>
            internal override bool AskConfirmClose() { Asked++; return Answer; }

            internal void Show() { ShowProfileScreens(); }
            internal void Close() { DoCloseScoreboardProcess(); }
            internal void Replace(ReplaceProfileScreenList List) { ReplaceCurrentProfile(List); }
            /// <summary>
            /// The tests expect the Form to be null for a group whose screen is not open.
            /// </summary>
            internal Form FormOf(int Group) { return GetProfileScreen(ProfileScreenTypeGroups[Group]).Form; }
        }

        /// <summary>
        /// Closes its first screen, with the close confirmed, once the message loop runs.
        /// </summary>
        internal class MainCoreHost : TestHost
        {
            /// <summary>
            /// Static because MainCore creates the host itself. After the loop ends, this field is
            /// the only way the test can reach the screen.
            /// </summary>
            internal static Form LastScreen;

            public MainCoreHost()
            {
                // The WinForms timer fires only while a message loop is running, so the close
                // happens inside the loop MainCore runs rather than during Launch.
                AfterLaunch = delegate
                {
                    LastScreen = FormOf(0);
                    var oTimer = new Timer { Interval = 50 };
                    // Stopping first keeps the tick from repeating. Setting Answer to true makes
                    // the confirmation asked from FormClosing accept, so the scoreboard closes and
                    // MainCore returns.
                    oTimer.Tick += delegate { oTimer.Stop(); Answer = true; LastScreen.Close(); };
                    oTimer.Start();
                };
            }
        }

        /// <summary>
        /// A screen that asks its scoreboard when the user closes it, as the program's screens do.
        /// </summary>
        internal class ScreenOne : Form
        {
            internal TestHost Host;

            public ScreenOne(TestHost Host)
            {
                this.Host = Host;
                // e.Cancel is copied into a local because an event-args property cannot be passed
                // by ref. The host's decision is then written back to the event.
                FormClosing += delegate (object sender, FormClosingEventArgs e)
                {
                    bool Cancel = e.Cancel;
                    Host.FormClosing(ref Cancel, true);
                    e.Cancel = Cancel;
                };
            }
        }

        internal class ScreenTwo : ScreenOne
        {
            public ScreenTwo(TestHost Host) : base(Host) { }
        }

        public HostTests()
        {
            // The "N" format gives 32 hex digits with no hyphens, which keeps the key name plain.
            TestHost.KeyPath = @"Software\FootballScoreboardProHostTests-" + Guid.NewGuid().ToString("N");
        }

        public void Dispose()
        {
            // The false argument skips the exception when the key was never created, as in tests
            // that save nothing.
            Registry.CurrentUser.DeleteSubKeyTree(TestHost.KeyPath, false);
        }

        [Fact]
        public void DefaultProfileOpensItsScreensWithTheirScoreboard_AndBoundsComeBackInANewHost()
        {
            var oHost = new TestHost();
            oHost.Show();

            var oFormA = oHost.FormOf(0);
            Assert.IsType<ScreenOne>(oFormA);
            Assert.Same(oHost, ((ScreenOne)oFormA).Host);
            Assert.IsType<ScreenTwo>(oHost.FormOf(1));
            Assert.Null(oHost.FormOf(2));

            // These bounds are expected to be saved when the host closes and to come back on a new
            // host that reads the same key.
            oFormA.Bounds = new Rectangle(37, 41, 300, 200);
            oHost.Close();
            Assert.True(oFormA.IsDisposed);

            var oHost2 = new TestHost();
            oHost2.Show();
            Assert.Equal(new Rectangle(37, 41, 300, 200), oHost2.FormOf(0).Bounds);
            Assert.NotNull(oHost2.FormOf(1));
            oHost2.Close();
        }

        [Fact]
        public void ClosingAScreenAsksFirst_RefusedKeepsRunning_AcceptedClosesEveryScreen()
        {
            var oHost = new TestHost();
            oHost.Show();
            var oFormA = oHost.FormOf(0);
            var oFormB = oHost.FormOf(1);

            // A refusal should cost one confirmation and leave both screens open. An acceptance on
            // the next close should dispose every screen and leave a saved Screens subkey.
            oHost.Answer = false;
            oFormA.Close();
            Assert.Equal(1, oHost.Asked);
            Assert.False(oFormA.IsDisposed);
            Assert.False(oFormB.IsDisposed);

            oHost.Answer = true;
            oFormA.Close();
            Assert.Equal(2, oHost.Asked);
            Assert.True(oFormA.IsDisposed);
            Assert.True(oFormB.IsDisposed);
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(TestHost.KeyPath + @"\Screens"));
        }

        [Fact]
        public void ReplaceCurrentProfileReplacesTheScreens()
        {
            var oHost = new TestHost();
            oHost.Show();
            var oOldA = oHost.FormOf(0);
            var oOldB = oHost.FormOf(1);

            var oList = new ReplaceProfileScreenList();
            // Group A switches to type a2 (ScreenTwo) at fixed coordinates, B is switched off and
            // C opens as type c. Replacing a profile is expected to ask no confirmation.
            oList.Add(new ReplaceProfileScreen { Enabled = true, ScreenTypeId = "a2", FormStateMode = FormState.FormStateModeEnum.Coordinates, CurrentBounds = new Rectangle(10, 20, 250, 150) });
            oList.Add(new ReplaceProfileScreen { Enabled = false, ScreenTypeId = "b" });
            oList.Add(new ReplaceProfileScreen { Enabled = true, ScreenTypeId = "c" });
            oHost.Replace(oList);

            Assert.True(oOldA.IsDisposed);
            Assert.True(oOldB.IsDisposed);
            Assert.IsType<ScreenTwo>(oHost.FormOf(0));
            Assert.Equal(new Rectangle(10, 20, 250, 150), oHost.FormOf(0).Bounds);
            Assert.Null(oHost.FormOf(1));
            Assert.IsType<ScreenOne>(oHost.FormOf(2));
            Assert.Equal(0, oHost.Asked);
            oHost.Close();
        }

        [Fact]
        public void SelectorEditsTheOpenScreensAskingFirst_AndRestoresThem()
        {
            var oHost = new TestHost();
            oHost.Show();
            var oSelector = new ProfileScreenSelector();
            oSelector.Scoreboard = oHost;
            string sChanges = "";
            oSelector.ProfileScreenChanged += (sender, e) => sChanges += e.ChangeType + ",";
            // Cancels only enabling or disabling group C, so the tick on row 2 is undone and C's
            // screen never opens.
            oSelector.ProfileScreenTypeGroupEnabledChanging += (ProfileScreenSelector sender, ProfileScreenTypeGroup Group, bool NewEnabled, ref bool Cancel) => Cancel = Group.Name == "C";

            // Rows follow group order. Only the accepted edits raise ProfileScreenChanged: Remove
            // for B, then Edit for A's type change.
            oSelector.m_oRows[1].chkEnabled.Checked = false;
            oSelector.m_oRows[2].chkEnabled.Checked = true;
            oSelector.m_oRows[0].cboScreenType.SelectedIndex = 1;

            Assert.Null(oHost.FormOf(1));
            Assert.False(oSelector.m_oRows[2].chkEnabled.Checked);
            Assert.Null(oHost.FormOf(2));
            Assert.IsType<ScreenTwo>(oHost.FormOf(0));
            Assert.Equal("Remove,Edit,", sChanges);

            // The test expects the screens from before the edits to come back: A as ScreenOne
            // again and B reopened and ticked.
            oSelector.RestoreState();
            Assert.IsType<ScreenOne>(oHost.FormOf(0));
            Assert.NotNull(oHost.FormOf(1));
            Assert.True(oSelector.m_oRows[1].chkEnabled.Checked);
            oHost.Close();
        }

        [Fact]
        public void MainCoreRunsTheLoopUntilTheScoreboardCloses()
        {
            // Returns only after MainCoreHost's timer has closed the screen and the loop has
            // ended.
            BaseNetworkScoreboard.MainCore<MainCoreHost>();

            Assert.True(MainCoreHost.LastScreen.IsDisposed);
        }

        [Fact]
        public void IntroCallsBackOnceWithStartOrExit()
        {
            var oReasons = new System.Collections.Generic.List<ScoreboardIntro.IntroCloseReasonEnum>();

            // The Start button should report Start, and closing the window without it should
            // report Exit, with one callback each.
            var oIntro = new ScoreboardIntro("Host Test", Reason => oReasons.Add(Reason));
            oIntro.Show();
            oIntro.btnStart.PerformClick();

            var oIntro2 = new ScoreboardIntro("Host Test", Reason => oReasons.Add(Reason));
            oIntro2.Show();
            oIntro2.Close();

            Assert.Equal("Start,Exit", string.Join(",", oReasons));
        }
    }
}
