// Stand-in for the network scoreboard host: other scoreboard computers on a network are not
// rebuilt, and the program runs standalone. Nothing is forwarded, so every [NetworkAction] runs on
// this computer.
using MD.NetworkScoreboard;

namespace MD.NetworkScoreboardComponents
{
    /// <summary>
    /// Sends a [NetworkAction] to the scoreboard computer that runs the game. Standalone there is
    /// none: SendActionForCaller forwards nothing and returns false, so the caller runs the action
    /// itself.
    /// </summary>
    public class NetworkActionSender
    {
        private BaseNetworkScoreboard m_oScoreboard;

        public NetworkActionSender(BaseNetworkScoreboard Scoreboard)
        {
            m_oScoreboard = Scoreboard;
        }

        /// <summary>
        /// Returns true when the calling action was sent elsewhere and must not run here. Here
        /// nothing is sent: always false.
        /// </summary>
        public bool SendActionForCaller(params object[] Args)
        {
            return false;
        }
    }
}
