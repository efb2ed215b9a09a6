// The designer part of ReceivingOrderDocForm, missing from the first commit: it creates the fields ReceivingOrderDocForm.cs
// declares, binds the header editors to _ReceivingOrderBindingSource and the item grid to _ReceivingItemBindingSource.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using ZensaVik.UI.ControlEx;

namespace ZensaVik.UI.Business
{
    partial class ReceivingOrderDocForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._ReceivingOrderBindingSource = new BindingSource(this.components);
            this._ReceivingItemBindingSource = new BindingSource(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.timer1 = new Timer(this.components);
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControl2 = new LayoutControl();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.panelControl1 = new PanelControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.textEdit1 = new TextEdit();
            this.dateEdit1 = new DateEdit();
            this.dateEdit2 = new DateEdit();
            this._BranchLookUpEdit = new TextEdit();
            this._MobileTextEdit = new TextEdit();
            this._CardNumberTextEdit = new TextEdit();
            this._CustomerNameTextEdit = new TextEdit();
            this.textEdit5 = new TextEdit();
            this._DeliveryTypeLookUpEdit = new DeliveryTypeLookUpEdit();
            this._DeliverBranchIDLookUpEdit = new BranchLookUpEdit();
            this._FastDeliveryAddressTextEdit = new TextEdit();
            this._DeliveryToDoorAddressTextEdit = new TextEdit();
            this._OrginalAmount_TextEdit = new TextEdit();
            this.textEdit10 = new TextEdit();
            this._Subtotal_TextEdit = new TextEdit();
            this.textEdit8 = new TextEdit();
            this.textEdit7 = new TextEdit();
            this._IsReimburseCheckEdit = new CheckEdit();
            this.textEdit13 = new TextEdit();
            this.textEdit12 = new TextEdit();
            this.textEdit11 = new TextEdit();
            this.textEdit9 = new TextEdit();
            this.textEdit2 = new TextEdit();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem39 = new LayoutControlItem();
            this.layoutControlItem40 = new LayoutControlItem();
            this.layoutControlItem41 = new LayoutControlItem();
            this.layoutControlItem42 = new LayoutControlItem();
            this.layoutControlItem31 = new LayoutControlItem();
            this.pictureEdit1 = new ReceivingItemPictureEdit();
            this.pictureEdit2 = new ReceivingItemPictureEdit();
            this.pictureEdit3 = new ReceivingItemPictureEdit();
            this.pictureEdit4 = new ReceivingItemPictureEdit();
            this.pictureEdit5 = new ReceivingItemPictureEdit();
            this.pictureEdit6 = new ReceivingItemPictureEdit();
            this.pictureEdit7 = new ReceivingItemPictureEdit();
            this.pictureEdit8 = new ReceivingItemPictureEdit();
            this.pictureEdit9 = new ReceivingItemPictureEdit();
            this.pictureEdit10 = new ReceivingItemPictureEdit();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this._ReceivingItemGridControlEx = new GridControlEx();
            this._ReceivingItem_GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarCode = new GridColumn();
            this.colGoodsID = new GridColumn();
            this.colGoodsColorID = new GridColumn();
            this.colBrandID = new GridColumn();
            this.colSpecificationID = new GridColumn();
            this.colServiceTypeChildName = new GridColumn();
            this.colFlawText = new GridColumn();
            this.colAttachmentText = new GridColumn();
            this.colBadEffectText = new GridColumn();
            this.colLocationID = new GridColumn();
            this.colRepairPartID = new GridColumn();
            this.colUnitID = new GridColumn();
            this.colOriginalPrice = new GridColumn();
            this.colDiscount = new GridColumn();
            this.colUnitPrice = new GridColumn();
            this.colLineTotal = new GridColumn();
            this.colExfatoryCode = new GridColumn();
            this.colSealNumber = new GridColumn();
            this.colRemark = new GridColumn();
            this._ServiceTypeNameButtonEdit = new RepositoryItemButtonEdit();
            this._FlawTextButtonEdit = new RepositoryItemButtonEdit();
            this._AttachmentTextButtonEdit = new RepositoryItemButtonEdit();
            this._BadEffectButtonEdit = new RepositoryItemButtonEdit();
            this._DiscountRepositoryItemTextEdit = new RepositoryItemTextEdit();
            this._ServiceTypeChildNameComboBox = new RepositoryItemComboBox();
            this._SpecificationNameComboBox = new RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._Pay_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Delivery_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._TakePhoto_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SMS_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ReimburseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1.BeginInit();
            this.layoutControl2.BeginInit();
            this.SuspendLayout();
            // 
            // _ReceivingOrderBindingSource, _ReceivingItemBindingSource
            // 
            // The order's DataSet holds one order, so its items are the whole ReceivingItem table of the order's DataSet.
            // (Under Mono a relation member of the order's binding is lost when the order is saved and merged back, and
            // a position of -1 with rows is passed through while rows come back.)
            this._ReceivingItemBindingSource.DataMember = "ReceivingItem";
            this._ReceivingOrderBindingSource.DataSourceChanged += delegate { this._ReceivingItemBindingSource.DataSource = ((System.Data.DataTable)this._ReceivingOrderBindingSource.DataSource).DataSet; };
            this._ReceivingItemBindingSource.PositionChanged += delegate(object sender, System.EventArgs e) { if (this._ReceivingItemBindingSource.Position >= 0 || this._ReceivingItemBindingSource.Count == 0) this._ReceivingItemBindingSource_PositionChanged(sender, e); };
            this.dxErrorProvider1.DataSource = this._ReceivingOrderBindingSource;
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // layoutControl1: the order's header
            // 
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            Item(this.layoutControlGroup1, this.layoutControlItem1, this.textEdit1, "单据编号", "ReceivingOrderNumber", 0, 0, true);
            Item(this.layoutControlGroup1, this.layoutControlItem2, this.dateEdit1, "收货日期", "ReceivedDate", 1, 0, false);
            Item(this.layoutControlGroup1, this.layoutControlItem4, this.dateEdit2, "取货日期", "DueDate", 2, 0, false);
            Item(this.layoutControlGroup1, this.layoutControlItem5, this._BranchLookUpEdit, "收货分店", "BranchName", 3, 0, true);
            Item(this.layoutControlGroup1, this.layoutControlItem3, this._MobileTextEdit, "手机号码", "Mobile", 0, 1, false);
            Item(this.layoutControlGroup1, this.layoutControlItem32, this._CardNumberTextEdit, "会员卡号", "CardNumber", 1, 1, false);
            Item(this.layoutControlGroup1, this.layoutControlItem6, this._CustomerNameTextEdit, "会员姓名", "CustomerName", 2, 1, false);
            Item(this.layoutControlGroup1, this.layoutControlItem18, this.textEdit5, "会员余额", "BalanceAmount", 3, 1, true);
            Item(this.layoutControlGroup1, this.layoutControlItem14, this._DeliveryTypeLookUpEdit, "取货方式", "DeliveryType", 0, 2, false);
            Item(this.layoutControlGroup1, this.layoutControlItem22, this._DeliverBranchIDLookUpEdit, "取货分店", "DeliverBranchID", 1, 2, false);
            Item(this.layoutControlGroup1, this.layoutControlItem20, this._FastDeliveryAddressTextEdit, "快递地址", "FastDeliveryAddress", 2, 2, false);
            Item(this.layoutControlGroup1, this.layoutControlItem21, this._DeliveryToDoorAddressTextEdit, "送货地址", "DeliveryToDoorAddress", 3, 2, false);
            Item(this.layoutControlGroup1, this.layoutControlItem15, this._OrginalAmount_TextEdit, "原价金额", "OriginalAmount", 0, 3, true);
            Item(this.layoutControlGroup1, this.layoutControlItem16, this.textEdit10, "折扣", "Discount", 1, 3, false);
            Item(this.layoutControlGroup1, this.layoutControlItem9, this._Subtotal_TextEdit, "应收金额", "SubTotal", 2, 3, true);
            Item(this.layoutControlGroup1, this.layoutControlItem17, this.textEdit8, "已付金额", "PaidAmount", 3, 3, true);
            Item(this.layoutControlGroup1, this.layoutControlItem8, this.textEdit7, "未付金额", "UnPaidAmount", 0, 4, true);
            Item(this.layoutControlGroup1, this.layoutControlItem10, this._IsReimburseCheckEdit, "已退款", "IsReimburse", 1, 4, true);
            Item(this.layoutControlGroup1, this.layoutControlItem39, this.textEdit13, "退款方式", "ReimburseType", 2, 4, true);
            Item(this.layoutControlGroup1, this.layoutControlItem40, this.textEdit12, "退款金额", "ReimburseAmount", 3, 4, true);
            Item(this.layoutControlGroup1, this.layoutControlItem41, this.textEdit11, "退款原因", "ReimburseReason", 0, 5, true);
            Item(this.layoutControlGroup1, this.layoutControlItem42, this.textEdit9, "退款日期", "ReimburseDate", 1, 5, true);
            Item(this.layoutControlGroup1, this.layoutControlItem31, this.textEdit2, "备注", "Remark", 2, 5, false);
            this.layoutControlItem31.Size = new Size(500, 28);
            this._DeliveryTypeLookUpEdit.EditValueChanged += new System.EventHandler(this._DeliveryTypeLookUpEdit_EditValueChanged);
            this._CardNumberTextEdit.KeyDown += new KeyEventHandler(this._CardNumberTextEdit_KeyDown);
            this._IsReimburseCheckEdit.CheckedChanged += new System.EventHandler(this._IsReimburseCheckEdit_CheckedChanged);
            this._MainPanel.Controls.Add(this.layoutControl1);
            this._MainPanel.Height = 190;
            // 
            // _ReceivingItemGridControlEx, _ReceivingItem_GridView: the items
            // 
            this._ReceivingItemGridControlEx.AllowDelete = true;
            this._ReceivingItemGridControlEx.DataSource = this._ReceivingItemBindingSource;
            this._ReceivingItemGridControlEx.Dock = DockStyle.Fill;
            this._ReceivingItemGridControlEx.MainView = this._ReceivingItem_GridView;
            this._ReceivingItemGridControlEx.Name = "_ReceivingItemGridControlEx";
            this._ReceivingItemGridControlEx.UseEmbeddedNavigator = true;
            this._ReceivingItemGridControlEx.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(this._ReceivingItemGridControlEx_EmbeddedNavigator_ButtonClick);
            this._ReceivingItemGridControlEx.RepositoryItems.AddRange(new RepositoryItem[] { this._ServiceTypeNameButtonEdit, this._FlawTextButtonEdit, this._AttachmentTextButtonEdit, this._BadEffectButtonEdit, this._DiscountRepositoryItemTextEdit, this._ServiceTypeChildNameComboBox, this._SpecificationNameComboBox, this.repositoryItemLookUpEdit1 });
            this._ReceivingItem_GridView.GridControl = this._ReceivingItemGridControlEx;
            this._ReceivingItem_GridView.Name = "_ReceivingItem_GridView";
            this._ReceivingItem_GridView.OptionsView.ColumnAutoWidth = false;
            this._ReceivingItem_GridView.OptionsView.ShowGroupPanel = false;
            this._ReceivingItem_GridView.OptionsView.ShowFooter = true;
            this._ReceivingItem_GridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this._ReceivingItem_GridView_CellValueChanged);
            Column(this.colBarCode, "BarCode", "物品条码", 110);
            Column(this.colGoodsID, "GoodsID", "物品", 90);
            Column(this.colGoodsColorID, "GoodsColorID", "颜色", 70);
            Column(this.colBrandID, "BrandID", "品牌", 80);
            Column(this.colSpecificationID, "SpecificationID", "款式", 70);
            Column(this.colServiceTypeChildName, "ServiceTypeChildName", "服务类型", 120);
            Column(this.colFlawText, "FlawText", "瑕疵", 90);
            Column(this.colAttachmentText, "AttachmentText", "附件", 90);
            Column(this.colBadEffectText, "BadEffectText", "不良效果", 90);
            Column(this.colLocationID, "LocationID", "存放柜号", 70);
            Column(this.colRepairPartID, "RepairPartID", "维修部位", 70);
            Column(this.colUnitID, "UnitID", "单位", 50);
            Column(this.colOriginalPrice, "OriginalPrice", "原价", 60);
            Column(this.colDiscount, "Discount", "折扣", 50);
            Column(this.colUnitPrice, "UnitPrice", "单价", 60);
            Column(this.colLineTotal, "LineTotal", "金额", 70);
            Column(this.colExfatoryCode, "ExfactoryCode", "出厂编号", 80);
            Column(this.colSealNumber, "SealNumber", "封签号", 70);
            Column(this.colRemark, "Remark", "备注", 120);
            this.colBarCode.OptionsColumn.AllowEdit = false;
            this.colUnitPrice.OptionsColumn.AllowEdit = false;
            this.colLineTotal.OptionsColumn.AllowEdit = false;
            this.colLineTotal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colLineTotal.SummaryItem.DisplayFormat = "{0:0.00}";
            this.colServiceTypeChildName.ColumnEdit = this._ServiceTypeNameButtonEdit;
            this.colFlawText.ColumnEdit = this._FlawTextButtonEdit;
            this.colAttachmentText.ColumnEdit = this._AttachmentTextButtonEdit;
            this.colBadEffectText.ColumnEdit = this._BadEffectButtonEdit;
            this.colDiscount.ColumnEdit = this._DiscountRepositoryItemTextEdit;
            foreach (RepositoryItemButtonEdit edit in new RepositoryItemButtonEdit[] { this._ServiceTypeNameButtonEdit, this._FlawTextButtonEdit, this._AttachmentTextButtonEdit, this._BadEffectButtonEdit })
            {
                edit.Buttons.AddRange(new EditorButton[] { new EditorButton() });
                edit.TextEditStyle = TextEditStyles.DisableTextEditor;
            }
            this._ServiceTypeNameButtonEdit.ButtonClick += new ButtonPressedEventHandler(this._ServiceTypeNameButtonEdit_ButtonClick);
            this._ServiceTypeNameButtonEdit.KeyDown += new KeyEventHandler(this._ServiceTypeNameButtonEdit_KeyDown);
            this._FlawTextButtonEdit.ButtonClick += new ButtonPressedEventHandler(this._FlawTextButtonEdit_ButtonClick);
            this._FlawTextButtonEdit.KeyDown += new KeyEventHandler(this._FlawTextButtonEdit_KeyDown);
            this._AttachmentTextButtonEdit.ButtonClick += new ButtonPressedEventHandler(this._AttachmentTextButtonEdit_ButtonClick);
            this._AttachmentTextButtonEdit.KeyDown += new KeyEventHandler(this._AttachmentTextButtonEdit_KeyDown);
            this._BadEffectButtonEdit.ButtonClick += new ButtonPressedEventHandler(this._BadEffectTextButtonEdit_ButtonClick);
            this._BadEffectButtonEdit.KeyDown += new KeyEventHandler(this._BadEffectButtonEdit_KeyDown);
            this._DiscountRepositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // panelControl1, layoutControl2: the current item's ten pictures
            // 
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            ReceivingItemPictureEdit[] pictures = { this.pictureEdit1, this.pictureEdit2, this.pictureEdit3, this.pictureEdit4, this.pictureEdit5, this.pictureEdit6, this.pictureEdit7, this.pictureEdit8, this.pictureEdit9, this.pictureEdit10 };
            LayoutControlItem[] pictureItems = { this.layoutControlItem26, this.layoutControlItem25, this.layoutControlItem24, this.layoutControlItem23, this.layoutControlItem19, this.layoutControlItem7, this.layoutControlItem27, this.layoutControlItem28, this.layoutControlItem29, this.layoutControlItem30 };
            for (int i = 0; i < pictures.Length; i++)
            {
                pictures[i].ReceivingOrderMode = this._ReceivingOrderMode;
                pictures[i].Properties.SizeMode = PictureSizeMode.Zoom;
                pictureItems[i].Control = pictures[i];
                pictureItems[i].TextVisible = false;
                pictureItems[i].Location = new Point(i % 2 * 110, i / 2 * 90);
                pictureItems[i].Size = new Size(110, 90);
                this.layoutControlGroup2.Items.Add(pictureItems[i]);
            }
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Dock = DockStyle.Right;
            this.panelControl1.Width = 250;
            this.xtraTabPage1.Controls.Add(this._ReceivingItemGridControlEx);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Text = "物品";
            this._DetailXtraTabControl.TabPages.Add(this.xtraTabPage1);
            // 
            // ribbonPageGroup1
            // 
            this._Pay_BarButtonItem.Caption = "结算";
            this._Pay_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.Sale_32x32;
            this._Pay_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Pay_BarButtonItem_ItemClick);
            this._Delivery_BarButtonItem.Caption = "取货";
            this._Delivery_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.LingYi_32x32;
            this._Delivery_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._TakePhoto_BarButtonItem.Caption = "拍照";
            this._TakePhoto_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.TakePhoto;
            this._TakePhoto_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._TakePhoto_BarButtonItem_ItemClick);
            this._SMS_BarButtonItem.Caption = "取货短信";
            this._SMS_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.SMS_32x32;
            this._SMS_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SMS_BarButtonItem_ItemClick);
            this._ReimburseBarButtonItem.Caption = "退款";
            this._ReimburseBarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.ReturnCard_32x32;
            this._ReimburseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReimburseBarButtonItem_ItemClick);
            this.ribbonPageGroup1.Text = "受理";
            this.ribbonPageGroup1.ItemLinks.AddRange(new DevExpress.XtraBars.BarItem[] { this._Pay_BarButtonItem, this._Delivery_BarButtonItem, this._TakePhoto_BarButtonItem, this._SMS_BarButtonItem, this._ReimburseBarButtonItem });
            this._Doc_RibbonControl.Pages[0].Groups.Insert(1, this.ribbonPageGroup1);
            // 
            // ReceivingOrderDocForm
            // 
            this.ClientSize = new Size(1100, 650);
            this.Name = "ReceivingOrderDocForm";
            this.Text = "开单";
            this.Load += new System.EventHandler(this.ReceivingOrderDocForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.ReceivingOrderDocForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.ReceivingOrderDocForm_FormClosed);
            this.layoutControl1.EndInit();
            this.layoutControl2.EndInit();
            this.ResumeLayout(false);
        }

        // A header item: the editor bound to the order's column, at (column, row) of a four-column grid.
        private void Item(LayoutControlGroup group, LayoutControlItem item, BaseEdit edit, string text, string field, int x, int y, bool readOnly)
        {
            edit.Name = field;
            edit.Properties.ReadOnly = readOnly;
            Binding binding = new Binding("EditValue", this._ReceivingOrderBindingSource, field, true, DataSourceUpdateMode.Never);
            edit.DataBindings.Add(binding);
            // Mono writes every binding back on each validation, changed or not, and the order's column handlers would
            // run again (a member looked up anew, a refund's type reset): an editor writes only a value the user changed.
            if (!readOnly) edit.Validated += delegate
            {
                System.Data.DataRowView row = this._ReceivingOrderBindingSource.Current as System.Data.DataRowView;
                if (row != null && !Equals(row[field], edit.EditValue ?? System.DBNull.Value)) binding.WriteValue();
            };
            item.Control = edit;
            item.Text = text;
            item.TextSize = new Size(56, 14);
            item.Location = new Point(x * 250, y * 28);
            item.Size = new Size(250, 28);
            group.Items.Add(item);
        }

        private void Column(GridColumn column, string field, string caption, int width)
        {
            column.FieldName = field;
            column.Caption = caption;
            column.Name = "col" + field;
            column.Width = width;
            column.VisibleIndex = this._ReceivingItem_GridView.Columns.Count;
            this._ReceivingItem_GridView.Columns.Add(column);
        }
    }
}
