using System.Windows.Forms;

namespace MD.OptionsModular
{
    /// <summary>
    /// A named queue of videos, started by its trigger key (or a button), playing its videos in
    /// the chosen order.
    /// </summary>
    public class VideoPlayerOptionVideoQueue : BaseOptionObject
    {
        /// <summary>
        /// How many videos one trigger plays.
        /// </summary>
        public enum NumberOfVideosToPlayEnum
        {
            OneVideo,
            AllVideosInQueueOnce
        }

        /// <summary>
        /// The order the videos are taken in.
        /// </summary>
        public enum PlayOrderEnum
        {
            InOrder,
            Random
        }

        /// <summary>
        /// Where a trigger starts in the queue.
        /// </summary>
        public enum WhereToStartEnum
        {
            FirstVideo,
            NextVideo
        }

        public StringOption Name;
        public KeyOption TriggerKey;
        public EnumOption<NumberOfVideosToPlayEnum> NumberOfVideosToPlay;
        public EnumOption<PlayOrderEnum> PlayOrder;
        public EnumOption<WhereToStartEnum> WhereToStart;
        public BaseOptionList<VideoPlayerOptionVideo> Videos;

        /// <summary>
        /// An unnamed empty queue with no trigger key that plays all its videos once, in order,
        /// from the first.
        /// </summary>
        public VideoPlayerOptionVideoQueue()
        {
            Name = new StringOption("");
            TriggerKey = new KeyOption(Keys.None);
            NumberOfVideosToPlay = new EnumOption<NumberOfVideosToPlayEnum>(NumberOfVideosToPlayEnum.AllVideosInQueueOnce);
            PlayOrder = new EnumOption<PlayOrderEnum>(PlayOrderEnum.InOrder);
            WhereToStart = new EnumOption<WhereToStartEnum>(WhereToStartEnum.FirstVideo);
            Videos = new BaseOptionList<VideoPlayerOptionVideo>();
            AdoptOptions();
        }
    }
}
