/*
 * Keeps a working copy of the title and trailer settings while the form is open. Colours and fonts
 * are held in fields, and text, seconds and margins are held in the controls. Load fills both from
 * the application settings and draws the previews. Each text or margin edit, and each colour or
 * font pick, redraws both previews through ShowFrames and DrawFrame at the size the caller put in
 * the public fields. FormClosed copies the whole working copy back and saves it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrileVia.PL
{
    /// <summary>
    /// Edits the title and trailer settings from which the main window draws the title and trailer
    /// frames. There is no OK or Cancel button: the controls are filled from the settings on Load
    /// and written back on close. Each frame is shown as it will be drawn at the target size.
    /// </summary>
    public class FrmTitleTrailer : Form
    {
        private IContainer components;
        private Label lblFrameSize;
        private GroupBox gbTitle;
        private Label lblTitleText;
        private TextBox txtTitleText;
        private Label lblTitleSeconds;
        private NumericUpDown nudTitleSeconds;
        private Label lblTitleLeftMargin;
        private NumericUpDown nudTitleLeftMargin;
        private Label lblTitleTopMargin;
        private NumericUpDown nudTitleTopMargin;
        private Button btnTitleBackColour;
        private Button btnTitleFontColour;
        private Button btnTitleFont;
        private PictureBox pbTitle;
        private GroupBox gbTrailer;
        private Label lblTrailerText;
        private TextBox txtTrailerText;
        private Label lblTrailerSeconds;
        private NumericUpDown nudTrailerSeconds;
        private Label lblTrailerLeftMargin;
        private NumericUpDown nudTrailerLeftMargin;
        private Label lblTrailerTopMargin;
        private NumericUpDown nudTrailerTopMargin;
        private Button btnTrailerBackColour;
        private Button btnTrailerFontColour;
        private Button btnTrailerFont;
        private PictureBox pbTrailer;
        private ColorDialog colorDialog;
        private FontDialog fontDialog;

        // set by the main window before ShowDialog
        public int mFrameImageWidthTarget;
        public int mFrameImageHeightTarget;
        public int mFPS;
        public int mBitRateMbps;

        // the colours and fonts chosen so far, saved on close
        private Color mTitleBackColour;
        private Color mTitleFontColour;
        private Font mTitleFont;
        private Color mTrailerBackColour;
        private Color mTrailerFontColour;
        private Font mTrailerFont;

        /*******************************************************************
         * FrmTitleTrailer
         * 
         * 
         * Param:
         *  none
         *  
         * Returns:
         *  none
         *******************************************************************/
        public FrmTitleTrailer()
        {
            this.InitializeComponent();
        }

        /*******************************************************************
         * FrmTitleTrailer_Load
         * 
         * 
         * Param:
         *  none
         *  
         * Returns:
         *  none
         *******************************************************************/
        private void FrmTitleTrailer_Load(object sender, EventArgs e)
        {
            try
            {
                // The colours and fonts must be in their fields before the controls are set. Each
                // text or margin assignment below can raise a change event that redraws, and
                // DrawString fails on a null font.
                mTitleBackColour = Properties.Settings.Default.TitleBackColour;
                mTitleFontColour = Properties.Settings.Default.TitleFontColour;
                mTitleFont = Properties.Settings.Default.TitleFont;
                mTrailerBackColour = Properties.Settings.Default.TrailerBackColour;
                mTrailerFontColour = Properties.Settings.Default.TrailerFontColour;
                mTrailerFont = Properties.Settings.Default.TrailerFont;

                txtTitleText.Text = Properties.Settings.Default.TitleText;
                // A NumericUpDown throws when given a value outside its range: 0 to 60 for
                // seconds, 0 to 4000 for margins. A stored value beyond these ends Load in the
                // catch below, leaving the later controls unset.
                nudTitleSeconds.Value = Properties.Settings.Default.TitleSeconds;
                nudTitleLeftMargin.Value = Properties.Settings.Default.TitleFrameLeftMargin;
                nudTitleTopMargin.Value = Properties.Settings.Default.TitleFrameTopMargin;
                txtTrailerText.Text = Properties.Settings.Default.TrailerText;
                nudTrailerSeconds.Value = Properties.Settings.Default.TrailerSeconds;
                nudTrailerLeftMargin.Value = Properties.Settings.Default.TrailerFrameLeftMargin;
                nudTrailerTopMargin.Value = Properties.Settings.Default.TrailerFrameTopMargin;

                // The previews are drawn here as well because the change events fire only when a
                // value differs from the control's initial one. An empty saved text or a zero
                // margin raises none.
                lblFrameSize.Text = "Video frame size: " + mFrameImageWidthTarget + " x " + mFrameImageHeightTarget;
                ShowFrames();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /*******************************************************************
         * FrmTitleTrailer_FormClosed
         * 
         * 
         * Param:
         *  none
         *  
         * Returns:
         *  none
         *******************************************************************/
        private void FrmTitleTrailer_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Every setting is written back whether or not it was touched, and Save persists
                // them all, so the next Load starts from these values.
                Properties.Settings.Default.TitleText = txtTitleText.Text;
                Properties.Settings.Default.TitleSeconds = (int)nudTitleSeconds.Value;
                Properties.Settings.Default.TitleBackColour = mTitleBackColour;
                Properties.Settings.Default.TitleFontColour = mTitleFontColour;
                Properties.Settings.Default.TitleFont = mTitleFont;
                Properties.Settings.Default.TitleFrameLeftMargin = (int)nudTitleLeftMargin.Value;
                Properties.Settings.Default.TitleFrameTopMargin = (int)nudTitleTopMargin.Value;
                Properties.Settings.Default.TrailerText = txtTrailerText.Text;
                Properties.Settings.Default.TrailerSeconds = (int)nudTrailerSeconds.Value;
                Properties.Settings.Default.TrailerBackColour = mTrailerBackColour;
                Properties.Settings.Default.TrailerFontColour = mTrailerFontColour;
                Properties.Settings.Default.TrailerFont = mTrailerFont;
                Properties.Settings.Default.TrailerFrameLeftMargin = (int)nudTrailerLeftMargin.Value;
                Properties.Settings.Default.TrailerFrameTopMargin = (int)nudTrailerTopMargin.Value;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// One handler serves all six colour and font buttons, told apart by comparing the sender
        /// with each button field. Both previews are redrawn afterwards, even when the dialog was
        /// cancelled.
        /// </summary>
        private void BtnColourOrFont_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender == btnTitleBackColour)
                    mTitleBackColour = PickColour(mTitleBackColour);
                else if (sender == btnTitleFontColour)
                    mTitleFontColour = PickColour(mTitleFontColour);
                else if (sender == btnTitleFont)
                    mTitleFont = PickFont(mTitleFont);
                else if (sender == btnTrailerBackColour)
                    mTrailerBackColour = PickColour(mTrailerBackColour);
                else if (sender == btnTrailerFontColour)
                    mTrailerFontColour = PickColour(mTrailerFontColour);
                else if (sender == btnTrailerFont)
                    mTrailerFont = PickFont(mTrailerFont);
                ShowFrames();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// The dialog opens on the current colour. On Cancel the value passed in is returned, so
        /// the caller's field is reassigned with itself and stays unchanged.
        /// </summary>
        private Color PickColour(Color pColour)
        {
            colorDialog.Color = pColour;
            return colorDialog.ShowDialog() == DialogResult.OK ? colorDialog.Color : pColour;
        }

        /// <summary>
        /// Like PickColour, the font dialog starts from the current font, and Cancel returns that
        /// font unchanged.
        /// </summary>
        private Font PickFont(Font pFont)
        {
            fontDialog.Font = pFont;
            return fontDialog.ShowDialog() == DialogResult.OK ? fontDialog.Font : pFont;
        }

        /// <summary>
        /// Wired to both text boxes' TextChanged and the four margin spinners' ValueChanged. The
        /// seconds spinners are not wired because they do not change the picture.
        /// </summary>
        private void Frame_Changed(object sender, EventArgs e)
        {
            try
            {
                ShowFrames();
            }
            catch (Exception ex)
            {
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Redraws both frames at the target size. Before any images are loaded the size is 0 x 0
        /// and there is nothing to draw.
        /// </summary>
        private void ShowFrames()
        {
            // Returning here also avoids the Bitmap constructor, which throws for a zero width or
            // height.
            if (mFrameImageWidthTarget == 0 || mFrameImageHeightTarget == 0)
                return;
            // Each redraw creates a new full-size bitmap, so the previous one is disposed before
            // it is replaced. The null-conditional call covers the first draw.
            pbTitle.Image?.Dispose();
            pbTitle.Image = DrawFrame(mTitleBackColour, mTitleFontColour, txtTitleText.Text, mTitleFont, (int)nudTitleLeftMargin.Value, (int)nudTitleTopMargin.Value);
            pbTrailer.Image?.Dispose();
            pbTrailer.Image = DrawFrame(mTrailerBackColour, mTrailerFontColour, txtTrailerText.Text, mTrailerFont, (int)nudTrailerLeftMargin.Value, (int)nudTrailerTopMargin.Value);
        }

        /// <summary>
        /// Draws a frame the way the main window's video creation does: the back colour filled,
        /// the text drawn at the margins.
        /// </summary>
        private Bitmap DrawFrame(Color pBackColour, Color pFontColour, string pText, Font pFont, int pLeft, int pTop)
        {
            // The bitmap goes back to the caller, which gives it to a PictureBox and disposes it
            // at the next redraw. Only the Graphics and the brushes are disposed here.
            Bitmap bitmap = new Bitmap(mFrameImageWidthTarget, mFrameImageHeightTarget);
            using (Graphics memoryGraphics = Graphics.FromImage(bitmap))
            using (SolidBrush br = new SolidBrush(pBackColour))
            using (SolidBrush drawBrush = new SolidBrush(pFontColour)) {
                // A new Bitmap starts fully transparent, so without this fill the preview would
                // show the PictureBox's gray back colour.
                memoryGraphics.FillRectangle(br, 0, 0, mFrameImageWidthTarget, mFrameImageHeightTarget);
                // The margins are the pixel position of the text's top-left corner in the
                // full-size frame. The PictureBox zooms the frame to fit: at 1920 x 1080 the scale
                // is min(256/1920, 152/1080) = 0.133, so a 300 margin appears 40 pixels into the
                // preview. Text running past the frame edge is cut off.
                memoryGraphics.DrawString(pText, pFont, drawBrush, pLeft, pTop);
            }
            return bitmap;
        }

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
            this.lblFrameSize = new Label();
            this.gbTitle = new GroupBox();
            this.lblTitleText = new Label();
            this.txtTitleText = new TextBox();
            this.lblTitleSeconds = new Label();
            this.nudTitleSeconds = new NumericUpDown();
            this.lblTitleLeftMargin = new Label();
            this.nudTitleLeftMargin = new NumericUpDown();
            this.lblTitleTopMargin = new Label();
            this.nudTitleTopMargin = new NumericUpDown();
            this.btnTitleBackColour = new Button();
            this.btnTitleFontColour = new Button();
            this.btnTitleFont = new Button();
            this.pbTitle = new PictureBox();
            this.gbTrailer = new GroupBox();
            this.lblTrailerText = new Label();
            this.txtTrailerText = new TextBox();
            this.lblTrailerSeconds = new Label();
            this.nudTrailerSeconds = new NumericUpDown();
            this.lblTrailerLeftMargin = new Label();
            this.nudTrailerLeftMargin = new NumericUpDown();
            this.lblTrailerTopMargin = new Label();
            this.nudTrailerTopMargin = new NumericUpDown();
            this.btnTrailerBackColour = new Button();
            this.btnTrailerFontColour = new Button();
            this.btnTrailerFont = new Button();
            this.pbTrailer = new PictureBox();
            this.colorDialog = new ColorDialog();
            this.fontDialog = new FontDialog();
            this.gbTitle.SuspendLayout();
            this.gbTrailer.SuspendLayout();
            ((ISupportInitialize)(this.nudTitleSeconds)).BeginInit();
            ((ISupportInitialize)(this.nudTitleLeftMargin)).BeginInit();
            ((ISupportInitialize)(this.nudTitleTopMargin)).BeginInit();
            ((ISupportInitialize)(this.pbTitle)).BeginInit();
            ((ISupportInitialize)(this.nudTrailerSeconds)).BeginInit();
            ((ISupportInitialize)(this.nudTrailerLeftMargin)).BeginInit();
            ((ISupportInitialize)(this.nudTrailerTopMargin)).BeginInit();
            ((ISupportInitialize)(this.pbTrailer)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFrameSize
            // 
            this.lblFrameSize.AutoSize = true;
            this.lblFrameSize.Location = new Point(12, 9);
            this.lblFrameSize.Name = "lblFrameSize";
            this.lblFrameSize.Size = new Size(120, 16);
            this.lblFrameSize.TabIndex = 0;
            this.lblFrameSize.Text = "Video frame size:";
            // 
            // gbTitle
            // 
            this.gbTitle.Controls.Add(this.pbTitle);
            this.gbTitle.Controls.Add(this.btnTitleFont);
            this.gbTitle.Controls.Add(this.btnTitleFontColour);
            this.gbTitle.Controls.Add(this.btnTitleBackColour);
            this.gbTitle.Controls.Add(this.nudTitleTopMargin);
            this.gbTitle.Controls.Add(this.lblTitleTopMargin);
            this.gbTitle.Controls.Add(this.nudTitleLeftMargin);
            this.gbTitle.Controls.Add(this.lblTitleLeftMargin);
            this.gbTitle.Controls.Add(this.nudTitleSeconds);
            this.gbTitle.Controls.Add(this.lblTitleSeconds);
            this.gbTitle.Controls.Add(this.txtTitleText);
            this.gbTitle.Controls.Add(this.lblTitleText);
            this.gbTitle.Location = new Point(12, 32);
            this.gbTitle.Name = "gbTitle";
            this.gbTitle.Size = new Size(660, 190);
            this.gbTitle.TabIndex = 1;
            this.gbTitle.TabStop = false;
            this.gbTitle.Text = "Title";
            // 
            // lblTitleText
            // 
            this.lblTitleText.AutoSize = true;
            this.lblTitleText.Location = new Point(8, 26);
            this.lblTitleText.Name = "lblTitleText";
            this.lblTitleText.Size = new Size(35, 16);
            this.lblTitleText.TabIndex = 0;
            this.lblTitleText.Text = "Text:";
            // 
            // txtTitleText
            // 
            this.txtTitleText.Location = new Point(100, 23);
            this.txtTitleText.Multiline = true;
            this.txtTitleText.Name = "txtTitleText";
            this.txtTitleText.Size = new Size(280, 50);
            this.txtTitleText.TabIndex = 1;
            this.txtTitleText.TextChanged += new EventHandler(this.Frame_Changed);
            // 
            // lblTitleSeconds
            // 
            this.lblTitleSeconds.AutoSize = true;
            this.lblTitleSeconds.Location = new Point(8, 83);
            this.lblTitleSeconds.Name = "lblTitleSeconds";
            this.lblTitleSeconds.Size = new Size(64, 16);
            this.lblTitleSeconds.TabIndex = 2;
            this.lblTitleSeconds.Text = "Seconds:";
            // 
            // nudTitleSeconds
            // 
            this.nudTitleSeconds.Location = new Point(100, 81);
            this.nudTitleSeconds.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudTitleSeconds.Name = "nudTitleSeconds";
            this.nudTitleSeconds.Size = new Size(60, 22);
            this.nudTitleSeconds.TabIndex = 3;
            // 
            // lblTitleLeftMargin
            // 
            this.lblTitleLeftMargin.AutoSize = true;
            this.lblTitleLeftMargin.Location = new Point(8, 113);
            this.lblTitleLeftMargin.Name = "lblTitleLeftMargin";
            this.lblTitleLeftMargin.Size = new Size(79, 16);
            this.lblTitleLeftMargin.TabIndex = 4;
            this.lblTitleLeftMargin.Text = "Left margin:";
            // 
            // nudTitleLeftMargin
            // 
            this.nudTitleLeftMargin.Location = new Point(100, 111);
            this.nudTitleLeftMargin.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.nudTitleLeftMargin.Name = "nudTitleLeftMargin";
            this.nudTitleLeftMargin.Size = new Size(60, 22);
            this.nudTitleLeftMargin.TabIndex = 5;
            this.nudTitleLeftMargin.ValueChanged += new EventHandler(this.Frame_Changed);
            // 
            // lblTitleTopMargin
            // 
            this.lblTitleTopMargin.AutoSize = true;
            this.lblTitleTopMargin.Location = new Point(180, 113);
            this.lblTitleTopMargin.Name = "lblTitleTopMargin";
            this.lblTitleTopMargin.Size = new Size(79, 16);
            this.lblTitleTopMargin.TabIndex = 6;
            this.lblTitleTopMargin.Text = "Top margin:";
            // 
            // nudTitleTopMargin
            // 
            this.nudTitleTopMargin.Location = new Point(270, 111);
            this.nudTitleTopMargin.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.nudTitleTopMargin.Name = "nudTitleTopMargin";
            this.nudTitleTopMargin.Size = new Size(60, 22);
            this.nudTitleTopMargin.TabIndex = 7;
            this.nudTitleTopMargin.ValueChanged += new EventHandler(this.Frame_Changed);
            // 
            // btnTitleBackColour
            // 
            this.btnTitleBackColour.Location = new Point(8, 148);
            this.btnTitleBackColour.Name = "btnTitleBackColour";
            this.btnTitleBackColour.Size = new Size(120, 27);
            this.btnTitleBackColour.TabIndex = 8;
            this.btnTitleBackColour.Text = "Back colour...";
            this.btnTitleBackColour.UseVisualStyleBackColor = true;
            this.btnTitleBackColour.Click += new EventHandler(this.BtnColourOrFont_Click);
            // 
            // btnTitleFontColour
            // 
            this.btnTitleFontColour.Location = new Point(134, 148);
            this.btnTitleFontColour.Name = "btnTitleFontColour";
            this.btnTitleFontColour.Size = new Size(120, 27);
            this.btnTitleFontColour.TabIndex = 9;
            this.btnTitleFontColour.Text = "Font colour...";
            this.btnTitleFontColour.UseVisualStyleBackColor = true;
            this.btnTitleFontColour.Click += new EventHandler(this.BtnColourOrFont_Click);
            // 
            // btnTitleFont
            // 
            this.btnTitleFont.Location = new Point(260, 148);
            this.btnTitleFont.Name = "btnTitleFont";
            this.btnTitleFont.Size = new Size(120, 27);
            this.btnTitleFont.TabIndex = 10;
            this.btnTitleFont.Text = "Font...";
            this.btnTitleFont.UseVisualStyleBackColor = true;
            this.btnTitleFont.Click += new EventHandler(this.BtnColourOrFont_Click);
            // 
            // pbTitle
            // 
            this.pbTitle.BackColor = Color.Gray;
            this.pbTitle.Location = new Point(394, 23);
            this.pbTitle.Name = "pbTitle";
            this.pbTitle.Size = new Size(256, 152);
            this.pbTitle.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbTitle.TabIndex = 11;
            this.pbTitle.TabStop = false;
            // 
            // gbTrailer
            // 
            this.gbTrailer.Controls.Add(this.pbTrailer);
            this.gbTrailer.Controls.Add(this.btnTrailerFont);
            this.gbTrailer.Controls.Add(this.btnTrailerFontColour);
            this.gbTrailer.Controls.Add(this.btnTrailerBackColour);
            this.gbTrailer.Controls.Add(this.nudTrailerTopMargin);
            this.gbTrailer.Controls.Add(this.lblTrailerTopMargin);
            this.gbTrailer.Controls.Add(this.nudTrailerLeftMargin);
            this.gbTrailer.Controls.Add(this.lblTrailerLeftMargin);
            this.gbTrailer.Controls.Add(this.nudTrailerSeconds);
            this.gbTrailer.Controls.Add(this.lblTrailerSeconds);
            this.gbTrailer.Controls.Add(this.txtTrailerText);
            this.gbTrailer.Controls.Add(this.lblTrailerText);
            this.gbTrailer.Location = new Point(12, 228);
            this.gbTrailer.Name = "gbTrailer";
            this.gbTrailer.Size = new Size(660, 190);
            this.gbTrailer.TabIndex = 2;
            this.gbTrailer.TabStop = false;
            this.gbTrailer.Text = "Trailer";
            // 
            // lblTrailerText
            // 
            this.lblTrailerText.AutoSize = true;
            this.lblTrailerText.Location = new Point(8, 26);
            this.lblTrailerText.Name = "lblTrailerText";
            this.lblTrailerText.Size = new Size(35, 16);
            this.lblTrailerText.TabIndex = 0;
            this.lblTrailerText.Text = "Text:";
            // 
            // txtTrailerText
            // 
            this.txtTrailerText.Location = new Point(100, 23);
            this.txtTrailerText.Multiline = true;
            this.txtTrailerText.Name = "txtTrailerText";
            this.txtTrailerText.Size = new Size(280, 50);
            this.txtTrailerText.TabIndex = 1;
            this.txtTrailerText.TextChanged += new EventHandler(this.Frame_Changed);
            // 
            // lblTrailerSeconds
            // 
            this.lblTrailerSeconds.AutoSize = true;
            this.lblTrailerSeconds.Location = new Point(8, 83);
            this.lblTrailerSeconds.Name = "lblTrailerSeconds";
            this.lblTrailerSeconds.Size = new Size(64, 16);
            this.lblTrailerSeconds.TabIndex = 2;
            this.lblTrailerSeconds.Text = "Seconds:";
            // 
            // nudTrailerSeconds
            // 
            this.nudTrailerSeconds.Location = new Point(100, 81);
            this.nudTrailerSeconds.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudTrailerSeconds.Name = "nudTrailerSeconds";
            this.nudTrailerSeconds.Size = new Size(60, 22);
            this.nudTrailerSeconds.TabIndex = 3;
            // 
            // lblTrailerLeftMargin
            // 
            this.lblTrailerLeftMargin.AutoSize = true;
            this.lblTrailerLeftMargin.Location = new Point(8, 113);
            this.lblTrailerLeftMargin.Name = "lblTrailerLeftMargin";
            this.lblTrailerLeftMargin.Size = new Size(79, 16);
            this.lblTrailerLeftMargin.TabIndex = 4;
            this.lblTrailerLeftMargin.Text = "Left margin:";
            // 
            // nudTrailerLeftMargin
            // 
            this.nudTrailerLeftMargin.Location = new Point(100, 111);
            this.nudTrailerLeftMargin.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.nudTrailerLeftMargin.Name = "nudTrailerLeftMargin";
            this.nudTrailerLeftMargin.Size = new Size(60, 22);
            this.nudTrailerLeftMargin.TabIndex = 5;
            this.nudTrailerLeftMargin.ValueChanged += new EventHandler(this.Frame_Changed);
            // 
            // lblTrailerTopMargin
            // 
            this.lblTrailerTopMargin.AutoSize = true;
            this.lblTrailerTopMargin.Location = new Point(180, 113);
            this.lblTrailerTopMargin.Name = "lblTrailerTopMargin";
            this.lblTrailerTopMargin.Size = new Size(79, 16);
            this.lblTrailerTopMargin.TabIndex = 6;
            this.lblTrailerTopMargin.Text = "Top margin:";
            // 
            // nudTrailerTopMargin
            // 
            this.nudTrailerTopMargin.Location = new Point(270, 111);
            this.nudTrailerTopMargin.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.nudTrailerTopMargin.Name = "nudTrailerTopMargin";
            this.nudTrailerTopMargin.Size = new Size(60, 22);
            this.nudTrailerTopMargin.TabIndex = 7;
            this.nudTrailerTopMargin.ValueChanged += new EventHandler(this.Frame_Changed);
            // 
            // btnTrailerBackColour
            // 
            this.btnTrailerBackColour.Location = new Point(8, 148);
            this.btnTrailerBackColour.Name = "btnTrailerBackColour";
            this.btnTrailerBackColour.Size = new Size(120, 27);
            this.btnTrailerBackColour.TabIndex = 8;
            this.btnTrailerBackColour.Text = "Back colour...";
            this.btnTrailerBackColour.UseVisualStyleBackColor = true;
            this.btnTrailerBackColour.Click += new EventHandler(this.BtnColourOrFont_Click);
            // 
            // btnTrailerFontColour
            // 
            this.btnTrailerFontColour.Location = new Point(134, 148);
            this.btnTrailerFontColour.Name = "btnTrailerFontColour";
            this.btnTrailerFontColour.Size = new Size(120, 27);
            this.btnTrailerFontColour.TabIndex = 9;
            this.btnTrailerFontColour.Text = "Font colour...";
            this.btnTrailerFontColour.UseVisualStyleBackColor = true;
            this.btnTrailerFontColour.Click += new EventHandler(this.BtnColourOrFont_Click);
            // 
            // btnTrailerFont
            // 
            this.btnTrailerFont.Location = new Point(260, 148);
            this.btnTrailerFont.Name = "btnTrailerFont";
            this.btnTrailerFont.Size = new Size(120, 27);
            this.btnTrailerFont.TabIndex = 10;
            this.btnTrailerFont.Text = "Font...";
            this.btnTrailerFont.UseVisualStyleBackColor = true;
            this.btnTrailerFont.Click += new EventHandler(this.BtnColourOrFont_Click);
            // 
            // pbTrailer
            // 
            this.pbTrailer.BackColor = Color.Gray;
            this.pbTrailer.Location = new Point(394, 23);
            this.pbTrailer.Name = "pbTrailer";
            this.pbTrailer.Size = new Size(256, 152);
            this.pbTrailer.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbTrailer.TabIndex = 11;
            this.pbTrailer.TabStop = false;
            // 
            // FrmTitleTrailer
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 430);
            this.Controls.Add(this.gbTrailer);
            this.Controls.Add(this.gbTitle);
            this.Controls.Add(this.lblFrameSize);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = "FrmTitleTrailer";
            this.Text = "Title and trailer";
            this.FormClosed += new FormClosedEventHandler(this.FrmTitleTrailer_FormClosed);
            this.Load += new EventHandler(this.FrmTitleTrailer_Load);
            ((ISupportInitialize)(this.nudTitleSeconds)).EndInit();
            ((ISupportInitialize)(this.nudTitleLeftMargin)).EndInit();
            ((ISupportInitialize)(this.nudTitleTopMargin)).EndInit();
            ((ISupportInitialize)(this.pbTitle)).EndInit();
            ((ISupportInitialize)(this.nudTrailerSeconds)).EndInit();
            ((ISupportInitialize)(this.nudTrailerLeftMargin)).EndInit();
            ((ISupportInitialize)(this.nudTrailerTopMargin)).EndInit();
            ((ISupportInitialize)(this.pbTrailer)).EndInit();
            this.gbTitle.ResumeLayout(false);
            this.gbTitle.PerformLayout();
            this.gbTrailer.ResumeLayout(false);
            this.gbTrailer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
