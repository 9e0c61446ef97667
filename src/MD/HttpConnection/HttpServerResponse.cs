using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace MD.HttpConnection
{
    /// <summary>
    /// The answer to one request: status, headers and a text body (sent as UTF-8). Send completes
    /// it; the server writes it to the connection, which is closed afterwards.
    /// </summary>
    public class HttpServerResponse
    {
        private HttpStatusCode m_StatusCode = HttpStatusCode.OK;
        private Dictionary<string, string> m_oHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private string m_sBody = "";
        private byte[] m_bMessage;

        internal HttpServerResponse()
        {
        }

        /// <summary>
        /// The status; 200 OK unless set.
        /// </summary>
        public HttpStatusCode StatusCode
        {
            get { return m_StatusCode; }
            set { m_StatusCode = value; }
        }

        /// <summary>
        /// The headers to send, by name (names compare without case). Content-Length and
        /// Connection are added by Send.
        /// </summary>
        public Dictionary<string, string> Headers
        {
            get { return m_oHeaders; }
        }

        /// <summary>
        /// The body text.
        /// </summary>
        public string Body
        {
            get { return m_sBody; }
            set { m_sBody = value ?? ""; }
        }

        /// <summary>
        /// True once Send was called.
        /// </summary>
        internal bool Sent
        {
            get { return m_bMessage != null; }
        }

        /// <summary>
        /// Completes the response as it stands now; it can be sent only once. A body without a
        /// content-type goes as plain text.
        /// </summary>
        public void Send()
        {
            if (Sent)
            {
                throw new InvalidOperationException("The response was already sent.");
            }

            byte[] bBody = Encoding.UTF8.GetBytes(m_sBody);

            if (bBody.Length > 0 && !m_oHeaders.ContainsKey("content-type"))
            {
                m_oHeaders["content-type"] = "text/plain; charset=utf-8";
            }

            var oHead = new StringBuilder();
            oHead.Append("HTTP/1.1 ").Append((int)m_StatusCode).Append(' ').Append(System.Web.HttpWorkerRequest.GetStatusDescription((int)m_StatusCode)).Append("\r\n");
            foreach (KeyValuePair<string, string> oHeader in m_oHeaders)
            {
                if (string.Equals(oHeader.Key, "content-length", StringComparison.OrdinalIgnoreCase) || string.Equals(oHeader.Key, "connection", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                oHead.Append(oHeader.Key).Append(": ").Append(oHeader.Value).Append("\r\n");
            }

            oHead.Append("Content-Length: ").Append(bBody.Length).Append("\r\n");
            oHead.Append("Connection: close\r\n\r\n");

            byte[] bHead = Encoding.ASCII.GetBytes(oHead.ToString());
            byte[] bMessage = new byte[bHead.Length + bBody.Length];
            Buffer.BlockCopy(bHead, 0, bMessage, 0, bHead.Length);
            Buffer.BlockCopy(bBody, 0, bMessage, bHead.Length, bBody.Length);

            m_bMessage = bMessage;
        }

        /// <summary>
        /// Writes the sent response to the connection.
        /// </summary>
        internal void WriteTo(Stream TheStream)
        {
            TheStream.Write(m_bMessage, 0, m_bMessage.Length);
            TheStream.Flush();
        }
    }
}
