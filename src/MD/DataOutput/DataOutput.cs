using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using MD.OptionsModular;
using MD.Sportzcast;
using NoticeLog;

namespace MD.DataOutput
{
    /// <summary>
    /// Sends the scoreboard's data out while its options have it enabled. Every send interval it
    /// asks for the data through SportzcastDataNeeded and sends the record it gets (one line, see
    /// SportzcastScoreboardDataFootball) to the destination the options name: a file, which then
    /// always holds the latest record, or a TCP connection to Host:Port, which stays open and gets
    /// one line per interval. A failing destination is reported to the current notice logger
    /// (once until sending works again); a failed connection is tried again a few seconds later.
    /// </summary>
    public class DataOutput
    {
        /// <summary>
        /// Raised when data is to be sent; the handler puts the record in EventInfo.Data.
        /// </summary>
        public delegate void SportzcastDataNeededEventHandler(DataOutput sender, DataOutput.SportzcastDataNeededInfo EventInfo);

        /// <summary>
        /// Raised on the user-interface thread every send interval while the output is enabled.
        /// </summary>
        public event SportzcastDataNeededEventHandler SportzcastDataNeeded;

        /// <summary>
        /// Carries the record to send back from the SportzcastDataNeeded handler.
        /// </summary>
        public class SportzcastDataNeededInfo
        {
            private SportzcastScoreboardDataFootball m_oData;

            /// <summary>
            /// The record to send; nothing is sent while it stays null.
            /// </summary>
            public SportzcastScoreboardDataFootball Data
            {
                get { return m_oData; }
                set { m_oData = value; }
            }
        }

        private const int SEND_INTERVAL_MILLISECONDS = 100;
        private const int CONNECT_TIMEOUT_MILLISECONDS = 1000;
        private const int SEND_TIMEOUT_MILLISECONDS = 1000;
        private const int RECONNECT_DELAY_SECONDS = 5;

        private DataOutputOption m_oOptions;
        private readonly Timer m_oSendTimer;
        private TcpClient m_oClient;
        private string m_sClientDestination;
        private DateTime m_oNextConnectTime = DateTime.MinValue;
        private string m_sLastError;

        /// <summary>
        /// Creates the output, sending nothing until Options enable it.
        /// </summary>
        public DataOutput()
        {
            m_oSendTimer = new Timer();
            m_oSendTimer.Interval = SEND_INTERVAL_MILLISECONDS;
            m_oSendTimer.Tick += m_oSendTimer_Tick;
        }

        /// <summary>
        /// The data output options. Sending runs while their DataOutputEnabled is on, and follows
        /// it when it changes; the destination is read at every send.
        /// </summary>
        public DataOutputOption Options
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_oOptions != null)
                {
                    m_oOptions.DataOutputEnabled.ValueChanged -= m_oDataOutputEnabled_ValueChanged;
                }

                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.DataOutputEnabled.ValueChanged += m_oDataOutputEnabled_ValueChanged;
                }

                UpdateSending();
            }
        }

        private void m_oDataOutputEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateSending();
        }

        /// <summary>
        /// Runs the send timer while the output is enabled; when it stops, the connection closes
        /// and the next failure is reported afresh.
        /// </summary>
        private void UpdateSending()
        {
            bool Enabled = m_oOptions != null && m_oOptions.DataOutputEnabled.Value;

            m_oSendTimer.Enabled = Enabled;
            if (!Enabled)
            {
                CloseConnection();
                m_oNextConnectTime = DateTime.MinValue;
                m_sLastError = null;
            }
        }

        private void m_oSendTimer_Tick(object sender, EventArgs e)
        {
            var oInfo = new SportzcastDataNeededInfo();
            SportzcastDataNeeded?.Invoke(this, oInfo);

            if (oInfo.Data == null || m_oOptions == null || !m_oOptions.DataOutputEnabled.Value)
            {
                return;
            }

            Send(oInfo.Data.GetDataLine());
        }

        /// <summary>
        /// Sends TheLine to the destination the options name, reporting a failure.
        /// </summary>
        private void Send(string TheLine)
        {
            string sDestination = "";
            try
            {
                if (m_oOptions.DestinationType.Value == DataOutputOption.DestinationTypeEnum.File)
                {
                    CloseConnection();

                    sDestination = "file \"" + m_oOptions.FilePath.Value + "\"";
                    File.WriteAllText(m_oOptions.FilePath.Value, TheLine, new UTF8Encoding(false));
                }
                else
                {
                    sDestination = m_oOptions.Host.Value + ":" + m_oOptions.Port.Value;
                    if (!SendToNetwork(sDestination, Encoding.UTF8.GetBytes(TheLine)))
                    {
                        return;
                    }
                }

                m_sLastError = null;
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException || ex is ObjectDisposedException)
            {
                CloseConnection();
                ReportError("Data output to " + sDestination + " failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes TheBytes to the connection to TheDestination (host:port), connecting first when
        /// needed. False when no connection is open because the last attempt failed too recently.
        /// </summary>
        private bool SendToNetwork(string TheDestination, byte[] TheBytes)
        {
            if (m_oClient != null && m_sClientDestination != TheDestination)
            {
                CloseConnection();
                m_oNextConnectTime = DateTime.MinValue;
            }

            if (m_oClient == null)
            {
                if (DateTime.UtcNow < m_oNextConnectTime)
                {
                    return false;
                }

                m_oNextConnectTime = DateTime.UtcNow.AddSeconds(RECONNECT_DELAY_SECONDS);

                var oClient = new TcpClient();
                try
                {
                    IAsyncResult oConnecting = oClient.BeginConnect(m_oOptions.Host.Value, m_oOptions.Port.Value, null, null);
                    if (!oConnecting.AsyncWaitHandle.WaitOne(CONNECT_TIMEOUT_MILLISECONDS))
                    {
                        throw new SocketException((int)SocketError.TimedOut);
                    }

                    oClient.EndConnect(oConnecting);
                }
                catch
                {
                    oClient.Close();
                    throw;
                }

                oClient.NoDelay = true;
                oClient.SendTimeout = SEND_TIMEOUT_MILLISECONDS;
                m_oClient = oClient;
                m_sClientDestination = TheDestination;
            }

            m_oClient.GetStream().Write(TheBytes, 0, TheBytes.Length);
            return true;
        }

        private void CloseConnection()
        {
            if (m_oClient == null)
            {
                return;
            }

            m_oClient.Close();
            m_oClient = null;
            m_sClientDestination = null;
        }

        /// <summary>
        /// Logs TheError to the current notice logger unless it repeats the last error.
        /// </summary>
        private void ReportError(string TheError)
        {
            if (TheError == m_sLastError)
            {
                return;
            }

            m_sLastError = TheError;
            NoticeLogger.Current?.LogNotice(TheError);
        }
    }
}
