/*
 * Shows a fixed product name and, filled in on Load, the running assembly's version. The OK button
 * is both the AcceptButton and a DialogResult.OK button, so Enter or a click closes the form when
 * it is shown with ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrileVia.PL
{
    /// <summary>
    /// Shows the program's name and the assembly's version; closed with OK.
    /// </summary>
    public class FrmAbout : Form
    {
        private IContainer components;
        private Label lblProduct;
        private Label lblVersion;
        private Button btnOK;

        /*******************************************************************
         * FrmAbout
         * 
         * 
         * Param:
         *  none
         *  
         * Returns:
         *  none
         *******************************************************************/
        public FrmAbout()
        {
            this.InitializeComponent();
        }

        /*******************************************************************
         * FrmAbout_Load
         * 
         * 
         * Param:
         *  none
         *  
         * Returns:
         *  none
         *******************************************************************/
        private void FrmAbout_Load(object sender, EventArgs e)
        {
            try
            {
                lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            }
            catch (Exception ex)
            {
                // On failure the label keeps its designer text "Version", and the error goes to
                // MsgFatal together with this handler's name, read by reflection.
                ValrilinMsg.MsgFatal(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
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
            this.lblProduct = new Label();
            this.lblVersion = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.Location = new Point(12, 15);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(231, 20);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "VALRILIN Time Lapse Video";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(13, 48);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(53, 16);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(197, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 27);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // FrmAbout
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 119);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProduct);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new EventHandler(this.FrmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
