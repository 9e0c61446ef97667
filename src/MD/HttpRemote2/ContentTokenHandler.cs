using System.Text.RegularExpressions;

namespace MD.HttpRemote2
{
    /// <summary>
    /// Fills the {tokens} of the server's page. A token is a name of lowercase letters, digits
    /// and single hyphens between braces, such as {team-name-team-1}; braces around anything else
    /// (script, style) are left alone. Each token is offered to TokenContentRequested with the
    /// token itself as the content, so a token that no handler knows stays as it is.
    /// </summary>
    public class ContentTokenHandler
    {
        /// <summary>
        /// Asks for the text of Token; a handler that knows it sets Content.
        /// </summary>
        public delegate void TokenContentRequestedEventHandler(string Token, ref string Content);

        /// <summary>
        /// Raised for each token of the page, each time the page is served.
        /// </summary>
        public event TokenContentRequestedEventHandler TokenContentRequested;

        private static readonly Regex m_oTokenPattern = new Regex(@"\{([a-z0-9]+(?:-[a-z0-9]+)*)\}", RegexOptions.CultureInvariant);

        /// <summary>
        /// Creates the handler and has TheServer fill its page through it.
        /// </summary>
        public ContentTokenHandler(HttpRemoteServer TheServer)
        {
            TheServer.AddContentTokenHandler(this);
        }

        /// <summary>
        /// Returns TheContent with each token replaced by its text.
        /// </summary>
        internal string FillTokens(string TheContent)
        {
            return m_oTokenPattern.Replace(TheContent, delegate (Match TheMatch)
            {
                string sContent = TheMatch.Value;

                TokenContentRequested?.Invoke(TheMatch.Groups[1].Value, ref sContent);

                return sContent;
            });
        }
    }
}
