/*
 * Steps through an array of image files one frame at a time, so the user can view each image, play
 * them automatically and mark each one as included or excluded. The caller fills the public
 * imageFileList before the form loads. Every navigation handler (the buttons, the timer tick and
 * the track bar) only moves the shared gCurrentImageFileListIndex and then calls ShowImage, which
 * redraws the picture, caption, track bar and progress bar from that index. The timer drives
 * playback, with its interval taken from the numeric control in seconds; that interval and the
 * window size are saved to application settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrileVia.PL
{
    /// <summary>
    /// Preview window opened by the caller after it assigns imageFileList.
    /// </summary>
    public class FrmFrameByFramePreview : Form
    {
        private IContainer components;
        private PictureBox pbImage;
        private TextBox txtProgress;
        private ProgressBar progressBar;
        private Button BtnPrevious;
        private Button BtnNext;
        private Button BtnStartAndPause;
        private NumericUpDown nudInterval;
        private Label label1;
        private Timer timerDisplayImage;
        private Button btnIncludeExcludeFile;
        private ToolTip toolTip1;
        private TrackBar trackBarProgress;
        private Button BtnGoToStart;

        /// <summary>
        /// Must be assigned before the form is shown; if it is null, Load shows a message and
        /// leaves the form empty. The include/exclude toggle changes entries of this same array, so
        /// whoever holds the array sees the new flags.
        /// </summary>
        public ImageFile[] imageFileList;

#pragma warning disable IDE1006 // Naming Styles
        /// <summary>
        /// Index of the frame on screen, kept within 0..Length-1 by the bounds checks in the
        /// navigation handlers and by the track bar range set in Load.
        /// </summary>
        private int gCurrentImageFileListIndex;
#pragma warning restore IDE1006 // Naming Styles



        public FrmFrameByFramePreview()
        {
            this.InitializeComponent();
        }
        /*******************************************************************
         * FrmFrameByFramePreview_Load
         * 
         * 
         * Param:
         *   none
         * 
         * Returns:
         *  none
         *******************************************************************/
        private void FrmFrameByFramePreview_Load(object sender, EventArgs e)
        {
            try
            {
                // Restores the last saved interval; if the value differs, assigning it raises
                // ValueChanged, which also sets the timer interval and saves the setting again.
                nudInterval.Value = Properties.Settings.Default.frameByFramePreviewTime;
                gCurrentImageFileListIndex = 0;

                if (imageFileList == null)
                {
                    ValrilinMsg.MsgOK("No images to preview - select some image files via the Browse on the main screen button before invoking preview.");
                    return;
                }

                trackBarProgress.Minimum = 0;
                // Track bar positions are zero-based indices: for 10 files the range is 0..9,
                // while the progress bar below counts 1..10 so that the last frame fills it.
                trackBarProgress.Maximum = imageFileList.Length - 1;
                trackBarProgress.Value = 0;

                progressBar.Value = 0;

                progressBar.Maximum = imageFileList.Length;

                ShowImage(gCurrentImageFileListIndex);
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void BtnStart_Click(object sender, EventArgs e)
        {
            try
            {
                // The play state lives in Tag, not Text. Tag starts unset, so the first click
                // takes the else branch and starts playback.
                if ((BtnStartAndPause.Tag as string) == "Pause")
                {
                    timerDisplayImage.Stop();
                    BtnStartAndPause.Tag = "Start";
                    BtnStartAndPause.Text = "Start";
                }
                else
                {
                    // Converts seconds to timer milliseconds, e.g. 0.35 becomes 350; the cast
                    // drops any fraction of a millisecond.
                    timerDisplayImage.Interval = (Int32)(nudInterval.Value * 1000);
                    timerDisplayImage.Start();
                    BtnStartAndPause.Tag = "Pause";
                    BtnStartAndPause.Text = "Pause";
                }
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void BtnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays on the first frame rather than wrapping, but still redraws it.
                if (gCurrentImageFileListIndex > 0)
                {
                    gCurrentImageFileListIndex--;
                }
                ShowImage(gCurrentImageFileListIndex);
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays on the last frame rather than wrapping.
                if (gCurrentImageFileListIndex < imageFileList.Length - 1)
                {
                    gCurrentImageFileListIndex++;
                }
                ShowImage(gCurrentImageFileListIndex);
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// pIndex must be a valid index into imageFileList. The caption reads like "File 3 of 10 -
        /// path", with " (excluded)" and/or a render-failure note appended, and the button text
        /// always offers the opposite of the frame's current state.
        /// </summary>
        private void ShowImage(int pIndex)
        {
            try
            {
                 txtProgress.Text = "File " + (pIndex + 1).ToString() + " of " + imageFileList.Length.ToString() + " - " + imageFileList[pIndex].FilePathAndName;

                if (imageFileList[pIndex].IncludeFile)
                {
                    btnIncludeExcludeFile.Text = "Exclude Current Frame";
                }
                else
                {
                    btnIncludeExcludeFile.Text = "Include Current Frame";
                    txtProgress.Text += " (excluded)";
                }

                // Setting Value in code does not raise Scroll, which is raised by user moves, so
                // this does not loop back into TrackBarProgress_Scroll.
                trackBarProgress.Value = pIndex;
                // One-based progress: index 0 shows 1 of Length.
                progressBar.Value = pIndex + 1;

                try
                {
                    // A file that cannot be loaded is caught here, so the caption records the
                    // failure and navigation or playback carries on instead of reaching the outer
                    // fatal message.
                    pbImage.Load(imageFileList[pIndex].FilePathAndName);
                }
                catch (Exception)
                {
                    txtProgress.Text += " failed to render - invalid image";
                }
                progressBar.Refresh();

                this.Refresh();

                // Lets pending paint and input messages run so each frame is actually drawn while
                // the timer is stepping through images.
                Application.DoEvents();

            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal("Image invalid " + ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TimerDisplayImage_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick advances one frame; the check below stops playback once the last frame
                // is on screen.
                if (gCurrentImageFileListIndex < (imageFileList.Length - 1))
                {
                    gCurrentImageFileListIndex++;
                }
                ShowImage(gCurrentImageFileListIndex);

                // are we there yet?
                if (gCurrentImageFileListIndex == (imageFileList.Length - 1))
                {
                    // Resets the button so the next click starts the timer again; started from the
                    // last frame, playback shows it once and stops on the first tick.
                    timerDisplayImage.Stop();
                    BtnStartAndPause.Tag = "Start";
                    BtnStartAndPause.Text = "Start";
                }
            }
            catch (Exception ex)
            {
                // Stops the timer before showing the message so a repeating error is not reported
                // again on every tick.
                timerDisplayImage.Stop();
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void BtnStop_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes effect immediately even while playing, and the new interval is saved on every
        /// change.
        /// </summary>
        private void NudInterval_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                timerDisplayImage.Interval = (Int32)(nudInterval.Value * 1000);

                Properties.Settings.Default.frameByFramePreviewTime = nudInterval.Value;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void BtnIncludeExcludeFile_Click(object sender, EventArgs e)
        {
            if (imageFileList == null || imageFileList.Length == 0)
                return;

            // Flips the flag for the frame on screen; ShowImage then updates the button text and
            // the excluded marker in the caption.
            imageFileList[gCurrentImageFileListIndex].IncludeFile = !imageFileList[gCurrentImageFileListIndex].IncludeFile;
            ShowImage(gCurrentImageFileListIndex);


        }

        private void TrackBarProgress_Scroll(object sender, EventArgs e)
        {
            // The track bar value is already a valid index because its Maximum is Length-1.
            gCurrentImageFileListIndex = trackBarProgress.Value;
            ShowImage(gCurrentImageFileListIndex);
        }

        private void BtnGoToStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Going to the start also pauses playback and resets the Start/Pause button.
                timerDisplayImage.Stop();
                BtnStartAndPause.Tag = "Start";
                BtnStartAndPause.Text = "Start";

                gCurrentImageFileListIndex = 0;
                trackBarProgress.Value = 0;

                progressBar.Value = 0;

                ShowImage(gCurrentImageFileListIndex);
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void FrmFrameByFramePreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            try 
            {
                // Saves the outer window size, borders included, each time the form closes.
                Properties.Settings.Default.frameByFramePreviewWindowWidth = this.Width;
                Properties.Settings.Default.frameByFramePreviewWindowHeight = this.Height;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the timer and tooltip, which were created with it, so
            // disposing it stops and releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires every event handler; it runs in the
        /// constructor, before Load uses any control. The timer's initial 300 ms is replaced when
        /// Start is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmFrameByFramePreview));
            this.pbImage = new PictureBox();
            this.txtProgress = new TextBox();
            this.progressBar = new ProgressBar();
            this.BtnPrevious = new Button();
            this.BtnNext = new Button();
            this.BtnStartAndPause = new Button();
            this.nudInterval = new NumericUpDown();
            this.label1 = new Label();
            this.timerDisplayImage = new Timer(this.components);
            this.btnIncludeExcludeFile = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.trackBarProgress = new TrackBar();
            this.BtnGoToStart = new Button();
            ((ISupportInitialize)(this.pbImage)).BeginInit();
            ((ISupportInitialize)(this.nudInterval)).BeginInit();
            ((ISupportInitialize)(this.trackBarProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // pbImage
            // 
            this.pbImage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbImage.BackColor = Color.Black;
            this.pbImage.Location = new Point(-1, 0);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new Size(784, 480);
            this.pbImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // txtProgress
            // 
            this.txtProgress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtProgress.Location = new Point(-2, 516);
            this.txtProgress.Name = "txtProgress";
            this.txtProgress.ReadOnly = true;
            this.txtProgress.Size = new Size(784, 20);
            this.txtProgress.TabIndex = 6;
            this.txtProgress.TextAlign = HorizontalAlignment.Center;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.Location = new Point(-1, 538);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(784, 23);
            this.progressBar.Step = 1;
            this.progressBar.Style = ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 7;
            // 
            // BtnPrevious
            // 
            this.BtnPrevious.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BtnPrevious.Location = new Point(75, 487);
            this.BtnPrevious.Name = "BtnPrevious";
            this.BtnPrevious.Size = new Size(96, 23);
            this.BtnPrevious.TabIndex = 2;
            this.BtnPrevious.Text = "Prevoius Frame";
            this.toolTip1.SetToolTip(this.BtnPrevious, "Previous Frame");
            this.BtnPrevious.UseVisualStyleBackColor = true;
            this.BtnPrevious.Click += new EventHandler(this.BtnPrevious_Click);
            // 
            // BtnNext
            // 
            this.BtnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BtnNext.Location = new Point(176, 487);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new Size(80, 23);
            this.BtnNext.TabIndex = 3;
            this.BtnNext.Text = "Next Frame";
            this.toolTip1.SetToolTip(this.BtnNext, "Next Frame");
            this.BtnNext.UseVisualStyleBackColor = true;
            this.BtnNext.Click += new EventHandler(this.BtnNext_Click);
            // 
            // BtnStartAndPause
            // 
            this.BtnStartAndPause.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BtnStartAndPause.Location = new Point(6, 487);
            this.BtnStartAndPause.Name = "BtnStartAndPause";
            this.BtnStartAndPause.Size = new Size(63, 23);
            this.BtnStartAndPause.TabIndex = 0;
            this.BtnStartAndPause.Text = "Start";
            this.toolTip1.SetToolTip(this.BtnStartAndPause, "Start / Pause image review");
            this.BtnStartAndPause.UseVisualStyleBackColor = true;
            this.BtnStartAndPause.Click += new EventHandler(this.BtnStart_Click);
            // 
            // nudInterval
            // 
            this.nudInterval.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.nudInterval.DecimalPlaces = 2;
            this.nudInterval.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudInterval.InterceptArrowKeys = false;
            this.nudInterval.Location = new Point(732, 489);
            this.nudInterval.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudInterval.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new Size(46, 20);
            this.nudInterval.TabIndex = 5;
            this.toolTip1.SetToolTip(this.nudInterval, "Time between images");
            this.nudInterval.Value = new decimal(new int[] { 3, 0, 0, 65536 });
            this.nudInterval.ValueChanged += new EventHandler(this.NudInterval_ValueChanged);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(654, 492);
            this.label1.Name = "label1";
            this.label1.Size = new Size(76, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Interval (secs):";
            // 
            // timerDisplayImage
            // 
            this.timerDisplayImage.Interval = 300;
            this.timerDisplayImage.Tick += new EventHandler(this.TimerDisplayImage_Tick);
            // 
            // btnIncludeExcludeFile
            // 
            this.btnIncludeExcludeFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnIncludeExcludeFile.Location = new Point(262, 487);
            this.btnIncludeExcludeFile.Name = "btnIncludeExcludeFile";
            this.btnIncludeExcludeFile.Size = new Size(126, 23);
            this.btnIncludeExcludeFile.TabIndex = 9;
            this.btnIncludeExcludeFile.Text = "Exclude Current Frame";
            this.toolTip1.SetToolTip(this.btnIncludeExcludeFile, "Exclude current frame from final video");
            this.btnIncludeExcludeFile.UseVisualStyleBackColor = true;
            this.btnIncludeExcludeFile.Click += new EventHandler(this.BtnIncludeExcludeFile_Click);
            // 
            // trackBarProgress
            // 
            this.trackBarProgress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.trackBarProgress.AutoSize = false;
            this.trackBarProgress.LargeChange = 1;
            this.trackBarProgress.Location = new Point(426, 486);
            this.trackBarProgress.Name = "trackBarProgress";
            this.trackBarProgress.Size = new Size(222, 24);
            this.trackBarProgress.TabIndex = 10;
            this.toolTip1.SetToolTip(this.trackBarProgress, "Fast image selection");
            this.trackBarProgress.Scroll += new EventHandler(this.TrackBarProgress_Scroll);
            // 
            // BtnGoToStart
            // 
            this.BtnGoToStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BtnGoToStart.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnGoToStart.Image = ((Image)(resources.GetObject("BtnGoToStart.Image")));
            this.BtnGoToStart.Location = new Point(394, 486);
            this.BtnGoToStart.Name = "BtnGoToStart";
            this.BtnGoToStart.Size = new Size(23, 23);
            this.BtnGoToStart.TabIndex = 11;
            this.toolTip1.SetToolTip(this.BtnGoToStart, "Go to start of video");
            this.BtnGoToStart.UseVisualStyleBackColor = true;
            this.BtnGoToStart.Click += new EventHandler(this.BtnGoToStart_Click);
            // 
            // FrmFrameByFramePreview
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.BtnGoToStart);
            this.Controls.Add(this.trackBarProgress);
            this.Controls.Add(this.btnIncludeExcludeFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudInterval);
            this.Controls.Add(this.BtnStartAndPause);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnPrevious);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.txtProgress);
            this.Controls.Add(this.pbImage);
            this.Name = "FrmFrameByFramePreview";
            this.Text = "Image by Image Review";
            this.FormClosing += new FormClosingEventHandler(this.FrmFrameByFramePreview_FormClosing);
            this.Load += new EventHandler(this.FrmFrameByFramePreview_Load);
            ((ISupportInitialize)(this.pbImage)).EndInit();
            ((ISupportInitialize)(this.nudInterval)).EndInit();
            ((ISupportInitialize)(this.trackBarProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
