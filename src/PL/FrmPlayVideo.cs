/*
 * Plays a video file in an embedded Windows Media Player control docked to fill the window. The
 * caller sets the public VideoFilename before showing the form, and on Load that path is handed to
 * the player's URL property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrileVia.PL
{
    public class FrmPlayVideo : Form
    {
        private IContainer components;
        /// <summary>
        /// Read only in the Load handler, so changing it after the form has loaded does not change
        /// what plays.
        /// </summary>
        public string VideoFilename;
        private AxWMPLib.AxWindowsMediaPlayer WindowsMediaPlayer1;


        /*******************************************************************
        * FrmPlayVideo
        * 
        * Param:
        *      none
        *      
        * Returns:
        *      none
        *******************************************************************/
        public FrmPlayVideo()
        {
            this.InitializeComponent();
        }

        /*******************************************************************
        * FrmPlayVideo_Load
        * 
        * 
        * Param:
        *      none
        *      
        * Returns:
        *      none
        *******************************************************************/
        private void FrmPlayVideo_Load(object sender, EventArgs e)
        {
            WindowsMediaPlayer1.URL = VideoFilename;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OcxState restores the player control's stored settings from the form's resources; it is
        /// set between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPlayVideo));
            this.WindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            ((ISupportInitialize)(this.WindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // WindowsMediaPlayer1
            // 
            this.WindowsMediaPlayer1.Dock = DockStyle.Fill;
            this.WindowsMediaPlayer1.Enabled = true;
            this.WindowsMediaPlayer1.Location = new Point(0, 0);
            this.WindowsMediaPlayer1.Name = "WindowsMediaPlayer1";
            this.WindowsMediaPlayer1.OcxState = ((AxHost.State)(resources.GetObject("WindowsMediaPlayer1.OcxState")));
            this.WindowsMediaPlayer1.Size = new Size(838, 529);
            this.WindowsMediaPlayer1.TabIndex = 0;
            // 
            // FrmPlayVideo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(838, 529);
            this.Controls.Add(this.WindowsMediaPlayer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPlayVideo";
            this.Text = "Play Video";
            this.Load += new EventHandler(this.FrmPlayVideo_Load);
            ((ISupportInitialize)(this.WindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
