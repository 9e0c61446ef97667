/*
 * Drives the video feature end to end on the real screens. The Options Screen turns videos on, the
 * licence prompt is answered through DriveDialog, and a queue of two files is added and saved. The
 * queue is then played from its Control Screen button and again from its trigger key, each run
 * ending with Show Scoreboard. The video files are one-byte files in a temporary folder made for
 * each test instance and deleted with its contents on Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.OptionsModular;
using MD.Registration;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class VideoLiveTests : IDisposable
    {
        private readonly string m_sFolder = Path.Combine(Path.GetTempPath(), "fsp-video-live-" + Guid.NewGuid().ToString("N"));

        public VideoLiveTests()
        {
            Directory.CreateDirectory(m_sFolder);
        }

        public void Dispose()
        {
            Directory.Delete(m_sFolder, true);
        }

        /// <summary>
        /// Builds a queue named Intro triggered by Q and writes a one-byte file for each name, so
        /// every queued path exists.
        /// </summary>
        private VideoPlayerOptionVideoQueue MakeQueue(params string[] TheVideoNames)
        {
            var oQueue = new VideoPlayerOptionVideoQueue();
            oQueue.Name.Value = "Intro";
            oQueue.TriggerKey.Value = Keys.Q;
            foreach (string sName in TheVideoNames)
            {
                var oVideo = new VideoPlayerOptionVideo();
                oVideo.VideoFile.Value = Path.Combine(m_sFolder, sName);
                File.WriteAllBytes(oVideo.VideoFile.Value, new byte[1]);
                oQueue.Videos.Add(oVideo);
            }
            return oQueue;
        }

        /// <summary>
        /// Videos are turned on in the options screen (the licence prompt's "Use in Trial" lets them
        /// on), with a queue of two files; its Control Screen button and its key play the queue on the
        /// Display Screen's media player, and Show Scoreboard ends it.
        /// </summary>
        [Fact]
        public void AQueueTriggeredByItsButtonOrKeyPlaysOnTheDisplayScreenAndShowScoreboardEndsIt()
        {
            var Scoreboard = RunningScoreboard.Start();
            try
            {
                var Control = RunningScoreboard.Screen<frmControlScreen>();
                var Display = RunningScoreboard.Screen<frmDisplayScreen>();

                Control.btnOptions.PerformClick();
                var OptionsScreen = RunningScoreboard.Screen<frmOptions>();
                bool Asked = false;
                var Prompt = RunningScoreboard.DriveDialog<FeaturePromptForm>(Form => { Asked = true; Form.btnTrial.PerformClick(); });
                OptionsScreen.chkVideosEnabled.Checked = true;
                Prompt.Stop();
                // Asked being true shows that checking the box raised the licence prompt, which
                // the driver answered with Use in Trial.
                Assert.True(Asked);
                Assert.True(OptionsScreen.Options.VideosEnabled.Value);
                OptionsScreen.Options.VideoPlayer.VideoQueues.Add(MakeQueue("first.wmv", "second.wmv"));
                OptionsScreen.btnOk.PerformClick();
                // DoEvents lets pending window messages run before the saved options and the
                // screens are checked.
                Application.DoEvents();
                Assert.True(Scoreboard.Options.VideosEnabled.Value);

                // Single at both levels requires exactly one flow panel holding exactly one
                // button, the one for the Intro queue.
                Button QueueButton = Control.vpcVideoPlayerControl.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single();
                Assert.Equal("Intro", QueueButton.Text);
                Assert.False(Control.btnShowScoreboard.Enabled);

                Action<Action> PlayAndShowScoreboard = Trigger =>
                {
                    Trigger();
                    Application.DoEvents();
                    Assert.True(Display.mpVideo.IsPlaying);
                    Assert.Equal("first.wmv", Path.GetFileName(Display.mpVideo.URL));
                    Assert.Same(Display.pspMainVideo, Display.psMain.CurrentPanel);
                    Assert.True(Control.btnShowScoreboard.Enabled);

                    // Ending the first file by hand moves the player on to the second file in the
                    // queue.
                    Display.mpVideo.EndOfMedia();
                    Assert.Equal("second.wmv", Path.GetFileName(Display.mpVideo.URL));

                    Control.btnShowScoreboard.PerformClick();
                    Application.DoEvents();
                    Assert.False(Display.mpVideo.IsPlaying);
                    Assert.False(Scoreboard.VideoPlayerController.IsPlaying);
                    Assert.Same(Display.pspMainScoreboard, Display.psMain.CurrentPanel);
                    Assert.False(Control.btnShowScoreboard.Enabled);
                };

                PlayAndShowScoreboard(() => QueueButton.PerformClick());
                // OnKeyDown is protected, so reflection reaches it on the base Control type.
                // Invoking it on the Control Screen runs that form's key handling as if Q were
                // pressed.
                MethodInfo OnKey = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                PlayAndShowScoreboard(() => OnKey.Invoke(Control, new object[] { new KeyEventArgs(Keys.Q) }));
            }
            finally
            {
                RunningScoreboard.Close(Scoreboard);
            }
        }
    }
}
