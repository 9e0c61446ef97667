using System;
using System.Collections.Generic;
using System.Globalization;

namespace NoticeLog
{
    /// <summary>
    /// Keeps the notices (errors and events) that the program's parts report, newest last, each
    /// with the time it was logged. It keeps as many as its options allow, dropping the oldest.
    /// The logger created last is the current one, to which parts without a logger of their own
    /// report.
    /// </summary>
    public class NoticeLogger
    {
        /// <summary>
        /// Raised after a notice was added or old notices were dropped.
        /// </summary>
        public delegate void NoticesChangedEventHandler(NoticeLogger sender);

        /// <summary>
        /// Raised after the notices changed, on the thread that logged.
        /// </summary>
        public event NoticesChangedEventHandler NoticesChanged;

        private static NoticeLogger s_oCurrent;

        private readonly object m_oLock = new object();
        private readonly List<string> m_oNotices = new List<string>();
        private NoticeLoggerOption m_oOptions = new NoticeLoggerOption();

        /// <summary>
        /// Creates an empty log, keeping the default number of notices until Options is set, and
        /// makes it the current logger.
        /// </summary>
        public NoticeLogger()
        {
            s_oCurrent = this;
        }

        /// <summary>
        /// The logger created last, or null before any exists.
        /// </summary>
        public static NoticeLogger Current
        {
            get { return s_oCurrent; }
        }

        /// <summary>
        /// The options saying how many notices are kept. Setting them drops the oldest notices
        /// beyond the maximum at once.
        /// </summary>
        public NoticeLoggerOption Options
        {
            set
            {
                m_oOptions = value ?? new NoticeLoggerOption();

                bool Dropped;
                lock (m_oLock)
                {
                    Dropped = DropOldest();
                }

                if (Dropped)
                {
                    NoticesChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Adds TheNotice with the current time, drops the oldest notices beyond the maximum and
        /// raises NoticesChanged. Safe to call from any thread.
        /// </summary>
        public void LogNotice(string TheNotice)
        {
            string sEntry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "  " + TheNotice;

            lock (m_oLock)
            {
                m_oNotices.Add(sEntry);
                DropOldest();
            }

            NoticesChanged?.Invoke(this);
        }

        /// <summary>
        /// The notices kept, oldest first, each starting with the time it was logged.
        /// </summary>
        public string[] GetNotices()
        {
            lock (m_oLock)
            {
                return m_oNotices.ToArray();
            }
        }

        /// <summary>
        /// Drops the oldest notices beyond MaximumEntries; true if any were dropped.
        /// </summary>
        private bool DropOldest()
        {
            long Maximum = Math.Max(0, m_oOptions.MaximumEntries.Value);
            if (m_oNotices.Count <= Maximum)
            {
                return false;
            }

            m_oNotices.RemoveRange(0, (int)(m_oNotices.Count - Maximum));
            return true;
        }
    }
}
