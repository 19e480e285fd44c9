/*
 * Exercises the video-creation screen end to end by driving the form through the Ui helper,
 * pressing its buttons and then reading the form's text boxes and the messages it recorded. Each
 * render is started with a button click and waited on by pumping events until the progress panel
 * hides, because the render runs off the UI thread. Written videos are checked with ffprobe, which
 * must be on the PATH. Settings and form controls are changed between renders within one test, so
 * each assertion depends on the steps before it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BrileVia.BL;
using Xunit;

namespace BrileVia.Tests
{
    public class VideoTests
    {
        /// <summary>
        /// "width,height,frames" of the written video, as ffprobe reads it.
        /// </summary>
        private static string Probe(string video)
        {
            // With -count_frames, ffprobe decodes the stream to fill nb_read_frames, and csv=p=0
            // prints bare values, for example "64,48,3".
            var probe = Process.Start(new ProcessStartInfo("ffprobe", "-v error -count_frames -select_streams v:0 -show_entries stream=width,height,nb_read_frames -of csv=p=0 \"" + video + "\"") {
                UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is read to its end before WaitForExit, so a full pipe cannot leave
            // both processes waiting on each other.
            string result = probe.StandardOutput.ReadToEnd().Trim();
            probe.WaitForExit();
            return result;
        }

        private static void CreateVideo(Ui ui)
        {
            ui.Click("btnCreateVideo");
            // After the panel hides, DoEvents handles messages still queued from the render, so
            // the test sees the form in its final state.
            ui.PumpUntil(() => !ui.Get<Panel>("panelProgress").Visible, "the render to end");
            Application.DoEvents();
        }

        [Fact]
        public void CreateVideoWritesTheIncludedImagesWithTitleTrailerAndResize()
        {
            Ui.Run(ui => {
                // As under the debugger: a control touched from the render's thread throws.
                Control.CheckForIllegalCrossThreadCalls = true;
                ui.Start();
                string video = Path.Combine(ui.Folder, "out.avi");
                Properties.Settings.Default.DestinationVideoFile = video;
                ui.Browse(ui.Jpg("a.JPG", 64, 48), ui.Jpg("b.JPG", 64, 48), ui.Jpg("c.JPG", 64, 48));
                CreateVideo(ui);
                // Three 64 x 48 images at the default settings give three frames of the same size.
                Assert.Equal("64,48,3", Probe(video));
                Assert.Equal("Video rendering complete with 0 images excluded" + Environment.NewLine, ui.Get<TextBox>("txtVideoSummary").Text);

                Properties.Settings.Default.TitleText = "Title";
                Properties.Settings.Default.TitleSeconds = 1;
                Properties.Settings.Default.TrailerText = "The end";
                Properties.Settings.Default.TrailerSeconds = 2;
                ui.Get<TrackBar>("trackBarFps").Value = 5;
                ui.Get<CheckBox>("cbIncludeTitle").Checked = true;
                ui.Get<CheckBox>("cbIncludeTrailer").Checked = true;
                ui.Get<ComboBox>("cbVideoFrameWidthHeight").SelectedItem = "426 x 240";
                // With one image excluded, two of the three images remain, as the summary's count
                // of 1 asserts.
                ui.ClickInclude(1);
                CreateVideo(ui);
                // Title 1 s at 5 fps gives 5 frames, the 2 remaining images give 2, and the
                // trailer, 2 s at 5 fps, gives 10, for a total of 17 frames of 426 x 240.
                Assert.Equal("426,240," + (5 + 2 + 10), Probe(video));
                Assert.EndsWith("with 1 images excluded" + Environment.NewLine + "With title and trailer and resizing", ui.Get<TextBox>("txtVideoSummary").Text);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void CreateVideoRefusesWhatItCannotRender()
        {
            Ui.Run(ui => {
                ui.Start();
                // No images have been browsed yet, so this first attempt yields the first of the
                // six expected messages.
                CreateVideo(ui);
                ui.Browse(ui.Broken("bad.JPG"), ui.Jpg("a.JPG", 64, 48));
                CreateVideo(ui);
                ui.Browse(ui.Jpg("big.JPG", 64, 48), ui.Jpg("small.JPG", 32, 32));
                CreateVideo(ui);
                Properties.Settings.Default.DestinationVideoFile = Path.Combine(ui.Folder, "out.avi");
                CreateVideo(ui);
                // The final message is raised by the render itself, so the test waits until all
                // six have arrived before comparing them.
                ui.PumpUntil(() => ui.Messages.Count == 6, "the render's error");
                string vary = "The selected images vary in their width and height." + Environment.NewLine + Environment.NewLine + "Select a video output frame size from the drop list so as to resize the images, otherwise video production will fail as all video frames must be the same size.";
                Assert.Equal(new[] {
                    "No image files have been selected; use the Browse button.",
                    vary,
                    "The original image frame sizes varied, select a video output frame size from the drop list so as to resize the images, otherwise video production will fail as all video frames must be the same size.",
                    vary,
                    "You must specify a video destination file.",
                    "An error occurred: The frame is 32 x 32 but the video is 64 x 48." }, ui.Messages);
                // The same error text also becomes the video summary.
                Assert.Equal(ui.Messages[5], ui.Get<TextBox>("txtVideoSummary").Text);
            });
        }

        [Fact]
        public void CreateVideoStopsOnCancelAndOnAMissingImage()
        {
            Ui.Run(ui => {
                ui.Start();
                Properties.Settings.Default.DestinationVideoFile = Path.Combine(ui.Folder, "out.avi");
                // Enough frames that the render is still running when Cancel is pressed.
                string b = ui.Jpg("b.JPG", 320, 240);
                // Forty 320 x 240 frames keep the render busy long enough for the Cancel click
                // that follows.
                ui.Browse(ui.Copies(b, 40));
                ui.Click("btnCreateVideo");
                ui.Click("btnCancelProgress");
                ui.PumpUntil(() => !ui.Get<Panel>("panelProgress").Visible, "the render to stop");
                Application.DoEvents();
                Assert.Equal("Video rendering was cancelled.", ui.Get<TextBox>("txtVideoSummary").Text);

                // Deleting b, one of the browsed files, makes the next render stop on it, as the
                // second expected message shows.
                File.Delete(b);
                CreateVideo(ui);
                Assert.Equal("Video rendering aborted - the specified image file doesnt exist", ui.Get<TextBox>("txtVideoSummary").Text);
                Assert.Equal(new[] { "Video rendering was cancelled", "File " + b + " does not exist, aborting video creation" }, ui.Messages);
            });
        }

        [Fact]
        public void SetTargetWidthHeightReadsTheChosenOrOriginalSize()
        {
            // When the second size is the original-size text, the first one is parsed, so "640 x
            // 480" gives 640, 480. Any other second size, here "1920 x 1080", wins. An empty first
            // size with the original-size text gives 0, 0.
            var create = new CreateVideo();
            int width = 1, height = 1;
            create.SetTargetWidthHeight("640 x 480", Constants.originalImageSizeText, ref width, ref height);
            Assert.Equal(new[] { 640, 480 }, new[] { width, height });
            create.SetTargetWidthHeight("640 x 480", "1920 x 1080", ref width, ref height);
            Assert.Equal(new[] { 1920, 1080 }, new[] { width, height });
            create.SetTargetWidthHeight("", Constants.originalImageSizeText, ref width, ref height);
            Assert.Equal(new[] { 0, 0 }, new[] { width, height });
        }

        [Fact]
        public void PlayVideoOpensThePlayerOnAnExistingFile()
        {
            Ui.Run(ui => {
                ui.Start();
                string video = Path.Combine(ui.Folder, "out.avi");
                Properties.Settings.Default.DestinationVideoFile = video;
                // The destination file does not exist yet, so only a message is recorded.
                ui.Click("BtnPlayVideo");
                Assert.Equal("The specified file " + video + " does not exist", ui.Messages[0]);

                // An empty file is enough to get past the existence check.
                File.WriteAllText(video, "");
                string played = null;
                // The handler reads the URL given to the player on the form titled "Play Video",
                // then closes that form so the test can go on.
                ui.When("Play Video", player => {
                    played = Ui.Get<AxWMPLib.AxWindowsMediaPlayer>(player, "WindowsMediaPlayer1").URL;
                    player.Close();
                });
                ui.Click("BtnPlayVideo");
                Assert.Equal(video, played);
            });
        }
    }
}
