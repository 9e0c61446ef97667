/*
 * Exercises the HTTP remote server on loopback without the scoreboard program. It covers page
 * tokens, command receivers for numbers, clocks and actions, Basic login, the trial-notice mode,
 * the fallback RequestReceived handlers and port selection. Run fixes a free port and starts the
 * server through its manager. Send writes a raw HTTP/1.1 POST and parses the reply by hand. Each
 * test stops its server in a finally block so that no listener outlives the test.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using MD.HttpConnection;
using MD.HttpRemote2;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.TimeComponents;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class WebRemoteTests
    {
        /// <summary>
        /// Binds port 0 so that the system assigns an unused port, then frees it for the server to
        /// bind.
        /// </summary>
        private static int FreePort()
        {
            var oListener = new TcpListener(IPAddress.Loopback, 0);
            oListener.Start();
            int Port = ((IPEndPoint)oListener.LocalEndpoint).Port;
            oListener.Stop();
            return Port;
        }

        /// <summary>
        /// Runs the server on a free fixed port. It is started from a pool thread (no
        /// synchronization context), so requests are handled on the server's own threads.
        /// </summary>
        private static HttpRemoteServerManager Run(HttpRemoteServer TheServer, HttpRemoteServerOption TheOptions = null)
        {
            // Any options the caller passes are kept, such as the user name and password; only the
            // port and the running flag are overwritten.
            var oOptions = TheOptions ?? new HttpRemoteServerOption();
            oOptions.PortAuto.Value = false;
            oOptions.Port.Value = FreePort();
            oOptions.Running.Value = true;
            var oManager = new HttpRemoteServerManager(TheServer, oOptions);
            Task.Run(() => oManager.MakeServerUseOptions()).Wait();
            Assert.True(TheServer.IsRunning);
            return oManager;
        }

        /// <summary>
        /// Sends one request to 127.0.0.1 and returns the status code and the body.
        /// </summary>
        private static Tuple<int, string> Send(HttpRemoteServer TheServer, string Path, string Authorization = null, string Body = "")
        {
            using (var oClient = new TcpClient("127.0.0.1", TheServer.Port))
            {
                var oStream = oClient.GetStream();
                byte[] bBody = Encoding.UTF8.GetBytes(Body);
                // Content-Length counts the UTF-8 bytes of the body, not its characters. Basic
                // login sends "name:password" in Base64, and the head ends with an empty line.
                string sHead = "POST " + Path + " HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Length: " + bBody.Length + "\r\n" + (Authorization == null ? "" : "Authorization: Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Authorization)) + "\r\n") + "\r\n";
                byte[] bHead = Encoding.ASCII.GetBytes(sHead);
                oStream.Write(bHead, 0, bHead.Length);
                oStream.Write(bBody, 0, bBody.Length);

                // ReadToEnd returns only once the server closes the connection, so each call
                // handles exactly one request and reply.
                string sReply = new StreamReader(oStream, Encoding.UTF8).ReadToEnd();
                int BodyStart = sReply.IndexOf("\r\n\r\n", StringComparison.Ordinal) + 4;
                // In "HTTP/1.1 200 OK" the code starts at index 9 and is three digits long. The
                // body starts 4 characters past the first blank line.
                return Tuple.Create(int.Parse(sReply.Substring(9, 3)), sReply.Substring(BodyStart));
            }
        }

        [Fact]
        public void ThePageIsServedWithItsTokensFilledAndEverythingElseLeftAlone()
        {
            var oServer = new HttpRemoteServer(My.Resources.Resources.index);
            var oTokens = new ContentTokenHandler(oServer);
            // The content is inserted exactly as given, so "&amp;" reaches the page unchanged.
            // Tokens for which no content is set stay in the page as written.
            oTokens.TokenContentRequested += (string Token, ref string Content) =>
            {
                if (Token == "team-name-team-1")
                {
                    Content = "Home &amp; Co";
                }
            };
            // The queue names are published to the page under the "video-queues" token and are
            // read from the options assigned below.
            var oVideo = new TokenContentVideoPlayer(oTokens, "video-queues");
            var oVideoOptions = new VideoPlayerOption();
            oVideoOptions.VideoQueues.Add(new VideoPlayerOptionVideoQueue());
            oVideoOptions.VideoQueues[0].Name.Value = "Intro</script>";
            oVideo.VideoPlayerOptions = oVideoOptions;
            var oManager = Run(oServer);
            try
            {
                var oReply = Send(oServer, "/");
                Assert.Equal(200, oReply.Item1);
                Assert.Contains("<h1>Home &amp; Co - {team-name-team-2}</h1>", oReply.Item2);
                Assert.Contains("var videoQueues = [\"Intro\\u003c/script\\u003e\"];", oReply.Item2);
                // The page's requests are expected to be POSTs that include credentials for the
                // same origin.
                Assert.Contains("{ method: 'POST', credentials: 'same-origin' }", oReply.Item2);
            }
            finally
            {
                oServer.Stop();
            }
        }

        [Fact]
        public void CommandsReachTheirNumberClockAndActionAndBadOnesAreRefused()
        {
            var oServer = new HttpRemoteServer("");
            var oScore = new NumberContainer();
            var oClock = new Clock();
            int Executed = 0;
            new CommandReceiverNumber(oServer, "team-1-score", oScore.GetExternalController());
            new CommandReceiverTime(oServer, "period-time", oClock.GetExternalController());
            new CommandReceiverActionExecute(oServer, "new-game", () => Executed++);
            Run(oServer);
            try
            {
                Assert.Equal(Tuple.Create(200, "{\"Completed\":true}"), Send(oServer, "/command/team-1-score/change?value=3"));
                // Change adds its value: 3 then −1 leaves 2.
                Send(oServer, "/command/team-1-score/change?value=-1");
                Assert.Equal(2, oScore.Value);
                Send(oServer, "/command/team-1-score/set?value=17");
                Assert.Equal(17, oScore.Value);
                Send(oServer, "/command/team-1-score/clear");
                // Clear empties the number rather than setting it to 0.
                Assert.True(oScore.IsEmpty);

                Send(oServer, "/command/period-time/set?value=1:30.5");
                // "1:30.5" is read as minutes:seconds.fraction, giving 90.5 s.
                Assert.Equal(TimeSpan.FromSeconds(90.5), oClock.CurrentTime);
                Send(oServer, "/command/period-time/start");
                Assert.True(oClock.Running);
                Send(oServer, "/command/new-game/execute");
                Assert.Equal(1, Executed);

                // A value that does not parse, or an action the receiver lacks, returns 400.
                Assert.Equal(400, Send(oServer, "/command/team-1-score/set?value=ten").Item1);
                Assert.Equal(400, Send(oServer, "/command/period-time/set?value=1:x").Item1);
                Assert.Equal(400, Send(oServer, "/command/new-game/undo").Item1);
                // The refused set left the score empty: a bad request changes nothing.
                Assert.True(oScore.IsEmpty);
            }
            finally
            {
                oServer.Stop();
            }
        }

        [Fact]
        public void WithAUserNameOnlyTheRightPasswordIsLetIn()
        {
            var oServer = new HttpRemoteServer("page");
            var oOptions = new HttpRemoteServerOption();
            oOptions.Username.Value = "coach";
            oOptions.Password.Value = "secret";
            Run(oServer, oOptions);
            try
            {
                // Once a user name is set, a request with no login or with a wrong password gets
                // 401; only the exact pair receives the page.
                Assert.Equal(401, Send(oServer, "/").Item1);
                Assert.Equal(401, Send(oServer, "/", "coach:wrong").Item1);
                Assert.Equal(Tuple.Create(200, "page"), Send(oServer, "/", "coach:secret"));
            }
            finally
            {
                oServer.Stop();
            }
        }

        [Fact]
        public void WhileNotProcessingMessagesACommandGetsTheTrialNoticeAndDoesNothing()
        {
            var oServer = new HttpRemoteServer("page");
            var oDown = new NumberContainer();
            new CommandReceiverNumber(oServer, "down", oDown.GetExternalController());
            // Set before Run, so that the server is already in this mode when the first request
            // arrives.
            oServer.ProcessMessages = false;
            Run(oServer);
            try
            {
                var oReply = Send(oServer, "/command/down/set?value=3");
                Assert.Equal(200, oReply.Item1);
                Assert.Equal("{\"GeneralMessage\":\"The scoreboard is showing the trial notice.  Please close the trial notice on the scoreboard computer and try again.\"}", oReply.Item2);
                // The command was answered but never reached the number, which keeps its default
                // of 0.
                Assert.Equal(0, oDown.Value);
                // Only commands are held back; the page is still served.
                Assert.Equal(200, Send(oServer, "/").Item1);
            }
            finally
            {
                oServer.Stop();
            }
        }

        [Fact]
        public void OtherRequestsGoToRequestReceivedUntilOneHandlesThemElse404()
        {
            var oServer = new HttpRemoteServer("page");
            string sSeen = null;
            // Handlers run in the order they were subscribed; this first one records every request
            // it is given but never handles any.
            oServer.RequestReceived += (HttpServerContext Context, ref bool Handled) => { sSeen = Context.Request.Url.PathAndQuery; };
            oServer.RequestReceived += (HttpServerContext Context, ref bool Handled) =>
            {
                // Only this path is handled; the reply is written and sent by the handler itself,
                // and Handled stops the 404.
                if (Context.Request.Url.AbsolutePath == "/get-can-reset-main-clock")
                {
                    Handled = true;
                    Context.Response.Headers["content-type"] = "application/json";
                    Context.Response.Body = "{\"Got\":\"" + Context.Request.Body + "\"}";
                    Context.Response.Send();
                }
            };
            Run(oServer);
            try
            {
                Assert.Equal(Tuple.Create(200, "{\"Got\":\"x\"}"), Send(oServer, "/get-can-reset-main-clock", null, "x"));
                // A command with no registered receiver falls through to RequestReceived, and the
                // 404 comes when no handler sets Handled.
                Assert.Equal(404, Send(oServer, "/command/no-such-command/execute").Item1);
                // The recording handler saw the last request, so sSeen holds its path.
                Assert.Equal("/command/no-such-command/execute", sSeen);
            }
            finally
            {
                oServer.Stop();
            }
        }

        [Fact]
        public void AnAutomaticPortSkipsABusyPortAndIsSavedAFixedBusyPortLeavesTheServerStopped()
        {
            // The listener on all interfaces keeps BusyPort taken for the whole test.
            var oBusy = new TcpListener(IPAddress.Any, 0);
            oBusy.Start();
            int BusyPort = ((IPEndPoint)oBusy.LocalEndpoint).Port;
            var oServer = new HttpRemoteServer("page");
            var oOptions = new HttpRemoteServerOption();
            var oManager = new HttpRemoteServerManager(oServer, oOptions);
            int Saves = 0;
            oManager.SaveOptions += sender => Saves++;
            try
            {
                // The automatic choice prefers the busy port, and the asserts below require it to
                // move to another port.
                oOptions.PortAutoPreferred.Value = BusyPort;
                oOptions.Running.Value = true;
                oManager.MakeServerUseOptions();
                Assert.True(oServer.IsRunning);
                Assert.NotEqual(BusyPort, oServer.Port);
                Assert.Equal(oServer.Port, oOptions.Port.Value);
                // The port it picked is copied into the Port option and saved once.
                Assert.Equal(1, Saves);

                oOptions.PortAuto.Value = false;
                oOptions.Port.Value = BusyPort;
                oManager.MakeServerUseOptions();
                Assert.False(oServer.IsRunning);
                // A fixed busy port leaves the server stopped and records a non-empty StartError.
                Assert.NotEqual("", oManager.StartError);

                oOptions.Port.Value = FreePort();
                oManager.MakeServerUseOptions();
                Assert.True(oServer.IsRunning);
                oOptions.Running.Value = false;
                oManager.MakeServerUseOptions();
                Assert.False(oServer.IsRunning);
                // Starting on a fixed port and stopping raise no further saves.
                Assert.Equal(1, Saves);
            }
            finally
            {
                oServer.Stop();
                oBusy.Stop();
            }
        }

        [Fact]
        public void TheSelectStartsTheRemoteUnlessRunningChangingCancelsAndShowsItsAddress()
        {
            var oServer = new HttpRemoteServer("page");
            var oOptions = new HttpRemoteServerOption();
            oOptions.PortAuto.Value = false;
            oOptions.Port.Value = FreePort();
            var oManager = new HttpRemoteServerManager(oServer, oOptions);
            int Saves = 0;
            oManager.SaveOptions += sender => Saves++;
            bool Refuse = true;
            using (var oSelect = new HttpRemoteServerSelect())
            {
                var oSelectManager = new HttpRemoteServerSelectManager(oSelect, oManager);
                // The handler cancels through the ref flag while Refuse is true, and allows the
                // change once it is cleared.
                oSelectManager.RunningChanging += (HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel) => Cancel = Refuse;
                try
                {
                    oSelect.chkRunning.Checked = true;
                    // A cancelled change unticks the box again and touches neither the option nor
                    // the server.
                    Assert.False(oSelect.chkRunning.Checked);
                    Assert.False(oOptions.Running.Value);
                    Assert.False(oServer.IsRunning);

                    Refuse = false;
                    oSelect.chkRunning.Checked = true;
                    Assert.True(oServer.IsRunning);
                    // The allowed change starts the server and saves the options once.
                    Assert.Equal(1, Saves);
                    // The address shown ends with the configured port followed by "/".
                    Assert.EndsWith(":" + oOptions.Port.Value + "/", oSelect.txtAddress.Text);

                    oSelect.txtUsername.Text = "coach";
                    // Text typed into the user name box reaches the running server at once.
                    Assert.Equal("coach", oServer.Username);
                }
                finally
                {
                    oServer.Stop();
                }
            }
        }
    }
}
