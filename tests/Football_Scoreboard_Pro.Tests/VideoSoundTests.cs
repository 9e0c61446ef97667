/*
 * Checks the video player's queue playback and the looping sound player against real files written
 * to a temporary folder. MakePlayer builds one queue of one-byte video files, connects the
 * player's external controller to a MediaPlayer, and counts the controller's PlaybackStarted and
 * PlaybackEnded events. Each test triggers a queue and then drives playback forward by calling
 * EndOfMedia on the MediaPlayer. The tests then assert the playing state, the URL and the counts.
 * The sound test plays a generated silent wave file, which reaches the sound player through a
 * FileOptionApplier.
 */
using System;
using System.IO;
using MD.Common;
using MD.OptionsModular;
using MD.OptionsModularUI;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class VideoSoundTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets its own
        /// uniquely named folder, and Dispose deletes that folder recursively with everything
        /// MakeFile wrote into it.
        /// </summary>
        private readonly string m_sFolder = Path.Combine(Path.GetTempPath(), "fsp-video-sound-" + Guid.NewGuid().ToString("N"));

        public VideoSoundTests()
        {
            Directory.CreateDirectory(m_sFolder);
        }

        public void Dispose()
        {
            Directory.Delete(m_sFolder, true);
        }

        /// <summary>
        /// Writes the bytes under the test folder and returns the full path, which the options
        /// store as their file value.
        /// </summary>
        private string MakeFile(string TheName, byte[] TheContent)
        {
            string sPath = Path.Combine(m_sFolder, TheName);
            File.WriteAllBytes(sPath, TheContent);
            return sPath;
        }

        /// <summary>
        /// A player with one queue of the videos named, on a stand-in MediaPlayer, counting the
        /// starts and ends its controller reports.
        /// </summary>
        private (VideoPlayer, MediaPlayer, VideoPlayerOptionVideoQueue, int[]) MakePlayer(params string[] TheVideoNames)
        {
            var oQueue = new VideoPlayerOptionVideoQueue();
            foreach (string sName in TheVideoNames)
            {
                var oVideo = new VideoPlayerOptionVideo();
                // A one-byte file is enough here, because the tests only compare the file name at
                // the end of the MediaPlayer's URL.
                oVideo.VideoFile.Value = MakeFile(sName, new byte[1]);
                oQueue.Videos.Add(oVideo);
            }

            var oOptions = new VideoPlayerOption();
            oOptions.VideoQueues.Add(oQueue);
            var oPlayer = new VideoPlayer { Options = oOptions };
            var oMediaPlayer = new MediaPlayer();
            // Index 0 counts starts and index 1 counts ends; an array lets both lambdas change the
            // same values that the caller receives in the tuple.
            int[] Counts = new int[2];
            var oController = oPlayer.GetExternalController();
            // The MediaPlayer is attached before the events are subscribed and before any queue is
            // triggered, so every trigger has a player to drive.
            oController.MediaPlayer = oMediaPlayer;
            oController.PlaybackStarted += sender => Counts[0]++;
            oController.PlaybackEnded += sender => Counts[1]++;
            return (oPlayer, oMediaPlayer, oOptions.VideoQueues[0], Counts);
        }

        [Fact]
        public void AQueueOfTwoVideosInOrderPlaysTheFirstThenTheSecondThenEnds()
        {
            var (oPlayer, oMediaPlayer, oQueue, Counts) = MakePlayer("first.wmv", "second.wmv");
            using (oMediaPlayer)
            {
                oPlayer.GetExternalController().TriggerQueue(oQueue);
                Assert.True(oPlayer.IsPlaying);
                Assert.Equal("first.wmv", Path.GetFileName(oMediaPlayer.URL));
                // One start and no end yet: the first video is playing.
                Assert.Equal(new[] { 1, 0 }, Counts);

                // Moving on to the second video raises no further event; the final {1, 1} shows a
                // single start and end pair for the whole queue.
                oMediaPlayer.EndOfMedia();
                Assert.True(oPlayer.IsPlaying);
                Assert.Equal("second.wmv", Path.GetFileName(oMediaPlayer.URL));

                // The end of the last video stops both the scoreboard player and the MediaPlayer.
                oMediaPlayer.EndOfMedia();
                Assert.False(oPlayer.IsPlaying);
                Assert.False(oMediaPlayer.IsPlaying);
                Assert.Equal(new[] { 1, 1 }, Counts);
            }
        }

        [Fact]
        public void OneVideoFromTheNextVideoTakesTheQueueInTurns()
        {
            var (oPlayer, oMediaPlayer, oQueue, Counts) = MakePlayer("first.wmv", "second.wmv");
            using (oMediaPlayer)
            {
                oQueue.NumberOfVideosToPlay.Value = VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.OneVideo;
                oQueue.WhereToStart.Value = VideoPlayerOptionVideoQueue.WhereToStartEnum.NextVideo;
                // With OneVideo and NextVideo, each trigger plays one video and the next trigger
                // resumes after it, wrapping round: two videos give first, second, then first
                // again.
                foreach (string sExpected in new[] { "first.wmv", "second.wmv", "first.wmv" })
                {
                    oPlayer.GetExternalController().TriggerQueue(oQueue);
                    Assert.Equal(sExpected, Path.GetFileName(oMediaPlayer.URL));
                    oMediaPlayer.EndOfMedia();
                    Assert.False(oPlayer.IsPlaying);
                }
            }
        }

        [Fact]
        public void StopPlaybackAndTakingTheMediaPlayerAwayEndAtOnce()
        {
            var (oPlayer, oMediaPlayer, oQueue, Counts) = MakePlayer("first.wmv", "second.wmv");
            using (oMediaPlayer)
            {
                oPlayer.GetExternalController().TriggerQueue(oQueue);
                oPlayer.StopPlayback();
                Assert.False(oPlayer.IsPlaying);
                Assert.False(oMediaPlayer.IsPlaying);
                // StopPlayback ends the session at once and raises PlaybackEnded exactly once.
                Assert.Equal(new[] { 1, 1 }, Counts);

                oPlayer.GetExternalController().TriggerQueue(oQueue);
                // Taking the MediaPlayer away during playback also ends it, so the second start
                // and end pair gives {2, 2}.
                oPlayer.GetExternalController().MediaPlayer = null;
                Assert.False(oPlayer.IsPlaying);
                Assert.False(oMediaPlayer.IsPlaying);
                Assert.Equal(new[] { 2, 2 }, Counts);
            }
        }

        [Fact]
        public void ACancelledExternalTriggerPlaysNothing()
        {
            var (oPlayer, oMediaPlayer, oQueue, Counts) = MakePlayer("first.wmv");
            using (oMediaPlayer)
            {
                VideoPlayerOptionVideoQueue oAsked = null;
                oPlayer.ExternalTriggerQueue += (VideoPlayer sender, VideoPlayerOptionVideoQueue TheQueue, ref bool Cancel) =>
                {
                    oAsked = TheQueue;
                    // The handler receives the queue before anything plays and cancels it through
                    // the ref parameter.
                    Cancel = true;
                };

                oPlayer.GetExternalController().TriggerQueue(oQueue);
                Assert.Same(oQueue, oAsked);
                Assert.False(oPlayer.IsPlaying);
                Assert.False(oMediaPlayer.IsPlaying);
                // When a trigger is cancelled, neither a start nor an end event is raised.
                Assert.Equal(new[] { 0, 0 }, Counts);
            }
        }

        /// <summary>
        /// A short silent mono 8-bit PCM wave file.
        /// </summary>
        private static byte[] MakeWave()
        {
            const int SampleCount = 800;
            var oStream = new MemoryStream();
            var oWriter = new BinaryWriter(oStream);
            // The char[] overload writes each ASCII character as one byte with no length prefix,
            // whereas Write(string) would add one.
            oWriter.Write("RIFF".ToCharArray());
            // The RIFF size is the file length minus 8: 4 bytes for "WAVE", 8 + 16 for the fmt
            // chunk and 8 for the data header give 36, so 800 samples make 836.
            oWriter.Write(36 + SampleCount);
            oWriter.Write("WAVEfmt ".ToCharArray());
            // The fmt chunk is 16 bytes long: format 1 (PCM), 1 channel, 8000 samples per second,
            // a byte rate of 8000 (8000 × 1 channel × 1 byte), a block align of 1 and 8 bits per
            // sample.
            oWriter.Write(16);
            oWriter.Write((short)1);
            oWriter.Write((short)1);
            oWriter.Write(8000);
            oWriter.Write(8000);
            oWriter.Write((short)1);
            oWriter.Write((short)8);
            oWriter.Write("data".ToCharArray());
            oWriter.Write(SampleCount);
            for (int Index = 0; Index < SampleCount; Index++)
            {
                // Unsigned 8-bit samples centre on 128, so every sample is silence; 800 samples at
                // 8000 per second last 0.1 s.
                oWriter.Write((byte)128);
            }

            oWriter.Flush();
            return oStream.ToArray();
        }

        [Fact]
        public void ASoundFromItsOptionLoopsUntilStoppedAndNoFileIsNoSoundAndNoError()
        {
            var oOption = new SoundOption();
            oOption.Value = MakeFile("buzzer.wav", MakeWave());
            var oSound = new PlaySound();
            // The applier passes the option's file path to the sound's FilePath, and the loop
            // assertions below rely on the path already being set. Disposing the applier at the
            // end of the using block detaches it.
            using (new FileOptionApplier(oOption, (sender, UseFilePath) => oSound.FilePath = UseFilePath))
            {
                oSound.PlayLooping();
                Assert.True(oSound.IsLooping);
                // PlayOnce replaces a running loop, and StopPlaying ends one.
                oSound.PlayOnce();
                Assert.False(oSound.IsLooping);
                oSound.PlayLooping();
                oSound.StopPlaying();
                Assert.False(oSound.IsLooping);

                // Clearing the option pushes an empty path to the sound. Playing with no file then
                // throws nothing and never reports looping.
                oOption.Value = "";
                Assert.Equal("", oSound.FilePath);
                oSound.PlayOnce();
                oSound.PlayLooping();
                Assert.False(oSound.IsLooping);
                oSound.StopPlaying();
            }
        }
    }
}
