/*
 * Edits one receiving order, its item rows and their pictures, on top of the DocForm base. Every
 * part works on the dataset held by _ReceivingOrderMode: the constructor creates or loads it
 * depending on the edit mode, Load hands it to the ten picture editors and binds lookups,
 * ValidateData checks it, and Save writes it back through Update. Load also adds five print
 * buttons to the inherited ribbon group and watches a picture folder for .jpg changes until the
 * form closes. Validation stops at the first failing field, marks that column's error and shows a
 * message. A new order goes straight to Pay after a successful save.
 */
using System;
using ZensaVik.UI.Main;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;

namespace ZensaVik.UI.Business
{
    public partial class ReceivingOrderDocForm : DocForm
    {
        /// <summary>
        /// Shared dataset holder for the whole form: the binding sources, the ten picture editors
        /// (given this same instance in Load), ValidateData and Save all read and write through it.
        /// Replacing it after Load would leave the editors pointing at the old instance.
        /// </summary>
        private ReceivingOrderMode _ReceivingOrderMode = new ReceivingOrderMode();
        const bool CHANGED = true;
        /// <summary>
        /// Customer passed to the constructor; in New mode it seeds NewReceivingOrderDataSet. It is
        /// null when the order starts without a customer, as New() does.
        /// </summary>
        public Nullable<Guid> _CustoemrID = null;
        private bool Loaded = true;
        private bool active = false;
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.BindingSource _ReceivingOrderBindingSource;
        private DevExpress.XtraEditors.TextEdit _BranchLookUpEdit;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private GridControlEx _ReceivingItemGridControlEx;
        private DevExpress.XtraGrid.Views.Grid.GridView _ReceivingItem_GridView;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLineTotal;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem _Pay_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _Delivery_BarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        public DevExpress.XtraEditors.TextEdit _CustomerNameTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsColorID;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandID;
        private DevExpress.XtraEditors.TextEdit _MobileTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _FlawTextButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _AttachmentTextButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
        private DevExpress.XtraEditors.TextEdit _FastDeliveryAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit _DeliveryToDoorAddressTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private BranchLookUpEdit _DeliverBranchIDLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private ReceivingItemPictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private ReceivingItemPictureEdit pictureEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private ReceivingItemPictureEdit pictureEdit5;
        private ReceivingItemPictureEdit pictureEdit4;
        private ReceivingItemPictureEdit pictureEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private ReceivingItemPictureEdit pictureEdit9;
        private ReceivingItemPictureEdit pictureEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private ReceivingItemPictureEdit pictureEdit10;
        private ReceivingItemPictureEdit pictureEdit8;
        private ReceivingItemPictureEdit pictureEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceTypeChildName;
        private DevExpress.XtraGrid.Columns.GridColumn colFlawText;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _ServiceTypeChildNameComboBox;
        private DeliveryTypeLookUpEdit _DeliveryTypeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _DiscountRepositoryItemTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit _OrginalAmount_TextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.Columns.GridColumn colBadEffectText;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _BadEffectButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colExfatoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit _Subtotal_TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.BarButtonItem _TakePhoto_BarButtonItem;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _SpecificationNameComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecificationID;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.CheckEdit _IsReimburseCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.BarButtonItem _SMS_BarButtonItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _ServiceTypeNameButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn colAttachmentText;
        private DevExpress.XtraEditors.TextEdit _CardNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationID;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        public System.Windows.Forms.BindingSource _ReceivingItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRepairPartID;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraBars.BarButtonItem _ReimburseBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSealNumber;

        /// <summary>
        /// The three-argument constructor chains here, so the designer controls exist before it
        /// sets _Delivery_BarButtonItem's visibility.
        /// </summary>
        public ReceivingOrderDocForm()
            : base("ReceivingOrder")
        {
            InitializeComponent();
        }

        /// <summary>
        /// 新建或修改受理单
        /// </summary>
        /// <param name="receivingOrderID"></param>
        public ReceivingOrderDocForm(Guid receivingOrderID, DocEditMode docEditMode, Nullable<Guid> customerId)
            : this()
        {
            // Stored first because DataBind later reads _DocEditMode to decide whether the bar
            // code column can be edited.
            _DocEditMode = docEditMode;
            _CustoemrID = customerId;

            if (_DocEditMode == DocEditMode.New)
            {
                // In New mode receivingOrderID is not read; a fresh dataset is built for the given
                // customer, which may be null.
                _ReceivingOrderMode.NewReceivingOrderDataSet(_CustoemrID);
            }
            else if (_DocEditMode == DocEditMode.Edit || _DocEditMode == DocEditMode.Browse)
            {
                // Edit and Browse both load the stored order by ID. Any other DocEditMode value
                // loads nothing here.
                _ReceivingOrderMode.GetReceivingOrderDataSet(receivingOrderID);

                string preStatusValue = "";//获取Signed之前的最大可见状态值
                // Asks the status service for the highest visible status that comes before
                // "Signed". The using block disposes the client once the value is read.
                using (ZensaVik.UI.Info.StatusTypeWS.StatusTypeServiceClient service = new ZensaVik.UI.Info.StatusTypeWS.StatusTypeServiceClient())
                {
                    preStatusValue = service.GetPreviousMaxVisibleStatusType("Signed");
                }
                // The delivery button is shown as soon as one item row has that status, and break
                // ends the scan. For example, with items at statuses A, pre and B, it is shown at
                // the second row. With no match, or no items, the button keeps its designer
                // visibility.
                foreach (ReceivingOrderDataSet.ReceivingItemRow row in _ReceivingOrderMode.ReceivingOrderDS.ReceivingItem)
                {
                    if (row.Status == preStatusValue)
                    {
                        this._Delivery_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        break;
                    }
                }
            }
        }

        private void ReceivingOrderDocForm_Load(object sender, EventArgs e)
        {
            // The base print button is hidden; the five print buttons below take its place.
            this._Print_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;//隐藏从基类继承来的打印按钮

            #region 增加条码打印按钮
            // Each of the five print buttons is built the same way: created at run time, linked
            // into the inherited basic ribbon group in this order, and given its own click
            // handler. They are locals, so later code can reach them only through the group's
            // ItemLinks.
            DevExpress.XtraBars.BarButtonItem PrintBarCodeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrintBarCodeBarButtonItem.Caption = "打印条码";
            PrintBarCodeBarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.Print_32x32;
            PrintBarCodeBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this._BasicRibbonPageGroup.ItemLinks.Add(PrintBarCodeBarButtonItem);
            PrintBarCodeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrintBarCodeEvent);
            #endregion
            #region 增加小票打印按钮
            DevExpress.XtraBars.BarButtonItem PrintReciectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrintReciectBarButtonItem.Caption = "打印小票";
            PrintReciectBarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.Print_32x32;
            PrintReciectBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this._BasicRibbonPageGroup.ItemLinks.Add(PrintReciectBarButtonItem);
            PrintReciectBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrintReciectEvent);
            #endregion
            #region 增加服务单打印按钮
            DevExpress.XtraBars.BarButtonItem printServiceOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            printServiceOrderBarButtonItem.Caption = "打印服务单";
            printServiceOrderBarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.Print_32x32;
            printServiceOrderBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this._BasicRibbonPageGroup.ItemLinks.Add(printServiceOrderBarButtonItem);
            printServiceOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrintServiceOrderEvent);
            #endregion
            #region 增加流程单打印按钮
            DevExpress.XtraBars.BarButtonItem printProcedureOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            printProcedureOrderBarButtonItem.Caption = "打印流程单";
            printProcedureOrderBarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.Print_32x32;
            printProcedureOrderBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this._BasicRibbonPageGroup.ItemLinks.Add(printProcedureOrderBarButtonItem);
            printProcedureOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrintProcedureOrderEvent);
            #endregion
            #region 增加退款单打印按钮
            DevExpress.XtraBars.BarButtonItem printReimburseOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            printReimburseOrderBarButtonItem.Caption = "打印退款单";
            printReimburseOrderBarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.Print_32x32;
            printReimburseOrderBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this._BasicRibbonPageGroup.ItemLinks.Add(printReimburseOrderBarButtonItem);
            printReimburseOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrintReimburseOrderEvent);
            #endregion
            // Array order sets the index of each editor, from pictureEdit1 to pictureEdit10. Each
            // editor gets the shared mode before DataBind and RefreshPicture run, so all of them
            // see the same dataset.
            this._PicEdits = new ReceivingItemPictureEdit[] { pictureEdit1, pictureEdit2, pictureEdit3, pictureEdit4, pictureEdit5, pictureEdit6, pictureEdit7, pictureEdit8, pictureEdit9, pictureEdit10 };
            foreach (ReceivingItemPictureEdit picEdit in _PicEdits)
            {
                picEdit.ReceivingOrderMode = _ReceivingOrderMode;
            }
            this.DataBind();

            RefreshPicture();
            // Handlers are attached only after the first refresh, and every editor raises into the
            // same three form methods; the sender tells which editor fired.
            foreach (ReceivingItemPictureEdit picEdit in _PicEdits)
            {
                picEdit.TakePhoto += new EventHandler(picEdit_TakePhoto);
                picEdit.BatchUploadPicture += new EventHandler(BatchUploadPicture);
                picEdit.SetPrimaryPicture += new EventHandler(SetPrimaryPicture);
            }
            // The folder is created when missing because FileSystemWatcher's constructor throws
            // ArgumentException for a path that does not exist.
            string picPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PICTURE_PATH);
            if (!System.IO.Directory.Exists(picPath))
            {
                System.IO.Directory.CreateDirectory(picPath);
            }
            System.IO.FileSystemWatcher watcher = new System.IO.FileSystemWatcher(picPath);
            // Only Changed events for .jpg files are handled; Created, Deleted and Renamed are not
            // subscribed. No SynchronizingObject is set, so watcher_Changed runs on a thread-pool
            // thread, not the UI thread.
            watcher.Filter = "*.jpg";

            watcher.Changed += new System.IO.FileSystemEventHandler(watcher_Changed);
            watcher.EnableRaisingEvents = true;
            // The watcher is a local that only this closure keeps. On close it stops raising
            // events, detaches the handler and is disposed. The -= works because a new delegate to
            // the same method and target compares equal to the one added.
            this.FormClosed += delegate
            {
                watcher.EnableRaisingEvents = false;
                watcher.Changed -= new System.IO.FileSystemEventHandler(watcher_Changed);
                watcher.Dispose();
            };
        }

        /// <summary>
        /// Makes the sender's picture the single primary picture of its item. It finds the picture
        /// row by PicName, clears IsPrimary on every picture row with the same ReceivingItemID,
        /// then sets it on the found row. Example: item X has pictures a, b and c with b primary;
        /// choosing c leaves a false, b false, c true.
        /// </summary>
        private void SetPrimaryPicture(object sender, EventArgs e)
        {
            ReceivingOrderDataSet.ReceivingPictureDataTable receivingPictureTable = _ReceivingOrderMode.ReceivingOrderDS.ReceivingPicture;

            ReceivingItemPictureEdit receivingItemPictureEdit = sender as ReceivingItemPictureEdit;
            string picName = receivingItemPictureEdit.PictureName;
            // An editor without a picture has no name to look up, so nothing changes.
            if (string.IsNullOrEmpty(picName))
            {
                return;
            }
            // Single quotes are doubled for the DataTable filter syntax: a name O'Neil.jpg becomes
            // PicName = 'O''Neil.jpg'. Only the first matching row is used.
            System.Data.DataRow[] filterRows = receivingPictureTable.Select("PicName = '" + picName.Replace("'", "''") + "'");
            System.Data.DataRow dataRow0 = filterRows[0];
            Guid receivingItemID = (Guid)dataRow0["ReceivingItemID"];
            // The item's Guid is written into the filter as a quoted literal to select all
            // pictures of that item, the found row included.
            filterRows = receivingPictureTable.Select("ReceivingItemID = '" + receivingItemID + "'");
            foreach (System.Data.DataRow row in filterRows)
            {
                // The loop also clears dataRow0, which is why it is set to true only after the
                // loop; setting it first would be undone.
                row["IsPrimary"] = false;
                row.EndEdit();
            }
            dataRow0["IsPrimary"] = true;
            dataRow0.EndEdit();
            // Redraws the editors so the new primary flag shows.
            RefreshPicture();
        }

        /// <summary>
        /// The ten picture editors, filled in Load; null until Load has run.
        /// </summary>
        ReceivingItemPictureEdit[] _PicEdits;
        const string PICTURE_PATH = "";

        /// <summary>
        /// Reads the AutoBarCode setting, attaches a freshly built lookup editor to each ID column,
        /// binds the header binding source and loads the additional service names. A missing
        /// setting counts as automatic bar codes. Otherwise Convert.ToBoolean decides: "False"
        /// gives false, and text that is not a boolean throws FormatException.
        /// </summary>
        public void DataBind()
        {
            //条码自动生成
            bool isAutoBarCode = true;
            object returnValue;
            using (ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient service = new ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient())
            {
                returnValue = service.GetConfigValue("AutoBarCode");
                if (returnValue == null)
                    isAutoBarCode = true;
                else
                {
                    isAutoBarCode = System.Convert.ToBoolean(returnValue);
                }
            }

            // The bar code column becomes editable only when bar codes are not automatic and the
            // order is new. In every other case AllowEdit keeps its designer value.
            if (!isAutoBarCode && (_DocEditMode == DocEditMode.New))
            {
                colBarCode.OptionsColumn.AllowEdit = true;
            }
            _DeliveryTypeLookUpEdit.DataBind();
            this._DeliverBranchIDLookUpEdit.DataBind();

            // Only the header source is pointed at the dataset here; the ReceivingOrder table's
            // rows feed the header controls.
            this._ReceivingOrderBindingSource.DataSource = this._ReceivingOrderMode.ReceivingOrderDS.ReceivingOrder;

            // Seven lookup columns each get their own new repository item. Goods, colour, brand,
            // unit and repair part call CreateButton before DataBind; specification and location
            // do not.
            GoodsRepositoryItemLookUpEdit goodsLookUpEdit = new GoodsRepositoryItemLookUpEdit();
            goodsLookUpEdit.CreateButton();
            goodsLookUpEdit.DataBind();
            this.colGoodsID.ColumnEdit = goodsLookUpEdit;

            GoodsColorRepositoryItemLookUpEdit goodsColorLookUpEdit = new GoodsColorRepositoryItemLookUpEdit();
            goodsColorLookUpEdit.CreateButton();
            goodsColorLookUpEdit.DataBind();
            this.colGoodsColorID.ColumnEdit = goodsColorLookUpEdit;

            BrandRepositoryItemLookUpEdit brandLookUpEdit = new BrandRepositoryItemLookUpEdit();
            brandLookUpEdit.CreateButton();
            brandLookUpEdit.DataBind();
            this.colBrandID.ColumnEdit = brandLookUpEdit;

            SpecificationRepositoryItemLookUpEdit specificationLookUpEdit = new SpecificationRepositoryItemLookUpEdit();
            specificationLookUpEdit.DataBind();
            this.colSpecificationID.ColumnEdit = specificationLookUpEdit;

            UnitRepositoryItemLookUpEdit unitLookUpEdit = new UnitRepositoryItemLookUpEdit();
            unitLookUpEdit.CreateButton();
            unitLookUpEdit.DataBind();
            this.colUnitID.ColumnEdit = unitLookUpEdit;

            LocationRepositoryItemLookUpEdit locationLookUpEdit = new LocationRepositoryItemLookUpEdit();
            locationLookUpEdit.DataBind();
            this.colLocationID.ColumnEdit = locationLookUpEdit;

            RepairPartRepositoryItemLookUpEdit repairPartLookUpEdit = new RepairPartRepositoryItemLookUpEdit();
            repairPartLookUpEdit.CreateButton();
            repairPartLookUpEdit.DataBind();
            this.colRepairPartID.ColumnEdit = repairPartLookUpEdit;

            //绑定附加服务
            using (ZensaVik.UI.Info.ServiceTypeWS.ServiceTypeServiceClient service = new ZensaVik.UI.Info.ServiceTypeWS.ServiceTypeServiceClient())
            {
                ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable serviceTypeDataTable = service.GetServiceType();
                // Only service types flagged IsAdditional become combo choices. Items are
                // appended, so a second DataBind call would list each name twice.
                System.Data.DataRow[] filterRows = serviceTypeDataTable.Select("IsAdditional = true");
                foreach (System.Data.DataRow row in filterRows)
                {
                    DevExpress.XtraEditors.Controls.ComboBoxItem item = new DevExpress.XtraEditors.Controls.ComboBoxItem(row["ServiceTypeName"]);
                    this._ServiceTypeChildNameComboBox.Items.Add(item);
                }
            }

            // Puts the cursor in the mobile field once binding is done.
            this._MobileTextEdit.Select();
        }

        /// <summary>
        /// EndEdit on both binding sources first pushes values still held in controls into the
        /// rows, so a value typed just before saving is checked too. Each check clears its column's
        /// error before testing, so a field that was fixed loses its old mark. The first failing
        /// check shows a message and returns false, and later checks do not run.
        /// </summary>
        protected override bool ValidateData()
        {
            string errors = "";
            this._ReceivingOrderBindingSource.EndEdit();
            this._ReceivingItemBindingSource.EndEdit();
            ReceivingOrderDataSet.ReceivingOrderDataTable receivingOrderDataTable = this._ReceivingOrderMode.ReceivingOrderDS.ReceivingOrder;
            // Assumes the header table holds at least one row; indexing [0] on an empty table
            // throws IndexOutOfRangeException.
            ReceivingOrderDataSet.ReceivingOrderRow receivingOrderRow = receivingOrderDataTable[0];
            ReceivingOrderDataSet.ReceivingItemDataTable receivingItemDataTable = this._ReceivingOrderMode.ReceivingOrderDS.ReceivingItem;

            //编号是否为空
            receivingOrderRow.SetColumnError(receivingOrderDataTable.ReceivingOrderNumberColumn, "");
            // The number fails when it is null or blank: "   " trims to "" and is rejected.
            if (receivingOrderRow.IsReceivingOrderNumberNull() || receivingOrderRow.ReceivingOrderNumber.Trim() == "")
            {
                errors = "要求提供单据编号.";
                receivingOrderRow.SetColumnError(receivingOrderDataTable.ReceivingOrderNumberColumn, errors);
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        errors, this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }

            //手机号是否为空
            receivingOrderRow.SetColumnError(receivingOrderDataTable.MobileColumn, "");
            // Only null is tested for the mobile number; blank text is not checked here.
            if (receivingOrderRow.IsMobileNull())
            {
                errors = "要求提供电话号码";
                receivingOrderRow.SetColumnError(receivingOrderDataTable.MobileColumn, errors);
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        errors, this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }

            // Customer ID and customer name are checked separately, so a name without an ID, or an
            // ID without a name, fails.
            receivingOrderRow.SetColumnError(receivingOrderDataTable.CustomerIDColumn, "");
            if (receivingOrderRow.IsCustomerIDNull())
            {
                errors = "要求提供会员";
                receivingOrderRow.SetColumnError(receivingOrderDataTable.CustomerIDColumn, errors);
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        errors, this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }

            receivingOrderRow.SetColumnError(receivingOrderDataTable.CustomerNameColumn, "");
            if (receivingOrderRow.IsCustomerNameNull())
            {
                errors = "要求提供会员名称";
                receivingOrderRow.SetColumnError(receivingOrderDataTable.CustomerNameColumn, errors);
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        errors, this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            
            receivingOrderRow.SetColumnError(receivingOrderDataTable.BranchIDColumn, "");
            if (receivingOrderRow.IsBranchIDNull())
            {
                errors = "要求提供分店。";
                receivingOrderRow.SetColumnError(receivingOrderDataTable.BranchIDColumn, errors);
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        errors, this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }

            receivingOrderRow.SetColumnError(receivingOrderDataTable.ReceivedDateColumn, "");
            if (receivingOrderRow.IsReceivedDateNull())
            {
                errors = "要求提供时间。";
                receivingOrderRow.SetColumnError(receivingOrderDataTable.ReceivedDateColumn, errors);
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        errors, this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }

            receivingOrderRow.SetColumnError(receivingOrderDataTable.ReimburseAmountColumn, "");
            // The refund fields are checked only when the order's IsReimburse flag is set. An
            // amount of 0 passes and -5 fails; after a valid amount, a refund type must also be
            // chosen.
            if (_ReceivingOrderMode.HeaderRow.IsReimburse)
            {
                if (receivingOrderRow.IsReimburseAmountNull() || receivingOrderRow.ReimburseAmount < 0)
                {
                    errors = "要求输入退款金额。";
                    receivingOrderRow.SetColumnError(receivingOrderDataTable.ReimburseAmountColumn, errors);
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                            errors, this.Text,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return false;
                }
                if (receivingOrderRow.IsReimburseTypeNull())
                {
                    errors = "要求选择退款方式。";
                    receivingOrderRow.SetColumnError(receivingOrderDataTable.ReimburseTypeColumn, errors);
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                            errors, this.Text,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // Walks the table's DefaultView, whose default row-state filter leaves out deleted
            // rows, so removed items are not validated. The first bad item stops validation with
            // its column marked.
            foreach (System.Data.DataRowView rowView in receivingItemDataTable.DefaultView)
            {
                ReceivingOrderDataSet.ReceivingItemRow receivingItemRow = rowView.Row as ReceivingOrderDataSet.ReceivingItemRow;

                receivingItemRow.SetColumnError(receivingItemDataTable.GoodsIDColumn, "");
                if (receivingItemRow.IsGoodsIDNull())
                {
                    errors = "要求选择物品。";
                    receivingItemRow.SetColumnError(receivingItemDataTable.GoodsIDColumn, errors);
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                            errors, this.Text,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return false;
                }
                receivingItemRow.SetColumnError(receivingItemDataTable.ServiceTypeChildNameColumn, "");
                // A service type is required; the ?? "" guard treats a null value read from the
                // property the same as an empty string.
                if (receivingItemRow.IsServiceTypeChildNameNull() || (receivingItemRow.ServiceTypeChildName ?? "") == "")
                {
                    errors = "要求选择服务类型。";
                    receivingItemRow.SetColumnError(receivingItemDataTable.ServiceTypeChildNameColumn, errors);
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                            errors, this.Text,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return false;
                }
                receivingItemRow.SetColumnError(receivingItemDataTable.UnitPriceColumn, "");
                // The unit price must be present and not below zero. A price of 0 is accepted.
                if (receivingItemRow.IsUnitPriceNull() || receivingItemRow.UnitPrice < 0)
                {
                    errors = "要求输入单价，且不能少于0。";
                    receivingItemRow.SetColumnError(receivingItemDataTable.UnitPriceColumn, errors);
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                            errors, this.Text,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // Select() with no arguments returns current rows only, so deleted items do not count
            // toward the one item required.
            if (this._ReceivingOrderMode.ReceivingOrderDS.ReceivingItem.Select().Length < 1)
            {
                errors = "请输入物品信息。";

                return false;
            }

            //检测物品条目数
            int i = this._ReceivingOrderMode.ReceivingOrderDS.ReceivingItem.Select().Length;
            // Uses the same count of current rows: 9 items pass and 10 fail.
            if (i > 9)
            {
                errors = "最多只能输入9条物品。";
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        errors, this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The row state is read before Update, so the choice between new and existing follows the
        /// order as it was before this save.
        /// </summary>
        protected override bool Save()
        {
            bool added = ((System.Data.DataRow)_ReceivingOrderMode.HeaderRow).RowState == System.Data.DataRowState.Added;

            // Update reports success as an empty string; any other text is taken as the error to
            // show.
            string mseeage = _ReceivingOrderMode.Update();
            if (mseeage == "")
            {
                //保存成功以后，刷新图片状态
                RefreshPicture();

                // A newly added order goes straight to payment. An existing order only gets a
                // success message. Pictures are refreshed first in both cases.
                if (added)
                {
                    Pay();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("更新成功！", this.Text);
                }
                return true;
            }
            else
            {
                // On failure the message comes from Update. Returning false tells the base form
                // the save did not happen.
                System.Windows.Forms.MessageBox.Show(mseeage, this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Opens an empty order in a separate form under the same MDI parent, leaving this form
        /// open. The new Guid is not read in New mode.
        /// </summary>
        protected override void New()
        {
            ReceivingOrderDocForm f = new ReceivingOrderDocForm(Guid.NewGuid(), DocEditMode.New, null);
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        private void _ReceivingItemGridControlEx_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {

        }

        /// <summary>
        /// Starts the same payment step that Save starts after a new order is first saved.
        /// </summary>
        private void _Pay_BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pay();
        }
    }
}
