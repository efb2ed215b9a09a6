/*
 * Lets a user move received items from one workflow status to the next in a batch. On load, the
 * status given to the constructor decides which items the order service returns into
 * BusinessTable. A Selected column splits that table into a left grid of pending items and a right
 * grid of items to transfer, and items cross between them by double-click or by scanning a
 * barcode. Save validates the batch and builds a status order with one detail row per item. It
 * then writes the new item statuses and the order through two services, offers to print, drops the
 * saved rows and queues customer messages for items that reached BranchReceived.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Popup;
using ZensaVik.DataEntity;
using System.ServiceModel;
using ZensaVik.UI.Main;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info;
using ZensaVik.UI.Business.ReceivingOrderWS;
using ZensaVik.UI.Business.StatusOrderWS;
using ZensaVik.UI.Permission;
using ZensaVik.UI.Info.SysConfigWS;
using ZensaVik.UI.Info.StatusTypeWS;
using ZensaVik.UI.Info.MessageMouldWS;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 送至业务界面
    /// </summary>
    public class BusinessDocForm : DocForm
    {
        #region 必须的

        /// <summary>
        /// Status name given to the constructor. Load and Save branch on the values FactorySentOut
        /// and Jicun, and Save passes it to the service that picks the next status.
        /// </summary>
        public string _Status;
        /// <summary>
        /// Builds thumbnail bytes from a picture name for the ThumbnailData column shown in the
        /// transfer grid.
        /// </summary>
        private PictureMode _PictureMode = new PictureMode();
        /// <summary>
        /// Shared by both pick handlers and the thumbnail click, each of which overwrites it with
        /// the picture rows of one item, so it holds only the last item looked up.
        /// </summary>
        private DataEntity.ReceivingOrderDataSet.ReceivingPictureDataTable pictureTable = null;
        #region Dispose

        /// <summary>
        /// Disposes the designer-owned components, including the two binding sources created inside
        /// that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl _BusinessPanelControl;
        private DevExpress.XtraEditors.PanelControl _NeedToHandlePanelControl;
        /// <summary>
        /// Right-hand grid of items chosen for transfer; its view uses 80-pixel rows to fit
        /// thumbnails and shows a row count in the footer of the picture column.
        /// </summary>
        private ZensaVik.UI.ControlEx.GridControlEx _BusinessGridControlEx;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// Left-hand grid of items still pending; double-clicking a row moves it to the right-hand
        /// grid.
        /// </summary>
        private ZensaVik.UI.ControlEx.GridControlEx _NeedToHandleGridControlEx;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Designed against the ReceivingItem table, but at runtime its data source becomes a
        /// DataView over BusinessTable filtered to Selected = false.
        /// </summary>
        private System.Windows.Forms.BindingSource _NeedToHandleBindingSource;
        /// <summary>
        /// Designed against ReceivingItem as well; at runtime it becomes a DataView over
        /// BusinessTable filtered to Selected = true and sorted by SealNumber.
        /// </summary>
        private System.Windows.Forms.BindingSource _BusinessBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName1;
        private DevExpress.XtraGrid.Columns.GridColumn colBarCode1;
        private DevExpress.XtraEditors.PanelControl _BottomPanelControl;
        private DevExpress.XtraEditors.TextEdit _BarCodeTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit _PasswordTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private ZensaVik.UI.ControlEx.UserLookUpEdit _ToUserLookUpEdit;
        private ZensaVik.UI.ControlEx.UserLookUpEdit _FromUserLookUpEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsColorName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsColorName1;
        private DevExpress.XtraGrid.Columns.GridColumn colPicture;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit ThumbnailPictureEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;

        /// <summary>
        /// Lays out the pending grid docked left at 573 pixels, a splitter, the transfer grid
        /// filling the rest, and a bottom strip with the barcode box, the transferring and
        /// receiving user lookups and the password box. Wires the barcode KeyDown, both grids'
        /// DoubleClick, the thumbnail editor's Click and DoubleClick, and the form's Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._BusinessPanelControl = new DevExpress.XtraEditors.PanelControl();
            this._BusinessGridControlEx = new ZensaVik.UI.ControlEx.GridControlEx();
            this._BusinessBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBrandName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsColorName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ThumbnailPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colBranchName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this._NeedToHandlePanelControl = new DevExpress.XtraEditors.PanelControl();
            this._NeedToHandleGridControlEx = new ZensaVik.UI.ControlEx.GridControlEx();
            this._NeedToHandleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsColorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._BottomPanelControl = new DevExpress.XtraEditors.PanelControl();
            this._PasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this._ToUserLookUpEdit = new ZensaVik.UI.ControlEx.UserLookUpEdit();
            this._FromUserLookUpEdit = new ZensaVik.UI.ControlEx.UserLookUpEdit();
            this._BarCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this._DetailXtraTabControl)).BeginInit();
            this._MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FocusedTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Doc_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BusinessPanelControl)).BeginInit();
            this._BusinessPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._BusinessGridControlEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BusinessBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThumbnailPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NeedToHandlePanelControl)).BeginInit();
            this._NeedToHandlePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._NeedToHandleGridControlEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NeedToHandleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BottomPanelControl)).BeginInit();
            this._BottomPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToUserLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromUserLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BarCodeTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _DetailXtraTabControl
            // 
            this._DetailXtraTabControl.Location = new System.Drawing.Point(0, 119);
            this._DetailXtraTabControl.Size = new System.Drawing.Size(1095, 344);
            // 
            // _MainPanel
            // 
            this._MainPanel.Size = new System.Drawing.Size(1095, 0);
            // 
            // _Doc_RibbonControl
            // 
            this._Doc_RibbonControl.Size = new System.Drawing.Size(1095, 119);
            // 
            // _BusinessPanelControl
            // 
            this._BusinessPanelControl.Controls.Add(this._BusinessGridControlEx);
            this._BusinessPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._BusinessPanelControl.Location = new System.Drawing.Point(573, 119);
            this._BusinessPanelControl.Name = "_BusinessPanelControl";
            this._BusinessPanelControl.Size = new System.Drawing.Size(522, 344);
            this._BusinessPanelControl.TabIndex = 12;
            // 
            // _BusinessGridControlEx
            // 
            this._BusinessGridControlEx.AllowDelete = false;
            this._BusinessGridControlEx.DataSource = this._BusinessBindingSource;
            this._BusinessGridControlEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this._BusinessGridControlEx.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this._BusinessGridControlEx.Location = new System.Drawing.Point(2, 2);
            this._BusinessGridControlEx.MainView = this.gridView3;
            this._BusinessGridControlEx.Name = "_BusinessGridControlEx";
            this._BusinessGridControlEx.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ThumbnailPictureEdit,
            this.repositoryItemImageEdit1});
            this._BusinessGridControlEx.Size = new System.Drawing.Size(518, 340);
            this._BusinessGridControlEx.TabIndex = 0;
            this._BusinessGridControlEx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this._BusinessGridControlEx.DoubleClick += new System.EventHandler(this._BusinessGridControlEx_DoubleClick);
            // 
            // _BusinessBindingSource
            // 
            this._BusinessBindingSource.DataMember = "ReceivingItem";
            this._BusinessBindingSource.DataSource = typeof(ZensaVik.DataEntity.ReceivingOrderDataSet);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBrandName1,
            this.colBarCode1,
            this.colGoodsColorName1,
            this.colPicture,
            this.colBranchName1,
            this.colGoodsName1});
            this.gridView3.GridControl = this._BusinessGridControlEx;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowHeight = 80;
            // 
            // colBrandName1
            // 
            this.colBrandName1.Caption = "品牌";
            this.colBrandName1.FieldName = "BrandName";
            this.colBrandName1.Name = "colBrandName1";
            this.colBrandName1.OptionsColumn.AllowEdit = false;
            this.colBrandName1.OptionsColumn.ReadOnly = true;
            this.colBrandName1.Visible = true;
            this.colBrandName1.VisibleIndex = 1;
            // 
            // colBarCode1
            // 
            this.colBarCode1.Caption = "物品条码";
            this.colBarCode1.FieldName = "BarCode";
            this.colBarCode1.Name = "colBarCode1";
            this.colBarCode1.OptionsColumn.AllowEdit = false;
            this.colBarCode1.Visible = true;
            this.colBarCode1.VisibleIndex = 0;
            // 
            // colGoodsColorName1
            // 
            this.colGoodsColorName1.Caption = "颜色";
            this.colGoodsColorName1.FieldName = "GoodsColorName";
            this.colGoodsColorName1.Name = "colGoodsColorName1";
            this.colGoodsColorName1.OptionsColumn.AllowEdit = false;
            this.colGoodsColorName1.OptionsColumn.ReadOnly = true;
            this.colGoodsColorName1.Visible = true;
            this.colGoodsColorName1.VisibleIndex = 2;
            // 
            // colPicture
            // 
            this.colPicture.Caption = "缩略图";
            this.colPicture.ColumnEdit = this.ThumbnailPictureEdit;
            this.colPicture.FieldName = "ThumbnailData";
            this.colPicture.Name = "colPicture";
            this.colPicture.SummaryItem.DisplayFormat = "合计：{0}";
            this.colPicture.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colPicture.Visible = true;
            this.colPicture.VisibleIndex = 5;
            // 
            // ThumbnailPictureEdit
            // 
            this.ThumbnailPictureEdit.Name = "ThumbnailPictureEdit";
            this.ThumbnailPictureEdit.DoubleClick += new System.EventHandler(this.ThumbnailPictureEdit_DoubleClick);
            this.ThumbnailPictureEdit.Click += new System.EventHandler(this.ThumbnailPictureEdit_Click);
            // 
            // colBranchName1
            // 
            this.colBranchName1.Caption = "分店";
            this.colBranchName1.FieldName = "BranchName";
            this.colBranchName1.Name = "colBranchName1";
            this.colBranchName1.OptionsColumn.ReadOnly = true;
            this.colBranchName1.Visible = true;
            this.colBranchName1.VisibleIndex = 4;
            // 
            // colGoodsName1
            // 
            this.colGoodsName1.Caption = "物品名称";
            this.colGoodsName1.FieldName = "GoodsName";
            this.colGoodsName1.Name = "colGoodsName1";
            this.colGoodsName1.Visible = true;
            this.colGoodsName1.VisibleIndex = 3;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // _NeedToHandlePanelControl
            // 
            this._NeedToHandlePanelControl.Controls.Add(this._NeedToHandleGridControlEx);
            this._NeedToHandlePanelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this._NeedToHandlePanelControl.Location = new System.Drawing.Point(0, 119);
            this._NeedToHandlePanelControl.Name = "_NeedToHandlePanelControl";
            this._NeedToHandlePanelControl.Size = new System.Drawing.Size(573, 344);
            this._NeedToHandlePanelControl.TabIndex = 13;
            // 
            // _NeedToHandleGridControlEx
            // 
            this._NeedToHandleGridControlEx.AllowDelete = false;
            this._NeedToHandleGridControlEx.DataSource = this._NeedToHandleBindingSource;
            this._NeedToHandleGridControlEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this._NeedToHandleGridControlEx.Location = new System.Drawing.Point(2, 2);
            this._NeedToHandleGridControlEx.MainView = this.gridView1;
            this._NeedToHandleGridControlEx.Name = "_NeedToHandleGridControlEx";
            this._NeedToHandleGridControlEx.Size = new System.Drawing.Size(569, 340);
            this._NeedToHandleGridControlEx.TabIndex = 0;
            this._NeedToHandleGridControlEx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            this._NeedToHandleGridControlEx.DoubleClick += new System.EventHandler(this._NeedToHandleGridControlEx_DoubleClick);
            // 
            // _NeedToHandleBindingSource
            // 
            this._NeedToHandleBindingSource.DataMember = "ReceivingItem";
            this._NeedToHandleBindingSource.DataSource = typeof(ZensaVik.DataEntity.ReceivingOrderDataSet);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarCode,
            this.colBrandName,
            this.colGoodsColorName,
            this.colBranchName,
            this.colGoodsName});
            this.gridView1.GridControl = this._NeedToHandleGridControlEx;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBarCode
            // 
            this.colBarCode.Caption = "物品条码";
            this.colBarCode.FieldName = "BarCode";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.OptionsColumn.AllowEdit = false;
            this.colBarCode.Visible = true;
            this.colBarCode.VisibleIndex = 0;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 1;
            // 
            // colGoodsColorName
            // 
            this.colGoodsColorName.Caption = "颜色";
            this.colGoodsColorName.FieldName = "GoodsColorName";
            this.colGoodsColorName.Name = "colGoodsColorName";
            this.colGoodsColorName.OptionsColumn.ReadOnly = true;
            this.colGoodsColorName.Visible = true;
            this.colGoodsColorName.VisibleIndex = 2;
            // 
            // colBranchName
            // 
            this.colBranchName.Caption = "分店";
            this.colBranchName.FieldName = "BranchName";
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.OptionsColumn.ReadOnly = true;
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 4;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "物品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 3;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this._NeedToHandleGridControlEx;
            this.gridView2.Name = "gridView2";
            // 
            // _BottomPanelControl
            // 
            this._BottomPanelControl.Controls.Add(this._PasswordTextEdit);
            this._BottomPanelControl.Controls.Add(this.labelControl4);
            this._BottomPanelControl.Controls.Add(this._ToUserLookUpEdit);
            this._BottomPanelControl.Controls.Add(this._FromUserLookUpEdit);
            this._BottomPanelControl.Controls.Add(this._BarCodeTextEdit);
            this._BottomPanelControl.Controls.Add(this.labelControl3);
            this._BottomPanelControl.Controls.Add(this.labelControl2);
            this._BottomPanelControl.Controls.Add(this.labelControl1);
            this._BottomPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._BottomPanelControl.Location = new System.Drawing.Point(0, 463);
            this._BottomPanelControl.Name = "_BottomPanelControl";
            this._BottomPanelControl.Size = new System.Drawing.Size(1095, 54);
            this._BottomPanelControl.TabIndex = 1;
            // 
            // _PasswordTextEdit
            // 
            this._PasswordTextEdit.Location = new System.Drawing.Point(682, 18);
            this._PasswordTextEdit.MenuManager = this._Doc_RibbonControl;
            this._PasswordTextEdit.Name = "_PasswordTextEdit";
            this._PasswordTextEdit.Properties.PasswordChar = '*';
            this._PasswordTextEdit.Size = new System.Drawing.Size(126, 21);
            this._PasswordTextEdit.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(640, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "密码：";
            // 
            // _ToUserLookUpEdit
            // 
            this._ToUserLookUpEdit.Location = new System.Drawing.Point(495, 18);
            this._ToUserLookUpEdit.MenuManager = this._Doc_RibbonControl;
            this._ToUserLookUpEdit.Name = "_ToUserLookUpEdit";
            this._ToUserLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._ToUserLookUpEdit.Size = new System.Drawing.Size(124, 21);
            this._ToUserLookUpEdit.TabIndex = 4;
            // 
            // _FromUserLookUpEdit
            // 
            this._FromUserLookUpEdit.Location = new System.Drawing.Point(304, 18);
            this._FromUserLookUpEdit.MenuManager = this._Doc_RibbonControl;
            this._FromUserLookUpEdit.Name = "_FromUserLookUpEdit";
            this._FromUserLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._FromUserLookUpEdit.Size = new System.Drawing.Size(124, 21);
            this._FromUserLookUpEdit.TabIndex = 3;
            // 
            // _BarCodeTextEdit
            // 
            this._BarCodeTextEdit.Location = new System.Drawing.Point(89, 18);
            this._BarCodeTextEdit.MenuManager = this._Doc_RibbonControl;
            this._BarCodeTextEdit.Name = "_BarCodeTextEdit";
            this._BarCodeTextEdit.Size = new System.Drawing.Size(130, 21);
            this._BarCodeTextEdit.TabIndex = 1;
            this._BarCodeTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this._BarCodeTextEdit_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(441, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "接收人：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(250, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "转移人：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "物品条码：";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(573, 119);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 344);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // BusinessDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 517);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this._BusinessPanelControl);
            this.Controls.Add(this._NeedToHandlePanelControl);
            this.Controls.Add(this._BottomPanelControl);
            this.Name = "BusinessDocForm";
            this.Text = "6921455241760";
            this.Load += new System.EventHandler(this.BusinessDocForm_Load);
            this.Controls.SetChildIndex(this._BottomPanelControl, 0);
            this.Controls.SetChildIndex(this._Doc_RibbonControl, 0);
            this.Controls.SetChildIndex(this._MainPanel, 0);
            this.Controls.SetChildIndex(this._DetailXtraTabControl, 0);
            this.Controls.SetChildIndex(this._NeedToHandlePanelControl, 0);
            this.Controls.SetChildIndex(this._BusinessPanelControl, 0);
            this.Controls.SetChildIndex(this.splitterControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._DetailXtraTabControl)).EndInit();
            this._MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._FocusedTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Doc_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BusinessPanelControl)).EndInit();
            this._BusinessPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._BusinessGridControlEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BusinessBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThumbnailPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NeedToHandlePanelControl)).EndInit();
            this._NeedToHandlePanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._NeedToHandleGridControlEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NeedToHandleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BottomPanelControl)).EndInit();
            this._BottomPanelControl.ResumeLayout(false);
            this._BottomPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToUserLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromUserLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BarCodeTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer constructor; it leaves _Status null, so Load treats the form like any status
        /// other than Jicun or FactorySentOut.
        /// </summary>
        public BusinessDocForm()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Chains to the designer constructor first so the controls exist, then records the status
        /// and runs a Move permission check scoped to that status.
        /// </summary>
        public BusinessDocForm(string status)
            : this()
        {
            _Status = status;
            PrincipalPermissionEx permission = new PrincipalPermissionEx("Move", status);
            permission.Demand();
        }

        #region 基本成员定义
        /// <summary>
        /// Rows returned by the order service for the current status, plus the three local columns
        /// added in SetBusinessTable; both grids are views over this one table.
        /// </summary>
        public DataTable BusinessTable = null;
        public DataTable table1 = null;
        public DataTable table2 = null;
        #endregion

        #region 控件事件

        #region 打开送修单窗口

        /// <summary>
        /// Opens an empty receiving order form with a fresh ID under the same MDI parent; Show does
        /// not block, so the wait cursor covers only construction.
        /// </summary>
        private void _ReceivingOrderSimpleButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReceivingOrderDocForm ReceivingOrderDocForm = new ReceivingOrderDocForm(Guid.NewGuid(), DocEditMode.New, null);
            ReceivingOrderDocForm.MdiParent = this.MdiParent;
            ReceivingOrderDocForm.Show();
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region BusinessDocForm_Load(窗口加载事件)
        /// <summary>
        /// Hides the save-and-new and print ribbon buttons, then preloads both user lookups before
        /// choosing defaults and loading rows.
        /// </summary>
        private void BusinessDocForm_Load(object sender, EventArgs e)
        {
            _SaveAndNew_BarButtonItem.Visibility = BarItemVisibility.Never;
            _Print_BarButtonItem.Visibility = BarItemVisibility.Never;
            // Under Mono a BindingSource given a DataView replaces the view's RowFilter with its own Filter.
            _NeedToHandleBindingSource.Filter = "Selected = false";
            _BusinessBindingSource.Filter = "Selected = true";

            _FromUserLookUpEdit.DataBind(null);
            _ToUserLookUpEdit.DataBind(null);

            // The current user defaults to the transferring side, except for FactorySentOut, where
            // the current user is the receiver.
            if (_Status != "FactorySentOut")
            {
                _FromUserLookUpEdit.EditValue = Context.UserID;
            }
            else
            {
                _ToUserLookUpEdit.EditValue = Context.UserID;
            }

            // Jicun passes the current branch as the item branch, FactorySentOut passes it as the
            // delivery branch, and every other status loads without a branch filter.
            if (_Status == "Jicun")
            {
                SetBusinessTable(Context.BranchID, null, _Status);//集存物品
            }
            else if (_Status == "FactorySentOut")
            {
                SetBusinessTable(null, Context.BranchID, _Status);
            }
            else
            {
                SetBusinessTable(null, null, _Status);
            }
            //判断是否要使用密码验证
            using (SysConfigServiceClient proxy = new SysConfigServiceClient())
            {
                // Convert.ToBoolean gives false for null and accepts True or False in any letter
                // case; any other text throws FormatException.
                UsedPassWord = Convert.ToBoolean(proxy.GetConfigValue("UsedPassWord"));
            }
            // The password row is shown only when the setting is on; ValidateData reads the same
            // flag.
            if (!UsedPassWord)
            {
                labelControl4.Visible = false;
                _PasswordTextEdit.Visible = false;
            }
            else
            {
                labelControl4.Visible = true;
                _PasswordTextEdit.Visible = true;
            }
        }
        #endregion

        #region ValidateData(验证数据)
        /// <summary>
        /// Checks run in order and stop at the first failure with a warning: at least one item
        /// picked, both users chosen, and, when passwords are on, a non-empty password that matches
        /// the checked user.
        /// </summary>
        protected override bool ValidateData()
        {

            if (_BusinessBindingSource.Count == 0)
            {
                XtraMessageBox.Show("要求输入需要转移的物品。", Context.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (_FromUserLookUpEdit.EditValue == null)
            {
                XtraMessageBox.Show("要求选择转移人。", Context.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (_ToUserLookUpEdit.EditValue == null)
            {
                XtraMessageBox.Show("要求选择接收人。", Context.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (UsedPassWord)
            {
                // Appending an empty string turns a null EditValue into an empty string, so null
                // and blank are both rejected.
                if (_PasswordTextEdit.EditValue + "" == "")
                {
                    XtraMessageBox.Show("请输入密码。", Context.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                Guid userId = new Guid();
                // The password checked is the receiver's, or the transferrer's for FactorySentOut,
                // which is the side Load did not prefill with the current user.
                if (_Status != "FactorySentOut")
                {
                    userId = (Guid)_ToUserLookUpEdit.EditValue;
                }
                else
                {
                    userId = (Guid)_FromUserLookUpEdit.EditValue;
                }
                string passWord = _PasswordTextEdit.EditValue + "";
                if (!UserMode.ValidatePassword(userId, passWord))
                {
                    XtraMessageBox.Show("验证密码错误。", Context.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Save(保存) *
        /// <summary>
        /// Runs ValidateData, then builds everything locally before any service call: one
        /// StatusOrder header with a new ID and number, and for each picked row one
        /// StatusOrderDetail row and one ReceivingItemStatus row. Returns false on failed
        /// validation or a service message. Exceptions are rethrown after the cursor is reset.
        /// </summary>
        protected override bool Save()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (ValidateData())
            {
                try
                {
                    ReceivingOrderDataSet.ReceivingItemStatusDataTable receivingItemStatusTable = new ReceivingOrderDataSet.ReceivingItemStatusDataTable();
                    StatusDataSet statusDataSet = new StatusDataSet();
                    //原物品状态
                    string ProductStatus = "";
                    string status = "";
                    //转移人
                    Guid fromuserId = (Guid)_FromUserLookUpEdit.EditValue;
                    //接收人
                    Guid toUserId = (Guid)_ToUserLookUpEdit.EditValue;

                    StatusOrderDataSet StatusOrderDataSet = new StatusOrderDataSet();
                    StatusOrderDataSet.StatusOrderRow StatusOrderRow = StatusOrderDataSet.StatusOrder.NewStatusOrderRow();

                    StatusOrderRow.StatusOrderID = Guid.NewGuid();
                    // One service call per save, made before any item is processed.
                    StatusOrderRow.StatusOrderNumber = GetNextStatusOrderNumber();
                    StatusOrderRow.FromUserID = fromuserId;
                    StatusOrderRow.ToUserID = toUserId;
                    StatusOrderRow.FromBranchID = Context.BranchID;
                    StatusOrderRow.StatusOrderDate = DateTime.Now;

                    StatusOrderDataSet.StatusOrder.AddStatusOrderRow(StatusOrderRow);

                    // The header just added is the only row in this fresh dataset, so index 0 is
                    // that header.
                    StatusOrderDataSet.StatusOrderRow order = StatusOrderDataSet.StatusOrder[0];
                    if (_BusinessBindingSource.Count > 0)
                    {
                        DataRowView d = _BusinessBindingSource[0] as DataRowView;

                        ProductStatus = (string)d["Status"];
                    }
                    // Walks the transfer grid's view, so it covers only rows with Selected = true,
                    // in SealNumber order.
                    for (int i = 0; i < _BusinessBindingSource.Count; i++)
                    {
                        DataRowView view = _BusinessBindingSource[i] as DataRowView;
                        Guid receivingItemID = (Guid)view["ReceivingItemID"];
                        ReceivingOrderDataSet.ReceivingItemStatusRow StatusRow = receivingItemStatusTable.NewReceivingItemStatusRow();
                        StatusRow["ReceivingItemID"] = receivingItemID;

                        StatusOrderDataSet.StatusOrderDetailRow OrderDetailRow = StatusOrderDataSet.StatusOrderDetail.NewStatusOrderDetailRow();

                        OrderDetailRow["StatusOrderDetailID"] = Guid.NewGuid();
                        OrderDetailRow["ReceivingItemID"] = receivingItemID;
                        OrderDetailRow["StatusOrderID"] = order.StatusOrderID;

                        StatusOrderDataSet.StatusOrderDetail.AddStatusOrderDetailRow(OrderDetailRow);
                        //获得下一状态
                        status = "";
                        // The next status is requested separately for each item, always with the
                        // same _Status argument.
                        using (StatusTypeServiceClient proxy2 = new StatusTypeServiceClient())
                        {
                            status = proxy2.GetNextMinVisibleStatusType(_Status);
                        }

                        StatusRow["Status"] = status;
                        // The four stage column groups are copied unchanged from the loaded row,
                        // so earlier stage history is carried into the update.
                        StatusRow["Status_BranchSentOut_FromUserID"] = view["Status_BranchSentOut_FromUserID"];
                        StatusRow["Status_BranchSentOut_ToUserID"] = view["Status_BranchSentOut_ToUserID"];
                        StatusRow["Status_BranchSentOut_Date"] = view["Status_BranchSentOut_Date"];
                        StatusRow["Status_FactoryReceived_FromUserID"] = view["Status_FactoryReceived_FromUserID"];
                        StatusRow["Status_FactoryReceived_ToUserID"] = view["Status_FactoryReceived_ToUserID"];
                        StatusRow["Status_FactoryReceived_Date"] = view["Status_FactoryReceived_Date"];
                        StatusRow["Status_FactorySentOut_FromUserID"] = view["Status_FactorySentOut_FromUserID"];
                        StatusRow["Status_FactorySentOut_ToUserID"] = view["Status_FactorySentOut_ToUserID"];
                        StatusRow["Status_FactorySentOut_Date"] = view["Status_FactorySentOut_Date"];
                        StatusRow["Status_BranchReceived_FromUserID"] = view["Status_BranchReceived_FromUserID"];
                        StatusRow["Status_BranchReceived_ToUserID"] = view["Status_BranchReceived_ToUserID"];
                        StatusRow["Status_BranchReceived_Date"] = view["Status_BranchReceived_Date"];
                        // The group named after the new status is then overwritten. For example, a
                        // new status of FactoryReceived sets Status_FactoryReceived_FromUserID,
                        // _ToUserID and _Date to the chosen users and the current time. A status
                        // name without matching columns makes these assignments throw.
                        StatusRow["Status_" + status + "_FromUserID"] = fromuserId;
                        StatusRow["Status_" + status + "_ToUserID"] = toUserId;
                        StatusRow["Status_" + status + "_Date"] = DateTime.Now;
                        receivingItemStatusTable.Rows.Add(StatusRow);
                        //更新statusorderrow状态
                        order.StatusType = status;
                        order.EndEdit();

                    }
                    using (ReceivingOrderServiceClient proxy = new ReceivingOrderServiceClient())
                    {
                        // Item statuses are saved first and the status order second, in separate
                        // service calls. "Saved" is shown only after the status order call has run.
                        proxy.UpdateStatus(receivingItemStatusTable);
                    }
                    string message;
                    using (StatusOrderServiceClient statusOrderProxy = new StatusOrderServiceClient())
                    {
                        // The returned dataset replaces the local one, so printing uses what the
                        // service sent back. A non-empty message is shown as a warning and Save
                        // returns false.
                        StatusOrderDataSet = statusOrderProxy.Update(out message, StatusOrderDataSet);
                    }
                    if (!string.IsNullOrEmpty(message))
                    {
                        XtraMessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    XtraMessageBox.Show("保存成功", this.Text);

                    // No is the default button, so pressing Enter skips printing.
                    DialogResult result = XtraMessageBox.Show("是否打印交接单？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        ZensaVik.Report.Business.BusinessReportPrint reportPrint = new ZensaVik.Report.Business.BusinessReportPrint();
                        reportPrint.PrintStatusOrderReport(StatusOrderDataSet);
                    }

                    // Both grids are unbound after a save. The saved rows are removed from
                    // BusinessTable, so the next pick rebuilds both views from the rest.
                    _BusinessBindingSource.DataSource = null;
                    _NeedToHandleBindingSource.DataSource = null;
                    // Select returns an array, so removing rows while looping over it does not
                    // disturb the enumeration.
                    foreach (DataRow savedRow in BusinessTable.Select("Selected = true"))
                    {
                        BusinessTable.Rows.Remove(savedRow);
                    }
                    //发短信

                    MessageDataSet.MessageDataTable MessageTable = new MessageDataSet.MessageDataTable();
                   string content = "";
                    using (MessageMouldServiceClient proxy = new MessageMouldServiceClient())
                    {
                      // An empty template turns the message step off entirely.
                      content=  proxy.GetMessageMouldContentByCode("BranchReceived");
                    }
                    if (content != "")
                    {
                        // Only items whose new status is BranchReceived get a message. Each one is
                        // fetched again to read CustomerID and BarCode from the first returned
                        // row.
                        DataRow[] rows = receivingItemStatusTable.Select("Status = 'BranchReceived'");
                        for (int i = 0; i < rows.Length; i++)
                        {
                            DataRow row = rows[i];
                            Guid receivingItemID = (Guid)row["ReceivingItemID"];
                            DataTable table = new DataTable();
                            using (ReceivingOrderServiceClient proxy = new ReceivingOrderServiceClient())
                            {
                                table = proxy.GetReceivingItemByItemId(receivingItemID);
                            }
                            Guid customerID =(Guid)table.Rows[0]["CustomerID"];
                            string _content = "";
                            // Placeholders are replaced literally: the date placeholder gets
                            // today's date as yyyy-MM-dd, the barcode placeholder the item's
                            // BarCode (empty when null), and the branch placeholder the current
                            // branch name.
                            _content= content.Replace("{时间}",DateTime.Now.ToString("yyyy-MM-dd"));
                            _content = _content.Replace("{物品条码}", table.Rows[0]["BarCode"]+"");
                            _content = _content.Replace("{门店}", Context.BranchName);

                            // Queues the text for the customer, tagged with the BranchReceived
                            // code and the item ID.
                            CustomerMode.SaveMessageToQueue(customerID, _content, "BranchReceived", receivingItemID);
                        }
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                // Validation already showed its own warning, so only the cursor is reset here.
                Cursor.Current = Cursors.Default;
                return false;
            }
            return true;
        }
        #endregion

        #region _NeedToHandleGridControlEx_DoubleClick(待处理记录双击时触发数据转移)
        /// <summary>
        /// Moves the focused pending row to the transfer grid: it loads the row's primary
        /// thumbnail, marks it Selected, gives it the next SealNumber and rebuilds both views. With
        /// no focused row Current is null, the cast throws, and the catch shows a retry message
        /// instead.
        /// </summary>
        private void _NeedToHandleGridControlEx_DoubleClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                DataRow row = (_NeedToHandleBindingSource.Current as DataRowView).Row;
                Guid receivingItemID = (Guid)row["ReceivingItemID"];
                using (ReceivingOrderServiceClient proxy = new ReceivingOrderServiceClient())
                {
                    pictureTable = proxy.GetPictureByItemID(receivingItemID);
                }
                if (pictureTable.Rows.Count > 0)
                {
                    // An empty filter keeps all rows, and sorting IsPrimary descending puts a
                    // primary picture first when one exists; otherwise the first row after sorting
                    // is used.
                    DataRow[] primaryPicture = pictureTable.Select("", "IsPrimary DESC");
                    row["ThumbnailData"] = _PictureMode.GetThumbnailData(primaryPicture[0]["PicName"].ToString());
                }

                row["Selected"] = true;
                // SealNumber records pick order, and the transfer view sorts on it; picking three
                // items yields 0, 1 and 2.
                row["SealNumber"] = sealNumber;
                sealNumber++;
                row.EndEdit();
                // Fresh DataViews are bound instead of refreshing the old ones, which also rebinds
                // the grids after Save set both data sources to null.
                _NeedToHandleBindingSource.DataSource = new DataView(BusinessTable, "Selected = false", "", DataViewRowState.CurrentRows);
                _BusinessBindingSource.DataSource = new DataView(BusinessTable, "Selected = true", "SealNumber", DataViewRowState.CurrentRows);
                // The count of selected rows minus one is the last position in a view sorted by
                // SealNumber, which is the row just picked because it holds the highest number;
                // with three picked, position 2 is focused.
                _BusinessBindingSource.Position = BusinessTable.Select("Selected = true").Length - 1;
            }
            catch
            {
                XtraMessageBox.Show("操作失误，请重新尝试！");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region _BusinessGridControlEx_DoubleClick(准备操作的记录双击时触发数据转移)
        /// <summary>
        /// Sends the focused transfer row back to pending. Its SealNumber and thumbnail stay on the
        /// row, and a later pick assigns a new, higher number, so the item then sorts to the bottom
        /// of the transfer grid.
        /// </summary>
        private void _BusinessGridControlEx_DoubleClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                DataRow row = (_BusinessBindingSource.Current as DataRowView).Row;
                row["Selected"] = false;
                row.EndEdit();
                _NeedToHandleBindingSource.DataSource = new DataView(BusinessTable, "Selected = false", "", DataViewRowState.CurrentRows);

                _BusinessBindingSource.DataSource = new DataView(BusinessTable, "Selected = true", "SealNumber", DataViewRowState.CurrentRows);

                _BusinessBindingSource.Position = BusinessTable.Select("Selected = true").Length - 1;
            }
            catch
            {
                // Reached when the transfer grid has no current row, since the cast above then
                // yields null.
                XtraMessageBox.Show("没有可以选择的数据！");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region SetBusinessTable(设置数据)
        /// <summary>
        /// Loads the rows for a status and adds three local columns: Selected to split the two
        /// grids, ThumbnailData filled on pick, and SealNumber for pick order. Every row starts
        /// unselected, so everything starts in the pending grid and the transfer grid is unbound.
        /// </summary>
        private void SetBusinessTable(Guid? branchId, Guid? deliverBranchId, string status)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (ReceivingOrderServiceClient proxy = new ReceivingOrderServiceClient())
                {
                    BusinessTable = proxy.GetBusinessOrder(branchId, deliverBranchId, status);
                }
                // Adding these columns assumes the returned table lacks them; a column with the
                // same name would throw DuplicateNameException.
                BusinessTable.Columns.Add("Selected", typeof(bool));
                BusinessTable.Columns.Add("ThumbnailData", typeof(byte[]));
                BusinessTable.Columns.Add("SealNumber", typeof(int));
                foreach (DataRow row in BusinessTable.Rows)
                {
                    row["Selected"] = false;
                }

                _NeedToHandleBindingSource.DataSource = new DataView(BusinessTable, "Selected=false", "", DataViewRowState.CurrentRows);
                _BusinessBindingSource.DataSource = null;
            }
            catch
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region _BarCodeTextEdit_KeyDown(条码框回车事件)
        /// <summary>
        /// Enter picks the item whose BarCode matches the box exactly, then clears the box.
        /// </summary>
        private void _BarCodeTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string barCode = _BarCodeTextEdit.EditValue + "";
                // Single quotes are doubled for the filter expression, so AB'12 becomes 'AB''12'.
                // The search covers the whole table, selected rows included.
                DataRow[] Rows = BusinessTable.Select("BarCode='" + barCode.Replace("'", "''") + "'");
                if (Rows.Length > 0)
                {
                    // Only the first match is used. Scanning an already selected item gives it a
                    // new SealNumber, which moves it to the bottom of the transfer grid.
                    DataRow row = Rows[0];
                    Guid receivingItemID = (Guid)row["ReceivingItemID"];
                    using (ReceivingOrderServiceClient proxy = new ReceivingOrderServiceClient())
                    {
                        pictureTable = proxy.GetPictureByItemID(receivingItemID);
                    }
                    if (pictureTable.Rows.Count > 0)
                    {
                        DataRow[] primaryPicture = pictureTable.Select("", "IsPrimary DESC");
                        row["ThumbnailData"] = _PictureMode.GetThumbnailData(primaryPicture[0]["PicName"].ToString());
                    }

                    row["Selected"] = true;
                    row["SealNumber"] = sealNumber;
                    sealNumber++;
                }
                // Views are rebuilt and the box cleared even when nothing matched, with no message
                // to the user.
                _NeedToHandleBindingSource.DataSource = new DataView(BusinessTable, "Selected = false", "", DataViewRowState.CurrentRows);
                _BusinessBindingSource.DataSource = new DataView(BusinessTable, "Selected = true", "SealNumber", DataViewRowState.CurrentRows);
                _BusinessBindingSource.Position = BusinessTable.Select("Selected = true").Length - 1;

                _BarCodeTextEdit.EditValue = "";
            }
        }
        #endregion

        #region ThumbnailPictureEdit_Click(单击预览图片)
        /// <summary>
        /// Opens the primary picture of the focused transfer row in a viewer, using the same
        /// primary-first sort as picking. Nothing opens when the item has no pictures or the
        /// picture name is empty.
        /// </summary>
        private void ThumbnailPictureEdit_Click(object sender, EventArgs e)
        {
            DataRow row = (_BusinessBindingSource.Current as DataRowView).Row;
            Guid receivingItemID = (Guid)row["ReceivingItemID"];
            using (ReceivingOrderServiceClient proxy = new ReceivingOrderServiceClient())
            {
                pictureTable = proxy.GetPictureByItemID(receivingItemID);
            }
            if (pictureTable.Rows.Count > 0)
            {
                DataRow[] primaryPicture = pictureTable.Select("", "IsPrimary DESC");
                string path = primaryPicture[0]["PicName"] + "";
                if (path != "")
                {
                    PictureViewForm ReceivingOrderDocForm = new PictureViewForm();
                    ReceivingOrderDocForm.ShowPicture(path);
                }
            }
        }
        #endregion

        #region ThumbnailPictureEdit_DoubleClick
        private void ThumbnailPictureEdit_DoubleClick(object sender, EventArgs e)
        {

        }
        #endregion

        #region UsedPassWord(是否启用密码验证)
        /// <summary>
        /// Starts true, but Load replaces it with the UsedPassWord configuration value.
        /// </summary>
        private bool UsedPassWord = true;

         #endregion

        #endregion
 
        #region GetNextStatusOrderNumber(获取下一个物品转移单号)
        /// <summary>
        /// Makes one service call per invocation; Save calls it once for each status order.
        /// </summary>
        public string GetNextStatusOrderNumber()
        {
            using (StatusOrderServiceClient proxy = new StatusOrderServiceClient())
            {
                return proxy.GetNextNumber();
            }
        }
        #endregion
       
        #region sealNumber(记录明细序号)
        /// <summary>
        /// Counts picks for the life of the form and is never reset, including after Save, so
        /// numbers keep rising across batches.
        /// </summary>
        int sealNumber = 0;
        #endregion

    }
}
