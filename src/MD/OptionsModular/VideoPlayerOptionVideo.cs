namespace MD.OptionsModular
{
    /// <summary>
    /// One video of a queue.
    /// </summary>
    public class VideoPlayerOptionVideo : BaseOptionObject
    {
        public FileOption VideoFile;

        /// <summary>
        /// A video with no file yet.
        /// </summary>
        public VideoPlayerOptionVideo()
        {
            VideoFile = new FileOption();
            AdoptOptions();
        }
    }
}
