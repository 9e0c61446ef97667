using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MD.HttpConnection;
using Newtonsoft.Json;

namespace MD.HttpRemote2
{
    /// <summary>
    /// The web remote's HTTP server. It listens on every network interface, so that a phone on
    /// the same network can open it, and asks for a user name and password (basic
    /// authentication) when a user name is set. "/" (or "/index.html") is the remote's page with
    /// its {tokens} filled by the content token handlers; "/command/NAME/OPERATION?value=V" goes
    /// to the command receiver registered as NAME; every other request is offered to
    /// RequestReceived, and one that nobody handles gets 404. Requests are handled one at a time
    /// on the thread that started the server (through its synchronization context, so the
    /// scoreboard's components and forms are touched on the UI thread).
    /// </summary>
    public class HttpRemoteServer
    {
        /// <summary>
        /// Offers a request to the program; a handler that answers it sets Handled.
        /// </summary>
        public delegate void RequestReceivedEventHandler(HttpServerContext Context, ref bool Handled);

        /// <summary>
        /// Raised for each request that is neither the page nor a registered command. Handlers
        /// are asked in turn until one sets Handled.
        /// </summary>
        public event RequestReceivedEventHandler RequestReceived;

        private const string COMMAND_PATH = "/command/";
        private const string AUTHENTICATION_REALM = "Scoreboard Web Remote";
        private const string MESSAGE_TRIAL_NOTICE = "The scoreboard is showing the trial notice.  Please close the trial notice on the scoreboard computer and try again.";
        private const int CONNECTION_TIMEOUT_MILLISECONDS = 10000;

        private string m_sPage;
        private List<ContentTokenHandler> m_oContentTokenHandlers = new List<ContentTokenHandler>();
        private Dictionary<string, CommandReceiver> m_oCommandReceivers = new Dictionary<string, CommandReceiver>(StringComparer.OrdinalIgnoreCase);
        private volatile bool m_ProcessMessages = true;
        private volatile string m_sUsername = "";
        private volatile string m_sPassword = "";
        private TcpListener m_oListener;
        private int m_Port;
        private SynchronizationContext m_oSynchronizationContext;
        private readonly object m_oProcessLock = new object();

        /// <summary>
        /// A stopped server that will serve PageContent as its page.
        /// </summary>
        public HttpRemoteServer(string PageContent)
        {
            m_sPage = PageContent ?? "";
        }

        /// <summary>
        /// True (the default) while commands are carried out. While false (the scoreboard shows
        /// its trial notice) each command is answered with the notice as {"GeneralMessage": ...}
        /// and not carried out; the page is still served.
        /// </summary>
        public bool ProcessMessages
        {
            get { return m_ProcessMessages; }
            set { m_ProcessMessages = value; }
        }

        /// <summary>
        /// The user name a browser must give; empty lets every request in.
        /// </summary>
        internal string Username
        {
            get { return m_sUsername; }
            set { m_sUsername = value ?? ""; }
        }

        /// <summary>
        /// The password that goes with Username.
        /// </summary>
        internal string Password
        {
            get { return m_sPassword; }
            set { m_sPassword = value ?? ""; }
        }

        /// <summary>
        /// True while the server listens.
        /// </summary>
        internal bool IsRunning
        {
            get { return m_oListener != null; }
        }

        /// <summary>
        /// The port listened on, while running.
        /// </summary>
        internal int Port
        {
            get { return m_Port; }
        }

        /// <summary>
        /// The address to open on another device of the network (this computer's first network
        /// address, or the loopback address when it has none) and the port, or null when stopped.
        /// </summary>
        internal IPEndPoint LocalEndPoint
        {
            get
            {
                if (!IsRunning)
                {
                    return null;
                }

                return new IPEndPoint(GetNetworkAddress(), m_Port);
            }
        }

        /// <summary>
        /// Starts listening on ThePort of every interface (0 lets the system choose a free port).
        /// Throws SocketException when the port cannot be opened. The synchronization context of
        /// the calling thread is the one requests are handled on.
        /// </summary>
        internal void Start(int ThePort)
        {
            Stop();

            var oListener = new TcpListener(IPAddress.Any, ThePort);
            oListener.Start();

            m_oListener = oListener;
            m_Port = ((IPEndPoint)oListener.LocalEndpoint).Port;
            m_oSynchronizationContext = SynchronizationContext.Current;

            var oThread = new Thread(() => ListenLoop(oListener));
            oThread.IsBackground = true;
            oThread.Name = "Web remote listener";
            oThread.Start();
        }

        /// <summary>
        /// Stops listening. Requests already being handled are still answered.
        /// </summary>
        internal void Stop()
        {
            if (m_oListener == null)
            {
                return;
            }

            m_oListener.Stop();
            m_oListener = null;
            m_Port = 0;
        }

        /// <summary>
        /// Called by a content token handler's constructor: the handler fills the page's tokens.
        /// </summary>
        internal void AddContentTokenHandler(ContentTokenHandler TheHandler)
        {
            m_oContentTokenHandlers.Add(TheHandler);
        }

        /// <summary>
        /// Called by a command receiver's constructor: requests for CommandName go to it. A name
        /// can be registered once.
        /// </summary>
        internal void AddCommandReceiver(string CommandName, CommandReceiver TheReceiver)
        {
            m_oCommandReceivers.Add(CommandName, TheReceiver);
        }

        private void ListenLoop(TcpListener TheListener)
        {
            while (true)
            {
                TcpClient oClient;
                try
                {
                    oClient = TheListener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }

                ThreadPool.QueueUserWorkItem(HandleConnection, oClient);
            }
        }

        /// <summary>
        /// Reads one request, checks the login, has it handled, writes the answer and closes the
        /// connection.
        /// </summary>
        private void HandleConnection(object TheClient)
        {
            using (var oClient = (TcpClient)TheClient)
            {
                try
                {
                    oClient.ReceiveTimeout = CONNECTION_TIMEOUT_MILLISECONDS;
                    oClient.SendTimeout = CONNECTION_TIMEOUT_MILLISECONDS;
                    NetworkStream oStream = oClient.GetStream();

                    HttpServerRequest oRequest;
                    try
                    {
                        oRequest = HttpServerRequest.Read(new BufferedStream(oStream));
                    }
                    catch (InvalidDataException ex)
                    {
                        var oError = new HttpServerResponse();
                        oError.StatusCode = HttpStatusCode.BadRequest;
                        oError.Body = ex.Message;
                        oError.Send();
                        oError.WriteTo(oStream);
                        return;
                    }

                    if (oRequest == null)
                    {
                        return;
                    }

                    var oContext = new HttpServerContext(oRequest, new HttpServerResponse());

                    if (!IsAuthorized(oRequest))
                    {
                        oContext.Response.StatusCode = HttpStatusCode.Unauthorized;
                        oContext.Response.Headers["WWW-Authenticate"] = "Basic realm=\"" + AUTHENTICATION_REALM + "\", charset=\"UTF-8\"";
                        oContext.Response.Body = "A user name and password are needed.";
                        oContext.Response.Send();
                    }

                    else
                    {
                        RunOnServerThread(() => ProcessRequestSafely(oContext));
                    }

                    oContext.Response.WriteTo(oStream);
                }
                catch (IOException)
                {
                    // The client went away.
                }
                catch (SocketException)
                {
                }
                catch (InvalidAsynchronousStateException)
                {
                    // The thread that handles requests has ended (the program is closing).
                }
            }
        }

        /// <summary>
        /// Runs TheWork on the thread that started the server when it has a synchronization
        /// context, otherwise here, one request at a time.
        /// </summary>
        private void RunOnServerThread(Action TheWork)
        {
            var oContext = m_oSynchronizationContext;
            if (oContext != null)
            {
                oContext.Send(delegate { TheWork(); }, null);
            }

            else
            {
                lock (m_oProcessLock)
                {
                    TheWork();
                }
            }
        }

        /// <summary>
        /// Handles the request; whatever goes wrong becomes a 500 answer, and a handled request
        /// that was not sent is sent as it stands.
        /// </summary>
        private void ProcessRequestSafely(HttpServerContext Context)
        {
            try
            {
                ProcessRequest(Context);
            }
            catch (Exception ex)
            {
                if (Context.Response.Sent)
                {
                    return;
                }

                Context.Response.StatusCode = HttpStatusCode.InternalServerError;
                Context.Response.Body = ex.Message;
            }

            if (!Context.Response.Sent)
            {
                Context.Response.Send();
            }
        }

        private void ProcessRequest(HttpServerContext Context)
        {
            string sPath = Context.Request.Url.AbsolutePath;

            if (sPath == "/" || string.Equals(sPath, "/index.html", StringComparison.OrdinalIgnoreCase))
            {
                SendPage(Context);
                return;
            }

            if (sPath.StartsWith(COMMAND_PATH, StringComparison.OrdinalIgnoreCase) && ProcessCommand(Context, sPath.Substring(COMMAND_PATH.Length)))
            {
                return;
            }

            bool Handled = false;
            var EventHandler = RequestReceived;
            if (EventHandler != null)
            {
                foreach (RequestReceivedEventHandler oHandler in EventHandler.GetInvocationList())
                {
                    oHandler(Context, ref Handled);
                    if (Handled)
                    {
                        return;
                    }
                }
            }

            Context.Response.StatusCode = HttpStatusCode.NotFound;
            Context.Response.Body = "Not found.";
            Context.Response.Send();
        }

        private void SendPage(HttpServerContext Context)
        {
            string sContent = m_sPage;
            foreach (ContentTokenHandler oHandler in m_oContentTokenHandlers)
            {
                sContent = oHandler.FillTokens(sContent);
            }

            Context.Response.Headers["content-type"] = "text/html; charset=utf-8";
            Context.Response.Headers["cache-control"] = "no-store";
            Context.Response.Body = sContent;
            Context.Response.Send();
        }

        /// <summary>
        /// CommandPath is "NAME/OPERATION". Returns false when no receiver has NAME (the request
        /// then goes on to RequestReceived).
        /// </summary>
        private bool ProcessCommand(HttpServerContext Context, string CommandPath)
        {
            string[] sParts = CommandPath.Split('/');
            CommandReceiver oReceiver;
            if (sParts.Length != 2 || !m_oCommandReceivers.TryGetValue(Uri.UnescapeDataString(sParts[0]), out oReceiver))
            {
                return false;
            }

            if (!m_ProcessMessages)
            {
                SendJson(Context, new { GeneralMessage = MESSAGE_TRIAL_NOTICE });
                return true;
            }

            string sValue = System.Web.HttpUtility.ParseQueryString(Context.Request.Url.Query)["value"];

            if (oReceiver.ExecuteCommand(Uri.UnescapeDataString(sParts[1]), sValue))
            {
                SendJson(Context, new { Completed = true });
            }

            else
            {
                Context.Response.StatusCode = HttpStatusCode.BadRequest;
                Context.Response.Body = "Invalid command.";
                Context.Response.Send();
            }

            return true;
        }

        private void SendJson(HttpServerContext Context, object ResponseObject)
        {
            Context.Response.Headers["content-type"] = "application/json";
            Context.Response.Body = JsonConvert.SerializeObject(ResponseObject);
            Context.Response.Send();
        }

        /// <summary>
        /// With no user name set every request is let in; otherwise the request must carry
        /// "Authorization: Basic" with the user name and password.
        /// </summary>
        private bool IsAuthorized(HttpServerRequest Request)
        {
            string sUsername = m_sUsername;
            string sPassword = m_sPassword;
            if (sUsername == "")
            {
                return true;
            }

            string sAuthorization = Request.GetHeader("Authorization");
            if (sAuthorization == null || !sAuthorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            string sCredentials;
            try
            {
                sCredentials = Encoding.UTF8.GetString(Convert.FromBase64String(sAuthorization.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return false;
            }

            return sCredentials == sUsername + ":" + sPassword;
        }

        /// <summary>
        /// This computer's first IPv4 address on a working network interface other than loopback,
        /// or the loopback address.
        /// </summary>
        private static IPAddress GetNetworkAddress()
        {
            try
            {
                foreach (NetworkInterface oInterface in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (oInterface.OperationalStatus != OperationalStatus.Up || oInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    {
                        continue;
                    }

                    foreach (UnicastIPAddressInformation oAddress in oInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (oAddress.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(oAddress.Address))
                        {
                            return oAddress.Address;
                        }
                    }
                }
            }
            catch (NetworkInformationException)
            {
            }

            return IPAddress.Loopback;
        }
    }
}
