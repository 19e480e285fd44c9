namespace BrileVia
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.gbSelectImages = new System.Windows.Forms.GroupBox();
            this.txtSourceFolder = new System.Windows.Forms.TextBox();
            this.btnFramePreview = new System.Windows.Forms.Button();
            this.txtFileSummary = new System.Windows.Forms.TextBox();
            this.dgvImageFiles = new System.Windows.Forms.DataGridView();
            this.btnBrowseImageFiles = new System.Windows.Forms.Button();
            this.gbVideoParameters = new System.Windows.Forms.GroupBox();
            this.cbVideoFrameWidthHeight = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtOriginalFrameWidthHeight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbIncludeTrailer = new System.Windows.Forms.CheckBox();
            this.txtBitRateMbps = new System.Windows.Forms.TextBox();
            this.cbIncludeTitle = new System.Windows.Forms.CheckBox();
            this.txtFps = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.trackBarBitRateMbps = new System.Windows.Forms.TrackBar();
            this.trackBarFps = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.gbCreateVideo = new System.Windows.Forms.GroupBox();
            this.txtVideoSummary = new System.Windows.Forms.TextBox();
            this.BtnPlayVideo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVideoDestinationFile = new System.Windows.Forms.TextBox();
            this.btnBrowseVideoDestination = new System.Windows.Forms.Button();
            this.btnCreateVideo = new System.Windows.Forms.Button();
            this.btnCancelProgress = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.MenuItemTitlesTrailers = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowFileImagePreviewWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelpWebSite = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.txtProgressBar = new System.Windows.Forms.TextBox();
            this.gbSelectImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImageFiles)).BeginInit();
            this.gbVideoParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBitRateMbps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFps)).BeginInit();
            this.gbCreateVideo.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSelectImages
            // 
            this.gbSelectImages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSelectImages.Controls.Add(this.txtSourceFolder);
            this.gbSelectImages.Controls.Add(this.btnFramePreview);
            this.gbSelectImages.Controls.Add(this.txtFileSummary);
            this.gbSelectImages.Controls.Add(this.dgvImageFiles);
            this.gbSelectImages.Controls.Add(this.btnBrowseImageFiles);
            this.gbSelectImages.Location = new System.Drawing.Point(12, 34);
            this.gbSelectImages.Name = "gbSelectImages";
            this.gbSelectImages.Size = new System.Drawing.Size(396, 495);
            this.gbSelectImages.TabIndex = 0;
            this.gbSelectImages.TabStop = false;
            this.gbSelectImages.Text = "Step 1 - Select Image Files";
            // 
            // txtSourceFolder
            // 
            this.txtSourceFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSourceFolder.Location = new System.Drawing.Point(88, 24);
            this.txtSourceFolder.Name = "txtSourceFolder";
            this.txtSourceFolder.ReadOnly = true;
            this.txtSourceFolder.Size = new System.Drawing.Size(302, 20);
            this.txtSourceFolder.TabIndex = 7;
            // 
            // btnFramePreview
            // 
            this.btnFramePreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFramePreview.Location = new System.Drawing.Point(6, 457);
            this.btnFramePreview.Name = "btnFramePreview";
            this.btnFramePreview.Size = new System.Drawing.Size(384, 28);
            this.btnFramePreview.TabIndex = 5;
            this.btnFramePreview.Text = "Step 2 - Perform an Image by image review";
            this.btnFramePreview.UseVisualStyleBackColor = true;
            this.btnFramePreview.Click += new System.EventHandler(this.BtnFramePreview_Click);
            // 
            // txtFileSummary
            // 
            this.txtFileSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileSummary.Location = new System.Drawing.Point(6, 390);
            this.txtFileSummary.Multiline = true;
            this.txtFileSummary.Name = "txtFileSummary";
            this.txtFileSummary.ReadOnly = true;
            this.txtFileSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFileSummary.Size = new System.Drawing.Size(384, 61);
            this.txtFileSummary.TabIndex = 4;
            // 
            // dgvImageFiles
            // 
            this.dgvImageFiles.AllowUserToAddRows = false;
            this.dgvImageFiles.AllowUserToDeleteRows = false;
            this.dgvImageFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvImageFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImageFiles.Location = new System.Drawing.Point(7, 51);
            this.dgvImageFiles.Name = "dgvImageFiles";
            this.dgvImageFiles.ReadOnly = true;
            this.dgvImageFiles.Size = new System.Drawing.Size(383, 330);
            this.dgvImageFiles.TabIndex = 3;
            this.dgvImageFiles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvImageFiles_CellContentClick);
            this.dgvImageFiles.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvImageFiles_RowEnter);
            // 
            // btnBrowseImageFiles
            // 
            this.btnBrowseImageFiles.Location = new System.Drawing.Point(7, 22);
            this.btnBrowseImageFiles.Name = "btnBrowseImageFiles";
            this.btnBrowseImageFiles.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseImageFiles.TabIndex = 0;
            this.btnBrowseImageFiles.Text = "Browse";
            this.btnBrowseImageFiles.UseVisualStyleBackColor = true;
            this.btnBrowseImageFiles.Click += new System.EventHandler(this.BtnBrowseImageFiles_Click);
            // 
            // gbVideoParameters
            // 
            this.gbVideoParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbVideoParameters.Controls.Add(this.cbVideoFrameWidthHeight);
            this.gbVideoParameters.Controls.Add(this.label6);
            this.gbVideoParameters.Controls.Add(this.txtOriginalFrameWidthHeight);
            this.gbVideoParameters.Controls.Add(this.label5);
            this.gbVideoParameters.Controls.Add(this.cbIncludeTrailer);
            this.gbVideoParameters.Controls.Add(this.txtBitRateMbps);
            this.gbVideoParameters.Controls.Add(this.cbIncludeTitle);
            this.gbVideoParameters.Controls.Add(this.txtFps);
            this.gbVideoParameters.Controls.Add(this.label2);
            this.gbVideoParameters.Controls.Add(this.trackBarBitRateMbps);
            this.gbVideoParameters.Controls.Add(this.trackBarFps);
            this.gbVideoParameters.Controls.Add(this.label1);
            this.gbVideoParameters.Location = new System.Drawing.Point(427, 36);
            this.gbVideoParameters.Name = "gbVideoParameters";
            this.gbVideoParameters.Size = new System.Drawing.Size(417, 223);
            this.gbVideoParameters.TabIndex = 1;
            this.gbVideoParameters.TabStop = false;
            this.gbVideoParameters.Text = "Step 3 - Specify Video Parameters";
            // 
            // cbVideoFrameWidthHeight
            // 
            this.cbVideoFrameWidthHeight.FormattingEnabled = true;
            this.cbVideoFrameWidthHeight.Items.AddRange(new object[] {
            "As Original",
            "426 x 240",
            "640 x 360",
            "854 x 480",
            "1280 x 720",
            "1280 x 960",
            "1920 x 1080",
            "2560 x 1440",
            "3840 x 2160"});
            this.cbVideoFrameWidthHeight.Location = new System.Drawing.Point(249, 191);
            this.cbVideoFrameWidthHeight.Name = "cbVideoFrameWidthHeight";
            this.cbVideoFrameWidthHeight.Size = new System.Drawing.Size(109, 24);
            this.cbVideoFrameWidthHeight.TabIndex = 1;
            this.cbVideoFrameWidthHeight.Text = "As Original";
            this.cbVideoFrameWidthHeight.SelectedIndexChanged += new System.EventHandler(this.CbVideoFrameWidthHeight_SelectedIndexChanged);
            this.cbVideoFrameWidthHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CbVideoFrameWidthHeight_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 194);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(226, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "Video output frame size (w x h pixels):";
            // 
            // txtOriginalFrameWidthHeight
            // 
            this.txtOriginalFrameWidthHeight.Location = new System.Drawing.Point(249, 163);
            this.txtOriginalFrameWidthHeight.Name = "txtOriginalFrameWidthHeight";
            this.txtOriginalFrameWidthHeight.ReadOnly = true;
            this.txtOriginalFrameWidthHeight.Size = new System.Drawing.Size(109, 22);
            this.txtOriginalFrameWidthHeight.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(238, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Original image frame size (w x h pixels):";
            // 
            // cbIncludeTrailer
            // 
            this.cbIncludeTrailer.AutoSize = true;
            this.cbIncludeTrailer.Location = new System.Drawing.Point(160, 132);
            this.cbIncludeTrailer.Name = "cbIncludeTrailer";
            this.cbIncludeTrailer.Size = new System.Drawing.Size(149, 20);
            this.cbIncludeTrailer.TabIndex = 7;
            this.cbIncludeTrailer.Text = "Include trailer frames";
            this.cbIncludeTrailer.UseVisualStyleBackColor = true;
            this.cbIncludeTrailer.CheckedChanged += new System.EventHandler(this.CbIncludeTrailer_CheckedChanged);
            // 
            // txtBitRateMbps
            // 
            this.txtBitRateMbps.Location = new System.Drawing.Point(361, 81);
            this.txtBitRateMbps.Name = "txtBitRateMbps";
            this.txtBitRateMbps.ReadOnly = true;
            this.txtBitRateMbps.Size = new System.Drawing.Size(35, 22);
            this.txtBitRateMbps.TabIndex = 5;
            this.txtBitRateMbps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbIncludeTitle
            // 
            this.cbIncludeTitle.AutoSize = true;
            this.cbIncludeTitle.Location = new System.Drawing.Point(8, 132);
            this.cbIncludeTitle.Name = "cbIncludeTitle";
            this.cbIncludeTitle.Size = new System.Drawing.Size(136, 20);
            this.cbIncludeTitle.TabIndex = 6;
            this.cbIncludeTitle.Text = "Include title frames";
            this.cbIncludeTitle.UseVisualStyleBackColor = true;
            this.cbIncludeTitle.CheckedChanged += new System.EventHandler(this.CbIncludeTitle_CheckedChanged);
            // 
            // txtFps
            // 
            this.txtFps.Location = new System.Drawing.Point(361, 29);
            this.txtFps.Name = "txtFps";
            this.txtFps.ReadOnly = true;
            this.txtFps.Size = new System.Drawing.Size(35, 22);
            this.txtFps.TabIndex = 2;
            this.txtFps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Bit Rate (Mbps):";
            // 
            // trackBarBitRateMbps
            // 
            this.trackBarBitRateMbps.LargeChange = 1;
            this.trackBarBitRateMbps.Location = new System.Drawing.Point(140, 81);
            this.trackBarBitRateMbps.Minimum = 1;
            this.trackBarBitRateMbps.Name = "trackBarBitRateMbps";
            this.trackBarBitRateMbps.Size = new System.Drawing.Size(220, 45);
            this.trackBarBitRateMbps.TabIndex = 4;
            this.trackBarBitRateMbps.Value = 4;
            this.trackBarBitRateMbps.ValueChanged += new System.EventHandler(this.TrackBarBitRateMbps_ValueChanged);
            // 
            // trackBarFps
            // 
            this.trackBarFps.Location = new System.Drawing.Point(140, 29);
            this.trackBarFps.Maximum = 50;
            this.trackBarFps.Minimum = 1;
            this.trackBarFps.Name = "trackBarFps";
            this.trackBarFps.Size = new System.Drawing.Size(220, 45);
            this.trackBarFps.TabIndex = 1;
            this.trackBarFps.Value = 10;
            this.trackBarFps.Scroll += new System.EventHandler(this.TrackBarFps_Scroll);
            this.trackBarFps.ValueChanged += new System.EventHandler(this.TrackBarFps_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Frames per second:";
            // 
            // gbCreateVideo
            // 
            this.gbCreateVideo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCreateVideo.Controls.Add(this.txtVideoSummary);
            this.gbCreateVideo.Controls.Add(this.BtnPlayVideo);
            this.gbCreateVideo.Controls.Add(this.label3);
            this.gbCreateVideo.Controls.Add(this.txtVideoDestinationFile);
            this.gbCreateVideo.Controls.Add(this.btnBrowseVideoDestination);
            this.gbCreateVideo.Controls.Add(this.btnCreateVideo);
            this.gbCreateVideo.Location = new System.Drawing.Point(427, 284);
            this.gbCreateVideo.Name = "gbCreateVideo";
            this.gbCreateVideo.Size = new System.Drawing.Size(417, 194);
            this.gbCreateVideo.TabIndex = 2;
            this.gbCreateVideo.TabStop = false;
            this.gbCreateVideo.Text = "Step 4 - Create Video";
            // 
            // txtVideoSummary
            // 
            this.txtVideoSummary.Location = new System.Drawing.Point(10, 119);
            this.txtVideoSummary.Multiline = true;
            this.txtVideoSummary.Name = "txtVideoSummary";
            this.txtVideoSummary.ReadOnly = true;
            this.txtVideoSummary.Size = new System.Drawing.Size(389, 38);
            this.txtVideoSummary.TabIndex = 9;
            this.txtVideoSummary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BtnPlayVideo
            // 
            this.BtnPlayVideo.Location = new System.Drawing.Point(10, 163);
            this.BtnPlayVideo.Name = "BtnPlayVideo";
            this.BtnPlayVideo.Size = new System.Drawing.Size(101, 23);
            this.BtnPlayVideo.TabIndex = 4;
            this.BtnPlayVideo.Text = "Play Video";
            this.BtnPlayVideo.UseVisualStyleBackColor = true;
            this.BtnPlayVideo.Click += new System.EventHandler(this.BtnPlayBackVideo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "File:";
            // 
            // txtVideoDestinationFile
            // 
            this.txtVideoDestinationFile.Location = new System.Drawing.Point(40, 23);
            this.txtVideoDestinationFile.Multiline = true;
            this.txtVideoDestinationFile.Name = "txtVideoDestinationFile";
            this.txtVideoDestinationFile.ReadOnly = true;
            this.txtVideoDestinationFile.Size = new System.Drawing.Size(318, 46);
            this.txtVideoDestinationFile.TabIndex = 0;
            this.txtVideoDestinationFile.TextChanged += new System.EventHandler(this.TxtVideoDestinationFile_TextChanged);
            // 
            // btnBrowseVideoDestination
            // 
            this.btnBrowseVideoDestination.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowseVideoDestination.Image")));
            this.btnBrowseVideoDestination.Location = new System.Drawing.Point(361, 22);
            this.btnBrowseVideoDestination.Name = "btnBrowseVideoDestination";
            this.btnBrowseVideoDestination.Size = new System.Drawing.Size(38, 31);
            this.btnBrowseVideoDestination.TabIndex = 1;
            this.btnBrowseVideoDestination.UseVisualStyleBackColor = true;
            this.btnBrowseVideoDestination.Click += new System.EventHandler(this.BtnBrowseVideoDestination_Click);
            // 
            // btnCreateVideo
            // 
            this.btnCreateVideo.Location = new System.Drawing.Point(10, 75);
            this.btnCreateVideo.Name = "btnCreateVideo";
            this.btnCreateVideo.Size = new System.Drawing.Size(389, 38);
            this.btnCreateVideo.TabIndex = 2;
            this.btnCreateVideo.Text = "Create Video";
            this.btnCreateVideo.UseVisualStyleBackColor = true;
            this.btnCreateVideo.Click += new System.EventHandler(this.BtnCreateVideo_Click);
            // 
            // btnCancelProgress
            // 
            this.btnCancelProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelProgress.Location = new System.Drawing.Point(740, 23);
            this.btnCancelProgress.Name = "btnCancelProgress";
            this.btnCancelProgress.Size = new System.Drawing.Size(70, 27);
            this.btnCancelProgress.TabIndex = 9;
            this.btnCancelProgress.Text = "Cancel";
            this.btnCancelProgress.UseVisualStyleBackColor = true;
            this.btnCancelProgress.Click += new System.EventHandler(this.BtnCancelProgress_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(3, 26);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(726, 23);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 7;
            // 
            // mainMenu
            // 
            this.mainMenu.BackColor = System.Drawing.Color.SkyBlue;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemTitlesTrailers,
            this.MenuItemOptions,
            this.MenuItemHelp});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(857, 24);
            this.mainMenu.TabIndex = 3;
            this.mainMenu.Text = "menuStrip1";
            // 
            // MenuItemTitlesTrailers
            // 
            this.MenuItemTitlesTrailers.Name = "MenuItemTitlesTrailers";
            this.MenuItemTitlesTrailers.Size = new System.Drawing.Size(97, 20);
            this.MenuItemTitlesTrailers.Text = "Title and trailer";
            this.MenuItemTitlesTrailers.Click += new System.EventHandler(this.MenuItemTitlesTrailers_Click);
            // 
            // MenuItemOptions
            // 
            this.MenuItemOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemPreferences,
            this.menuShowFileImagePreviewWindow});
            this.MenuItemOptions.Name = "MenuItemOptions";
            this.MenuItemOptions.Size = new System.Drawing.Size(61, 20);
            this.MenuItemOptions.Text = "Options";
            this.MenuItemOptions.Click += new System.EventHandler(this.OptionsToolStripMenuItem_Click);
            // 
            // menuItemPreferences
            // 
            this.menuItemPreferences.Name = "menuItemPreferences";
            this.menuItemPreferences.Size = new System.Drawing.Size(288, 22);
            this.menuItemPreferences.Text = "Preferences";
            this.menuItemPreferences.Click += new System.EventHandler(this.MenuItemPreferences_Click);
            // 
            // menuShowFileImagePreviewWindow
            // 
            this.menuShowFileImagePreviewWindow.Name = "menuShowFileImagePreviewWindow";
            this.menuShowFileImagePreviewWindow.Size = new System.Drawing.Size(288, 22);
            this.menuShowFileImagePreviewWindow.Text = "Show image preview window";
            this.menuShowFileImagePreviewWindow.Click += new System.EventHandler(this.MenuShowFileImagePreviewWindow_Click);
            // 
            // MenuItemHelp
            // 
            this.MenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemHelpHelp,
            this.MenuItemHelpWebSite,
            this.MenuItemHelpAbout});
            this.MenuItemHelp.Name = "MenuItemHelp";
            this.MenuItemHelp.Size = new System.Drawing.Size(44, 20);
            this.MenuItemHelp.Text = "Help";
            // 
            // MenuItemHelpHelp
            // 
            this.MenuItemHelpHelp.Name = "MenuItemHelpHelp";
            this.MenuItemHelpHelp.Size = new System.Drawing.Size(209, 22);
            this.MenuItemHelpHelp.Text = "Help (pdf)";
            this.MenuItemHelpHelp.Click += new System.EventHandler(this.MenuItemHelpHelp_Click);
            // 
            // MenuItemHelpWebSite
            // 
            this.MenuItemHelpWebSite.Name = "MenuItemHelpWebSite";
            this.MenuItemHelpWebSite.Size = new System.Drawing.Size(209, 22);
            this.MenuItemHelpWebSite.Text = "SellaVex web site";
            this.MenuItemHelpWebSite.Click += new System.EventHandler(this.MenuItemHelpWebSite_Click);
            // 
            // MenuItemHelpAbout
            // 
            this.MenuItemHelpAbout.Name = "MenuItemHelpAbout";
            this.MenuItemHelpAbout.Size = new System.Drawing.Size(209, 22);
            this.MenuItemHelpAbout.Text = "About";
            this.MenuItemHelpAbout.Click += new System.EventHandler(this.MenuItemHelpAbout_Click);
            // 
            // panelProgress
            // 
            this.panelProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelProgress.BackColor = System.Drawing.Color.LightGray;
            this.panelProgress.Controls.Add(this.btnCancelProgress);
            this.panelProgress.Controls.Add(this.txtProgressBar);
            this.panelProgress.Controls.Add(this.progressBar);
            this.panelProgress.Location = new System.Drawing.Point(18, 239);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(826, 56);
            this.panelProgress.TabIndex = 8;
            this.panelProgress.Visible = false;
            // 
            // txtProgressBar
            // 
            this.txtProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProgressBar.BackColor = System.Drawing.Color.LightGray;
            this.txtProgressBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProgressBar.Location = new System.Drawing.Point(3, 10);
            this.txtProgressBar.Name = "txtProgressBar";
            this.txtProgressBar.ReadOnly = true;
            this.txtProgressBar.Size = new System.Drawing.Size(726, 22);
            this.txtProgressBar.TabIndex = 8;
            this.txtProgressBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 541);
            this.Controls.Add(this.panelProgress);
            this.Controls.Add(this.gbCreateVideo);
            this.Controls.Add(this.gbSelectImages);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.gbVideoParameters);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmMain";
            this.Text = "VALRILIN Time Lapse Video";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.gbSelectImages.ResumeLayout(false);
            this.gbSelectImages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImageFiles)).EndInit();
            this.gbVideoParameters.ResumeLayout(false);
            this.gbVideoParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBitRateMbps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFps)).EndInit();
            this.gbCreateVideo.ResumeLayout(false);
            this.gbCreateVideo.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbSelectImages;
        private System.Windows.Forms.DataGridView dgvImageFiles;
        private System.Windows.Forms.Button btnBrowseImageFiles;
        private System.Windows.Forms.GroupBox gbVideoParameters;
        private System.Windows.Forms.GroupBox gbCreateVideo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCreateVideo;
        private System.Windows.Forms.TextBox txtVideoDestinationFile;
        private System.Windows.Forms.Button btnBrowseVideoDestination;
        private System.Windows.Forms.TextBox txtFileSummary;
        private System.Windows.Forms.OpenFileDialog openImageFileDialog;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.TrackBar trackBarBitRateMbps;
        private System.Windows.Forms.TrackBar trackBarFps;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBitRateMbps;
        private System.Windows.Forms.TextBox txtFps;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTitlesTrailers;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpWebSite;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem MenuItemOptions;
        private System.Windows.Forms.ToolStripMenuItem menuShowFileImagePreviewWindow;
        private System.Windows.Forms.ToolStripMenuItem menuItemPreferences;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BtnPlayVideo;
        private System.Windows.Forms.CheckBox cbIncludeTrailer;
        private System.Windows.Forms.CheckBox cbIncludeTitle;
        private System.Windows.Forms.TextBox txtOriginalFrameWidthHeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbVideoFrameWidthHeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnCancelProgress;
        private System.Windows.Forms.Button btnFramePreview;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.TextBox txtProgressBar;
        private System.Windows.Forms.TextBox txtVideoSummary;
        private System.Windows.Forms.TextBox txtSourceFolder;
    }
}
