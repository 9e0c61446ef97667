/*
 * Exercises the data output, the notice log and its display, saving and loading scoreboard state
 * through the registry, and the help window's purchase link, each through its public members and
 * events. Tests that depend on timers or background sends drive the Windows Forms message loop
 * with PumpFor and PumpUntil instead of blocking, so work posted to the UI thread can run. The
 * data output tests share NewGameDataOutput, whose handler supplies one fixed football game, and
 * AssertGameData, which parses a sent line with Fields and checks it against that game. Every test
 * gives what it creates outside the process (temp files, a listening socket, a registry key) a
 * unique name and removes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MD.Common;
using MD.DataOutput;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.OptionsModular.OptionStorageRegistry;
using MD.PossessionComponents;
using MD.ScoreboardComponentsGeneric;
using MD.ScoreboardStateSave;
using MD.Sportzcast;
using MD.TimeComponents;
using MD.Timing;
using Microsoft.Win32;
using NoticeLog;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    /// <summary>
    /// Each test builds its own options and components; only the static helpers are shared between
    /// tests.
    /// </summary>
    public class DataOutputStateTests
    {
        private static void PumpFor(int Milliseconds)
        {
            // The wait is measured from this call; because PumpUntil gives up after 5 seconds, any
            // longer wait is cut to about 5000 ms.
            var oWatch = Stopwatch.StartNew();
            PumpUntil(() => oWatch.ElapsedMilliseconds > Milliseconds);
        }

        private static void PumpUntil(Func<bool> Done)
        {
            var oWatch = Stopwatch.StartNew();
            // Pumps messages every 10 ms until Done returns true or 5 seconds pass. A timeout
            // returns silently, so the assertion that follows reports the failure. Done is checked
            // before the first pump, so a condition that is already true returns at once.
            while (!Done() && oWatch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A data output whose handler supplies a game at 14-7, 1:05 running, 3rd down, guests
        /// with the ball.
        /// </summary>
        private static DataOutput NewGameDataOutput(DataOutputOption TheOptions)
        {
            var oOutput = new DataOutput();
            // The handler answers every request with the same game, so whatever the output writes
            // can be checked by AssertGameData. The home name contains a '|' to check that the
            // field separator is escaped.
            oOutput.SportzcastDataNeeded += (DataOutput sender, DataOutput.SportzcastDataNeededInfo EventInfo) =>
            {
                var oData = new SportzcastScoreboardDataFootball();
                oData.SetHomeTeamName("Lions|North");
                oData.SetHomeScore("14");
                oData.SetGuestTeamName("Eagles");
                oData.SetGuestScore("7");
                oData.SetClock("1:05", true);
                oData.SetDown("3");
                oData.SetGuestPossession(true);
                EventInfo.Data = oData;
            };
            oOutput.Options = TheOptions;
            return oOutput;
        }

        private static Dictionary<string, string> Fields(string TheLine)
        {
            // Splits only on a '|' that no backslash precedes, then splits each field at its first
            // '=' only, so values may contain '='. Example:
            // "Sport=Football|HomeTeamName=Lions\|North\r\n" gives Sport→Football and
            // HomeTeamName→Lions\|North. A field without '=' throws IndexOutOfRangeException at
            // oParts[1], and a repeated name throws ArgumentException from ToDictionary.
            return System.Text.RegularExpressions.Regex.Split(TheLine.TrimEnd('\r', '\n'), @"(?<!\\)\|")
                .Select(sField => sField.Split(new[] { '=' }, 2))
                .ToDictionary(oParts => oParts[0], oParts => oParts[1]);
        }

        private static void AssertGameData(string TheLine)
        {
            var oFields = Fields(TheLine);
            Assert.Equal("Football", oFields["Sport"]);
            // The escaped separator arrives as a backslash followed by a pipe, which Fields keeps
            // inside the value.
            Assert.Equal("Lions\\|North", oFields["HomeTeamName"]);
            Assert.Equal("14", oFields["HomeScore"]);
            Assert.Equal("7", oFields["GuestScore"]);
            Assert.Equal("1:05", oFields["Clock"]);
            // Flags are written as 1 and 0. Home possession reads 0 because only guest possession
            // was set.
            Assert.Equal("1", oFields["ClockRunning"]);
            Assert.Equal("3", oFields["Down"]);
            Assert.Equal("0", oFields["HomePossession"]);
            Assert.Equal("1", oFields["GuestPossession"]);
        }

        [Fact]
        public void DataOutputSendsTheEventsDataToAFileAndToATcpListenerOnlyWhileEnabled()
        {
            // A unique name, so a file left by another run cannot make the first File.Exists check
            // fail.
            string sFile = Path.Combine(Path.GetTempPath(), "dataout-" + Guid.NewGuid().ToString("N") + ".txt");
            var oOptions = new DataOutputOption();
            oOptions.DestinationType.Value = DataOutputOption.DestinationTypeEnum.File;
            oOptions.FilePath.Value = sFile;
            // The returned output is not kept; the test observes it only through the file and the
            // socket that its options point at.
            NewGameDataOutput(oOptions);

            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint
            // below.
            var oListener = new TcpListener(IPAddress.Loopback, 0);
            oListener.Start();
            try
            {
                // Output starts disabled, so nothing may be written during 300 ms of pumping.
                PumpFor(300);
                Assert.False(File.Exists(sFile));

                oOptions.DataOutputEnabled.Value = true;
                // Also waits for the trailing CRLF, so a half-written line is never parsed.
                PumpUntil(() => File.Exists(sFile) && File.ReadAllText(sFile).EndsWith("\r\n"));
                AssertGameData(File.ReadAllText(sFile));

                string sReceived = null;
                // AcceptTcpClient blocks, so accepting and reading run on their own thread while
                // the UI thread keeps pumping. Two lines are read from the one accepted
                // connection, which checks that the output keeps sending and does not stop after
                // one line.
                var oReceiver = new Thread(() =>
                {
                    using (TcpClient oClient = oListener.AcceptTcpClient())
                    using (var oReader = new StreamReader(oClient.GetStream()))
                    {
                        sReceived = oReader.ReadLine() + "\n" + oReader.ReadLine();
                    }
                });
                oReceiver.Start();
                // Host and port are set before the destination switches to Network, so the switch
                // points at the listener from the start.
                oOptions.Host.Value = "127.0.0.1";
                oOptions.Port.Value = ((IPEndPoint)oListener.LocalEndpoint).Port;
                oOptions.DestinationType.Value = DataOutputOption.DestinationTypeEnum.Network;
                // Ends once both lines have been read. If none arrive, the 5-second cap ends the
                // wait and sReceived stays null.
                PumpUntil(() => !oReceiver.IsAlive);
                Assert.NotNull(sReceived);
                foreach (string sLine in sReceived.Split('\n'))
                {
                    AssertGameData(sLine);
                }
            }
            finally
            {
                // Output is disabled first so that no further writes happen before the file is
                // deleted.
                oOptions.DataOutputEnabled.Value = false;
                oListener.Stop();
                File.Delete(sFile);
            }
        }

        [Fact]
        public void NoticesAreListedNewestFirstWithinTheMaximumAndAFailingOutputIsLoggedOnce()
        {
            var oLogger = new NoticeLogger();
            var oLoggerOptions = new NoticeLoggerOption();
            // A limit of 3, so the fourth notice must push out the oldest.
            oLoggerOptions.MaximumEntries.Value = 3;
            oLogger.Options = oLoggerOptions;

            using (var oDisplay = new LogDisplay { NoticeLogger = oLogger, Options = oLoggerOptions })
            {
                oLogger.LogNotice("one");
                oLogger.LogNotice("two");
                oLogger.LogNotice("three");
                oLogger.LogNotice("four");
                // The list shows newest first. The first 21 characters of each entry are dropped
                // so that only the message text is compared.
                Assert.Equal(new[] { "four", "three", "two" }, oDisplay.lstNotices.Items.Cast<string>().Select(s => s.Substring(21)));

                // The display's own control lowers the limit. Reassigning Options makes the logger
                // and the list apply it, which leaves only the newest notice.
                oDisplay.nudMaximumEntries.Value = 1;
                oLogger.Options = oLoggerOptions;
                Assert.Equal(new[] { "four" }, oDisplay.lstNotices.Items.Cast<string>().Select(s => s.Substring(21)));

                // The limit is raised again so that the one kept notice and a failure notice both
                // fit.
                oLoggerOptions.MaximumEntries.Value = 5;
                var oOptions = new DataOutputOption();
                oOptions.DestinationType.Value = DataOutputOption.DestinationTypeEnum.File;
                // A file inside a fresh folder that is never created, so every write to it fails.
                oOptions.FilePath.Value = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "missing-folder.txt");
                oOptions.DataOutputEnabled.Value = true;
                NewGameDataOutput(oOptions);
                try
                {
                    // Half a second of pumping gives the output time to fail. The count below
                    // requires the failure to be logged only once.
                    PumpFor(500);
                }
                finally
                {
                    oOptions.DataOutputEnabled.Value = false;
                }

                string[] oNotices = oLogger.GetNotices();
                // Two entries are expected: the kept "four" and one failure notice naming the
                // file, at index 1.
                Assert.Equal(2, oNotices.Length);
                Assert.Contains("missing-folder.txt", oNotices[1]);
                Assert.Equal(2, oDisplay.lstNotices.Items.Count);
            }
        }

        [Fact]
        public void SavedStateLoadsBackIntoNewComponentsAndNothingStoredChangesNothing()
        {
            // A unique key under the current user, so runs never share state. The finally block
            // removes the whole tree.
            string sKeyPath = @"Software\Football_Scoreboard_Pro.Tests." + Guid.NewGuid().ToString("N");
            try
            {
                // These values differ from the defaults and from the new components below, so
                // every restored field shows that it was loaded.
                var oClock = new Clock { CountDirection = TimeKeeper.CountDirectionEnum.Up, CountUpToTime = TimeSpan.FromMinutes(15), CurrentTime = new TimeSpan(0, 7, 42) };
                var oScore = new NumberContainer { Value = 21 };
                // A number can be empty and still keep a value; both parts must survive the round
                // trip.
                var oDown = new NumberContainer { Value = 2, IsEmpty = true };
                var oPossession = new Possession { Value = Possession.PossessionEnum.Team2 };
                var oSource = new EnumValueGeneric<DayOfWeek>(DayOfWeek.Friday);
                var oSaver = new ScoreboardStateSaver();
                oSaver.AddClock("PeriodTime", oClock);
                oSaver.AddNumber("Team1Score", oScore);
                oSaver.AddNumber("Down", oDown);
                oSaver.AddPossession("Possession", oPossession);
                oSaver.AddEnumValue("Source", oSource);
                // Collects the state of every registered component and writes it under the key.
                new ParentKeyKeyPath(Registry.CurrentUser, sKeyPath).SaveOptions(oSaver.SaveScoreboardState());

                // The receiving components are registered under the same names used when saving.
                // They start from different values (12 minutes, Monday) so that a load is visible.
                var oNewClock = new Clock { CountUpToTime = TimeSpan.FromMinutes(15), CurrentTime = TimeSpan.FromMinutes(12) };
                var oNewScore = new NumberContainer();
                var oNewDown = new NumberContainer();
                var oNewPossession = new Possession();
                var oNewSource = new EnumValueGeneric<DayOfWeek>(DayOfWeek.Monday);
                var oNewSaver = new ScoreboardStateSaver();
                oNewSaver.AddClock("PeriodTime", oNewClock);
                oNewSaver.AddNumber("Team1Score", oNewScore);
                oNewSaver.AddNumber("Down", oNewDown);
                oNewSaver.AddPossession("Possession", oNewPossession);
                oNewSaver.AddEnumValue("Source", oNewSource);

                var oEmptyState = new ScoreboardStateMain(oNewSaver);
                // This subkey was never written, so loading from it must leave the components as
                // they were.
                new ParentKeyKeyPath(Registry.CurrentUser, sKeyPath + @"\Missing").LoadOptions(oEmptyState);
                oNewSaver.LoadScoreboardState(oEmptyState);
                Assert.Equal(TimeSpan.FromMinutes(12), oNewClock.CurrentTime);
                Assert.Equal(DayOfWeek.Monday, oNewSource.Value);

                var oState = new ScoreboardStateMain(oNewSaver);
                new ParentKeyKeyPath(Registry.CurrentUser, sKeyPath).LoadOptions(oState);
                // Loading takes two steps: the key fills the state object, then the saver copies
                // the values into its components.
                oNewSaver.LoadScoreboardState(oState);

                Assert.Equal(new TimeSpan(0, 7, 42), oNewClock.CurrentTime);
                Assert.Equal(TimeKeeper.CountDirectionEnum.Up, oNewClock.CountDirection);
                // The clock comes back stopped.
                Assert.False(oNewClock.Running);
                Assert.Equal(21, oNewScore.Value);
                Assert.True(oNewDown.IsEmpty);
                Assert.Equal(2, oNewDown.Value);
                Assert.Equal(Possession.PossessionEnum.Team2, oNewPossession.Value);
                Assert.Equal(DayOfWeek.Friday, oNewSource.Value);
            }
            finally
            {
                // With false, no exception is thrown if the key was never created.
                Registry.CurrentUser.DeleteSubKeyTree(sKeyPath, false);
            }
        }

        [Fact]
        public void HelpWindowsPurchaseLinkRaisesTheEventWithTheHelpWindow()
        {
            using (var oOwner = new Form())
            {
                // The owner form is shown so that it can act as a live owner window for the help
                // window.
                oOwner.Show();
                var oHelp = new HelpFile("Test Scoreboard");
                IWin32Window oSource = null;
                // Records which window the event reports as its source.
                oHelp.PurchaseInformationClicked += (HelpFile sender, IWin32Window SourceForm) => oSource = SourceForm;

                oHelp.Show(new FormWrapper(oOwner), true);
                LinkLabel oLink = oHelp.Form.lnkPurchaseInformation;
                // LinkLabel has no public way to click a link, so its protected OnLinkClicked is
                // called by reflection with the label's first link.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(oLink, new object[] { new LinkLabelLinkClickedEventArgs(oLink.Links[0]) });

                Assert.Same(oHelp.Form, oSource);
                Assert.Contains("Test Scoreboard", oHelp.Form.Text);
                // Closes the help window before the owner is disposed.
                oHelp.Form.Close();
            }
        }
    }
}
