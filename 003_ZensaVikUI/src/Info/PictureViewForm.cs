/*
 * Shows one picture, read-only and zoomed, in its own window, given either an Image or a picture
 * name whose bytes PictureMode loads. Closing the window disposes the Image it shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 图片浏览窗口
    /// </summary>
    public partial class PictureViewForm : Main.BaseForm
    {
        public PictureViewForm()
        {
            InitializeComponent();
        }
        private void PictureViewForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 显示图片
        /// </summary>
        /// <param name="pic">图片</param>
        public void Show(Image pic)
        {
            pictureEdit1.Image = pic;
            // Overloads the base Show rather than replacing it; the parameterless call opens the
            // window without blocking.
            Show();
        }

        /// <summary>
        /// 显示图片
        /// </summary>
        /// <param name="picName">图片文件名</param>
        public void ShowPicture(string picName)
        {
            //读取图片
            PictureMode mode = new PictureMode();
            byte[] pictureData=mode.GetPictureData(picName);

            //显示图片
            this.pictureEdit1.EditValue = pictureData;
            Show();
        }

        private void PictureViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //关闭窗口时释放图片，防止图片文件保存对话框显示时错误
            //错误内容是因为有另外的程序访问图片文件
            if (this.pictureEdit1.Image != null)
            {
                Image pic = this.pictureEdit1.Image;
                // The editor lets go of the image before it is disposed, so it never holds a
                // disposed object.
                this.pictureEdit1.Image = null;
                pic.Dispose();
            }
        }
    }
}
