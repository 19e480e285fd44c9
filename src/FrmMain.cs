/*
 * Drives a four-step time-lapse workflow: pick JPG files, review them, set frame rate, bit rate
 * and output size, then render an AVI file. Picking files starts one BackgroundWorker, whose
 * LoadImageFiles checks each file through crtVideo, fills the shared gImageFileList array and
 * binds it to the grid. Rendering starts a second worker, whose CreateVideo writes title frames,
 * each included image and trailer frames through an FFmpeg VideoFileWriter. Both workers get their
 * inputs as a positional List<object>, so the packing order in the click handlers must match the
 * casts in the DoWork methods. Workers reach controls through BeginInvoke, and the target frame
 * size lives in two fields that SetTargetWidthHeight fills by ref.
 */
using BrileVia.BL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace BrileVia
{
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class FrmMain : Form
    {
        /// <summary>
        /// Render worker; its completion handler reports cancellation or errors. It is readonly and
        /// built in the constructor, so it is never null afterwards.
        /// </summary>
        private readonly BackgroundWorker gWorkerCreateVideo; // for creating video
        /// <summary>
        /// File-check worker, started by the Browse button. Its completion handler reports a cancel
        /// or an exception thrown during the check.
        /// </summary>
        private readonly BackgroundWorker gWorkerCheckAllImageFiles; // for checking image files
        /// <summary>
        /// Null until the first load finishes. LoadImageFiles assigns it only after the loop, and
        /// the frame-by-frame preview can hand back a different array. The Create and preview
        /// buttons refuse to run while it is null.
        /// </summary>
        private ImageFile[] gImageFileList; // list of image files

        /// <summary>
        /// Kept so DgvImageFiles_RowEnter can dispose the previous preview image before loading the
        /// next one. This releases the file that Image.FromFile holds open.
        /// </summary>
        private Image gImgPreview = null; // image for preview window

        /// <summary>
        /// ShowFileImagePreviewWindow replaces this with a new instance each time the window is
        /// shown, because a form closed after Show is disposed and cannot be shown again.
        /// </summary>
        private PL.FrmImagePreview frmImgPreview = new PL.FrmImagePreview(); // preview window form
        /// <summary>
        /// Shared by the UI thread (combo changes) and both workers. It checks image files and
        /// works out the target frame size.
        /// </summary>
        private readonly BL.CreateVideo crtVideo = new BL.CreateVideo();

        /// <summary>
        /// Target frame width and height in pixels, written by ref through SetTargetWidthHeight and
        /// read by CreateVideo and the title/trailer dialog. Both stay 0 until the first such call.
        /// </summary>
        int gFrameImageWidthTarget;
        int gFrameImageHeightTarget;

        /// <summary>
        /// The two workers are readonly, so they can only be built here, after InitializeComponent.
        /// Their ProgressChanged handlers are wired but do nothing. Progress reaches the bar and
        /// text box through BeginInvoke calls inside the DoWork methods instead.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            
            // create a background worker for image checking
            gWorkerCheckAllImageFiles = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            // set up the subroutine to call when the check all files will be run
            gWorkerCheckAllImageFiles.DoWork += LoadImageFiles;
            // set up the subroutine to call when the background process reports a progress change
            gWorkerCheckAllImageFiles.ProgressChanged += Worker_loadImageFilesProgressChanged;
            // set up the subroutine to call when the background process has run to completion
            gWorkerCheckAllImageFiles.RunWorkerCompleted += Worker_loadImageFilesRunWorkerCompleted;

            // create a background worker
            gWorkerCreateVideo = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            // set up the subroutine to call when the background process will run
            gWorkerCreateVideo.DoWork += CreateVideo;
            // set up the subroutine to call when the background process reports a progress change
            gWorkerCreateVideo.ProgressChanged += Worker_CreateVideoProgressChanged;
            // set up the subroutine to call when the background process has run to completion
            gWorkerCreateVideo.RunWorkerCompleted += Worker_CreateVideoRunWorkerCompleted;
        }

        /// <summary>
        /// Applies saved settings to the controls. Setting a TrackBar Value outside its range
        /// throws ArgumentOutOfRangeException. The fps bar allows 1 to 50 and the bit-rate bar 1 to
        /// the TrackBar default maximum of 10. An out-of-range saved value therefore lands in the
        /// catch, and the remaining setup steps are skipped.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try {
                // The combo starts at the marker text that tells CreateVideo not to resize.
                cbVideoFrameWidthHeight.Text = Constants.originalImageSizeText;
                InitDatagrid();

                // An empty saved path shows a placeholder. Create and Play check the setting, not
                // this text, so the placeholder is never used as a path.
                if ( Properties.Settings.Default.DestinationVideoFile.Length > 0) {
                    txtVideoDestinationFile.Text = Properties.Settings.Default.DestinationVideoFile;
                }
                else {
                    txtVideoDestinationFile.Text = "No file specified";
                }

                trackBarFps.Value = Properties.Settings.Default.fps;
                trackBarBitRateMbps.Value = Properties.Settings.Default.Mbps;

                // The boxes are filled directly because ValueChanged does not fire when the saved
                // value equals the designer value (10 fps, 4 Mbps). Without this, the boxes would
                // stay blank in that case.
                txtFps.Text = trackBarFps.Value.ToString();
                txtBitRateMbps.Text = trackBarBitRateMbps.Value.ToString();

                txtProgressBar.BorderStyle = BorderStyle.None;

                // These two checks bring the preview window in line with the setting: open it if
                // it is wanted and not open, close it if it is open and not wanted. The same pair
                // runs after the Preferences dialog closes.
                if (Properties.Settings.Default.showImagePreviewWindow && (!CheckOpened("FrmImagePreview")))
                {
                    ShowFileImagePreviewWindow();
                }
                if ((!Properties.Settings.Default.showImagePreviewWindow) && CheckOpened("FrmImagePreview"))
                {
                    frmImgPreview.Close();
                }

            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Persists the two rates on close; the destination file is saved when it is chosen.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.fps = trackBarFps.Value;
            Properties.Settings.Default.Mbps = trackBarBitRateMbps.Value;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// With AutoGenerateColumns, binding the ImageFile array builds one column per public
        /// property. Every other handler addresses those columns by index 0 to 7, so the property
        /// order fixes the layout. Columns are cleared first so no other column sits before the
        /// generated ones.
        /// </summary>
        private void InitDatagrid() {
            try {

                // define the datagridview characteristics
                dgvImageFiles.ReadOnly = true;
                dgvImageFiles.AutoGenerateColumns = true;
                dgvImageFiles.AllowUserToAddRows = false;
                dgvImageFiles.AllowUserToDeleteRows = false;
                dgvImageFiles.AllowUserToOrderColumns = true;
                dgvImageFiles.AllowUserToResizeColumns = true;
                dgvImageFiles.AllowUserToResizeRows = false;
                dgvImageFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvImageFiles.RowHeadersVisible = false;
                dgvImageFiles.BorderStyle = BorderStyle.Fixed3D;
                dgvImageFiles.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
                dgvImageFiles.AlternatingRowsDefaultCellStyle.BackColor = Color.Aquamarine;
                dgvImageFiles.ScrollBars = ScrollBars.Both;
                dgvImageFiles.Rows.Clear();
                dgvImageFiles.Columns.Clear();
                // set the font to small
                Font font = new Font(dgvImageFiles.DefaultCellStyle.Font.FontFamily,8, FontStyle.Regular);
                // The same 8-point font, in the grid's current family, goes to the default,
                // row-header and row styles so that all cells match.
                dgvImageFiles.DefaultCellStyle.Font = font;
                dgvImageFiles.RowHeadersDefaultCellStyle.Font = font;
                dgvImageFiles.RowsDefaultCellStyle.Font = font;

            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Starts a load. The combo is reset to the marker and the original-size box is cleared so
        /// that values from a previous set do not carry over to the new one.
        /// </summary>
        private void BtnBrowseImageFiles_Click(object sender, EventArgs e)
        {
            try {

                // clear both text widgets
                txtOriginalFrameWidthHeight.Text = "";
                cbVideoFrameWidthHeight.Text= Constants.originalImageSizeText;

                // Only names matching .JPG are listed, and multiselect lets a whole sequence be
                // picked at once.
                openImageFileDialog.Filter = @"Images (*.JPG)|*.JPG;";
                openImageFileDialog.Multiselect = true;
                openImageFileDialog.Title = @"Select Images";

                if (openImageFileDialog.ShowDialog() == DialogResult.OK) {


                    txtSourceFolder.Clear();
                    // The folder shown is taken from the first selected name.
                    txtSourceFolder.Text = Path.GetDirectoryName(openImageFileDialog.FileNames[0]);

                    panelProgress.Visible = true;
                    txtFileSummary.Text = @"Processing files...";
                    // One bar step per file; for example, 250 files give a maximum of 250,
                    // matching the progressBarCount that LoadImageFiles posts.
                    progressBar.Maximum = openImageFileDialog.FileNames.Length;
                    // The list packed next is positional: file names, original size text (empty,
                    // cleared above) and target size text. LoadImageFiles reads them back by index
                    // 0, 1 and 2.
                    progressBar.Value = 0;


                    // package the arguments
                    var arguments = new List<object>
                    {
                        openImageFileDialog.FileNames,
                        txtOriginalFrameWidthHeight.Text,
                        cbVideoFrameWidthHeight.Text
                    };

                    // run the checking in the background
                    gWorkerCheckAllImageFiles.RunWorkerAsync(arguments);
                    
                }
                else
                {
                    // A cancelled dialog leaves the previous list, grid and target size untouched.
                    txtFileSummary.Text = @"No files selected";
                }
            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Three guards run before anything visible changes; each one returns with a message.
        /// </summary>
        private void BtnCreateVideo_Click(object sender, EventArgs e)
        {

            try {

                if (gImageFileList == null) {
                    ValrilinMsg.MsgOK(@"No image files have been selected; use the Browse button.");
                    return;
                }
                
                // The original-size box is filled only when the first selected file checked valid.
                // While it is empty and the combo still shows the marker, no size is known that
                // every frame could share, so the render is refused until a size is picked.
                if ( txtOriginalFrameWidthHeight.Text.Length == 0 && cbVideoFrameWidthHeight.Text == Constants.originalImageSizeText) {
                    ValrilinMsg.MsgOK(@"The original image frame sizes varied, select a video output frame size from the drop list so as to resize the images, otherwise video production will fail as all video frames must be the same size.");
                    return;
                }

                // Reads the saved setting rather than the text box, which may be showing the
                // placeholder.
                if (Properties.Settings.Default.DestinationVideoFile.Length == 0) {
                    ValrilinMsg.MsgOK(@"You must specify a video destination file.");
                    return;
                }

                panelProgress.Visible = true;
                txtProgressBar.Text = @"Video rendering in progress...";
                txtVideoSummary.Text = @"Video rendering in progress...";
                progressBar.Value = 0;

                // package the arguments
                var arguments = new List<object>
                {
                    trackBarFps.Value,
                    trackBarBitRateMbps.Value,
                    txtOriginalFrameWidthHeight.Text,
                    cbVideoFrameWidthHeight.Text
                };
                // Positional arguments are fps as int, Mbps as int, original size text and target
                // size text, cast back in that order from genericlist[0] to [3]. RunWorkerAsync
                // throws InvalidOperationException while the worker is still busy, and that goes
                // to the catch below.
                gWorkerCreateVideo.RunWorkerAsync(arguments);

            }
            catch (Exception error) {
                // Only exceptions raised on this thread come here. An exception inside CreateVideo
                // arrives instead in Worker_CreateVideoRunWorkerCompleted.
                panelProgress.Visible=false;
                progressBar.Value =0;
                txtVideoSummary.Text =@"Video rendering failed.";
                ValrilinMsg.MsgFatal(@"Video rendering failed: " + error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// The grid is read-only, so the column 0 include box is toggled in code. Cells 3, 4 and 5
        /// are creation, width and height; an invalid row from LoadImageFiles has an empty creation
        /// text. For example, an unticked row with creation "" shows the message and stays
        /// excluded.
        /// </summary>
        private void DgvImageFiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // if click was on column 0
            if (e.ColumnIndex == 0) {
                // check the original file didnt have problems
                if (Convert.ToString(dgvImageFiles.Rows[e.RowIndex].Cells[3].EditedFormattedValue) == "" ||
                    Convert.ToString(dgvImageFiles.Rows[e.RowIndex].Cells[4].EditedFormattedValue) == "0" ||
                    Convert.ToString(dgvImageFiles.Rows[e.RowIndex].Cells[5].EditedFormattedValue) == "0") {
                    // Only switching on is blocked; a row that is already ticked still falls
                    // through to the toggle and is unticked.
                    if (!Convert.ToBoolean(dgvImageFiles.Rows[e.RowIndex].Cells[0].EditedFormattedValue)) {
                        ValrilinMsg.MsgOK(@"The image in this file is invalid and therefore cannot be included in the final video.");
                        return;
                    }
                }
                // toggle the include value
                if (Convert.ToBoolean(dgvImageFiles.Rows[e.RowIndex].Cells[0].EditedFormattedValue)) {
                    dgvImageFiles.Rows[e.RowIndex].Cells[0].Value = false;
                }
                else {
                    dgvImageFiles.Rows[e.RowIndex].Cells[0].Value = true;
                }

            }
        }



        /// <summary>
        /// Builds a new save dialog limited to .avi each time.
        /// </summary>
        private void BtnBrowseVideoDestination_Click(object sender, EventArgs e)
        {
            try {
                SaveFileDialog sf = new SaveFileDialog() {
                    Filter = "Video|*.avi",
                    Title = "Save video file",
                };

                sf.ShowDialog();
                // A new dialog's FileName stays empty when the user cancels, so cancelling also
                // clears the saved destination and shows the placeholder.
                if (sf.FileName != "")
                {
                    txtVideoDestinationFile.Text = sf.FileName;
                    Properties.Settings.Default.DestinationVideoFile = txtVideoDestinationFile.Text;
                }
                else
                {
                    txtVideoDestinationFile.Text = "No file specified";
                    Properties.Settings.Default.DestinationVideoFile = "";
                }
                // Saved at once so that Create and Play, which read the setting, see the choice
                // before the form closes.
                Properties.Settings.Default.Save();
            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TxtVideoDestinationFile_TextChanged(object sender, EventArgs e)
        {

        }

        private void TrackBarFps_Scroll(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the bar into its read-only box; this runs on user moves and on the assignment in
        /// FrmMain_Load.
        /// </summary>
        private void TrackBarFps_ValueChanged(object sender, EventArgs e)
        {
            try {
                txtFps.Text = trackBarFps.Value.ToString();
            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same mirroring for whole Mbps; CreateVideo multiplies this value by 1,000,000.
        /// </summary>
        private void TrackBarBitRateMbps_ValueChanged(object sender, EventArgs e)
        {
            try {
                txtBitRateMbps.Text = trackBarBitRateMbps.Value.ToString();
            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void OptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The dialog is modal, so the checks below run after it closes and see any change it made
        /// to showImagePreviewWindow.
        /// </summary>
        private void MenuItemPreferences_Click(object sender, EventArgs e)
        {
            try {
                using (var prefs = new PL.FrmPreferences()) {
                    prefs.ShowDialog();
                    // if now to display preview and it already isnt, then show it
                    if (Properties.Settings.Default.showImagePreviewWindow && (!CheckOpened("FrmImagePreview")))
                    {
                        ShowFileImagePreviewWindow();
                    }
                    if ((!Properties.Settings.Default.showImagePreviewWindow) && CheckOpened("FrmImagePreview"))
                    {
                        frmImgPreview.Close();
                    }
                }
            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void MenuItemHelpAbout_Click(object sender, EventArgs e)
        {
            try
            {
                // Modal About box, disposed by the using block when it closes.
                using (var about = new PL.FrmAbout()) {
                    about.ShowDialog();
                }
            }
            catch (Exception error)
            {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Opens the preview on demand, even when the setting says not to show it at startup; the
        /// setting is left unchanged.
        /// </summary>
        private void MenuShowFileImagePreviewWindow_Click(object sender, EventArgs e)
        {
            try
            {
                ShowFileImagePreviewWindow();
            }
            catch (Exception error)
            {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// CheckOpened prevents a second preview window. Show is modeless, so the main form stays
        /// usable beside it.
        /// </summary>
        private void ShowFileImagePreviewWindow()
        {
            try
            {
                if (!CheckOpened("FrmImagePreview")) {
                    frmImgPreview = new PL.FrmImagePreview();
                    frmImgPreview.Show();
                }
            }
            catch (Exception error)
            {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Matches open forms by their Name property, not by type, so it relies on the preview form
        /// being named "FrmImagePreview". It returns false both when nothing matches and after an
        /// error.
        /// </summary>
        private bool CheckOpened(String name)
        {
            try {
                foreach (var frm in Application.OpenForms) {
                    if (((Form) frm).Name == name) {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Fires on every row change but loads an image only while the preview window is open. Cell
        /// 1 holds the full path, even when that column is hidden.
        /// </summary>
        private void DgvImageFiles_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (CheckOpened("FrmImagePreview")) {

                    var imgFullName = dgvImageFiles.Rows[e.RowIndex].Cells[1].Value.ToString() ?? "";

                    if (imgFullName.Length > 0) {

                        // if gImg is not null then dispose of it
                        if (gImgPreview!=null) {
                            // Disposing before loading the next image keeps only one preview
                            // image, and one open file, alive at a time.
                            gImgPreview.Dispose();
                        }

                        frmImgPreview.Text = @"Image Preview - " + imgFullName;
                        // A file that Image.FromFile cannot decode only marks the window title as
                        // invalid, without showing the fatal message.
                        try {
                            gImgPreview = Image.FromFile(imgFullName);
                            frmImgPreview.DisplayImage(gImgPreview);
                        }
                        catch (Exception) {
                            frmImgPreview.Text = @"Image Preview - " + imgFullName  + @" INVALID IMAGE FORMAT";
                        }
                    }
                }

            }
            catch (Exception error)
            {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Plays the saved destination in a modal player after two checks, each of which returns
        /// early with a message.
        /// </summary>
        private void BtnPlayBackVideo_Click(object sender, EventArgs e)
        {
            try {
                if (Properties.Settings.Default.DestinationVideoFile.Length == 0) {
                    ValrilinMsg.MsgOK(@"You have not specified a file");
                    return;
                }
                // The setting can name a file that is not there, for example before any render has
                // run.
                if (!File.Exists(Properties.Settings.Default.DestinationVideoFile)) {
                    ValrilinMsg.MsgOK(@"The specified file " + Properties.Settings.Default.DestinationVideoFile + @" does not exist");
                    return;
                }


                using (var vid = new PL.FrmPlayVideo()) {

                    vid.VideoFilename = Properties.Settings.Default.DestinationVideoFile;
                    // The startup-size preference applies only to the player window.
                    if (Properties.Settings.Default.maximizePlayVideoStartup)
                    {
                        vid.WindowState = FormWindowState.Maximized;
                    }
                    vid.ShowDialog();
                }

            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Only warns: the box stays ticked, and CreateVideo draws whatever TitleText holds on the
        /// title frames, even an empty string.
        /// </summary>
        private void CbIncludeTitle_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (cbIncludeTitle.Checked) {
                    if (Properties.Settings.Default.TitleText.Length == 0) {
                        ValrilinMsg.MsgOK(@"No title text has been defined, use menu option Title and trailer to define.");
                    }
                }
            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same warning for the trailer text; the box stays ticked.
        /// </summary>
        private void CbIncludeTrailer_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (cbIncludeTrailer.Checked) {
                    if (Properties.Settings.Default.TrailerText.Length == 0) {
                        ValrilinMsg.MsgOK(@"No trailer text has been defined, use menu option Title and trailer to define.");
                    }
                }
            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Swallows typed characters, so the combo text is always a listed size or the marker that
        /// CreateVideo compares against.
        /// </summary>
        private void CbVideoFrameWidthHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled=true;
        }


        /// <summary>
        /// Recomputes the target size at once, so the title/trailer dialog sees the new size before
        /// any render.
        /// </summary>
        private void CbVideoFrameWidthHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            crtVideo.SetTargetWidthHeight(txtOriginalFrameWidthHeight.Text, cbVideoFrameWidthHeight.Text, ref gFrameImageWidthTarget, ref gFrameImageHeightTarget);
        }

        /// <summary>
        /// Signals both workers. A running worker checks CancellationPending once per file, so the
        /// cancel takes effect at the next file boundary.
        /// </summary>
        private void BtnCancelProgress_Click(object sender, EventArgs e)
        {
            gWorkerCreateVideo.CancelAsync();
            gWorkerCheckAllImageFiles.CancelAsync();
        }

        // create a video from the images specified
        private void CreateVideo(object sender, DoWorkEventArgs e)
        { 
            // ReportProgress(1) raises the empty progress handler; real progress goes through
            // BeginInvoke below.
            var worker = sender as BackgroundWorker;
            if (worker != null) worker.ReportProgress(1);

            // aim - get the individual arguments from the arguments passed
            var genericlist = e.Argument as List<object>;
            // Without an argument list, nothing is written and the worker completes normally.
            if (genericlist != null)
            {
                int fps = (int)genericlist[0];
                // Converts Mbps to bits per second; for example, 4 becomes 4,000,000.
                int bitRate = (int)genericlist[1]*1000000;
                string originalWH = (string)genericlist[2];
                string targetWH = (string)genericlist[3];

                bool resizeImages = false;
                // Any choice other than the marker text turns on scaling of every image to the
                // target size.
                if (targetWH == Constants.originalImageSizeText)
                {
                    resizeImages = false;
                }
                else {
                    resizeImages = true;
                }

                // which target to use
                crtVideo.SetTargetWidthHeight(originalWH, targetWH, ref gFrameImageWidthTarget, ref gFrameImageHeightTarget);
                
                // initialise the video maker
                var vFWriter = new Accord.Video.FFMPEG.VideoFileWriter();
                // The output path comes from the saved setting. Open creates the file at the
                // target size, fps and bit rate, so every frame written afterwards must have that
                // size.
                string path = Properties.Settings.Default.DestinationVideoFile;
                vFWriter.Open(path, gFrameImageWidthTarget, gFrameImageHeightTarget, fps, Accord.Video.FFMPEG.VideoCodec.Default, bitRate);

                // Counts files that exist but are unticked, for the completion summary.
                int numberFilesExcluded = 0;
                try {
                    // do we need to include a title?
                    if (cbIncludeTitle.Checked) {
                        // Title length in frames is TitleSeconds × fps; for example, 3 s at 10 fps
                        // writes the same bitmap 30 times.
                        int titleFrameCount = Properties.Settings.Default.TitleSeconds * fps;
                        // One bitmap at the target size: filled with the background colour, then
                        // the text is drawn at the margins from settings.
                        Bitmap bitmap = new Bitmap(gFrameImageWidthTarget, gFrameImageHeightTarget);
                        Graphics memoryGraphics = Graphics.FromImage(bitmap);
                        using (SolidBrush br = new SolidBrush(Properties.Settings.Default.TitleBackColour)) {
                            memoryGraphics.FillRectangle(br, 0, 0, gFrameImageWidthTarget, gFrameImageHeightTarget);
                        }

                        using (SolidBrush drawBrush =new SolidBrush(Properties.Settings.Default.TitleFontColour)) {
                            memoryGraphics.DrawString(Properties.Settings.Default.TitleText, Properties.Settings.Default.TitleFont, drawBrush, Properties.Settings.Default.TitleFrameLeftMargin, Properties.Settings.Default.TitleFrameTopMargin);
                            memoryGraphics.Save();
                        }
                        for (int i = 0; i < titleFrameCount; i++) {
                            vFWriter.WriteVideoFrame(bitmap);
                        }
                        // Disposed only after every copy of the title frame has been written.
                        memoryGraphics.Dispose();
                        bitmap.Dispose();
                    }
                    // Counts every file visited, ticked or not, for the bar and the frame message.
                    int progressBarCount = 0;
                    int numberOfImages = gImageFileList.Length;
                    // The bar belongs to the UI thread, so its maximum is set through BeginInvoke;
                    // the value updates below are posted the same way.
                    progressBar.BeginInvoke(new Action(() => progressBar.Maximum = numberOfImages));

                    // now adding the images in chronological order
                    foreach (var image in gImageFileList) {
                        // for user to cancel
                        if (gWorkerCreateVideo.CancellationPending) {
                            // The writer is closed before leaving so the partly written file is
                            // finished. e.Cancel makes the completion handler report the cancel.
                            vFWriter.Close();
                            e.Cancel = true;
                            return;
                        }

                        // for user perceived updates
                        progressBar.BeginInvoke(new Action<int>(value => progressBar.Value = value), progressBarCount++);

                        // for screen message
                        String lMsg = "Video rendering in progress, frame " + progressBarCount + " of " + numberOfImages;
                        // The counter was incremented when the bar update was posted, so the first
                        // file reads "frame 1 of N" while the bar shows 0.
                        txtProgressBar.BeginInvoke(new Action(() => txtProgressBar.Text = lMsg));

                        // check it exists
                        if (File.Exists(image.FilePathAndName)) {
                            // if user has specified to include it in the video then add it to the video
                            if (image.IncludeFile) {
                                // using is needed so the file isnt locked
                                using (var img = Image.FromFile(image.FilePathAndName) as Bitmap) {
                                    // if report selected resizing, then resize
                                    if (resizeImages) {

                                        // Scales the whole image to the target size, for example
                                        // 4000 x 3000 to 1280 x 720, stretching it if the aspect
                                        // ratios differ.
                                        using (Bitmap bitmap = new Bitmap(img, new Size(gFrameImageWidthTarget, gFrameImageHeightTarget))) {
                                            vFWriter.WriteVideoFrame(bitmap);
                                        };

                                    }
                                    else {
                                        // Without resizing, the image is written as it is, so its
                                        // size must equal the size the writer was opened with.
                                        vFWriter.WriteVideoFrame(img);

                                    }
                                }
            
                            }
                            else {
                                // Unticked images are skipped and counted for the summary.
                                numberFilesExcluded++;
                            }
                        }
                        else {
                            // fatal as file has gone AWOL
                            vFWriter.Close();
                            // A missing file ends the render by a plain return: the completion
                            // handler sees neither Cancelled nor Error, and the abort text posted
                            // here stays in the summary.
                            ValrilinMsg.MsgOK(@"File " + image.FilePathAndName + @" does not exist, aborting video creation");
                            txtVideoSummary.BeginInvoke(new Action(() => txtVideoSummary.Text = @"Video rendering aborted - the specified image file doesnt exist"));
                            panelProgress.BeginInvoke(new Action(() => panelProgress.Visible = false));
                            return;
                        }
                
                    }
                    // end of loop   

                    // do we need to include a trailer?
                    if (cbIncludeTrailer.Checked) {
                        // Trailer length in frames is TrailerSeconds × fps, built and written the
                        // same way as the title.
                        int trailerFrameCount = Properties.Settings.Default.TrailerSeconds * fps;
                        Bitmap bitmap = new Bitmap(gFrameImageWidthTarget, gFrameImageHeightTarget);
                        Graphics memoryGraphics = Graphics.FromImage(bitmap);
                        using (SolidBrush br = new SolidBrush(Properties.Settings.Default.TrailerBackColour)) {
                            memoryGraphics.FillRectangle(br, 0, 0, gFrameImageWidthTarget, gFrameImageHeightTarget);
                        }
                        using (SolidBrush drawBrush = new SolidBrush(Properties.Settings.Default.TrailerFontColour)) {
                            memoryGraphics.DrawString(Properties.Settings.Default.TrailerText, Properties.Settings.Default.TrailerFont, drawBrush, Properties.Settings.Default.TrailerFrameLeftMargin, Properties.Settings.Default.TrailerFrameTopMargin);
                            memoryGraphics.Save();
                        }
                        for (int i = 0; i < trailerFrameCount; i++) {
                            vFWriter.WriteVideoFrame(bitmap);
                        }
                        memoryGraphics.Dispose();
                        bitmap.Dispose();
                    }
                }
                catch (Exception) {
                    // A frame that can't be read or written ends the render; the writer is closed
                    // first, so the file is finished and let go.
                    vFWriter.Close();
                    throw;
                }
        
                // Normal end: closing finishes the file before the summary is built.
                vFWriter.Close();

                // First summary line; for example, 2 unticked files give "Video rendering complete
                // with 2 images excluded".
                string completeMsg1st = "Video rendering complete with " + numberFilesExcluded + " images excluded";
                string completeMsg2nd = "";
                // The second line is built from pieces: title plus resizing gives "With title and
                // resizing", trailer alone gives "With trailer", and none of them leaves the line
                // empty.
                if (cbIncludeTitle.Checked || cbIncludeTrailer.Checked || resizeImages) {
                    completeMsg2nd += "With";
                }

                if (cbIncludeTitle.Checked) {
                    completeMsg2nd += " title";
                }

                if (cbIncludeTrailer.Checked) {
                    if (cbIncludeTitle.Checked) {
                        completeMsg2nd += " and trailer";
                    }
                    else {
                        completeMsg2nd += " trailer";
                    }
                }

                if (resizeImages) {
                    if (cbIncludeTitle.Checked || cbIncludeTrailer.Checked) {
                        completeMsg2nd += " and resizing";
                    }
                    else {
                        completeMsg2nd += " resizing";
                    }

                }


                // Both lines are posted to the summary box through BeginInvoke.
                txtVideoSummary.BeginInvoke(new Action(() => txtVideoSummary.Text= completeMsg1st + Environment.NewLine + completeMsg2nd)); 
            }


        }


        // background worker events for create video
        private void Worker_CreateVideoProgressChanged(object sender, ProgressChangedEventArgs e) {

        }

        /// <summary>
        /// Runs on the UI thread and hides the panel on every outcome. A successful run leaves the
        /// summary that CreateVideo posted.
        /// </summary>
        private void Worker_CreateVideoRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            panelProgress.Visible = false;
      
            if (e.Cancelled)
            {
                txtVideoSummary.Text = @"Video rendering was cancelled.";
                progressBar.Value=0;
                ValrilinMsg.MsgOK(@"Video rendering was cancelled");
            }
            else if (e.Error != null)
            {
                // An exception escaping CreateVideo, including one rethrown after the writer is
                // closed, arrives here as e.Error.
                string msg = String.Format("An error occurred: {0}", e.Error.Message);
                ValrilinMsg.MsgOK(msg);
                txtVideoSummary.Text = msg;
            }
        }


        // load image file checking section

        // worker to load image file checking
        private void LoadImageFiles(object sender, DoWorkEventArgs e)
        {
            // Same placeholder progress call as in CreateVideo.
            var worker = sender as BackgroundWorker;
            if (worker != null) worker.ReportProgress(1);

            // When set, only the first file is fully checked; later files take the first file's
            // size and format.
            bool skipValidityCheck = Properties.Settings.Default.SkipImageValidityCheckOnLoad;


            // get the arguments
            var genericlist = e.Argument as List<object>;
            // Without an argument list, the grid and summary are left as they were.
            if (genericlist != null) {
                string[] fileList = (string[])genericlist[0];
                string originalWH = (string)genericlist[1];
                string targetWH = (string)genericlist[2];

                // get first value width and height
                int FrameImageWidthFirstImage = 0;
                // Reference values from the first file. They stay 0 or empty if that file is
                // invalid; every later checked file then differs from 0 x 0, and the sizes are
                // reported as varying.
                int FrameImageHeightFirstImage = 0;
                string ImageFormatFirstImage = "";
                System.Drawing.Imaging.PixelFormat PixelFormatFirstImage = System.Drawing.Imaging.PixelFormat.Undefined;

                long fileSize;
                DateTime creationDate;
                long minFileSize = long.MaxValue;
                long maxFileSize=0;
                // Cleared when any fully checked image differs from the first. It stays true when
                // checks are skipped.
                bool allImagesHaveSameWidthHeight = true;
                // for progress %
                int progressBarCount = 0;
                // Invalid files are counted for the summary but still get a grid row.
                int numberInvalidImagesExcluded = 0;
                string msg = "";


                // Every selected file gets a slot, valid or not, so the array length and order
                // match the dialog's FileNames. The list is handed on only once it is full, so a
                // render started meanwhile, or a cancelled check, meets no empty slot.
                var imageFileList = new ImageFile[fileList.Length];

                // progressBarCount is both the progress figure and the next slot index, and it
                // rises by one for every file, valid or not.
                foreach (String strFile in fileList) {
                    // check for cancel
                    if (gWorkerCheckAllImageFiles.CancellationPending) {
                        // Returning here leaves gImageFileList as it was, because the new array is
                        // handed on only after the loop.
                        e.Cancel = true;
                        return;
                    }

                    msg = "";
                    fileSize = 0;
                    // Per-file values are reset so that a failed check does not carry the previous
                    // file's data into its row.
                    creationDate = DateTime.Now;
                    int wid = 0;
                    int hei = 0;
                    string format = "";
                    System.Drawing.Imaging.PixelFormat pxFormat = System.Drawing.Imaging.PixelFormat.Undefined;


                    // for user perceived updates
                    progressBar.BeginInvoke(new Action(() => progressBar.Value = progressBarCount));
                    // for screen message
                    txtProgressBar.BeginInvoke(new Action(() => txtProgressBar.Text = @"Checking file " + progressBarCount + @" of " + imageFileList.Length));


                    // The skip flag is true only for files after the first, so the first file is
                    // always fully checked. On success, the ref values carry date, size, height,
                    // width, format and pixel format, and msg carries a comment for the grid.
                    if (crtVideo.CheckImageFileIsValid(strFile, (progressBarCount!=0 && skipValidityCheck), ref msg, ref creationDate, ref fileSize, ref hei, ref wid, ref format, ref pxFormat)) {
                        // minFileSize starts at long.MaxValue and keeps the smallest size seen. It
                        // is printed as "Min file size", and if no file is valid it prints
                        // long.MaxValue.
                        if (fileSize < minFileSize) {
                            minFileSize = fileSize;
                        }
                        // maxFileSize starts at 0 and keeps the largest size seen. It is printed as
                        // "Max file size".
                        if (fileSize > maxFileSize) {
                            maxFileSize = fileSize;
                        }
                        // set first reference image
                        if (progressBarCount == 0) {
                            // The first file sets the reference size and the original-size text,
                            // for example "4000 x 3000". This also replaces the empty originalWH
                            // that was passed in, so the SetTargetWidthHeight call below sees it.
                            FrameImageHeightFirstImage = hei;
                            FrameImageWidthFirstImage = wid;
                            ImageFormatFirstImage = format;
                            PixelFormatFirstImage = pxFormat;
                            originalWH = FrameImageWidthFirstImage + " x " +
                                         FrameImageHeightFirstImage;
                            // and update textbox
                            txtOriginalFrameWidthHeight.BeginInvoke(new Action(() => txtOriginalFrameWidthHeight.Text = FrameImageWidthFirstImage + " x " + FrameImageHeightFirstImage));
                        }

                        // if we are skipping checking then all images are set to the first ones height and width
                        if (progressBarCount!=0 && skipValidityCheck) {
                            // Copies the first file's values so every row shows the same size; the
                            // size comparison below is then skipped.
                            hei = FrameImageHeightFirstImage;
                            wid = FrameImageWidthFirstImage;
                            format = ImageFormatFirstImage;
                            pxFormat = PixelFormatFirstImage;
                        }
                        // check the width and height of this image is not the same as the first one
                        // (Skip this check if we already know all are the same due to using the First image, as in the previous IF)
                        if (progressBarCount!=0 && !skipValidityCheck) {
                            // Any height or width mismatch marks the set as varying.
                            if (FrameImageHeightFirstImage != hei || FrameImageWidthFirstImage != wid) {
                                allImagesHaveSameWidthHeight = false;
                            }
                        }


                        // Valid files go in ticked, with a creation text of short date plus long
                        // time. The post-increment moves to the next slot.
                        imageFileList[progressBarCount++] = new ImageFile(true, strFile, hei, wid,
                            creationDate.ToShortDateString() + " " +
                            creationDate.ToLongTimeString(),
                            fileSize, msg);
                    }
                    else {
                        // invalid image files to the file list
                        numberInvalidImagesExcluded++;
                        // Invalid files keep a slot, unticked and with an empty creation text;
                        // DgvImageFiles_CellContentClick uses that empty text to refuse ticking
                        // them.
                        imageFileList[progressBarCount++] = new ImageFile(false, strFile, hei, wid, @"", fileSize, msg);
                    }
                }
                // end of loop
                gImageFileList = imageFileList;

                // BeginInvoke calls run on the UI thread in the order posted, so the binding that
                // generates the columns runs before the edits below reach Columns[0] to [7].
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.DataSource = gImageFileList));

                // show / hide columns
                if (Properties.Settings.Default.showFilePathInGridView)
                {
                    // Columns 1 and 2 both get a "File" header, and the setting chooses which one
                    // is visible. Column 1 is the full path that RowEnter loads.
                    dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[1].Visible = true));
                    dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[2].Visible = false));
                }
                else {
                    dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[1].Visible = false));
                    dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[2].Visible = true));
                }
                // these need to be invoked by the thread that owns the datagridview, so have to be done here
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[0].HeaderText = "Include?"));
                // Headers follow the generated column order: include, two file columns, creation,
                // width, height, size and comments.
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[1].HeaderText = "File"));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[2].HeaderText = "File"));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[3].HeaderText = "Creation"));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[4].HeaderText = "Width"));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[5].HeaderText = "Height"));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[6].HeaderText = "Size"));
                // N0 groups thousands; for example, 2345678 shows as 2,345,678 in an English
                // culture.
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[6].DefaultCellStyle.Format = "N0")); // large numbers separate by thousands
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[7].HeaderText = "Comments"));

                // Each column is sized to fit all of its cells, header included.
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells));
                dgvImageFiles.BeginInvoke(new Action(() => dgvImageFiles.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells));

                // The summary for txtFileSummary is built here and posted once it is complete.
                string lMsg = "";
                if (Properties.Settings.Default.SkipImageValidityCheckOnLoad)
                {
                    lMsg = @"WARNING: Image file validation skipped - see Options->Preferences. Any invalid image file may cause a runtime error when read." + Environment.NewLine; 
                }

                // The file total counts every selected file, the invalid ones included.
                lMsg = lMsg + @"Image files selected: " + gImageFileList.Length + "  (" +
                       numberInvalidImagesExcluded + @" invalid files excluded)" + Environment.NewLine + 
                       @"Min file size: " + minFileSize.ToString("N0") + Environment.NewLine + 
                       @"Max file size: " + maxFileSize.ToString("N0") + Environment.NewLine;

                // For example, "Image w x h: 4000 x 3000". With skipping on, "(not validated)" is
                // added because only the first file was measured.
                if (allImagesHaveSameWidthHeight)
                {
                    lMsg += @"Image w x h: " + FrameImageWidthFirstImage + " x " + FrameImageHeightFirstImage;
                    if (Properties.Settings.Default.SkipImageValidityCheckOnLoad) {
                        lMsg += " (not validated).";
                    }
                }
                else {
                    lMsg = lMsg + @"First image w x h: " + FrameImageWidthFirstImage + " x " +
                           FrameImageHeightFirstImage + @" but others vary";
                }

                txtFileSummary.BeginInvoke(new Action(() => txtFileSummary.Text = lMsg));


                // With originalWH now holding the first file's size, the target fields are filled
                // before the user picks an output size.
                crtVideo.SetTargetWidthHeight(originalWH, targetWH, ref gFrameImageWidthTarget, ref gFrameImageHeightTarget);

                // Warns that frames of different sizes cannot go into one video unless an output
                // size is chosen.
                if (!allImagesHaveSameWidthHeight) {
                    ValrilinMsg.MsgOK(@"The selected images vary in their width and height." + Environment.NewLine + Environment.NewLine + @"Select a video output frame size from the drop list so as to resize the images, otherwise video production will fail as all video frames must be the same size.");
                }


            }

        }

        // worker events for load image files
        private void Worker_loadImageFilesProgressChanged(object sender, ProgressChangedEventArgs e) {

        }
        /// <summary>
        /// Runs on the UI thread and hides the panel. An exception thrown in LoadImageFiles arrives
        /// as e.Error; success leaves the summary that the worker posted.
        /// </summary>
        private void Worker_loadImageFilesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            panelProgress.Visible = false;
           
            if (e.Cancelled) {
                txtFileSummary.Text = "File checking was cancelled.";
                progressBar.Value=0;
                ValrilinMsg.MsgOK(@"File checking was cancelled");
            }
            else if (e.Error != null) {
                string msg = String.Format("Video creation failed: {0}", e.Error.Message);
                ValrilinMsg.MsgOK(msg);
                txtFileSummary.Text = msg;
            }

        }

        /// <summary>
        /// Hands the array to the modal preview, takes it back when the preview closes, and rebinds
        /// so the grid shows any change.
        /// </summary>
        private void BtnFramePreview_Click(object sender, EventArgs e)
        {
            try {
                if (gImageFileList == null) {
                    ValrilinMsg.MsgOK(@"No images to preview - select some image files via the Browse button. ");
                    return;
                }

                using (var prev = new PL.FrmFrameByFramePreview()) {
                    prev.imageFileList = gImageFileList;
                    // Either maximized or at the saved width and height, depending on the
                    // preference.
                    if (Properties.Settings.Default.maximizeImageByImagePreviewStartup)
                        prev.WindowState = FormWindowState.Maximized;
                    else
                    {
                        prev.WindowState = FormWindowState.Normal;
                        prev.Width = Properties.Settings.Default.frameByFramePreviewWindowWidth;
                        prev.Height = Properties.Settings.Default.frameByFramePreviewWindowHeight;

                    }

                    prev.ShowDialog();

                    // Reading the field back lets the preview return an amended or replaced array;
                    // Refresh then repaints rows whose objects changed in place.
                    gImageFileList = prev.imageFileList;
                    //update the datagrid incase any amendments have been made
                    dgvImageFiles.DataSource = gImageFileList;
                    dgvImageFiles.Refresh();
                }

            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Swallows typed characters in the same way as the frame-size combo.
        /// </summary>
        private void ComboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Passes the current target size, fps and Mbps to the dialog. The size is 0 x 0 until
        /// SetTargetWidthHeight has run once.
        /// </summary>
        private void MenuItemTitlesTrailers_Click(object sender, EventArgs e)
        {
            try {
                using (var titleTrailer = new PL.FrmTitleTrailer()) {
                    titleTrailer.mFrameImageHeightTarget = gFrameImageHeightTarget;
                    titleTrailer.mFrameImageWidthTarget = gFrameImageWidthTarget;

                    titleTrailer.mFPS = trackBarFps.Value;
                    titleTrailer.mBitRateMbps = trackBarBitRateMbps.Value;
                    titleTrailer.ShowDialog();
                }
            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }

        }

        private void MenuItemHelpWebSite_Click(object sender, EventArgs e)
        {
            try {
                // Hands the address to the shell to open; any failure shows the fatal message.
                Process.Start("www.videotools.example");
            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(error.Message, MethodBase.GetCurrentMethod().Name);
            }

        }

        private void MenuItemHelpHelp_Click(object sender, EventArgs e)
        {
            try {
                // A relative name, resolved against the current working directory and opened with
                // the program associated with PDF files. A failure message names the file.
                Process.Start(@"BrileViaHelp.pdf");
            }
            catch (Exception error) {
                ValrilinMsg.MsgFatal(@"Unexpected error trying to open 'BrileViaHelp.pdf' " + error.Message, MethodBase.GetCurrentMethod().Name);
            }

        }
    }
}
