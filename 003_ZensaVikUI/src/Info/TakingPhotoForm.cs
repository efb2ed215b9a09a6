/*
 * Lists the machine's video input devices in a combo box, streams frames from the selected camera
 * into a picture box, and saves the frame currently shown to a GUID-named .jpg file in the
 * application base directory. Choosing a camera stops the running source before a new one is
 * started. Frames arrive on the capture source's thread and are handed to the UI thread through
 * BeginInvoke, which swaps them into the picture box. Closing the form stops the source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ZensaVik.DataEntity;

using AForge.Video;
using AForge.Video.DirectShow;

namespace ZensaVik.UI.Info
{
    public class TakingPhotoForm : XtraForm
    {
        /// <summary>
        /// Filled on Load in enumeration order, so a combo index is also an index into this
        /// collection.
        /// </summary>
        private FilterInfoCollection videoDevices;
        private PictureBox pictureBox1;
        private SimpleButton _TakingPhotoSimpleButton;
        private ComboBoxEdit _ComboBoxEdit;
        private LabelControl labelControl1;
        private VideoCaptureDevice videoSource = null;
        /// <summary>
        /// Set only when Load finds at least one device; until then, selection changes start
        /// nothing.
        /// </summary>
        private bool DeviceExist = false;
        private System.ComponentModel.IContainer components = null;

        public TakingPhotoForm()
        {
            InitializeComponent();
        }

        private void _TakingPhotoSimpleButton_Click(object sender, EventArgs e)
        {
            // Image is null before the first frame arrives and right after a camera switch, so a
            // click then shows the message instead.
            if (pictureBox1.Image != null)
            {
                String filename = "";
                // A new GUID per click keeps successive photos from overwriting each other in the
                // base directory.
                filename = Guid.NewGuid() + ".jpg";
                String filepath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename);
                pictureBox1.Image.Save(filepath);
            }
            else
            {
                XtraMessageBox.Show("没有图片！", this.Text);
            }
        }

        private void TakingPhotoForm_Load(object sender, EventArgs e)
        {
            // 获取可用视频设备

            videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            // Items are numbered from 1, so three devices give suffixes 1, 2 and 3. Setting
            // SelectedIndex to 0 afterwards raises SelectedIndexChanged, which starts the first
            // camera.
            if (videoDevices != null && videoDevices.Count > 0)
            {
                DeviceExist = true;
                int count = 0;               
                foreach (FilterInfo info in videoDevices)
                {
                    string txt = "摄像头" + (count + 1).ToString();
                    _ComboBoxEdit.Properties.Items.Add(txt);
                    count++;
                }
                // 默认选择第0个
                _ComboBoxEdit.SelectedIndex = 0;
            }
            pictureBox1.Image = null;
        }

        private void CloseVideoSource()
        {
            if (videoSource != null)
                if (videoSource.IsRunning)
                {
                    // The handler is removed and the field cleared only after the source has
                    // stopped, so the field is left set if the source was not running.
                    videoSource.SignalToStop();
                    videoSource.Stop();
                    videoSource.NewFrame -= new NewFrameEventHandler(video_NewFrame);
                    videoSource = null;
                }
        }

        /// <summary>
        /// The clone is a separate bitmap that the UI-thread delegate owns from here on.
        /// </summary>
        private void video_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // get new frame
            Bitmap bitmap = (Bitmap)eventArgs.Frame.Clone();
            // show video frame to user on the UI thread; the frame it replaces is released
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // If the form was disposed before the posted delegate ran, the clone is freed
                // instead of being shown.
                if (IsDisposed) { bitmap.Dispose(); return; }
                Image old = pictureBox1.Image;
                pictureBox1.Image = bitmap;
                // The old image is disposed only after the new one is assigned, so the picture box
                // never holds a disposed image.
                if (old != null) old.Dispose();
            }));
        }

        private void TakingPhotoForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            CloseVideoSource();
        }

        private void _ComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DeviceExist)
            {
                CloseVideoSource();
                // Clearing the image means a frame from the previous camera cannot be saved as a
                // photo from the new one.
                pictureBox1.Image = null;
                if (_ComboBoxEdit.SelectedIndex != -1)
                {
                    videoSource = new VideoCaptureDevice(videoDevices[_ComboBoxEdit.SelectedIndex].MonikerString);
                    videoSource.NewFrame += new NewFrameEventHandler(video_NewFrame);
                    // These set only the requested size and rate; the device may deliver something
                    // different.
                    videoSource.DesiredFrameSize = new System.Drawing.Size(2048, 1536);
                    videoSource.DesiredFrameRate = 10;
                    videoSource.Start();
                }
            }
        }

        #region 设计器生成的代码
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TakingPhotoForm));
            this._TakingPhotoSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._ComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _TakingPhotoSimpleButton
            // 
            this._TakingPhotoSimpleButton.Image = ((System.Drawing.Image)(resources.GetObject("_TakingPhotoSimpleButton.Image")));
            this._TakingPhotoSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this._TakingPhotoSimpleButton.Location = new System.Drawing.Point(667, 135);
            this._TakingPhotoSimpleButton.Name = "_TakingPhotoSimpleButton";
            this._TakingPhotoSimpleButton.Size = new System.Drawing.Size(75, 42);
            this._TakingPhotoSimpleButton.TabIndex = 1;
            this._TakingPhotoSimpleButton.Text = "simpleButton1";
            this._TakingPhotoSimpleButton.Click += new System.EventHandler(this._TakingPhotoSimpleButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(1, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(641, 528);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // _ComboBoxEdit
            // 
            this._ComboBoxEdit.Location = new System.Drawing.Point(649, 63);
            this._ComboBoxEdit.Name = "_ComboBoxEdit";
            this._ComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._ComboBoxEdit.Size = new System.Drawing.Size(100, 21);
            this._ComboBoxEdit.TabIndex = 2;
            this._ComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this._ComboBoxEdit_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(649, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "默认摄像头";
            // 
            // TakingPhotoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 527);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._ComboBoxEdit);
            this.Controls.Add(this._TakingPhotoSimpleButton);
            this.Controls.Add(this.pictureBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TakingPhotoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "照相";
            this.Load += new System.EventHandler(this.TakingPhotoForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TakingPhotoForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
