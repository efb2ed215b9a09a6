/*
 * Extends the DevExpress picture box used for receiving-order item images with a context menu and
 * a double-click shortcut. Most menu actions only raise this control's events, so the hosting form
 * supplies photo capture, batch loading and primary-picture logic. Browse and modify instead read
 * the full image bytes from the ReceivingPicture table of the assigned ReceivingOrderMode, matched
 * by PictureName. Bytes missing from the row are fetched and cached there. Both PictureName and
 * ReceivingOrderMode must be set before browse or modify runs.
 */
using System;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using System.Drawing;
using System.Windows.Forms;
using ZensaVik.UI.Business;
using ZensaVik.UI.Info;

namespace ZensaVik.UI.ControlEx
{
    /// <summary>
    /// 在收货管理界面上用来编辑商品图片的控件
    /// </summary>
    internal class ReceivingItemPictureEdit : DevExpress.XtraEditors.PictureEdit
    {
        #region events
        public event EventHandler BrowsePicture;
        /// <summary>
        /// 拍照事件
        /// </summary>
        public event EventHandler TakePhoto;
        /// <summary>
        /// 图片已修改事件
        /// </summary>
        public event EventHandler PhotoModified;
        /// <summary>
        /// 批量读取商品图片事件
        /// </summary>
        public event EventHandler BatchUploadPicture;
        /// <summary>
        /// 设为主图事件
        /// </summary>
        public event EventHandler SetPrimaryPicture;
        #endregion events

        #region field
        /// <summary>
        /// Key of the picture row in the ReceivingPicture table. While it is empty, no row is
        /// looked up and the picture data comes back as null.
        /// </summary>
        private string _PictureName = string.Empty;
        #endregion field

        #region property
        public string PictureName
        {
            get { return _PictureName; }
            set
            {
                _PictureName = value;
            }
        }

        /// <summary>
        /// Supplies the dataset holding the picture rows. It stays null until the host assigns it,
        /// so it must be set before browse or modify reads the table.
        /// </summary>
        private ReceivingOrderMode mode;

        public ReceivingOrderMode ReceivingOrderMode
        {
            get { return mode; }
            set { mode = value; }
        }
        #endregion property

        #region private property
        private ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingPictureDataTable ReceivingPictureTable
        {
            get { return ReceivingOrderMode.ReceivingOrderDS.ReceivingPicture; }
        }
        #endregion private property

        #region ctor
        public ReceivingItemPictureEdit()
        {
            // The menu items and the double-click handler are added only when Context.IsRunTime is
            // true; otherwise the control keeps its stock menu.
            if (ZensaVik.DataEntity.Context.IsRunTime)
            {
                Init();
            }
        }
        #endregion ctor

        #region public method
        public void Init()
        {
            _BatchUpload_DXMenuItem = new DXMenuItem("批量读取");
            _BatchUpload_DXMenuItem.Click += new EventHandler(BatchUpload);
            _BatchUpload_DXMenuItem.Image = ZensaVik.UI.Properties.Resources.BatchUpload;
            Menu.Items.Add(_BatchUpload_DXMenuItem);
            _BatchUpload_DXMenuItem.BeginGroup = true;

            _SetPrimaryPicture_DXMenuItem = new DXMenuItem("设为主图");
            _SetPrimaryPicture_DXMenuItem.Click += new EventHandler(SetPrimaryPicture_Click);
            _SetPrimaryPicture_DXMenuItem.Image = ZensaVik.UI.Properties.Resources.PrimaryPicture;
            Menu.Items.Add(_SetPrimaryPicture_DXMenuItem);

            _Browse_DXMenuItem = new DXMenuItem("浏览");
            _Browse_DXMenuItem.Click += new EventHandler(BrowsePicutre);
            _Browse_DXMenuItem.Image = ZensaVik.UI.Properties.Resources.Pic_See_16x16;
            Menu.Items.Add(_Browse_DXMenuItem);

            // Photo and edit items are added only when the box is editable here. Their handlers
            // check ReadOnly again when clicked, since it may be set after construction.
            if (!Properties.ReadOnly)
            {
                _TakePhone_DXMenuItem = new DXMenuItem("拍照");
                _TakePhone_DXMenuItem.Image = ZensaVik.UI.Properties.Resources.TakePhoto;
                _TakePhone_DXMenuItem.BeginGroup = true;
                _TakePhone_DXMenuItem.Click += new EventHandler(TakePhoto_Click);
                Menu.Items.Add(_TakePhone_DXMenuItem);

                _ModifyPicture_DXMenuItem = new DXMenuItem("修改");
                _ModifyPicture_DXMenuItem.Click += new EventHandler(ModifyPicture);
                _ModifyPicture_DXMenuItem.Image = ZensaVik.UI.Properties.Resources.Edit;

                Menu.Items.Add(_ModifyPicture_DXMenuItem);
            }

            // Double-click on an empty box asks the host for a photo, which does nothing when the
            // box is read-only or TakePhoto has no subscriber. When an image is shown, it opens
            // the full-size viewer instead.
            this.DoubleClick += delegate
            {
                if (Image == null)
                {
                    TakePhoto_Click(this, new EventArgs());
                }
                else
                {
                    BrowsePicutre(this, new EventArgs());
                }
            };
        }
        #endregion public method

        #region private method
        /// <summary>
        /// 调用外部定义的拍照事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TakePhoto_Click(object sender, EventArgs e)
        {
            if (TakePhoto != null && !Properties.ReadOnly)
            {
                TakePhoto(sender, e);
            }
        }

        private void ModifyPicture(object sender, EventArgs e)
        {
            if (Properties.ReadOnly) return;
            // The public overload does the editing but raises no event. Only this menu path tells
            // subscribers through PhotoModified that the picture changed.
            ModifyPicture();
            if (PhotoModified != null)
            {
                PhotoModified(sender, e);
            }
        }

        void BatchUpload(object sender, EventArgs e)
        {
            if (BatchUploadPicture != null)
            {
                BatchUploadPicture(sender, e);
            }
        }
        /// <summary>
        /// 设置主图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetPrimaryPicture_Click(object sender, EventArgs e)
        {
            if (SetPrimaryPicture != null)
            {
                // Sends the control itself as sender, while the other forwarding handlers pass on
                // whatever sender they received, usually the DXMenuItem.
                SetPrimaryPicture(this, e);
            }
        }

        private void BrowsePicutre(object sender, EventArgs e)
        {
            if (Image != null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The viewer shows the stored bytes from the table rather than the displayed
                // Image, which may be a scaled or older copy.
                byte[] data = GetPictureDataFromReceivingPictureTable();
                Image image = new PictureMode().ConvertToImage(data);
                new PictureViewForm().Show(image);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        public void ModifyPicture()
        {
            if (Image == null) return;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            string tempFile;
            // Edits go through a randomly named file under the application's temp\pic folder,
            // which is created on first use.
            string tempPath = AppDomain.CurrentDomain.BaseDirectory;
            tempPath = System.IO.Path.Combine(tempPath, "temp\\pic");
            if (!System.IO.Directory.Exists(tempPath))
            {
                System.IO.Directory.CreateDirectory(tempPath);
            }
            tempFile = System.IO.Path.Combine(tempPath, System.IO.Path.GetRandomFileName());

            // The image written for editing is rebuilt from the table bytes, not taken from the
            // displayed Image.
            byte[] data = GetPictureDataFromReceivingPictureTable();
            Image image = new PictureMode().ConvertToImage(data);

            image.Save(tempFile);

            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo = new System.Diagnostics.ProcessStartInfo("mspaint.exe", "\"" + tempFile + "\"");
            p.Start();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            // Blocks this method until Paint closes while pumping window messages so the form
            // keeps repainting. Code after the call, including the PhotoModified event, runs only
            // after the editor exits.
            while (!p.HasExited)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            // Only the displayed Image is replaced here; the row's PicData keeps the old bytes.
            Image = Image.FromFile(tempFile);
        }

        private byte[] GetPictureDataFromReceivingPictureTable()
        {
            byte[] data = null;
            if (PictureName != "")
            {
                // Single quotes are doubled for the DataTable filter syntax, so a name a'b becomes
                // PicName = 'a''b'. A matching row must exist, or rows[0] throws
                // IndexOutOfRangeException.
                System.Data.DataRow[] rows = ReceivingPictureTable.Select("PicName = '" + PictureName.Replace("'", "''") + "'");
                System.Data.DataRow row = rows[0];

                // Bytes are loaded lazily. The first access fetches them through PictureMode and
                // stores them in the row, so later browse or modify calls reuse the cached value.
                if (row["PicData"] == System.DBNull.Value)
                {
                    data = new PictureMode().GetPictureData(PictureName);
                    row["PicData"] = data;
                    row.EndEdit();
                }

                data = (byte[])row["PicData"];
            }
            return data;
        }


        #endregion private method

        #region menu item
        DXMenuItem _TakePhone_DXMenuItem;
        DXMenuItem _ModifyPicture_DXMenuItem;
        DXMenuItem _Browse_DXMenuItem;
        DXMenuItem _BatchUpload_DXMenuItem;
        DXMenuItem _SetPrimaryPicture_DXMenuItem;
        #endregion menu item
    }
}
