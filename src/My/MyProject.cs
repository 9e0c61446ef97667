using Microsoft.VisualBasic.Devices;

namespace Football_Scoreboard_Pro.My
{
    /// <summary>
    /// VB's My namespace for this program: the computer it runs on.
    /// </summary>
    internal static class MyProject
    {
        private static readonly Computer m_oComputer = new Computer();

        /// <summary>
        /// This computer: its registry (My.Computer.Registry) and file system
        /// (My.Computer.FileSystem).
        /// </summary>
        internal static Computer Computer
        {
            get { return m_oComputer; }
        }
    }
}
