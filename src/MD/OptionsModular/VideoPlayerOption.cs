namespace MD.OptionsModular
{
    /// <summary>
    /// The video player's settings: its queues of videos.
    /// </summary>
    public class VideoPlayerOption : BaseOptionObject
    {
        public BaseOptionList<VideoPlayerOptionVideoQueue> VideoQueues;

        /// <summary>
        /// A player with no queues.
        /// </summary>
        public VideoPlayerOption()
        {
            VideoQueues = new BaseOptionList<VideoPlayerOptionVideoQueue>();
            AdoptOptions();
        }
    }
}
