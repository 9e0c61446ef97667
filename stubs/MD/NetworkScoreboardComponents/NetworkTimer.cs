// Stand-in for the network scoreboard host: other scoreboard computers on a network are not
// rebuilt, and the program runs standalone. The timer is a plain Windows Forms timer that ticks on
// this computer.
using System;
using System.Windows.Forms;

namespace MD.NetworkScoreboardComponents
{
    /// <summary>
    /// A timer that raises Tick on the user-interface thread every Interval milliseconds while it
    /// is enabled.
    /// </summary>
    public class NetworkTimer
    {
        public delegate void TickEventHandler(NetworkTimer sender);

        /// <summary>
        /// Raised every Interval milliseconds while the timer runs.
        /// </summary>
        public event TickEventHandler Tick;

        private Timer m_oTimer;

        public NetworkTimer(int Interval)
        {
            m_oTimer = new Timer();
            m_oTimer.Interval = Interval;
            m_oTimer.Tick += m_oTimer_Tick;
        }

        /// <summary>
        /// Milliseconds between ticks.
        /// </summary>
        public int Interval
        {
            get { return m_oTimer.Interval; }
            set { m_oTimer.Interval = value; }
        }

        public bool Enabled
        {
            get { return m_oTimer.Enabled; }
        }

        public void Start()
        {
            m_oTimer.Start();
        }

        public void Stop()
        {
            m_oTimer.Stop();
        }

        private void m_oTimer_Tick(object sender, EventArgs e)
        {
            Tick?.Invoke(this);
        }
    }
}
