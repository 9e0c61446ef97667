using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.NetworkScoreboard;
using MD.Registration;
using MD.ScoreboardIntro;
using Microsoft.Win32;

namespace Football_Scoreboard_Pro.Tests
{
    /// <summary>
    /// Starts FootballScoreboardPro as a user does (the intro's Start, the start-up registration
    /// notice's Continue), without the message loop, and closes it again. The program keeps its
    /// settings under its own registry key, which is removed before a start from scratch.
    /// </summary>
    internal static class RunningScoreboard
    {
        internal const string PROGRAM_KEY_PATH = @"Software\VB and VBA Program Settings\Football Scoreboard Pro v3";

        internal static void DeleteProgramKey()
        {
            Registry.CurrentUser.DeleteSubKeyTree(PROGRAM_KEY_PATH, false);
        }

        /// <summary>
        /// Starts the scoreboard; from scratch unless KeepSettings.
        /// </summary>
        internal static FootballScoreboardPro Start(bool KeepSettings = false)
        {
            if (!KeepSettings)
            {
                DeleteProgramKey();
            }

            return Launch(() => Application.OpenForms.OfType<ScoreboardIntro>().Single().btnStart.PerformClick());
        }

        /// <summary>
        /// Runs the scoreboard's launch as MainCore does, then AfterLaunch (what the user does next),
        /// answering the start-up registration notice on the way.
        /// </summary>
        internal static FootballScoreboardPro Launch(Action AfterLaunch)
        {
            var Scoreboard = new FootballScoreboardPro();
            var Notice = DriveDialog<RegNoticeForm>(Form => Form.btnContinue.PerformClick(), Form => Form.btnContinue.Enabled);

            typeof(BaseNetworkScoreboard).GetMethod("Launch", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Scoreboard, null);
            AfterLaunch();
            Application.DoEvents();

            Notice.Stop();
            return Scoreboard;
        }

        /// <summary>
        /// Closes the scoreboard as its Exit does once confirmed.
        /// </summary>
        internal static void Close(FootballScoreboardPro Scoreboard)
        {
            typeof(BaseNetworkScoreboard).GetMethod("DoCloseScoreboardProcess", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Scoreboard, null);
            Application.DoEvents();
        }

        internal static T Screen<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().First();
        }

        /// <summary>
        /// From the modal loop of a dialog the code under test shows, runs Drive on the first
        /// visible form of type T once Ready says so. A dialog still up after ten seconds is
        /// disposed, so a broken test fails instead of hanging.
        /// </summary>
        internal static Timer DriveDialog<T>(Action<T> Drive, Func<T, bool> Ready = null) where T : Form
        {
            var Poll = new Timer();
            var Deadline = DateTime.Now.AddSeconds(10);
            Poll.Interval = 50;
            Poll.Tick += (sender, e) =>
            {
                var Dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (Dialog == null)
                {
                    return;
                }
                if (DateTime.Now > Deadline)
                {
                    Poll.Stop();
                    Dialog.Dispose();
                }
                else if (Ready == null || Ready(Dialog))
                {
                    Poll.Stop();
                    Drive(Dialog);
                }
            };
            Poll.Start();
            return Poll;
        }
    }
}
