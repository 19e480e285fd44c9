/*
 * Drives the image side of the program through the Ui helper, from picking files with Browse to
 * the per-file check that fills the grid and the summary, and on to the preview window and the
 * image-by-image review. Each test runs on the shared window thread with every setting reset to
 * its default. Results are read back from grid cells, text boxes and saved settings, and from the
 * message boxes the helper closes and collects in Messages. The invalid files are plain text
 * files, which the check must reject.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrileVia.BL;
using Xunit;

namespace BrileVia.Tests
{
    public class ImageTests
    {
        [Fact]
        public void BrowseChecksEachFileAndFillsTheGridAndSummary()
        {
            Ui.Run(ui => {
                ui.Start();
                string a = ui.Jpg("a.JPG", 64, 48), b = ui.Jpg("b.JPG", 64, 48), bad = ui.Broken("bad.JPG");
                ui.Browse(b, bad, a);
                var grid = ui.Grid;
                // Cells[1] holds the full path; the rows keep the order the files were typed into
                // the dialog, so b comes before a rather than being sorted by name.
                Assert.Equal(new[] { b, bad, a }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
                // There are two File headers: the hidden full-path column at index 1 and the file
                // name at index 2, which puts width, height, size and comments at 4, 5, 6 and 7,
                // the indexes used below.
                Assert.Equal(new[] { "Include?", "File", "File", "Creation", "Width", "Height", "Size", "Comments" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // Include? starts true for each valid file and false for the invalid one.
                Assert.Equal(new object[] { true, false, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Equal("Not a valid image file", grid.Rows[1].Cells[7].Value);
                Assert.Equal(new object[] { "b.JPG", 64, 48, new FileInfo(b).Length }, new[] { 2, 4, 5, 6 }.Select(c => grid.Rows[0].Cells[c].Value));
                Assert.False(grid.Columns[1].Visible);
                Assert.Equal("64 x 48", ui.Get<TextBox>("txtOriginalFrameWidthHeight").Text);
                string summary = ui.Get<TextBox>("txtFileSummary").Text;
                Assert.StartsWith("Image files selected: 3  (1 invalid files excluded)", summary);
                // Both valid files are the same 64 x 48 picture, so the minimum size is a's size,
                // formatted with group separators by N0.
                Assert.Contains("Min file size: " + new FileInfo(a).Length.ToString("N0"), summary);
                Assert.EndsWith("Image w x h: 64 x 48", summary);
                // No message box appears when every valid image has the same size.
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void MixedSizesAreWarnedAndSkippedChecksReported()
        {
            Ui.Run(ui => {
                ui.Start();
                string big = ui.Jpg("big.JPG", 64, 48), small = ui.Jpg("small.JPG", 32, 32);
                ui.Browse(big, small);
                // With differing sizes the summary gives only the first image's size, and one
                // warning box is raised.
                Assert.EndsWith("First image w x h: 64 x 48 but others vary", ui.Get<TextBox>("txtFileSummary").Text);
                Assert.StartsWith("The selected images vary in their width and height.", ui.Messages.Single());

                // With the preference set only the first file is opened; the others take its size.
                Properties.Settings.Default.SkipImageValidityCheckOnLoad = true;
                string bad = ui.Broken("bad.JPG");
                // bad gets through here because only the first file, big, is opened.
                ui.Browse(big, small, bad);
                Assert.StartsWith("WARNING: Image file validation skipped", ui.Get<TextBox>("txtFileSummary").Text);
                Assert.EndsWith("Image w x h: 64 x 48 (not validated).", ui.Get<TextBox>("txtFileSummary").Text);
                // Every row reports big's width of 64, even small's 32 x 32 and the text file.
                Assert.Equal(new object[] { 64, 64, 64 }, ui.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value));
                // The skipped check raises no new box, and Messages is never cleared, so the one
                // entry is still the size warning from the first browse.
                Assert.Single(ui.Messages);
            });
        }

        [Fact]
        public void CancelStopsTheFileCheck()
        {
            Ui.Run(ui => {
                ui.Start();
                // Twenty copies plus the original make 21 files. StartBrowse does not wait, so the
                // cancel is clicked without waiting for the check to finish.
                ui.StartBrowse(ui.Copies(ui.Jpg("0.JPG", 64, 48), 20));
                ui.Click("btnCancelProgress");
                // The cancel box comes up later; the helper's timer closes it and records its
                // text, and that is what this waits for.
                ui.PumpUntil(() => ui.Messages.Count == 1, "the cancel message");
                Assert.Equal("File checking was cancelled", ui.Messages.Single());
                Assert.Equal("File checking was cancelled.", ui.Get<TextBox>("txtFileSummary").Text);
                Assert.False(ui.Get<Panel>("panelProgress").Visible);
            });
        }

        [Fact]
        public void CheckImageFileIsValidOpensTheImageUnlessSkipped()
        {
            Ui.Run(ui => {
                string jpg = ui.Jpg("a.JPG", 30, 20), bad = ui.Broken("bad.JPG");
                // The check is called directly, without the main window, and it reports through
                // its ref arguments.
                var check = new CreateVideo();
                string msg = "", format = "";
                DateTime created = DateTime.MinValue;
                long size = 0;
                int height = 0, width = 0;
                PixelFormat pixels = PixelFormat.Undefined;

                // false asks for the file to be opened. The ref order puts height before width, so
                // the 30 x 20 image yields 20 and then 30.
                Assert.True(check.CheckImageFileIsValid(jpg, false, ref msg, ref created, ref size, ref height, ref width, ref format, ref pixels));
                Assert.Equal(new object[] { "", new FileInfo(jpg).Length, 20, 30, "Jpeg", PixelFormat.Format24bppRgb }, new object[] { msg, size, height, width, format, pixels });
                Assert.Equal(File.GetCreationTime(jpg), created);

                // This reset means the 0 asserted below can't be the 20 and 30 left by the call
                // above.
                height = width = 0;
                Assert.False(check.CheckImageFileIsValid(bad, false, ref msg, ref created, ref size, ref height, ref width, ref format, ref pixels));
                // The size is still read from an invalid file: "not an image" is 12 characters,
                // which File.WriteAllText writes as 12 bytes in its default UTF-8 without a
                // byte-order mark.
                Assert.Equal(new object[] { "Not a valid image file", 12L, 0, 0 }, new object[] { msg, size, height, width });

                // Cleared so that the skipped check can be seen not to set a message.
                msg = "";
                // With skip set to true the invalid file passes and gets no dimensions.
                Assert.True(check.CheckImageFileIsValid(bad, true, ref msg, ref created, ref size, ref height, ref width, ref format, ref pixels));
                Assert.Equal(new object[] { "", 12L, 0, 0 }, new object[] { msg, size, height, width });
                File.Delete(jpg);
            });
        }

        [Fact]
        public void IncludeCellTogglesValidRowsOnly()
        {
            Ui.Run(ui => {
                ui.Start();
                ui.Browse(ui.Jpg("a.JPG", 64, 48), ui.Broken("bad.JPG"));
                // Row 0 is valid, so each click flips its Include? value.
                ui.ClickInclude(0);
                Assert.Equal(false, ui.Grid.Rows[0].Cells[0].Value);
                ui.ClickInclude(0);
                Assert.Equal(true, ui.Grid.Rows[0].Cells[0].Value);
                // Row 1 is invalid: the click leaves it false, and a box explains why.
                ui.ClickInclude(1);
                Application.DoEvents();
                Assert.Equal(false, ui.Grid.Rows[1].Cells[0].Value);
                Assert.Equal("The image in this file is invalid and therefore cannot be included in the final video.", ui.Messages.Single());
            });
        }

        [Fact]
        public void PreviewWindowShowsTheRowEntered()
        {
            Ui.Run(ui => {
                ui.Start();
                // The preview window is opened before any files are loaded, and it follows the
                // grid afterwards.
                ui.Menu("menuShowFileImagePreviewWindow");
                string a = ui.Jpg("a.JPG", 64, 48), b = ui.Jpg("b.JPG", 40, 30), bad = ui.Broken("bad.JPG");
                ui.Browse(a, b, bad);
                var preview = ui.Get<PL.FrmImagePreview>("frmImgPreview");
                Assert.True(preview.Visible);
                // Moving the current cell to row 1 makes the preview show b, which the title and
                // the 40-pixel width of its image confirm. For the invalid file, the title gets a
                // marker after the path.
                ui.Grid.CurrentCell = ui.Grid.Rows[1].Cells[2];
                Assert.Equal("Image Preview - " + b, preview.Text);
                Assert.Equal(40, Ui.Get<PictureBox>(preview, "pbImage").Image.Width);
                ui.Grid.CurrentCell = ui.Grid.Rows[2].Cells[2];
                Assert.Equal("Image Preview - " + bad + " INVALID IMAGE FORMAT", preview.Text);
            });
        }

        [Fact]
        public void ImageByImageReviewStepsPlaysAndExcludes()
        {
            Ui.Run(ui => {
                ui.Start();
                // With nothing browsed, the review does not open and a box says why.
                ui.Click("btnFramePreview");
                Assert.Equal("No images to preview - select some image files via the Browse button. ", ui.Messages.Single());
                ui.Browse(ui.Jpg("a.JPG", 64, 48), ui.Jpg("b.JPG", 64, 48), ui.Jpg("c.JPG", 64, 48));
                // Registered ahead of time: the helper runs this once the click further down shows
                // the review window.
                ui.When("Image by Image Review", review => {
                    var caption = Ui.Get<TextBox>(review, "txtProgress");
                    // A small interval keeps playback through three files well inside PumpUntil's
                    // 60-second limit.
                    Ui.Get<NumericUpDown>(review, "nudInterval").Value = 0.05m;
                    Ui.Get<Button>(review, "BtnNext").PerformClick();
                    // Excluding file 2 marks the caption at once.
                    Ui.Get<Button>(review, "btnIncludeExcludeFile").PerformClick();
                    Assert.Equal("File 2 of 3 - " + Path.Combine(ui.Folder, "b.JPG") + " (excluded)", caption.Text);
                    Ui.Get<Button>(review, "BtnPrevious").PerformClick();
                    Assert.StartsWith("File 1 of 3", caption.Text);
                    Ui.Get<Button>(review, "BtnStartAndPause").PerformClick();
                    // Playback stops at the last file, when the button's text goes back to Start.
                    ui.PumpUntil(() => Ui.Get<Button>(review, "BtnStartAndPause").Text == "Start", "the review to play to its end");
                    Assert.StartsWith("File 3 of 3", caption.Text);
                    Ui.Get<Button>(review, "BtnGoToStart").PerformClick();
                    Assert.StartsWith("File 1 of 3", caption.Text);
                    // The width set here is expected back as a saved setting once the window
                    // closes.
                    review.Width = 700;
                    review.Close();
                });
                ui.Click("btnFramePreview");
                // The exclusion made in the review reaches the grid's Include? column.
                Assert.Equal(new object[] { true, false, true }, ui.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Equal(700, Properties.Settings.Default.frameByFramePreviewWindowWidth);
                Assert.Equal(0.05m, Properties.Settings.Default.frameByFramePreviewTime);
            });
        }
    }
}
