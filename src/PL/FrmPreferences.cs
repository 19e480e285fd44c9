/*
 * Lets the user edit five boolean application settings through check boxes. Load copies each
 * setting into its check box, and FormClosed writes every check box back and saves, so closing the
 * dialog by any means commits the changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrileVia.PL
{
    public class FrmPreferences : Form
    {
        private IContainer components;
        private CheckBox cbShowFilepathInGridView;
        private CheckBox cbMaximizeImageByImagePreview;
        private CheckBox cbMaximizePlayVideo;
        private CheckBox cbShowPreview;
        private CheckBox cbSkipImageValidityCheckOnLoad;

        /*******************************************************************
         * FrmPreferences
         * 
         * 
         * Param:
         *  none
         *  
         * Returns:
         *  none
         *******************************************************************/
        public FrmPreferences()
        {
            this.InitializeComponent();
        }

        /*******************************************************************
         * FrmPreferences_Load
         * 
         * 
         * Param:
         *  none
         *  
         * Returns:
         *  none
         *******************************************************************/
        private void FrmPreferences_Load(object sender, EventArgs e)
        {
            // Each check box mirrors exactly one setting; adding a preference needs a matching
            // line here and in FormClosed that names the same setting.
            cbShowFilepathInGridView.Checked = Properties.Settings.Default.showFilePathInGridView;
            cbMaximizeImageByImagePreview.Checked = Properties.Settings.Default.maximizeImageByImagePreviewStartup;
            cbMaximizePlayVideo.Checked = Properties.Settings.Default.maximizePlayVideoStartup;
            cbShowPreview.Checked = Properties.Settings.Default.showImagePreviewWindow;
            cbSkipImageValidityCheckOnLoad.Checked = Properties.Settings.Default.SkipImageValidityCheckOnLoad;
        }

        /*******************************************************************
         * FrmPreferences_FormClosed
         * 
         * 
         * Param:
         *  none
         *  
         * Returns:
         *  none
         *******************************************************************/
        private void FrmPreferences_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the form has closed, while the check box values can still be read, and
            // copies them back in the same pairing used by Load.
            Properties.Settings.Default.showFilePathInGridView = cbShowFilepathInGridView.Checked;
            Properties.Settings.Default.maximizeImageByImagePreviewStartup = cbMaximizeImageByImagePreview.Checked;
            Properties.Settings.Default.maximizePlayVideoStartup = cbMaximizePlayVideo.Checked;
            Properties.Settings.Default.showImagePreviewWindow = cbShowPreview.Checked;
            Properties.Settings.Default.SkipImageValidityCheckOnLoad = cbSkipImageValidityCheckOnLoad.Checked;
            // A single Save writes all five values at once.
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// Releases the components container only when it was created; this form's
        /// InitializeComponent does not create one.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TabIndex follows the boxes' vertical order, not the order of the Controls.Add calls. The
        /// FixedDialog border with MaximizeBox off keeps the dialog at a fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPreferences));
            this.cbShowFilepathInGridView = new CheckBox();
            this.cbMaximizeImageByImagePreview = new CheckBox();
            this.cbMaximizePlayVideo = new CheckBox();
            this.cbShowPreview = new CheckBox();
            this.cbSkipImageValidityCheckOnLoad = new CheckBox();
            this.SuspendLayout();
            // 
            // cbShowFilepathInGridView
            // 
            this.cbShowFilepathInGridView.AutoSize = true;
            this.cbShowFilepathInGridView.Location = new Point(12, 11);
            this.cbShowFilepathInGridView.Name = "cbShowFilepathInGridView";
            this.cbShowFilepathInGridView.Size = new Size(196, 20);
            this.cbShowFilepathInGridView.TabIndex = 0;
            this.cbShowFilepathInGridView.Text = "Show full file path in grid view";
            this.cbShowFilepathInGridView.UseVisualStyleBackColor = true;
            // 
            // cbMaximizeImageByImagePreview
            // 
            this.cbMaximizeImageByImagePreview.AutoSize = true;
            this.cbMaximizeImageByImagePreview.Location = new Point(12, 55);
            this.cbMaximizeImageByImagePreview.Name = "cbMaximizeImageByImagePreview";
            this.cbMaximizeImageByImagePreview.Size = new Size(352, 20);
            this.cbMaximizeImageByImagePreview.TabIndex = 2;
            this.cbMaximizeImageByImagePreview.Text = "Maximize image by image preview screen upon startup";
            this.cbMaximizeImageByImagePreview.UseVisualStyleBackColor = true;
            // 
            // cbMaximizePlayVideo
            // 
            this.cbMaximizePlayVideo.AutoSize = true;
            this.cbMaximizePlayVideo.Location = new Point(12, 79);
            this.cbMaximizePlayVideo.Name = "cbMaximizePlayVideo";
            this.cbMaximizePlayVideo.Size = new Size(268, 20);
            this.cbMaximizePlayVideo.TabIndex = 3;
            this.cbMaximizePlayVideo.Text = "Maximize play video screen upon startup";
            this.cbMaximizePlayVideo.UseVisualStyleBackColor = true;
            // 
            // cbShowPreview
            // 
            this.cbShowPreview.AutoSize = true;
            this.cbShowPreview.Location = new Point(12, 32);
            this.cbShowPreview.Name = "cbShowPreview";
            this.cbShowPreview.Size = new Size(197, 20);
            this.cbShowPreview.TabIndex = 1;
            this.cbShowPreview.Text = "Show image preview window";
            this.cbShowPreview.UseVisualStyleBackColor = true;
            // 
            // cbSkipImageValidityCheckOnLoad
            // 
            this.cbSkipImageValidityCheckOnLoad.AutoSize = true;
            this.cbSkipImageValidityCheckOnLoad.Location = new Point(12, 105);
            this.cbSkipImageValidityCheckOnLoad.Name = "cbSkipImageValidityCheckOnLoad";
            this.cbSkipImageValidityCheckOnLoad.Size = new Size(238, 20);
            this.cbSkipImageValidityCheckOnLoad.TabIndex = 4;
            this.cbSkipImageValidityCheckOnLoad.Text = "Skip image file validation upon load";
            this.cbSkipImageValidityCheckOnLoad.UseVisualStyleBackColor = true;
            // 
            // FrmPreferences
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 134);
            this.Controls.Add(this.cbSkipImageValidityCheckOnLoad);
            this.Controls.Add(this.cbShowPreview);
            this.Controls.Add(this.cbMaximizePlayVideo);
            this.Controls.Add(this.cbMaximizeImageByImagePreview);
            this.Controls.Add(this.cbShowFilepathInGridView);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = "FrmPreferences";
            this.Text = "Preferences";
            this.FormClosed += new FormClosedEventHandler(this.FrmPreferences_FormClosed);
            this.Load += new EventHandler(this.FrmPreferences_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
