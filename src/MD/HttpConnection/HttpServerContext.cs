namespace MD.HttpConnection
{
    /// <summary>
    /// One HTTP exchange as a server sees it: the request a client sent and the response that
    /// will be sent back to it.
    /// </summary>
    public class HttpServerContext
    {
        private HttpServerRequest m_oRequest;
        private HttpServerResponse m_oResponse;

        internal HttpServerContext(HttpServerRequest TheRequest, HttpServerResponse TheResponse)
        {
            m_oRequest = TheRequest;
            m_oResponse = TheResponse;
        }

        /// <summary>
        /// What the client asked for.
        /// </summary>
        public HttpServerRequest Request
        {
            get { return m_oRequest; }
        }

        /// <summary>
        /// The answer; it goes to the client once Send is called.
        /// </summary>
        public HttpServerResponse Response
        {
            get { return m_oResponse; }
        }
    }
}
