/*
 * Tests the options model: saving an options tree to a throwaway key under the current user's
 * registry and loading it into a fresh tree, deep copying, change notification, key-conflict
 * lookup, gathering every file option, and the file applier. NewQueue builds the video queues that
 * several tests add, with or without videos. Each registry test writes under a key name that is
 * new on every run and deletes that whole subtree in finally. This keeps runs from reading each
 * other's data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.OptionsModular;
using MD.OptionsModular.OptionStorageRegistry;
using MD.OptionsModularUI;
using Microsoft.Win32;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Builds a queue with the given name and trigger key, plus one video per file path in the
        /// order given. With no paths the Videos list stays empty, which the round trip uses to
        /// check that an empty list survives.
        /// </summary>
        private static VideoPlayerOptionVideoQueue NewQueue(string TheName, Keys TheKey, params string[] TheFiles)
        {
            var oQueue = new VideoPlayerOptionVideoQueue();
            oQueue.Name.Value = TheName;
            oQueue.TriggerKey.Value = TheKey;
            foreach (string sFile in TheFiles)
            {
                var oVideo = new VideoPlayerOptionVideo();
                oVideo.VideoFile.Value = sFile;
                oQueue.Videos.Add(oVideo);
            }

            return oQueue;
        }

        [Fact]
        public void SavedOptionsLoadBackEqualForEveryKindOfValue()
        {
            // A new GUID in "N" form (32 hex digits, no hyphens) makes the key unique, so values
            // left over from an earlier crashed run can never satisfy the asserts.
            string sKeyPath = @"Software\Football_Scoreboard_Pro.Tests." + Guid.NewGuid().ToString("N");
            try
            {
                // The values cover a bool, a string, an enum, a named and an ARGB color, a font,
                // combined key flags, a time span, a whole number, a file path, a nested object
                // option and a list of lists.
                var oSaved = new ScoreboardOptions();
                oSaved.ConfirmNewGame.Value = false;
                oSaved.TextScore.Value = "Pts";
                oSaved.TimeoutsDisplayMode.Value = ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken;
                oSaved.ColorBackground.Value = Color.DarkRed;
                oSaved.ColorScores.Value = Color.FromArgb(255, 1, 2, 3);
                oSaved.FontTeam1.Value = new Font("Arial", 20.5f, FontStyle.Italic, GraphicsUnit.Point);
                oSaved.KeyNewGame.Value = Keys.F5 | Keys.Shift;
                oSaved.TimePeriodLength.Value = new TimeSpan(0, 12, 30);
                oSaved.TimeoutsPerGame.Value = 7;
                oSaved.PictureScoreboardLogo.Value = @"C:\logo.png";
                oSaved.Team2.Name.Value = "Eagles";
                oSaved.ScoreBanner.MainIndexPeriod.Value = 9;
                oSaved.VideoPlayer.VideoQueues.Add(NewQueue("Intro", Keys.Q, "a.mp4", "b.mp4"));
                oSaved.VideoPlayer.VideoQueues.Add(NewQueue("Touchdown", Keys.W));
                // Saving goes through ParentKeyKeyPathOptions and loading through
                // ParentKeyKeyPath, so the test also requires both to use the same layout under
                // the key.
                new ParentKeyKeyPathOptions(Registry.CurrentUser, sKeyPath, oSaved).Save();

                var oLoaded = new ScoreboardOptions();
                new ParentKeyKeyPath(Registry.CurrentUser, sKeyPath).LoadOptions(oLoaded);

                Assert.False(oLoaded.ConfirmNewGame.Value);
                Assert.Equal("Pts", oLoaded.TextScore.Value);
                Assert.Equal(ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken, oLoaded.TimeoutsDisplayMode.Value);
                // System.Drawing's Color equality also compares whether a color is a known named
                // color, so this checks that the name comes back, not just the ARGB value.
                Assert.Equal(Color.DarkRed, oLoaded.ColorBackground.Value);
                Assert.Equal(oSaved.ColorScores.Value, oLoaded.ColorScores.Value);
                // Font equality covers family, size, style and unit, so the fractional 20.5 size
                // and the italic style must both survive.
                Assert.Equal(oSaved.FontTeam1.Value, oLoaded.FontTeam1.Value);
                Assert.Equal(Keys.F5 | Keys.Shift, oLoaded.KeyNewGame.Value);
                Assert.Equal(new TimeSpan(0, 12, 30), oLoaded.TimePeriodLength.Value);
                Assert.Equal(7L, oLoaded.TimeoutsPerGame.Value);
                Assert.Equal(@"C:\logo.png", oLoaded.PictureScoreboardLogo.Value);
                Assert.Equal("Eagles", oLoaded.Team2.Name.Value);
                Assert.Equal(9L, oLoaded.ScoreBanner.MainIndexPeriod.Value);
                Assert.Equal(2, oLoaded.VideoPlayer.VideoQueues.Count);
                Assert.Equal("Intro", oLoaded.VideoPlayer.VideoQueues[0].Name.Value);
                Assert.Equal(Keys.W, oLoaded.VideoPlayer.VideoQueues[1].TriggerKey.Value);
                Assert.Equal("b.mp4", oLoaded.VideoPlayer.VideoQueues[0].Videos[1].VideoFile.Value);
                // The second queue was saved with no videos and must load back as an empty list.
                Assert.Equal(0, oLoaded.VideoPlayer.VideoQueues[1].Videos.Count);

                // A shorter list saved later leaves no old items behind.
                oSaved.VideoPlayer.VideoQueues.RemoveAt(0);
                new ParentKeyKeyPath(Registry.CurrentUser, sKeyPath).SaveOptions(oSaved);
                // oLoaded still holds two queues from the first load, so a count of 1 also proves
                // that loading replaces a list rather than appending to it.
                new ParentKeyKeyPath(Registry.CurrentUser, sKeyPath).LoadOptions(oLoaded);
                Assert.Equal(1, oLoaded.VideoPlayer.VideoQueues.Count);
                Assert.Equal("Touchdown", oLoaded.VideoPlayer.VideoQueues[0].Name.Value);

                // The per-user options: a list of strings, whole numbers and nested objects.
                var oInteractive = new InteractiveOptions();
                oInteractive.ImportedFiles.Add(new StringOption(@"C:\imported\x.png"));
                oInteractive.ScoreBannerWindowState.WindowWidth.Value = 640;
                oInteractive.WebRemoteOptions.Port.Value = 8080;
                oInteractive.FirstRunCompleted.Value = true;
                // The interactive options go in a subkey of the test key, so the single
                // DeleteSubKeyTree in finally removes them as well.
                new ParentKeyKeyPathOptions(Registry.CurrentUser, sKeyPath + @"\Interactive", oInteractive).Save();
                var oInteractiveLoaded = new InteractiveOptions();
                new ParentKeyKeyPathOptions(Registry.CurrentUser, sKeyPath + @"\Interactive", oInteractiveLoaded).Load();
                Assert.Equal(@"C:\imported\x.png", oInteractiveLoaded.ImportedFiles[0].Value);
                Assert.Equal(640, oInteractiveLoaded.ScoreBannerWindowState.WindowWidth.Value);
                Assert.Equal(8080, oInteractiveLoaded.WebRemoteOptions.Port.Value);
                Assert.True(oInteractiveLoaded.FirstRunCompleted.Value);
            }
            finally
            {
                // Passing false stops the cleanup from throwing if the test failed before anything
                // was written.
                Registry.CurrentUser.DeleteSubKeyTree(sKeyPath, false);
            }
        }

        /// <summary>
        /// Copy must copy deeply. Changing a leaf value in the copy, changing a video nested in a
        /// list, or adding a queue must leave the original as it was. Copying from a different
        /// options type must throw ArgumentException.
        /// </summary>
        [Fact]
        public void CopyMakesAnIndependentCopy()
        {
            var oOriginal = new ScoreboardOptions();
            oOriginal.Team1.Name.Value = "Lions";
            oOriginal.VideoPlayer.VideoQueues.Add(NewQueue("Intro", Keys.Q, "a.mp4"));

            var oCopy = new ScoreboardOptions();
            oCopy.Copy(oOriginal);
            Assert.Equal("Lions", oCopy.Team1.Name.Value);
            Assert.Equal("a.mp4", oCopy.VideoPlayer.VideoQueues[0].Videos[0].VideoFile.Value);

            oCopy.Team1.Name.Value = "Bears";
            oCopy.VideoPlayer.VideoQueues[0].Videos[0].VideoFile.Value = "b.mp4";
            oCopy.VideoPlayer.VideoQueues.Add(NewQueue("More", Keys.W));
            Assert.Equal("Lions", oOriginal.Team1.Name.Value);
            Assert.Equal("a.mp4", oOriginal.VideoPlayer.VideoQueues[0].Videos[0].VideoFile.Value);
            Assert.Equal(1, oOriginal.VideoPlayer.VideoQueues.Count);

            Assert.Throws<ArgumentException>(() => oCopy.Copy(new InteractiveOptions()));
        }

        [Fact]
        public void ValueChangedIsRaisedOnARealChangeOnly()
        {
            // The constructor value "a" is also the default that ResetToDefault returns to.
            var oOption = new StringOption("a");
            var oRaised = new List<string>();
            oOption.ValueChanged += (sender, NewValue) => oRaised.Add(NewValue);

            // Trace: setting "a" over "a" raises nothing, "b" raises once, a second "b" raises
            // nothing, and the reset back to "a" raises once. The expected sequence is therefore
            // {"b", "a"}.
            oOption.Value = "a";
            oOption.Value = "b";
            oOption.Value = "b";
            oOption.ResetToDefault();

            Assert.Equal(new[] { "b", "a" }, oRaised);
        }

        [Fact]
        public void KeyInUseIsFoundExcludingSelfAcrossTheStructure()
        {
            var oOptions = new ScoreboardOptions();
            oOptions.KeyTeam1ScorePlus1.Value = Keys.Y;

            // The lookup searches the whole options tree and returns the matching option instance
            // itself. Asked from the option that holds the key, it returns null. Keys.None never
            // counts as in use.
            Assert.Same(oOptions.KeyTeam1ScorePlus1, oOptions.KeyNewGame.GetKeyOptionUsingKeyExcludingSelf(Keys.Y));
            Assert.Null(oOptions.KeyTeam1ScorePlus1.GetKeyOptionUsingKeyExcludingSelf(Keys.Y));
            Assert.Null(oOptions.KeyNewGame.GetKeyOptionUsingKeyExcludingSelf(Keys.None));

            // A queue's trigger key joins the key set once the queue is in the options.
            var oQueue = NewQueue("Intro", Keys.F9);
            // A queue built on its own is not searched. Once it is added to VideoQueues, its
            // trigger key is found from the main options, and its own lookups reach the main
            // options too.
            Assert.Null(oOptions.KeyNewGame.GetKeyOptionUsingKeyExcludingSelf(Keys.F9));
            oOptions.VideoPlayer.VideoQueues.Add(oQueue);
            Assert.Same(oQueue.TriggerKey, oOptions.KeyNewGame.GetKeyOptionUsingKeyExcludingSelf(Keys.F9));
            Assert.Same(oOptions.KeyTeam1ScorePlus1, oQueue.TriggerKey.GetKeyOptionUsingKeyExcludingSelf(Keys.Y));

            // The test expects the digit key D5 to be disallowed for a key option while an arrow
            // key is allowed.
            Assert.True(oOptions.KeyNewGame.IsKeyDisallowed(Keys.D5));
            Assert.False(oOptions.KeyNewGame.IsKeyDisallowed(Keys.Left));
        }

        [Fact]
        public void FileOptionsOfAStructureAreAllListed()
        {
            var oOptions = new ScoreboardOptions();
            oOptions.VideoPlayer.VideoQueues.Add(NewQueue("Intro", Keys.Q, "a.mp4", "b.mp4"));

            // The result includes file options nested inside list items, and they are the same
            // instances the structure holds, since Contains finds them.
            List<FileOption> oFiles = FileOption.GetFilesFromOptionsStructure(oOptions);

            // 5 pictures, 4 sounds, 2 team logos, the top content picture and 2 videos.
            Assert.Equal(14, oFiles.Count);
            Assert.Contains(oOptions.Team2.Logo, oFiles);
            Assert.Contains(oOptions.SoundEndOfTimeout, oFiles);
            Assert.Contains(oOptions.TopDisplayContent.Picture, oFiles);
            Assert.Contains(oOptions.VideoPlayer.VideoQueues[0].Videos[1].VideoFile, oFiles);
        }

        [Fact]
        public void FileOptionApplierAppliesNowAndOnChangeUntilDisposed()
        {
            // GetTempFileName creates a real empty file, so the applier sees a path that exists.
            // The file is removed in finally.
            string sFile = Path.GetTempFileName();
            try
            {
                var oOption = new PictureOption();
                var oApplied = new List<string>();
                // Trace: the applier calls back at once with the current empty value (""). Setting
                // an existing file passes that path on. Setting a path that does not exist passes
                // "". After Dispose, the change to "" calls nothing, which gives {"", sFile, ""}.
                var oApplier = new FileOptionApplier(oOption, (sender, UseFilePath) => oApplied.Add(UseFilePath));

                oOption.Value = sFile;
                oOption.Value = sFile + ".missing";
                oApplier.Dispose();
                oOption.Value = "";

                Assert.Equal(new[] { "", sFile, "" }, oApplied);
            }
            finally
            {
                File.Delete(sFile);
            }
        }
    }
}
