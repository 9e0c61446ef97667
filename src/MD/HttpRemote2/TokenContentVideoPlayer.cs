using System.Collections.Generic;
using MD.OptionsModular;
using Newtonsoft.Json;

namespace MD.HttpRemote2
{
    /// <summary>
    /// Fills the page's video token with the names of the video player's queues as a script
    /// array of strings (in queue order, so a name's position is the queue index that
    /// CommandReceiverVideoPlayer's "trigger" takes). The array is empty while no options are
    /// set. Names are escaped so that they cannot end the script.
    /// </summary>
    public class TokenContentVideoPlayer
    {
        private string m_sTokenName;
        private VideoPlayerOption m_oVideoPlayerOptions;

        /// <summary>
        /// Answers TokenName for TheContentTokenHandler.
        /// </summary>
        public TokenContentVideoPlayer(ContentTokenHandler TheContentTokenHandler, string TokenName)
        {
            m_sTokenName = TokenName;
            TheContentTokenHandler.TokenContentRequested += ContentTokenHandler_TokenContentRequested;
        }

        /// <summary>
        /// The options whose queues are listed.
        /// </summary>
        public VideoPlayerOption VideoPlayerOptions
        {
            get { return m_oVideoPlayerOptions; }
            set { m_oVideoPlayerOptions = value; }
        }

        private void ContentTokenHandler_TokenContentRequested(string Token, ref string Content)
        {
            if (Token != m_sTokenName)
            {
                return;
            }

            var oNames = new List<string>();
            if (m_oVideoPlayerOptions != null)
            {
                foreach (VideoPlayerOptionVideoQueue oQueue in m_oVideoPlayerOptions.VideoQueues)
                {
                    oNames.Add(oQueue.Name.Value);
                }
            }

            Content = JsonConvert.SerializeObject(oNames, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeHtml });
        }
    }
}
