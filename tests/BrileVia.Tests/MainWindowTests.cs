/*
 * Checks the main window's own controls and the dialogs reached from its menu. These cover the
 * sliders and the output size choice that set the video parameters, the title and trailer check
 * boxes, the destination file dialog, the preferences, the title and trailer editor, and About.
 * Each dialog is answered by an action registered with When before the click or menu item that
 * opens it. Saved settings are confirmed through Reload, which drops the values held in memory and
 * reads back what was stored.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrileVia.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void VideoParametersFollowTheSlidersAndOutputSize()
        {
            Ui.Run(ui => {
                ui.Start();
                ui.Get<TrackBar>("trackBarFps").Value = 42;
                ui.Get<TrackBar>("trackBarBitRateMbps").Value = 9;
                // Each text box mirrors its slider's value.
                Assert.Equal(new[] { "42", "9" }, new[] { ui.Get<TextBox>("txtFps").Text, ui.Get<TextBox>("txtBitRateMbps").Text });
                // Picked before any images are loaded: no original size yet.
                ui.Get<ComboBox>("cbVideoFrameWidthHeight").SelectedItem = "As Original";
                Assert.Equal(0, ui.Get<int>("gFrameImageWidthTarget"));
                ui.Get<ComboBox>("cbVideoFrameWidthHeight").SelectedItem = "1280 x 720";
                Assert.Equal(new[] { 1280, 720 }, new[] { ui.Get<int>("gFrameImageWidthTarget"), ui.Get<int>("gFrameImageHeightTarget") });
                ui.Get<CheckBox>("cbIncludeTitle").Checked = true;
                // Checking each box while no text is defined raises one box per check.
                ui.Get<CheckBox>("cbIncludeTrailer").Checked = true;
                // Once the title has text, unchecking and checking it again raises nothing more,
                // so only the first two messages are expected.
                Properties.Settings.Default.TitleText = "Title";
                ui.Get<CheckBox>("cbIncludeTitle").Checked = false;
                ui.Get<CheckBox>("cbIncludeTitle").Checked = true;
                Application.DoEvents();
                Assert.Equal(new[] {
                    "No title text has been defined, use menu option Title and trailer to define.",
                    "No trailer text has been defined, use menu option Title and trailer to define." }, ui.Messages);
            });
        }

        [Fact]
        public void DestinationFileIsSavedAtOnceAndClearedOnCancel()
        {
            Ui.Run(ui => {
                ui.Start();
                string video = Path.Combine(ui.Folder, "clip.avi");
                // The action types the path into the save dialog and presses Save.
                ui.When("Save video file", dialog => Ui.Choose(dialog, video));
                ui.Click("btnBrowseVideoDestination");
                Assert.Equal(video, ui.Get<TextBox>("txtVideoDestinationFile").Text);
                // Reload drops the in-memory value, so this shows the choice was saved as soon as
                // it was made, not only when the window closes.
                Properties.Settings.Default.Reload();
                Assert.Equal(video, Properties.Settings.Default.DestinationVideoFile);

                // Cancelling the dialog clears both the text box and the saved path.
                ui.When("Save video file", dialog => Ui.All(dialog).OfType<Button>().First(b => b.Text == "Cancel").PerformClick());
                ui.Click("btnBrowseVideoDestination");
                Assert.Equal("No file specified", ui.Get<TextBox>("txtVideoDestinationFile").Text);
                Properties.Settings.Default.Reload();
                Assert.Equal("", Properties.Settings.Default.DestinationVideoFile);
            });
        }

        [Fact]
        public void PreferencesAreSavedOnCloseAndShowThePreviewWindow()
        {
            Ui.Run(ui => {
                ui.Start();
                ui.When("Preferences", prefs => {
                    // Checking every box turns on all five preferences asserted below; one of them
                    // makes the preview window show.
                    foreach (var box in Ui.All(prefs).OfType<CheckBox>())
                        box.Checked = true;
                    prefs.Close();
                });
                ui.Menu("menuItemPreferences");
                Assert.True(ui.Get<PL.FrmImagePreview>("frmImgPreview").Visible);
                Properties.Settings.Default.Reload();
                var s = Properties.Settings.Default;
                Assert.Equal(new[] { true, true, true, true, true }, new[] { s.showFilePathInGridView, s.maximizeImageByImagePreviewStartup, s.maximizePlayVideoStartup, s.showImagePreviewWindow, s.SkipImageValidityCheckOnLoad });
            });
        }

        [Fact]
        public void TitleAndTrailerDialogEditsAndShowsBothFrames()
        {
            Ui.Run(ui => {
                ui.Start();
                // A 64 x 48 image is loaded first, so the title and trailer frames have a size to
                // follow.
                ui.Browse(ui.Jpg("a.JPG", 64, 48));
                ui.When("Title and trailer", dialog => {
                    Ui.Get<TextBox>(dialog, "txtTitleText").Text = "My title";
                    Ui.Get<NumericUpDown>(dialog, "nudTitleSeconds").Value = 5;
                    Ui.Get<NumericUpDown>(dialog, "nudTitleLeftMargin").Value = 7;
                    Ui.Get<TextBox>(dialog, "txtTrailerText").Text = "The end";
                    Ui.Get<NumericUpDown>(dialog, "nudTrailerTopMargin").Value = 9;
                    var title = (System.Drawing.Bitmap)Ui.Get<PictureBox>(dialog, "pbTitle").Image;
                    // The title frame takes the loaded image's size, and its bottom-right pixel at
                    // 63, 47 has the black background.
                    Assert.Equal(new System.Drawing.Size(64, 48), title.Size);
                    Assert.Equal(System.Drawing.Color.Black.ToArgb(), title.GetPixel(63, 47).ToArgb());
                    Assert.NotNull(Ui.Get<PictureBox>(dialog, "pbTrailer").Image);
                    dialog.Close();
                });
                ui.Menu("MenuItemTitlesTrailers");
                Properties.Settings.Default.Reload();
                var s = Properties.Settings.Default;
                // The edited values come back from storage, and the fields the action left alone
                // are expected at 20, 3 and 20.
                Assert.Equal(new object[] { "My title", 5, 7, 20, "The end", 3, 20, 9 }, new object[] {
                    s.TitleText, s.TitleSeconds, s.TitleFrameLeftMargin, s.TitleFrameTopMargin,
                    s.TrailerText, s.TrailerSeconds, s.TrailerFrameLeftMargin, s.TrailerFrameTopMargin });
            });
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            Ui.Run(ui => {
                ui.Start();
                string text = null;
                ui.When("About", about => {
                    // The label texts are joined by | in control order: the version first, then
                    // the name.
                    text = string.Join("|", Ui.All(about).OfType<Label>().Select(l => l.Text));
                    // Pressing the dialog's only button closes it.
                    Ui.All(about).OfType<Button>().Single().PerformClick();
                });
                ui.Menu("MenuItemHelpAbout");
                Assert.Equal("Version " + typeof(FrmMain).Assembly.GetName().Version + "|VALRILIN Time Lapse Video", text);
            });
        }
    }
}
