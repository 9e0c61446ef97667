// Stand-in for the maker's licence server: the outside host that RegMain asks whether a program
// code of a program is registered on this computer. The real server is not part of this project and
// is not reached from here; this stand-in refuses every program code, so the program stays
// unregistered and runs every licensed feature behind its checks.

namespace MD.Registration
{
    /// <summary>
    /// Answers whether a program code is registered. This stand-in refuses every code.
    /// </summary>
    internal sealed class LicenceServer
    {
        private string m_sWebsiteURL;

        /// <summary>
        /// The server of the maker whose site is WebsiteURL.
        /// </summary>
        public LicenceServer(string WebsiteURL)
        {
            m_sWebsiteURL = WebsiteURL;
        }

        /// <summary>
        /// Whether ProgramCode of ProgramName is registered: always refused.
        /// </summary>
        public bool ProgramCodeRegistered(string ProgramName, long ProgramCode)
        {
            return false;
        }
    }
}
