using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MD.HttpConnection
{
    /// <summary>
    /// An HTTP/1.1 request read from a connection: its method, address, headers and body (read
    /// as UTF-8 text, as long as its Content-Length says).
    /// </summary>
    public class HttpServerRequest
    {
        private const int MAX_HEADER_BYTES = 65536;
        private const int MAX_BODY_BYTES = 1048576;

        private string m_sMethod;
        private Uri m_oUrl;
        private Dictionary<string, string> m_oHeaders;
        private string m_sBody;

        private HttpServerRequest(string TheMethod, Uri TheUrl, Dictionary<string, string> TheHeaders, string TheBody)
        {
            m_sMethod = TheMethod;
            m_oUrl = TheUrl;
            m_oHeaders = TheHeaders;
            m_sBody = TheBody;
        }

        /// <summary>
        /// The full address asked for (the Host header's host and port, the path and the query).
        /// </summary>
        public Uri Url
        {
            get { return m_oUrl; }
        }

        /// <summary>
        /// The body as text; empty when the request has none.
        /// </summary>
        public string Body
        {
            get { return m_sBody; }
        }

        /// <summary>
        /// GET, POST and so on.
        /// </summary>
        internal string Method
        {
            get { return m_sMethod; }
        }

        /// <summary>
        /// The value of a header (names compare without case), or null when it was not sent.
        /// </summary>
        internal string GetHeader(string Name)
        {
            string sValue;
            if (m_oHeaders.TryGetValue(Name, out sValue))
            {
                return sValue;
            }

            return null;
        }

        /// <summary>
        /// Reads one request from the stream. Returns null when the connection closes before a
        /// request starts; throws InvalidDataException when what arrives is not a request this
        /// parser understands.
        /// </summary>
        internal static HttpServerRequest Read(Stream TheStream)
        {
            string sHead = ReadHead(TheStream);
            if (sHead == null)
            {
                return null;
            }

            string[] sLines = sHead.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            string[] sRequestLine = sLines[0].Split(' ');
            if (sRequestLine.Length != 3 || !sRequestLine[2].StartsWith("HTTP/1.", StringComparison.Ordinal))
            {
                throw new InvalidDataException("Bad request line.");
            }

            var oHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int LineIndex = 1; LineIndex < sLines.Length; LineIndex++)
            {
                int ColonIndex = sLines[LineIndex].IndexOf(':');
                if (ColonIndex <= 0)
                {
                    throw new InvalidDataException("Bad header line.");
                }

                oHeaders[sLines[LineIndex].Substring(0, ColonIndex).Trim()] = sLines[LineIndex].Substring(ColonIndex + 1).Trim();
            }

            string sHost;
            if (!oHeaders.TryGetValue("Host", out sHost) || sHost == "")
            {
                sHost = "localhost";
            }

            Uri oUrl;
            string sTarget = sRequestLine[1];
            if (sTarget.StartsWith("/", StringComparison.Ordinal))
            {
                if (!Uri.TryCreate("http://" + sHost + sTarget, UriKind.Absolute, out oUrl))
                {
                    throw new InvalidDataException("Bad request address.");
                }
            }

            else if (!Uri.TryCreate(sTarget, UriKind.Absolute, out oUrl))
            {
                throw new InvalidDataException("Bad request address.");
            }

            string sBody = "";
            string sLength;
            if (oHeaders.TryGetValue("Content-Length", out sLength))
            {
                int Length;
                if (!int.TryParse(sLength, NumberStyles.None, CultureInfo.InvariantCulture, out Length) || Length > MAX_BODY_BYTES)
                {
                    throw new InvalidDataException("Bad content length.");
                }

                byte[] bBody = new byte[Length];
                int Done = 0;
                while (Done < Length)
                {
                    int Count = TheStream.Read(bBody, Done, Length - Done);
                    if (Count <= 0)
                    {
                        throw new InvalidDataException("The body ended early.");
                    }

                    Done += Count;
                }

                sBody = Encoding.UTF8.GetString(bBody);
            }

            return new HttpServerRequest(sRequestLine[0], oUrl, oHeaders, sBody);
        }

        /// <summary>
        /// Reads the request line and headers up to the empty line, one byte at a time so that
        /// nothing of the body is taken. Returns null if the stream ends before anything came.
        /// </summary>
        private static string ReadHead(Stream TheStream)
        {
            var oHead = new MemoryStream();
            int Matched = 0;
            byte[] bEnd = { 13, 10, 13, 10 };

            while (Matched < 4)
            {
                int TheByte = TheStream.ReadByte();
                if (TheByte < 0)
                {
                    if (oHead.Length == 0)
                    {
                        return null;
                    }

                    throw new InvalidDataException("The request ended early.");
                }

                oHead.WriteByte((byte)TheByte);
                if (oHead.Length > MAX_HEADER_BYTES)
                {
                    throw new InvalidDataException("The request head is too long.");
                }

                if (TheByte == bEnd[Matched])
                {
                    Matched++;
                }

                else
                {
                    Matched = (TheByte == 13) ? 1 : 0;
                }
            }

            return Encoding.ASCII.GetString(oHead.GetBuffer(), 0, (int)oHead.Length - 4);
        }
    }
}
