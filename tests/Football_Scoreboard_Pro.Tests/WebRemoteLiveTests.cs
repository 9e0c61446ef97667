/*
 * Runs the whole scoreboard program against registry settings that turn on the web remote at a
 * chosen port. The test sends HTTP commands and checks that they appear on the display screen.
 * Post sends each request on a pool thread while pumping Windows messages, because the scoreboard
 * answers on its UI thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class WebRemoteLiveTests
    {
        /// <summary>
        /// Posts Body to 127.0.0.1:Port/Path and returns the answer's body. The scoreboard handles
        /// requests on the UI thread, so its messages are pumped while the answer is awaited.
        /// </summary>
        private static string Post(int Port, string Path, string Body = "")
        {
            // The request runs on a pool thread, so this thread stays free to pump the messages
            // the scoreboard needs in order to answer.
            var Request = Task.Run(() =>
            {
                using (var Client = new WebClient())
                {
                    return Client.UploadString("http://127.0.0.1:" + Port + Path, Body);
                }
            });
            // The 30-second deadline makes a request that never returns fail the assertion rather
            // than hang the test.
            var Deadline = DateTime.Now.AddSeconds(30);
            while (!Request.IsCompleted && DateTime.Now < Deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(Request.IsCompleted);
            // Result rethrows, wrapped in an AggregateException, any error the WebClient raised,
            // such as an error status.
            return Request.Result;
        }

        [Fact]
        public void WebRemoteCommandsChangeTheGameOnTheDisplayScreen()
        {
            // Binding to port 0 lets the system pick a free port, which is released again so that
            // the scoreboard can take it.
            var Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            int Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
            Listener.Stop();

            RunningScoreboard.DeleteProgramKey();
            // The web remote settings are written after the program key is deleted and before
            // Start, so the scoreboard finds them when it starts.
            using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(RunningScoreboard.PROGRAM_KEY_PATH + @"\InteractiveOptions\WebRemoteOptions"))
            {
                Key.SetValue("Running", "True");
                Key.SetValue("PortAuto", "False");
                Key.SetValue("Port", Port.ToString());
            }

            var Scoreboard = RunningScoreboard.Start(KeepSettings: true);
            try
            {
                var Display = RunningScoreboard.Screen<frmDisplayScreen>();

                Assert.Equal("{\"Completed\":true}", Post(Port, "/command/team-1-score/set?value=27"));
                // One more message pump lets updates queued by the command reach the display
                // before its text is read.
                Application.DoEvents();
                Assert.Equal("27", Display.lednLeftScore.Text);

                Assert.Contains("\"Completed\":true", Post(Port, "/enter-to-go-ball-on-apply", "{\"FirstDown\":true,\"BallOn\":\"35\"}"));
                Application.DoEvents();
                // The FirstDown flag sets the down to 1, both in the controller and on the
                // display.
                Assert.Equal(1, Scoreboard.DownController.Value);
                Assert.Equal("1", Display.lednDown.Text);
                // The initial data for the dialog reflects the ball-on value applied just before.
                Assert.Contains("\"BallOn\":\"35\"", Post(Port, "/enter-to-go-ball-on-initial", "{}"));
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }
        }
    }
}
