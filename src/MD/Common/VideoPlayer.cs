using System;
using System.Collections.Generic;
using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// Plays the video queues of its Options on the MediaPlayer that a screen hands to its
    /// ExternalController. A queue is started from outside (buttons, keys, the web remote) through
    /// the controller's TriggerQueue; the owner may refuse it in ExternalTriggerQueue. A queue
    /// plays one video or all of its videos once, in order or in random order, from its first
    /// video or from the one after the video it played last. Playback ends when the last of them
    /// has played, on StopPlayback, or when the screen takes its MediaPlayer away.
    /// </summary>
    public class VideoPlayer
    {
        private VideoPlayerOption m_oOptions;
        private ExternalController m_oExternalController;
        private MediaPlayer m_oMediaPlayer;
        private bool m_Playing;
        private Random m_oRandom = new Random();

        /// <summary>
        /// The files of the queue playing, in the order they play, and the one playing now.
        /// </summary>
        private List<string> m_oPlaylist = new List<string>();
        private int m_PlaylistIndex;

        /// <summary>
        /// For each queue, the index (in its Videos) of the video to start at when the queue starts
        /// from the next video.
        /// </summary>
        private Dictionary<VideoPlayerOptionVideoQueue, int> m_oNextVideoIndexes = new Dictionary<VideoPlayerOptionVideoQueue, int>();

        /// <summary>
        /// The queues of Options as they were when Options was last set (applying options replaces
        /// the queue objects, so their positions are carried over by place in the list).
        /// </summary>
        private List<VideoPlayerOptionVideoQueue> m_oKnownQueues = new List<VideoPlayerOptionVideoQueue>();

        /// <summary>
        /// Carries the player that started playing.
        /// </summary>
        public delegate void PlaybackStartedEventHandler(VideoPlayer sender);

        /// <summary>
        /// Carries the player that stopped playing.
        /// </summary>
        public delegate void PlaybackEndedEventHandler(VideoPlayer sender);

        /// <summary>
        /// Asks whether a queue started from outside may play.
        /// </summary>
        public delegate void ExternalTriggerQueueEventHandler(VideoPlayer sender, VideoPlayerOptionVideoQueue TheQueue, ref bool Cancel);

        /// <summary>
        /// Raised when playback starts (not again when a queue follows another one that plays).
        /// </summary>
        public event PlaybackStartedEventHandler PlaybackStarted;

        /// <summary>
        /// Raised when playback has ended, by running out of videos or by being stopped.
        /// </summary>
        public event PlaybackEndedEventHandler PlaybackEnded;

        /// <summary>
        /// Raised before a queue started through the controller plays; setting Cancel refuses it.
        /// </summary>
        public event ExternalTriggerQueueEventHandler ExternalTriggerQueue;

        /// <summary>
        /// Lets the screens give the player their MediaPlayer and follow its playback, and lets
        /// buttons, keys and the web remote start queues and stop playback.
        /// </summary>
        public class ExternalController
        {
            private VideoPlayer m_oVideoPlayer;

            /// <summary>
            /// Carries the controller whose player started playing.
            /// </summary>
            public delegate void PlaybackStartedEventHandler(ExternalController sender);

            /// <summary>
            /// Carries the controller whose player stopped playing.
            /// </summary>
            public delegate void PlaybackEndedEventHandler(ExternalController sender);

            /// <summary>
            /// Raised when the player starts playing.
            /// </summary>
            public event PlaybackStartedEventHandler PlaybackStarted;

            /// <summary>
            /// Raised when the player has stopped playing.
            /// </summary>
            public event PlaybackEndedEventHandler PlaybackEnded;

            internal ExternalController(VideoPlayer TheVideoPlayer)
            {
                m_oVideoPlayer = TheVideoPlayer;
            }

            /// <summary>
            /// The MediaPlayer the videos play on (null for none). Taking it away, or giving
            /// another, ends the playback on the old one.
            /// </summary>
            public MediaPlayer MediaPlayer
            {
                get { return m_oVideoPlayer.m_oMediaPlayer; }
                set { m_oVideoPlayer.SetMediaPlayer(value); }
            }

            /// <summary>
            /// True while videos play.
            /// </summary>
            public bool IsPlaying
            {
                get { return m_oVideoPlayer.IsPlaying; }
            }

            /// <summary>
            /// Plays TheQueue (in place of anything playing), unless refused.
            /// </summary>
            public void TriggerQueue(VideoPlayerOptionVideoQueue TheQueue)
            {
                bool aCancel = false;
                var EventHandler = m_oVideoPlayer.ExternalTriggerQueue;

                if (EventHandler != null)
                {
                    EventHandler(m_oVideoPlayer, TheQueue, ref aCancel);
                }

                if (aCancel == false)
                {
                    m_oVideoPlayer.PlayQueue(TheQueue);
                }
            }

            /// <summary>
            /// Stops playback.
            /// </summary>
            public void StopPlayback()
            {
                m_oVideoPlayer.StopPlayback();
            }

            internal void OnPlaybackStarted()
            {
                PlaybackStarted?.Invoke(this);
            }

            internal void OnPlaybackEnded()
            {
                PlaybackEnded?.Invoke(this);
            }
        }

        /// <summary>
        /// Creates a player with no queues and no MediaPlayer.
        /// </summary>
        public VideoPlayer()
        {
            m_oExternalController = new ExternalController(this);
        }

        /// <summary>
        /// The queues to play. Setting the options (again) keeps each queue's place for "next
        /// video"; playback going on is not interrupted.
        /// </summary>
        public VideoPlayerOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;

                Dictionary<VideoPlayerOptionVideoQueue, int> oNextVideoIndexes = new Dictionary<VideoPlayerOptionVideoQueue, int>();
                List<VideoPlayerOptionVideoQueue> oQueues = new List<VideoPlayerOptionVideoQueue>();

                if (m_oOptions != null)
                {
                    oQueues.AddRange(m_oOptions.VideoQueues);
                }

                for (int Index = 0; Index < oQueues.Count && Index < m_oKnownQueues.Count; Index++)
                {
                    if (m_oNextVideoIndexes.TryGetValue(m_oKnownQueues[Index], out int NextVideoIndex))
                    {
                        oNextVideoIndexes[oQueues[Index]] = NextVideoIndex;
                    }
                }

                m_oNextVideoIndexes = oNextVideoIndexes;
                m_oKnownQueues = oQueues;
            }
        }

        /// <summary>
        /// True while videos play.
        /// </summary>
        public bool IsPlaying
        {
            get { return m_Playing; }
        }

        /// <summary>
        /// The controller for the screens, buttons, keys and web remote (always the same one).
        /// </summary>
        public ExternalController GetExternalController()
        {
            return m_oExternalController;
        }

        /// <summary>
        /// Stops the video playing and ends playback. Does nothing when nothing plays.
        /// </summary>
        public void StopPlayback()
        {
            if (!m_Playing)
            {
                return;
            }

            m_Playing = false;
            m_oPlaylist.Clear();

            if (m_oMediaPlayer != null)
            {
                m_oMediaPlayer.Stop();
            }

            PlaybackEnded?.Invoke(this);
            m_oExternalController.OnPlaybackEnded();
        }

        /// <summary>
        /// Plays TheQueue's videos that have a file, on the MediaPlayer. Without a MediaPlayer or
        /// without videos nothing plays.
        /// </summary>
        private void PlayQueue(VideoPlayerOptionVideoQueue TheQueue)
        {
            if (m_oMediaPlayer == null || TheQueue == null)
            {
                return;
            }

            List<int> oOrder = GetPlayOrder(TheQueue);
            if (oOrder.Count == 0)
            {
                return;
            }

            m_oPlaylist.Clear();
            foreach (int VideoIndex in oOrder)
            {
                m_oPlaylist.Add(TheQueue.Videos[VideoIndex].VideoFile.UseFilePath);
            }

            // "Next video" continues after the last video this trigger plays.
            m_oNextVideoIndexes[TheQueue] = (oOrder[oOrder.Count - 1] + 1) % TheQueue.Videos.Count;

            bool WasPlaying = m_Playing;
            m_Playing = true;
            m_PlaylistIndex = 0;
            m_oMediaPlayer.URL = m_oPlaylist[0];

            if (!WasPlaying)
            {
                PlaybackStarted?.Invoke(this);
                m_oExternalController.OnPlaybackStarted();
            }
        }

        /// <summary>
        /// The indexes (in TheQueue.Videos) of the videos one trigger plays, in playing order.
        /// In order, they run from the start video round the queue; in random order each trigger
        /// shuffles the queue anew, so where to start makes no difference. Videos without a file
        /// are left out.
        /// </summary>
        private List<int> GetPlayOrder(VideoPlayerOptionVideoQueue TheQueue)
        {
            int VideoCount = TheQueue.Videos.Count;
            List<int> oOrder = new List<int>();

            int StartIndex = 0;
            if (TheQueue.WhereToStart.Value == VideoPlayerOptionVideoQueue.WhereToStartEnum.NextVideo
                && m_oNextVideoIndexes.TryGetValue(TheQueue, out int NextVideoIndex)
                && NextVideoIndex < VideoCount)
            {
                StartIndex = NextVideoIndex;
            }

            for (int Offset = 0; Offset < VideoCount; Offset++)
            {
                int VideoIndex = (StartIndex + Offset) % VideoCount;
                if (TheQueue.Videos[VideoIndex].VideoFile.UseFilePath.Length > 0)
                {
                    oOrder.Add(VideoIndex);
                }
            }

            if (TheQueue.PlayOrder.Value == VideoPlayerOptionVideoQueue.PlayOrderEnum.Random)
            {
                for (int Index = oOrder.Count - 1; Index > 0; Index--)
                {
                    int SwapIndex = m_oRandom.Next(Index + 1);
                    int Swap = oOrder[Index];
                    oOrder[Index] = oOrder[SwapIndex];
                    oOrder[SwapIndex] = Swap;
                }
            }

            if (TheQueue.NumberOfVideosToPlay.Value == VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.OneVideo && oOrder.Count > 1)
            {
                oOrder.RemoveRange(1, oOrder.Count - 1);
            }

            return oOrder;
        }

        /// <summary>
        /// Moves the playback to TheMediaPlayer; playback on the old one ends.
        /// </summary>
        private void SetMediaPlayer(MediaPlayer TheMediaPlayer)
        {
            if (ReferenceEquals(TheMediaPlayer, m_oMediaPlayer))
            {
                return;
            }

            StopPlayback();

            if (m_oMediaPlayer != null)
            {
                m_oMediaPlayer.MediaEnded -= MediaPlayer_MediaEnded;
            }

            m_oMediaPlayer = TheMediaPlayer;

            if (m_oMediaPlayer != null)
            {
                m_oMediaPlayer.MediaEnded += MediaPlayer_MediaEnded;
            }
        }

        /// <summary>
        /// A video has played to its end: the next one of the queue plays, or playback ends.
        /// </summary>
        private void MediaPlayer_MediaEnded(MediaPlayer sender)
        {
            if (!m_Playing)
            {
                return;
            }

            m_PlaylistIndex++;
            if (m_PlaylistIndex < m_oPlaylist.Count)
            {
                m_oMediaPlayer.URL = m_oPlaylist[m_PlaylistIndex];
            }
            else
            {
                StopPlayback();
            }
        }
    }
}
