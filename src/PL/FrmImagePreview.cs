/*
 * Shows one image supplied by the caller in a window whose picture box fills the form and
 * stretches the image to the window size. The caller creates the form and passes the image through
 * DisplayImage, which can be called again to replace it; the Load handler does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrileVia.PL
{
    public class FrmImagePreview : Form
    {
        private IContainer components;
        private PictureBox pbImage;

        /*******************************************************************
         * 
         * FrmImagePreview
         * 
         * Param:
         *      none
         *      
         * Returns:
         *      none
         *******************************************************************/
        public FrmImagePreview()
        {
            InitializeComponent();
        }

        /*******************************************************************
         * FrmImagePreview_Load
         * 
         * 
         * Param:
         *      none
         *      
         * Returns:
         *      none
         *******************************************************************/
        private void FrmImagePreview_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works before or after the form is shown, because the constructor has already created the
        /// picture box.
        /// </summary>
        public void DisplayImage(Image pImg)
        {
            pbImage.Image = pImg;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only when it was created; this form's
            // InitializeComponent does not create one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmImagePreview));
            this.pbImage = new PictureBox();
            ((ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pbImage
            // 
            this.pbImage.BackgroundImageLayout = ImageLayout.None;
            this.pbImage.Dock = DockStyle.Fill;
            this.pbImage.Location = new Point(0, 0);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new Size(628, 491);
            this.pbImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // FrmImagePreview
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(628, 491);
            this.Controls.Add(this.pbImage);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmImagePreview";
            this.Text = "Image Preview";
            this.Load += new EventHandler(this.FrmImagePreview_Load);
            ((ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
