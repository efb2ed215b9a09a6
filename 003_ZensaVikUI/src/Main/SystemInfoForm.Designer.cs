namespace ZensaVik.UI.Main
{
    partial class SystemInfoForm
    {
        private DevExpress.Utils.ImageCollection imageCollection1;
        public DevExpress.XtraEditors.TextEdit _FocusTextEdit;
        private DevExpress.XtraBars.BarButtonItem _Save_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _Close_BarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        protected DevExpress.XtraBars.Ribbon.RibbonControl _SystemInfo_RibbonControl;
        protected DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemInfoForm));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this._FocusTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._SystemInfo_RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._Save_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Close_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "save-32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "close-32x32.png");
            // 
            // _FocusTextEdit
            // 
            this._FocusTextEdit.Location = new System.Drawing.Point(293, 53);
            this._FocusTextEdit.Name = "_FocusTextEdit";
            this._FocusTextEdit.Size = new System.Drawing.Size(117, 21);
            this._FocusTextEdit.TabIndex = 5;
            // 
            // _SystemInfo_RibbonControl
            // 
            this._SystemInfo_RibbonControl.ApplicationIcon = null;
            this._SystemInfo_RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._Save_BarButtonItem,
            this._Close_BarButtonItem});
            this._SystemInfo_RibbonControl.Location = new System.Drawing.Point(0, 0);
            this._SystemInfo_RibbonControl.MaxItemId = 3;
            this._SystemInfo_RibbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this._SystemInfo_RibbonControl.Name = "_SystemInfo_RibbonControl";
            this._SystemInfo_RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this._SystemInfo_RibbonControl.SelectedPage = this.ribbonPage1;
            this._SystemInfo_RibbonControl.Size = new System.Drawing.Size(551, 119);
            this._SystemInfo_RibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _Save_BarButtonItem
            // 
            this._Save_BarButtonItem.Caption = "保存";
            this._Save_BarButtonItem.Id = 0;
            this._Save_BarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S);
            this._Save_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.Save_32x32;
            this._Save_BarButtonItem.Name = "_Save_BarButtonItem";
            this._Save_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Save_BarButtonItem_ItemClick);
            // 
            // _Close_BarButtonItem
            // 
            this._Close_BarButtonItem.Caption = "关闭";
            this._Close_BarButtonItem.Id = 2;
            this._Close_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.Close_32x32;
            this._Close_BarButtonItem.Name = "_Close_BarButtonItem";
            this._Close_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Close_BarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.KeyTip = "O";
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "基础资料";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this._Save_BarButtonItem, "S");
            this.ribbonPageGroup1.MergeOrder = 0;
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "记录编辑";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this._Close_BarButtonItem, "C");
            this.ribbonPageGroup2.MergeOrder = 1000;
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "关闭";
            // 
            // SystemInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 359);
            this.Controls.Add(this._SystemInfo_RibbonControl);
            this.Controls.Add(this._FocusTextEdit);
            this.Name = "SystemInfoForm";
            this.Text = "SystemInfoForm";
            this.Load += new System.EventHandler(this.SystemInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
