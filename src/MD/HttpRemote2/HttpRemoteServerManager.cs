using System;
using System.Net;
using System.Net.Sockets;

namespace MD.HttpRemote2
{
    /// <summary>
    /// Keeps the web remote's server in step with its options: MakeServerUseOptions starts,
    /// restarts or stops it. With an automatic port the server takes the first port that opens
    /// from the preferred port upward (a hundred ports), or else one the system chooses, and the
    /// port found is written to the Port option; SaveOptions then asks the owner to save the
    /// options. A fixed port that cannot be opened leaves the server stopped (StartError says
    /// why) while Running stays as the user set it.
    /// </summary>
    public class HttpRemoteServerManager
    {
        /// <summary>
        /// Asks the owner to save the options the manager has changed.
        /// </summary>
        public delegate void SaveOptionsEventHandler(HttpRemoteServerManager sender);

        /// <summary>
        /// Raised after the manager changed the options (the port found automatically, or edits
        /// made on the options screen).
        /// </summary>
        public event SaveOptionsEventHandler SaveOptions;

        /// <summary>
        /// Reports that the server may have started, stopped or moved.
        /// </summary>
        internal delegate void ServerChangedEventHandler(HttpRemoteServerManager sender);

        /// <summary>
        /// Raised at the end of each MakeServerUseOptions.
        /// </summary>
        internal event ServerChangedEventHandler ServerChanged;

        private const int AUTO_PORT_TRIES = 100;

        private HttpRemoteServer m_oServer;
        private HttpRemoteServerOption m_oOptions;
        private bool m_StartedPortAuto;
        private int m_StartedPort;
        private string m_sStartError = "";

        /// <summary>
        /// Manages TheServer from TheOptions; nothing starts until MakeServerUseOptions.
        /// </summary>
        public HttpRemoteServerManager(HttpRemoteServer TheServer, HttpRemoteServerOption TheOptions)
        {
            m_oServer = TheServer;
            m_oOptions = TheOptions;
        }

        internal HttpRemoteServer Server
        {
            get { return m_oServer; }
        }

        internal HttpRemoteServerOption Options
        {
            get { return m_oOptions; }
        }

        /// <summary>
        /// Why the server is not running although Running is set, or empty.
        /// </summary>
        internal string StartError
        {
            get { return m_sStartError; }
        }

        /// <summary>
        /// Starts, restarts or stops the server as the options say; the login applies at once. The
        /// server is restarted only when the port settings changed since it was started.
        /// </summary>
        public void MakeServerUseOptions()
        {
            if (ApplyOptions())
            {
                SaveOptions?.Invoke(this);
            }

            ServerChanged?.Invoke(this);
        }

        /// <summary>
        /// Called after the options screen changed the options: applies and saves them.
        /// </summary>
        internal void UseEditedOptions()
        {
            ApplyOptions();
            SaveOptions?.Invoke(this);
            ServerChanged?.Invoke(this);
        }

        /// <summary>
        /// Returns true when it changed the options.
        /// </summary>
        private bool ApplyOptions()
        {
            m_oServer.Username = m_oOptions.Username.Value;
            m_oServer.Password = m_oOptions.Password.Value;
            m_sStartError = "";

            if (!m_oOptions.Running.Value)
            {
                m_oServer.Stop();
                return false;
            }

            bool PortAuto = m_oOptions.PortAuto.Value;
            int WantedPort = PortAuto ? m_oOptions.PortAutoPreferred.Value : m_oOptions.Port.Value;

            if (m_oServer.IsRunning && PortAuto == m_StartedPortAuto && WantedPort == m_StartedPort)
            {
                return false;
            }

            m_oServer.Stop();
            m_StartedPortAuto = PortAuto;
            m_StartedPort = WantedPort;

            if (!PortAuto)
            {
                try
                {
                    m_oServer.Start(WantedPort);
                }
                catch (Exception ex) when (ex is SocketException || ex is ArgumentOutOfRangeException)
                {
                    m_sStartError = "Port " + WantedPort + " could not be opened: " + ex.Message;
                }

                return false;
            }

            for (int PortIndex = 0; PortIndex < AUTO_PORT_TRIES && !m_oServer.IsRunning; PortIndex++)
            {
                TryStart(WantedPort + PortIndex);
            }

            if (!m_oServer.IsRunning)
            {
                TryStart(0);
            }

            if (!m_oServer.IsRunning)
            {
                m_sStartError = "No port could be opened.";
                return false;
            }

            if (m_oOptions.Port.Value == m_oServer.Port)
            {
                return false;
            }

            m_oOptions.Port.Value = m_oServer.Port;
            return true;
        }

        private void TryStart(int ThePort)
        {
            if (ThePort < 0 || ThePort > IPEndPoint.MaxPort)
            {
                return;
            }

            try
            {
                m_oServer.Start(ThePort);
            }
            catch (SocketException)
            {
            }
        }
    }
}
