/*
 * An option form whose OK button tries to initialise the camera hardware and reports success or
 * failure in a message box.
 */
using System;
using System.Windows.Forms;
using ZensaVik.Device;
using System.Drawing;

namespace ZensaVik.UI.Info
{
    public class PictureTakingForm : ZensaVik.UI.Main.OptionForm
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

        /// <summary>
        /// Places the inherited OK and Cancel buttons and connects OK to the camera check.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Location = new System.Drawing.Point(564, 104);
            this._CancelSimpleButton.Size = new System.Drawing.Size(79, 27);
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Location = new System.Drawing.Point(564, 26);
            this._OKSimpleButton.Click += new System.EventHandler(this._OKSimpleButton_Click);
            // 
            // PictureTakingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 447);
            this.Name = "PictureTakingForm";
            this.Text = "PictureTakingForm";
            this.ResumeLayout(false);
        }
       

        public PictureTakingForm()
            : base()
        {
            InitializeComponent();
        }

        private void _OKSimpleButton_Click(object sender, EventArgs e)
        {
            // Clicking OK only tests initialisation; no picture is taken here.
            if (Camera.InitHardWare())
            {
                MessageBox.Show("初始化成功");
            }
            else
            {
                MessageBox.Show("初始化不成功");
            }
        }
    }
}
