using MD.OptionsModular;

namespace NoticeLog
{
    /// <summary>
    /// The notice log's settings: how many notices it keeps.
    /// </summary>
    public class NoticeLoggerOption : BaseOptionObject
    {
        public LongOption MaximumEntries;

        /// <summary>
        /// Keeps the last 1000 notices.
        /// </summary>
        public NoticeLoggerOption()
        {
            MaximumEntries = new LongOption(1000);
            AdoptOptions();
        }
    }
}
