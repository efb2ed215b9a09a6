/*
 * Builds the maximized MDI main window: a ribbon whose pages and groups link buttons to click
 * handlers, and a status bar showing branch, user and picture-count text.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using ZensaVik.UI.Main;
using ZensaVik.UI.Client.Properties;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Runtime.Remoting.Contexts;
using DevExpress.XtraTabbedMdi;
using ZensaVik.DataEntity;
using DevExpress.XtraEditors.Repository;

#endregion

namespace ZensaVik.UI.Client
{
    public partial class MainForm : Main.BaseForm
    {
        #region Private Methods
        /// <summary>
        /// BeginInit and EndInit bracket the setup so the ribbon and editors take their settings as
        /// one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            this._Main_RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this._Customer_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._CustomerRechargeDetailBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._NewCustomer_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ReceivingOrder_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._DeliverOrder_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._BranchSentOutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._FactorySentOutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._BranchReceivedBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this._User_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Unit_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Brand_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ServiceType_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Good_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._GoodsColor_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._GoodsFlaw_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Location_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._CustomerLevel_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Branch_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Goods_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Attachment_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Card_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._NewReceivingOrder_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._UserStatus_BarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this._Grant_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._BranchName_BarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.ReceivingItemDetailBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesSummaryByDateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ReceivingOrderSummaryBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.__SalesSummaryByMonthBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Configuration_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Event_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Message_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Machine_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SysConfig_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._CustomerRecharge_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ReturnedCustomerBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.__PersonalPerformanceBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._DeliveryItemRemindBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._MendianFCBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._RechargeAndPayBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._NewDeliverOrder_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._BadEffect_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesRecordDetailBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._FactoryReceivedBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._TotalPicCount_BarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this._Specification_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Skin01_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Skin02_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Skin03_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Skin04_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Skin05_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Reason_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._NewPointUsingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._PointUsingListBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._PointsDetailBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._PointsSummaryBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._IsSentMessage_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ReceivingItemDetail2BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ReportAnchor_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._GoodsExchangebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesSummaryBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._BackupDatabaseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ClosingAccountBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ConditionBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Presented_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._PaymentBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._RepairPartBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._StatusOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ReceivingDividingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.EmployeebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._EmployeePerformanceBrButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ServiceTypeSummaryBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._GoodsMaterialBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._MaterialLocationBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._EnteringOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.OutgoingOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.MaterialLocateDetialbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._MaterialLocationTotalBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesOrderOpenBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesGoodsNamebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesGoodsEnteringbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesGoodsOutbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesGoodsInOutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesGoodsTotalBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._GoodsCategoryNameBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._LocationbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesGoodsbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._MaterialsbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._BarCodeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ReceivingItembarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._StatusTypeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._RepairedBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.MessageMouldBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._Customer1BarEditItem = new DevExpress.XtraBars.BarEditItem();
            this._CustomerButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this._Customer2BarEditItem = new DevExpress.XtraBars.BarEditItem();
            this._CustomerButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this._RechargebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._eceivingServiceOrderbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesOrder_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SalesOrderReciect_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._eliveryOrder_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ReimburseReciept_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._StatusOrder_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ReceivingProcedureOrder_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ReturnedCustomerRate_barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SMSPlatformbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._RecordDataBasebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DeliveryOrderRecieptbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._PrintRechargebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._RebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._Transfer_RibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._Transfer_RibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._StatusTypeRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this._CustomerInfo1TextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this._CustomerInfo2TextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this._Main_RibbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this._Main_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerInfo1TextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerInfo2TextEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // _Main_RibbonControl
            // 
            this._Main_RibbonControl.ApplicationIcon = null;
            this._Main_RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this._Customer_BarButtonItem,
            this._CustomerRechargeDetailBarButtonItem,
            this._NewCustomer_BarButtonItem,
            this._ReceivingOrder_BarButtonItem,
            this._DeliverOrder_BarButtonItem,
            this._BranchSentOutBarButtonItem,
            this._FactorySentOutBarButtonItem,
            this._BranchReceivedBarButtonItem,
            this.barButtonItem12,
            this.barButtonItem13,
            this._User_BarButtonItem,
            this._Unit_BarButtonItem,
            this._Brand_BarButtonItem,
            this._ServiceType_BarButtonItem,
            this._Good_BarButtonItem,
            this._GoodsColor_BarButtonItem,
            this._GoodsFlaw_BarButtonItem,
            this._Location_BarButtonItem,
            this._CustomerLevel_BarButtonItem,
            this._Branch_BarButtonItem,
            this._Goods_BarButtonItem,
            this._Attachment_BarButtonItem,
            this._Card_BarButtonItem,
            this._NewReceivingOrder_BarButtonItem,
            this._UserStatus_BarStaticItem,
            this._Grant_BarButtonItem,
            this._BranchName_BarStaticItem,
            this.ReceivingItemDetailBarButtonItem,
            this._SalesSummaryByDateBarButtonItem,
            this._ReceivingOrderSummaryBarButtonItem,
            this.__SalesSummaryByMonthBarButtonItem,
            this._Configuration_BarButtonItem,
            this._Event_BarButtonItem,
            this._Message_BarButtonItem,
            this._Machine_BarButtonItem,
            this._SysConfig_BarButtonItem,
            this._CustomerRecharge_BarButtonItem,
            this._ReturnedCustomerBarButtonItem,
            this.__PersonalPerformanceBarButtonItem,
            this._DeliveryItemRemindBarButtonItem,
            this._MendianFCBarButtonItem,
            this._RechargeAndPayBarButtonItem,
            this._NewDeliverOrder_BarButtonItem,
            this._BadEffect_BarButtonItem,
            this._SalesRecordDetailBarButtonItem,
            this._FactoryReceivedBarButtonItem,
            this._TotalPicCount_BarStaticItem,
            this._Specification_BarButtonItem,
            this.Skin01_BarButtonItem,
            this.Skin02_BarButtonItem,
            this.Skin03_BarButtonItem,
            this.Skin04_BarButtonItem,
            this.Skin05_BarButtonItem,
            this._Reason_BarButtonItem,
            this._NewPointUsingBarButtonItem,
            this._PointUsingListBarButtonItem,
            this._PointsDetailBarButtonItem,
            this._PointsSummaryBarButtonItem,
            this._IsSentMessage_BarButtonItem,
            this._ReceivingItemDetail2BarButtonItem,
            this._ReportAnchor_BarButtonItem,
            this._GoodsExchangebarButtonItem,
            this._SalesSummaryBarButtonItem,
            this._BackupDatabaseBarButtonItem,
            this._ClosingAccountBarButtonItem,
            this._ConditionBarButtonItem,
            this._Presented_BarButtonItem,
            this._PaymentBarButtonItem,
            this._RepairPartBarButtonItem,
            this._StatusOrderBarButtonItem,
            this.ReceivingDividingBarButtonItem,
            this.EmployeebarButtonItem,
            this._EmployeePerformanceBrButtonItem,
            this._ServiceTypeSummaryBarButtonItem,
            this._GoodsMaterialBarButtonItem,
            this._MaterialLocationBarButtonItem,
            this._EnteringOrderBarButtonItem,
            this.OutgoingOrderBarButtonItem,
            this.MaterialLocateDetialbarButtonItem,
            this._MaterialLocationTotalBarButtonItem,
            this._SalesOrderBarButtonItem,
            this._SalesOrderOpenBarButtonItem,
            this._SalesGoodsNamebarButtonItem,
            this._SalesGoodsEnteringbarButtonItem,
            this._SalesGoodsOutbarButtonItem,
            this._SalesGoodsInOutBarButtonItem,
            this._SalesGoodsTotalBarButtonItem,
            this._GoodsCategoryNameBarButtonItem,
            this._LocationbarButtonItem,
            this._SalesGoodsbarButtonItem,
            this._MaterialsbarButtonItem,
            this._BarCodeBarButtonItem,
            this._ReceivingItembarButtonItem,
            this._StatusTypeBarButtonItem,
            this._RepairedBarButtonItem,
            this.MessageMouldBarButtonItem,
            this._Customer1BarEditItem,
            this._Customer2BarEditItem,
            this._RechargebarButtonItem,
            this._eceivingServiceOrderbarButtonItem,
            this._SalesOrder_barButtonItem,
            this._SalesOrderReciect_barButtonItem,
            this._eliveryOrder_barButtonItem,
            this._ReimburseReciept_barButtonItem,
            this._StatusOrder_barButtonItem,
            this._ReceivingProcedureOrder_barButtonItem,
            this._ReturnedCustomerRate_barButtonItem,
            this._SMSPlatformbarButtonItem,
            this._RecordDataBasebarButtonItem,
            this.DeliveryOrderRecieptbarButtonItem,
            this._PrintRechargebarButtonItem,
            this._RebarButtonItem});
            this._Main_RibbonControl.Location = new System.Drawing.Point(0, 0);
            this._Main_RibbonControl.MaxItemId = 162;
            this._Main_RibbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this._Main_RibbonControl.Name = "_Main_RibbonControl";
            this._Main_RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage6,
            this._Transfer_RibbonPage,
            this.ribbonPage5,
            this.ribbonPage2,
            this.ribbonPage3,
            this.ribbonPage4});
            this._Main_RibbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2,
            this._CustomerInfo1TextEdit,
            this.repositoryItemTextEdit2,
            this._CustomerInfo2TextEdit,
            this._CustomerButtonEdit1,
            this._CustomerButtonEdit2});
            this._Main_RibbonControl.SelectedPage = this.ribbonPage1;
            this._Main_RibbonControl.Size = new System.Drawing.Size(1008, 119);
            this._Main_RibbonControl.StatusBar = this._Main_RibbonStatusBar;
            this._Main_RibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            this._Main_RibbonControl.SelectedPageChanged += new System.EventHandler(this._Main_RibbonControl_SelectedPageChanged);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "会员档案";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.LargeGlyph")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // _Customer_BarButtonItem
            // 
            this._Customer_BarButtonItem.Caption = "会员资料";
            this._Customer_BarButtonItem.Id = 1;
            this._Customer_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Customer32x32;
            this._Customer_BarButtonItem.Name = "_Customer_BarButtonItem";
            this._Customer_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Customer_BarButtonItem_ItemClick);
            // 
            // _CustomerRechargeDetailBarButtonItem
            // 
            this._CustomerRechargeDetailBarButtonItem.Caption = "会员充值明细报表";
            this._CustomerRechargeDetailBarButtonItem.Id = 2;
            this._CustomerRechargeDetailBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._CustomerRechargeDetailBarButtonItem.Name = "_CustomerRechargeDetailBarButtonItem";
            this._CustomerRechargeDetailBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._CustomerRechargeDetailBarButtonItem_ItemClick);
            // 
            // _NewCustomer_BarButtonItem
            // 
            this._NewCustomer_BarButtonItem.Caption = "新建会员\r\n";
            this._NewCustomer_BarButtonItem.Id = 3;
            this._NewCustomer_BarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this._NewCustomer_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Customer_New_32x32;
            this._NewCustomer_BarButtonItem.Name = "_NewCustomer_BarButtonItem";
            toolTipTitleItem1.Text = "快捷(F8)";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this._NewCustomer_BarButtonItem.SuperTip = superToolTip1;
            this._NewCustomer_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._NewCustomer_BarButtonItem_ItemClick);
            // 
            // _ReceivingOrder_BarButtonItem
            // 
            this._ReceivingOrder_BarButtonItem.Caption = "开单列表\r\n";
            this._ReceivingOrder_BarButtonItem.Id = 4;
            this._ReceivingOrder_BarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this._ReceivingOrder_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Sale_32x32;
            this._ReceivingOrder_BarButtonItem.Name = "_ReceivingOrder_BarButtonItem";
            toolTipTitleItem2.Text = "快捷(F6)";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this._ReceivingOrder_BarButtonItem.SuperTip = superToolTip2;
            this._ReceivingOrder_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReceivingOrder_BarButtonItem_ItemClick);
            // 
            // _DeliverOrder_BarButtonItem
            // 
            this._DeliverOrder_BarButtonItem.Caption = "取货列表";
            this._DeliverOrder_BarButtonItem.Id = 5;
            this._DeliverOrder_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.LingYi_32x32;
            this._DeliverOrder_BarButtonItem.Name = "_DeliverOrder_BarButtonItem";
            this._DeliverOrder_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._DeliverOrder_BarButtonItem_ItemClick);
            // 
            // _BranchSentOutBarButtonItem
            // 
            this._BranchSentOutBarButtonItem.Caption = "门店送出";
            this._BranchSentOutBarButtonItem.Enabled = false;
            this._BranchSentOutBarButtonItem.Id = 6;
            this._BranchSentOutBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.business1;
            this._BranchSentOutBarButtonItem.Name = "_BranchSentOutBarButtonItem";
            this._BranchSentOutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._BranchSentOutBarButtonItem_ItemClick);
            // 
            // _FactorySentOutBarButtonItem
            // 
            this._FactorySentOutBarButtonItem.Caption = "工厂送出";
            this._FactorySentOutBarButtonItem.Enabled = false;
            this._FactorySentOutBarButtonItem.Id = 9;
            this._FactorySentOutBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.business1;
            this._FactorySentOutBarButtonItem.Name = "_FactorySentOutBarButtonItem";
            this._FactorySentOutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._FactorySentOutBarButtonItem_ItemClick);
            // 
            // _BranchReceivedBarButtonItem
            // 
            this._BranchReceivedBarButtonItem.Caption = "门店接收";
            this._BranchReceivedBarButtonItem.Enabled = false;
            this._BranchReceivedBarButtonItem.Id = 10;
            this._BranchReceivedBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.business1;
            this._BranchReceivedBarButtonItem.Name = "_BranchReceivedBarButtonItem";
            this._BranchReceivedBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._BranchReceivedBarButtonItem_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "关于我们";
            this.barButtonItem12.Id = 11;
            this.barButtonItem12.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Action_AboutInfo_32x32;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "网站帮助";
            this.barButtonItem13.Id = 12;
            this.barButtonItem13.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Help_32x32;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // _User_BarButtonItem
            // 
            this._User_BarButtonItem.Caption = "用户管理";
            this._User_BarButtonItem.Id = 13;
            this._User_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.User32x32;
            this._User_BarButtonItem.Name = "_User_BarButtonItem";
            this._User_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._User_BarButtonItem_ItemClick);
            // 
            // _Unit_BarButtonItem
            // 
            this._Unit_BarButtonItem.Caption = "单位";
            this._Unit_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._Unit_BarButtonItem.Id = 15;
            this._Unit_BarButtonItem.Name = "_Unit_BarButtonItem";
            this._Unit_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Unit_BarButtonItem_ItemClick);
            // 
            // _Brand_BarButtonItem
            // 
            this._Brand_BarButtonItem.Caption = "品牌";
            this._Brand_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._Brand_BarButtonItem.Id = 16;
            this._Brand_BarButtonItem.Name = "_Brand_BarButtonItem";
            this._Brand_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Brand_BarButtonItem_ItemClick);
            // 
            // _ServiceType_BarButtonItem
            // 
            this._ServiceType_BarButtonItem.Caption = "服务类型";
            this._ServiceType_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._ServiceType_BarButtonItem.Id = 17;
            this._ServiceType_BarButtonItem.Name = "_ServiceType_BarButtonItem";
            this._ServiceType_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ServiceType_BarButtonItem_ItemClick);
            // 
            // _Good_BarButtonItem
            // 
            this._Good_BarButtonItem.Caption = "物品档案";
            this._Good_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._Good_BarButtonItem.Id = 18;
            this._Good_BarButtonItem.Name = "_Good_BarButtonItem";
            this._Good_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Good_BarButtonItem_ItemClick);
            // 
            // _GoodsColor_BarButtonItem
            // 
            this._GoodsColor_BarButtonItem.Caption = "物品颜色";
            this._GoodsColor_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._GoodsColor_BarButtonItem.Id = 19;
            this._GoodsColor_BarButtonItem.Name = "_GoodsColor_BarButtonItem";
            this._GoodsColor_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._GoodsColor_BarButtonItem_ItemClick);
            // 
            // _GoodsFlaw_BarButtonItem
            // 
            this._GoodsFlaw_BarButtonItem.Caption = "物品瑕疵";
            this._GoodsFlaw_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._GoodsFlaw_BarButtonItem.Id = 20;
            this._GoodsFlaw_BarButtonItem.Name = "_GoodsFlaw_BarButtonItem";
            this._GoodsFlaw_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._GoodsFlaw_BarButtonItem_ItemClick);
            // 
            // _Location_BarButtonItem
            // 
            this._Location_BarButtonItem.Caption = "存放柜号";
            this._Location_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._Location_BarButtonItem.Id = 21;
            this._Location_BarButtonItem.Name = "_Location_BarButtonItem";
            this._Location_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Location_BarButtonItem_ItemClick);
            // 
            // _CustomerLevel_BarButtonItem
            // 
            this._CustomerLevel_BarButtonItem.Caption = "会员级别";
            this._CustomerLevel_BarButtonItem.Id = 22;
            this._CustomerLevel_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.BO_Position_32x32;
            this._CustomerLevel_BarButtonItem.Name = "_CustomerLevel_BarButtonItem";
            this._CustomerLevel_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._CustomerLevel_BarButtonItem_ItemClick);
            // 
            // _Branch_BarButtonItem
            // 
            this._Branch_BarButtonItem.Caption = "分店";
            this._Branch_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._Branch_BarButtonItem.Id = 23;
            this._Branch_BarButtonItem.Name = "_Branch_BarButtonItem";
            this._Branch_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Branch_BarButtonItem_ItemClick);
            // 
            // _Goods_BarButtonItem
            // 
            this._Goods_BarButtonItem.Caption = "物品档案";
            this._Goods_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Action_Open_Object;
            this._Goods_BarButtonItem.Id = 24;
            this._Goods_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.BO_Product_32x32;
            this._Goods_BarButtonItem.Name = "_Goods_BarButtonItem";
            this._Goods_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._Goods_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Goods_BarButtonItem_ItemClick);
            // 
            // _Attachment_BarButtonItem
            // 
            this._Attachment_BarButtonItem.Caption = "物品附件";
            this._Attachment_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._Attachment_BarButtonItem.Id = 26;
            this._Attachment_BarButtonItem.Name = "_Attachment_BarButtonItem";
            this._Attachment_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Attachment_BarButtonItem_ItemClick);
            // 
            // _Card_BarButtonItem
            // 
            this._Card_BarButtonItem.Caption = "会员卡记录";
            this._Card_BarButtonItem.Id = 27;
            this._Card_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Biz_32x32;
            this._Card_BarButtonItem.Name = "_Card_BarButtonItem";
            this._Card_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Card_BarButtonItem_ItemClick);
            // 
            // _NewReceivingOrder_BarButtonItem
            // 
            this._NewReceivingOrder_BarButtonItem.Caption = "开单";
            this._NewReceivingOrder_BarButtonItem.Id = 30;
            this._NewReceivingOrder_BarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this._NewReceivingOrder_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Sale_New_32x32;
            this._NewReceivingOrder_BarButtonItem.Name = "_NewReceivingOrder_BarButtonItem";
            this._NewReceivingOrder_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._NewReceivingOrder_BarButtonItem_ItemClick);
            // 
            // _UserStatus_BarStaticItem
            // 
            this._UserStatus_BarStaticItem.Caption = "用户：";
            this._UserStatus_BarStaticItem.Id = 32;
            this._UserStatus_BarStaticItem.Name = "_UserStatus_BarStaticItem";
            this._UserStatus_BarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _Grant_BarButtonItem
            // 
            this._Grant_BarButtonItem.Caption = "授权";
            this._Grant_BarButtonItem.Id = 33;
            this._Grant_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Action_Security_ChangePassword_32x32;
            this._Grant_BarButtonItem.Name = "_Grant_BarButtonItem";
            this._Grant_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Grant_BarButtonItem_ItemClick);
            // 
            // _BranchName_BarStaticItem
            // 
            this._BranchName_BarStaticItem.Caption = "分店：";
            this._BranchName_BarStaticItem.Id = 35;
            this._BranchName_BarStaticItem.Name = "_BranchName_BarStaticItem";
            this._BranchName_BarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ReceivingItemDetailBarButtonItem
            // 
            this.ReceivingItemDetailBarButtonItem.Caption = "物品管理明细报表";
            this.ReceivingItemDetailBarButtonItem.Id = 37;
            this.ReceivingItemDetailBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this.ReceivingItemDetailBarButtonItem.Name = "ReceivingItemDetailBarButtonItem";
            this.ReceivingItemDetailBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReceivingItemDetailBarButtonItem_ItemClick);
            // 
            // _SalesSummaryByDateBarButtonItem
            // 
            this._SalesSummaryByDateBarButtonItem.Caption = "营业额结算表";
            this._SalesSummaryByDateBarButtonItem.Id = 38;
            this._SalesSummaryByDateBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._SalesSummaryByDateBarButtonItem.Name = "_SalesSummaryByDateBarButtonItem";
            this._SalesSummaryByDateBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesSummaryByDateBarButtonItem_ItemClick);
            // 
            // _ReceivingOrderSummaryBarButtonItem
            // 
            this._ReceivingOrderSummaryBarButtonItem.Caption = "收取衣物单汇总";
            this._ReceivingOrderSummaryBarButtonItem.Id = 39;
            this._ReceivingOrderSummaryBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._ReceivingOrderSummaryBarButtonItem.Name = "_ReceivingOrderSummaryBarButtonItem";
            this._ReceivingOrderSummaryBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._ReceivingOrderSummaryBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReceivingOrderSummaryBarButtonItem_ItemClick);
            // 
            // __SalesSummaryByMonthBarButtonItem
            // 
            this.__SalesSummaryByMonthBarButtonItem.Caption = "营业汇总报表(按月)";
            this.__SalesSummaryByMonthBarButtonItem.Id = 41;
            this.__SalesSummaryByMonthBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this.__SalesSummaryByMonthBarButtonItem.Name = "__SalesSummaryByMonthBarButtonItem";
            this.__SalesSummaryByMonthBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.__SalesSummaryByMonthBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.__SalesSummaryByMonthBarButtonItem_ItemClick);
            // 
            // _Configuration_BarButtonItem
            // 
            this._Configuration_BarButtonItem.Caption = "分店配置";
            this._Configuration_BarButtonItem.Id = 42;
            this._Configuration_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Configuration_32x32;
            this._Configuration_BarButtonItem.Name = "_Configuration_BarButtonItem";
            this._Configuration_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Configuration_BarButtonItem_ItemClick);
            // 
            // _Event_BarButtonItem
            // 
            this._Event_BarButtonItem.Caption = "事件活动";
            this._Event_BarButtonItem.Id = 43;
            this._Event_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Scheduler_32x32;
            this._Event_BarButtonItem.Name = "_Event_BarButtonItem";
            this._Event_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Event_BarButtonItem_ItemClick);
            // 
            // _Message_BarButtonItem
            // 
            this._Message_BarButtonItem.Caption = "未发送短信";
            this._Message_BarButtonItem.Id = 44;
            this._Message_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Message_32x32;
            this._Message_BarButtonItem.Name = "_Message_BarButtonItem";
            this._Message_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Message_BarButtonItem_ItemClick);
            // 
            // _Machine_BarButtonItem
            // 
            this._Machine_BarButtonItem.Caption = "短信发送机";
            this._Machine_BarButtonItem.Id = 45;
            this._Machine_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.MessageMachine_32x32;
            this._Machine_BarButtonItem.Name = "_Machine_BarButtonItem";
            this._Machine_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Machine_BarButtonItem_ItemClick);
            // 
            // _SysConfig_BarButtonItem
            // 
            this._SysConfig_BarButtonItem.Caption = "系统配置";
            this._SysConfig_BarButtonItem.Id = 46;
            this._SysConfig_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Configuration_32x32;
            this._SysConfig_BarButtonItem.Name = "_SysConfig_BarButtonItem";
            this._SysConfig_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SysConfig_BarButtonItem_ItemClick);
            // 
            // _CustomerRecharge_BarButtonItem
            // 
            this._CustomerRecharge_BarButtonItem.Caption = "会员充值";
            this._CustomerRecharge_BarButtonItem.Id = 48;
            this._CustomerRecharge_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.yingshou;
            this._CustomerRecharge_BarButtonItem.Name = "_CustomerRecharge_BarButtonItem";
            this._CustomerRecharge_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._CustomerRecharge_BarButtonItem_ItemClick);
            // 
            // _ReturnedCustomerBarButtonItem
            // 
            this._ReturnedCustomerBarButtonItem.Caption = "会员回头率统计";
            this._ReturnedCustomerBarButtonItem.Id = 49;
            this._ReturnedCustomerBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._ReturnedCustomerBarButtonItem.Name = "_ReturnedCustomerBarButtonItem";
            this._ReturnedCustomerBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReturnedCustomerBarButtonItem_ItemClick);
            // 
            // __PersonalPerformanceBarButtonItem
            // 
            this.__PersonalPerformanceBarButtonItem.Caption = "个人业绩统计";
            this.__PersonalPerformanceBarButtonItem.Id = 50;
            this.__PersonalPerformanceBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this.__PersonalPerformanceBarButtonItem.Name = "__PersonalPerformanceBarButtonItem";
            this.__PersonalPerformanceBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.__PersonalPerformanceBarButtonItem_ItemClick);
            // 
            // _DeliveryItemRemindBarButtonItem
            // 
            this._DeliveryItemRemindBarButtonItem.Caption = "取货提醒报表";
            this._DeliveryItemRemindBarButtonItem.Id = 51;
            this._DeliveryItemRemindBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._DeliveryItemRemindBarButtonItem.Name = "_DeliveryItemRemindBarButtonItem";
            this._DeliveryItemRemindBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._DeliveryItemRemindBarButtonItem_ItemClick);
            // 
            // _MendianFCBarButtonItem
            // 
            this._MendianFCBarButtonItem.Caption = "门店返厂";
            this._MendianFCBarButtonItem.Id = 52;
            this._MendianFCBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Business32x32;
            this._MendianFCBarButtonItem.Name = "_MendianFCBarButtonItem";
            this._MendianFCBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._MendianFCBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._MendianFCBarButtonItem_ItemClick);
            // 
            // _RechargeAndPayBarButtonItem
            // 
            this._RechargeAndPayBarButtonItem.Caption = "会员卡消费记录表";
            this._RechargeAndPayBarButtonItem.Id = 53;
            this._RechargeAndPayBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._RechargeAndPayBarButtonItem.Name = "_RechargeAndPayBarButtonItem";
            this._RechargeAndPayBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._RechargeAndPayBarButtonItem_ItemClick);
            // 
            // _NewDeliverOrder_BarButtonItem
            // 
            this._NewDeliverOrder_BarButtonItem.Caption = "取货";
            this._NewDeliverOrder_BarButtonItem.Id = 54;
            this._NewDeliverOrder_BarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this._NewDeliverOrder_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Action_LinkUnlink_Link_32x32;
            this._NewDeliverOrder_BarButtonItem.Name = "_NewDeliverOrder_BarButtonItem";
            toolTipTitleItem3.Text = "快捷(F7)";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this._NewDeliverOrder_BarButtonItem.SuperTip = superToolTip3;
            this._NewDeliverOrder_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._NewDeliverOrder_BarButtonItem_ItemClick);
            // 
            // _BadEffect_BarButtonItem
            // 
            this._BadEffect_BarButtonItem.Caption = "不良效果";
            this._BadEffect_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._BadEffect_BarButtonItem.Id = 55;
            this._BadEffect_BarButtonItem.Name = "_BadEffect_BarButtonItem";
            this._BadEffect_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._BadEffect_BarButtonItem_ItemClick);
            // 
            // _SalesRecordDetailBarButtonItem
            // 
            this._SalesRecordDetailBarButtonItem.Caption = "营业记录";
            this._SalesRecordDetailBarButtonItem.Id = 57;
            this._SalesRecordDetailBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._SalesRecordDetailBarButtonItem.Name = "_SalesRecordDetailBarButtonItem";
            this._SalesRecordDetailBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesRecordDetailBarButtonItem_ItemClick);
            // 
            // _FactoryReceivedBarButtonItem
            // 
            this._FactoryReceivedBarButtonItem.Caption = "工厂接收";
            this._FactoryReceivedBarButtonItem.Enabled = false;
            this._FactoryReceivedBarButtonItem.Id = 58;
            this._FactoryReceivedBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.business1;
            this._FactoryReceivedBarButtonItem.Name = "_FactoryReceivedBarButtonItem";
            this._FactoryReceivedBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._FactoryReceivedBarButtonItem_ItemClick);
            // 
            // _TotalPicCount_BarStaticItem
            // 
            this._TotalPicCount_BarStaticItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this._TotalPicCount_BarStaticItem.Caption = "有 0 幅图片未上传。";
            this._TotalPicCount_BarStaticItem.Id = 59;
            this._TotalPicCount_BarStaticItem.Name = "_TotalPicCount_BarStaticItem";
            this._TotalPicCount_BarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _Specification_BarButtonItem
            // 
            this._Specification_BarButtonItem.Caption = "物品款式";
            this._Specification_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._Specification_BarButtonItem.Id = 61;
            this._Specification_BarButtonItem.Name = "_Specification_BarButtonItem";
            this._Specification_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Specification_BarButtonItem_ItemClick);
            // 
            // Skin01_BarButtonItem
            // 
            this.Skin01_BarButtonItem.Caption = "外观1";
            this.Skin01_BarButtonItem.Id = 62;
            this.Skin01_BarButtonItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("Skin01_BarButtonItem.LargeGlyph")));
            this.Skin01_BarButtonItem.Name = "Skin01_BarButtonItem";
            this.Skin01_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Skin_BarButtonItem_ItemClick);
            // 
            // Skin02_BarButtonItem
            // 
            this.Skin02_BarButtonItem.Caption = "外观2";
            this.Skin02_BarButtonItem.Id = 63;
            this.Skin02_BarButtonItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("Skin02_BarButtonItem.LargeGlyph")));
            this.Skin02_BarButtonItem.Name = "Skin02_BarButtonItem";
            this.Skin02_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Skin_BarButtonItem_ItemClick);
            // 
            // Skin03_BarButtonItem
            // 
            this.Skin03_BarButtonItem.Caption = "外观3";
            this.Skin03_BarButtonItem.Id = 64;
            this.Skin03_BarButtonItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("Skin03_BarButtonItem.LargeGlyph")));
            this.Skin03_BarButtonItem.Name = "Skin03_BarButtonItem";
            this.Skin03_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Skin_BarButtonItem_ItemClick);
            // 
            // Skin04_BarButtonItem
            // 
            this.Skin04_BarButtonItem.Caption = "外观4";
            this.Skin04_BarButtonItem.Id = 65;
            this.Skin04_BarButtonItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("Skin04_BarButtonItem.LargeGlyph")));
            this.Skin04_BarButtonItem.Name = "Skin04_BarButtonItem";
            this.Skin04_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Skin_BarButtonItem_ItemClick);
            // 
            // Skin05_BarButtonItem
            // 
            this.Skin05_BarButtonItem.Caption = "外观5";
            this.Skin05_BarButtonItem.Id = 66;
            this.Skin05_BarButtonItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("Skin05_BarButtonItem.LargeGlyph")));
            this.Skin05_BarButtonItem.Name = "Skin05_BarButtonItem";
            this.Skin05_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Skin_BarButtonItem_ItemClick);
            // 
            // _Reason_BarButtonItem
            // 
            this._Reason_BarButtonItem.Caption = "兑换内容";
            this._Reason_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._Reason_BarButtonItem.Id = 67;
            this._Reason_BarButtonItem.Name = "_Reason_BarButtonItem";
            this._Reason_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Reason_BarButtonItem_ItemClick);
            // 
            // _NewPointUsingBarButtonItem
            // 
            this._NewPointUsingBarButtonItem.Caption = "积分兑换";
            this._NewPointUsingBarButtonItem.Id = 69;
            this._NewPointUsingBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Point_32x32;
            this._NewPointUsingBarButtonItem.Name = "_NewPointUsingBarButtonItem";
            this._NewPointUsingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._NewPointUsingBarButtonItem_ItemClick);
            // 
            // _PointUsingListBarButtonItem
            // 
            this._PointUsingListBarButtonItem.Caption = "积分兑换列表";
            this._PointUsingListBarButtonItem.Id = 70;
            this._PointUsingListBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Point_32x32;
            this._PointUsingListBarButtonItem.Name = "_PointUsingListBarButtonItem";
            this._PointUsingListBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._PointUsingListBarButtonItem_ItemClick);
            // 
            // _PointsDetailBarButtonItem
            // 
            this._PointsDetailBarButtonItem.Caption = "积分明细报表";
            this._PointsDetailBarButtonItem.Id = 71;
            this._PointsDetailBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._PointsDetailBarButtonItem.Name = "_PointsDetailBarButtonItem";
            this._PointsDetailBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._PointsDetailBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._PointsDetailBarButtonItem_ItemClick);
            // 
            // _PointsSummaryBarButtonItem
            // 
            this._PointsSummaryBarButtonItem.Caption = "积分汇总报表";
            this._PointsSummaryBarButtonItem.Id = 72;
            this._PointsSummaryBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._PointsSummaryBarButtonItem.Name = "_PointsSummaryBarButtonItem";
            this._PointsSummaryBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._PointsSummaryBarButtonItem_ItemClick);
            // 
            // _IsSentMessage_BarButtonItem
            // 
            this._IsSentMessage_BarButtonItem.Caption = "已发送短信";
            this._IsSentMessage_BarButtonItem.Id = 73;
            this._IsSentMessage_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Message_32x32;
            this._IsSentMessage_BarButtonItem.Name = "_IsSentMessage_BarButtonItem";
            this._IsSentMessage_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._IsSentMessage_BarButtonItem_ItemClick);
            // 
            // _ReceivingItemDetail2BarButtonItem
            // 
            this._ReceivingItemDetail2BarButtonItem.Caption = "店铺接收物品明细";
            this._ReceivingItemDetail2BarButtonItem.Id = 74;
            this._ReceivingItemDetail2BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._ReceivingItemDetail2BarButtonItem.Name = "_ReceivingItemDetail2BarButtonItem";
            this._ReceivingItemDetail2BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReceivingItemDetail2BarButtonItem_ItemClick);
            // 
            // _ReportAnchor_BarButtonItem
            // 
            this._ReportAnchor_BarButtonItem.Caption = "报表定点设计";
            this._ReportAnchor_BarButtonItem.Id = 75;
            this._ReportAnchor_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Action_Printing_PageSetup_32x32;
            this._ReportAnchor_BarButtonItem.Name = "_ReportAnchor_BarButtonItem";
            this._ReportAnchor_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._ReportAnchor_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReportAnchor_BarButtonItem_ItemClick);
            // 
            // _GoodsExchangebarButtonItem
            // 
            this._GoodsExchangebarButtonItem.Caption = "物品交接";
            this._GoodsExchangebarButtonItem.Id = 80;
            this._GoodsExchangebarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Business32x32;
            this._GoodsExchangebarButtonItem.Name = "_GoodsExchangebarButtonItem";
            this._GoodsExchangebarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._GoodsExchangebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._GoodsExchangebarButtonItem_ItemClick);
            // 
            // _SalesSummaryBarButtonItem
            // 
            this._SalesSummaryBarButtonItem.Caption = "分店营业汇总表";
            this._SalesSummaryBarButtonItem.Id = 81;
            this._SalesSummaryBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._SalesSummaryBarButtonItem.Name = "_SalesSummaryBarButtonItem";
            this._SalesSummaryBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesSummaryBarButtonItem_ItemClick);
            // 
            // _BackupDatabaseBarButtonItem
            // 
            this._BackupDatabaseBarButtonItem.Caption = "备份数据库";
            this._BackupDatabaseBarButtonItem.Id = 82;
            this._BackupDatabaseBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Action_Printing_PageSetup_32x32;
            this._BackupDatabaseBarButtonItem.Name = "_BackupDatabaseBarButtonItem";
            this._BackupDatabaseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._BackupDatabaseBarButtonItem_ItemClick);
            // 
            // _ClosingAccountBarButtonItem
            // 
            this._ClosingAccountBarButtonItem.Caption = "门店结帐";
            this._ClosingAccountBarButtonItem.Id = 83;
            this._ClosingAccountBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.business;
            this._ClosingAccountBarButtonItem.Name = "_ClosingAccountBarButtonItem";
            this._ClosingAccountBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ClosingAccountBarButtonItem_ItemClick);
            // 
            // _ConditionBarButtonItem
            // 
            this._ConditionBarButtonItem.Caption = "新旧程度";
            this._ConditionBarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._ConditionBarButtonItem.Id = 84;
            this._ConditionBarButtonItem.Name = "_ConditionBarButtonItem";
            this._ConditionBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._ConditionBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ConditionBarButtonItem_ItemClick);
            // 
            // _Presented_BarButtonItem
            // 
            this._Presented_BarButtonItem.Caption = "赠送金额";
            this._Presented_BarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._Presented_BarButtonItem.Id = 86;
            this._Presented_BarButtonItem.Name = "_Presented_BarButtonItem";
            this._Presented_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._Presented_BarButtonItem_ItemClick);
            // 
            // _PaymentBarButtonItem
            // 
            this._PaymentBarButtonItem.Caption = "结帐明细报表";
            this._PaymentBarButtonItem.Id = 87;
            this._PaymentBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._PaymentBarButtonItem.Name = "_PaymentBarButtonItem";
            this._PaymentBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._PaymentBarButtonItem_ItemClick);
            // 
            // _RepairPartBarButtonItem
            // 
            this._RepairPartBarButtonItem.Caption = "维修部位";
            this._RepairPartBarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._RepairPartBarButtonItem.Id = 88;
            this._RepairPartBarButtonItem.Name = "_RepairPartBarButtonItem";
            this._RepairPartBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._RepairPartBarButtonItem_ItemClick);
            // 
            // _StatusOrderBarButtonItem
            // 
            this._StatusOrderBarButtonItem.Caption = "移交记录";
            this._StatusOrderBarButtonItem.Enabled = false;
            this._StatusOrderBarButtonItem.Id = 89;
            this._StatusOrderBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Business32x32;
            this._StatusOrderBarButtonItem.Name = "_StatusOrderBarButtonItem";
            this._StatusOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._StatusOrderBarButtonItem_ItemClick);
            // 
            // ReceivingDividingBarButtonItem
            // 
            this.ReceivingDividingBarButtonItem.Caption = "物品分工";
            this.ReceivingDividingBarButtonItem.Id = 90;
            this.ReceivingDividingBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.work32x32;
            this.ReceivingDividingBarButtonItem.Name = "ReceivingDividingBarButtonItem";
            this.ReceivingDividingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReceivingDividingBarButtonItem_ItemClick);
            // 
            // EmployeebarButtonItem
            // 
            this.EmployeebarButtonItem.Caption = "员工";
            this.EmployeebarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this.EmployeebarButtonItem.Id = 91;
            this.EmployeebarButtonItem.Name = "EmployeebarButtonItem";
            this.EmployeebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EmployeebarButtonItem_ItemClick);
            // 
            // _EmployeePerformanceBrButtonItem
            // 
            this._EmployeePerformanceBrButtonItem.Caption = "员工分工明细";
            this._EmployeePerformanceBrButtonItem.Id = 92;
            this._EmployeePerformanceBrButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._EmployeePerformanceBrButtonItem.Name = "_EmployeePerformanceBrButtonItem";
            this._EmployeePerformanceBrButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._EmployeePerformanceBrButtonItem_ItemClick);
            // 
            // _ServiceTypeSummaryBarButtonItem
            // 
            this._ServiceTypeSummaryBarButtonItem.Caption = "服务维护汇总";
            this._ServiceTypeSummaryBarButtonItem.Id = 93;
            this._ServiceTypeSummaryBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._ServiceTypeSummaryBarButtonItem.Name = "_ServiceTypeSummaryBarButtonItem";
            this._ServiceTypeSummaryBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ServiceTypeSummaryBarButtonItem_ItemClick);
            // 
            // _GoodsMaterialBarButtonItem
            // 
            this._GoodsMaterialBarButtonItem.Caption = "物料信息";
            this._GoodsMaterialBarButtonItem.Id = 94;
            this._GoodsMaterialBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.GoodsMaterial;
            this._GoodsMaterialBarButtonItem.Name = "_GoodsMaterialBarButtonItem";
            this._GoodsMaterialBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._GoodsMaterialBarButtonItem_ItemClick);
            // 
            // _MaterialLocationBarButtonItem
            // 
            this._MaterialLocationBarButtonItem.Caption = "仓库信息";
            this._MaterialLocationBarButtonItem.Id = 95;
            this._MaterialLocationBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.MaterialLocation_32_32;
            this._MaterialLocationBarButtonItem.Name = "_MaterialLocationBarButtonItem";
            this._MaterialLocationBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._MaterialLocationBarButtonItem_ItemClick);
            // 
            // _EnteringOrderBarButtonItem
            // 
            this._EnteringOrderBarButtonItem.Caption = "物料入库";
            this._EnteringOrderBarButtonItem.Id = 96;
            this._EnteringOrderBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.InMaterialLocation;
            this._EnteringOrderBarButtonItem.Name = "_EnteringOrderBarButtonItem";
            this._EnteringOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._EnteringOrderBarButtonItem_ItemClick);
            // 
            // OutgoingOrderBarButtonItem
            // 
            this.OutgoingOrderBarButtonItem.Caption = "物料出库";
            this.OutgoingOrderBarButtonItem.Id = 97;
            this.OutgoingOrderBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.OutMaterialLocation;
            this.OutgoingOrderBarButtonItem.Name = "OutgoingOrderBarButtonItem";
            this.OutgoingOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OutgoingOrderBarButtonItem_ItemClick);
            // 
            // MaterialLocateDetialbarButtonItem
            // 
            this.MaterialLocateDetialbarButtonItem.Caption = "物料进出明细";
            this.MaterialLocateDetialbarButtonItem.Id = 98;
            this.MaterialLocateDetialbarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this.MaterialLocateDetialbarButtonItem.Name = "MaterialLocateDetialbarButtonItem";
            this.MaterialLocateDetialbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MaterialLocateDetialbarButtonItem_ItemClick);
            // 
            // _MaterialLocationTotalBarButtonItem
            // 
            this._MaterialLocationTotalBarButtonItem.Caption = "物料库存表";
            this._MaterialLocationTotalBarButtonItem.Id = 99;
            this._MaterialLocationTotalBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._MaterialLocationTotalBarButtonItem.Name = "_MaterialLocationTotalBarButtonItem";
            this._MaterialLocationTotalBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._MaterialLocationTotalBarButtonItem_ItemClick);
            // 
            // _SalesOrderBarButtonItem
            // 
            this._SalesOrderBarButtonItem.Caption = "销售列表";
            this._SalesOrderBarButtonItem.Id = 101;
            this._SalesOrderBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Sale_32x32;
            this._SalesOrderBarButtonItem.Name = "_SalesOrderBarButtonItem";
            this._SalesOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesOrderBarButtonItem_ItemClick);
            // 
            // _SalesOrderOpenBarButtonItem
            // 
            this._SalesOrderOpenBarButtonItem.Caption = "销售开单";
            this._SalesOrderOpenBarButtonItem.Id = 102;
            this._SalesOrderOpenBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Sale_New_32x32;
            this._SalesOrderOpenBarButtonItem.Name = "_SalesOrderOpenBarButtonItem";
            this._SalesOrderOpenBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesOrderOpenBarButtonItem_ItemClick);
            // 
            // _SalesGoodsNamebarButtonItem
            // 
            this._SalesGoodsNamebarButtonItem.Caption = "商品信息";
            this._SalesGoodsNamebarButtonItem.Id = 103;
            this._SalesGoodsNamebarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.SalesGoods;
            this._SalesGoodsNamebarButtonItem.Name = "_SalesGoodsNamebarButtonItem";
            this._SalesGoodsNamebarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._SalesGoodsNamebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesGoodsNamebarButtonItem_ItemClick);
            // 
            // _SalesGoodsEnteringbarButtonItem
            // 
            this._SalesGoodsEnteringbarButtonItem.Caption = "商品入库";
            this._SalesGoodsEnteringbarButtonItem.Id = 104;
            this._SalesGoodsEnteringbarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.InMaterialLocation;
            this._SalesGoodsEnteringbarButtonItem.Name = "_SalesGoodsEnteringbarButtonItem";
            this._SalesGoodsEnteringbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesGoodsEnteringbarButtonItem_ItemClick);
            // 
            // _SalesGoodsOutbarButtonItem
            // 
            this._SalesGoodsOutbarButtonItem.Caption = "商品出库";
            this._SalesGoodsOutbarButtonItem.Id = 105;
            this._SalesGoodsOutbarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.OutMaterialLocation;
            this._SalesGoodsOutbarButtonItem.Name = "_SalesGoodsOutbarButtonItem";
            this._SalesGoodsOutbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesGoodsOutbarButtonItem_ItemClick);
            // 
            // _SalesGoodsInOutBarButtonItem
            // 
            this._SalesGoodsInOutBarButtonItem.Caption = "商品进出明细";
            this._SalesGoodsInOutBarButtonItem.Id = 106;
            this._SalesGoodsInOutBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._SalesGoodsInOutBarButtonItem.Name = "_SalesGoodsInOutBarButtonItem";
            this._SalesGoodsInOutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesGoodsInOutBarButtonItem_ItemClick);
            // 
            // _SalesGoodsTotalBarButtonItem
            // 
            this._SalesGoodsTotalBarButtonItem.Caption = "商品库存表";
            this._SalesGoodsTotalBarButtonItem.Id = 107;
            this._SalesGoodsTotalBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._SalesGoodsTotalBarButtonItem.Name = "_SalesGoodsTotalBarButtonItem";
            this._SalesGoodsTotalBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesGoodsTotalBarButtonItem_ItemClick);
            // 
            // _GoodsCategoryNameBarButtonItem
            // 
            this._GoodsCategoryNameBarButtonItem.Caption = "物品类型";
            this._GoodsCategoryNameBarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._GoodsCategoryNameBarButtonItem.Id = 108;
            this._GoodsCategoryNameBarButtonItem.Name = "_GoodsCategoryNameBarButtonItem";
            this._GoodsCategoryNameBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._GoodsCategoryNameBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._GoodsCategoryNameBarButtonItem_ItemClick);
            // 
            // _LocationbarButtonItem
            // 
            this._LocationbarButtonItem.Caption = "仓库信息";
            this._LocationbarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._LocationbarButtonItem.Id = 109;
            this._LocationbarButtonItem.Name = "_LocationbarButtonItem";
            this._LocationbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._LocationbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._LocationbarButtonItem_ItemClick);
            // 
            // _SalesGoodsbarButtonItem
            // 
            this._SalesGoodsbarButtonItem.Caption = "商品信息";
            this._SalesGoodsbarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._SalesGoodsbarButtonItem.Id = 110;
            this._SalesGoodsbarButtonItem.Name = "_SalesGoodsbarButtonItem";
            this._SalesGoodsbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._SalesGoodsbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesGoodsbarButtonItem_ItemClick);
            // 
            // _MaterialsbarButtonItem
            // 
            this._MaterialsbarButtonItem.Caption = "物料信息";
            this._MaterialsbarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._MaterialsbarButtonItem.Id = 111;
            this._MaterialsbarButtonItem.Name = "_MaterialsbarButtonItem";
            this._MaterialsbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._MaterialsbarButtonItem_ItemClick);
            // 
            // _BarCodeBarButtonItem
            // 
            this._BarCodeBarButtonItem.Caption = "条码设计";
            this._BarCodeBarButtonItem.Id = 117;
            this._BarCodeBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._BarCodeBarButtonItem.Name = "_BarCodeBarButtonItem";
            this._BarCodeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._BarCodeBarButtonItem_ItemClick);
            // 
            // _ReceivingItembarButtonItem
            // 
            this._ReceivingItembarButtonItem.Caption = "服务小票";
            this._ReceivingItembarButtonItem.Id = 118;
            this._ReceivingItembarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._ReceivingItembarButtonItem.Name = "_ReceivingItembarButtonItem";
            this._ReceivingItembarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReceivingItembarButtonItem_ItemClick);
            // 
            // _StatusTypeBarButtonItem
            // 
            this._StatusTypeBarButtonItem.Caption = "设置";
            this._StatusTypeBarButtonItem.Id = 120;
            this._StatusTypeBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Set_32x32;
            this._StatusTypeBarButtonItem.Name = "_StatusTypeBarButtonItem";
            this._StatusTypeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._StatusTypeBarButtonItem_ItemClick);
            // 
            // _RepairedBarButtonItem
            // 
            this._RepairedBarButtonItem.Caption = "返工记录";
            this._RepairedBarButtonItem.Id = 121;
            this._RepairedBarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.report;
            this._RepairedBarButtonItem.Name = "_RepairedBarButtonItem";
            this._RepairedBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._RepairedBarButtonItem_ItemClick);
            // 
            // MessageMouldBarButtonItem
            // 
            this.MessageMouldBarButtonItem.Caption = "短信模板";
            this.MessageMouldBarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this.MessageMouldBarButtonItem.Id = 141;
            this.MessageMouldBarButtonItem.Name = "MessageMouldBarButtonItem";
            this.MessageMouldBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MessageMouldBarButtonItem_ItemClick);
            // 
            // _Customer1BarEditItem
            // 
            this._Customer1BarEditItem.Caption = "会员查询：";
            this._Customer1BarEditItem.Edit = this._CustomerButtonEdit1;
            this._Customer1BarEditItem.Id = 142;
            this._Customer1BarEditItem.Name = "_Customer1BarEditItem";
            this._Customer1BarEditItem.Width = 150;
            // 
            // _CustomerButtonEdit1
            // 
            this._CustomerButtonEdit1.AutoHeight = false;
            this._CustomerButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._CustomerButtonEdit1.Name = "_CustomerButtonEdit1";
            this._CustomerButtonEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._CustomerButtonEdit1_KeyDown);
            this._CustomerButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this._CustomerButtonEdit1_ButtonClick);
            // 
            // _Customer2BarEditItem
            // 
            this._Customer2BarEditItem.Caption = "会员查询：";
            this._Customer2BarEditItem.Edit = this._CustomerButtonEdit2;
            this._Customer2BarEditItem.Id = 143;
            this._Customer2BarEditItem.Name = "_Customer2BarEditItem";
            this._Customer2BarEditItem.Width = 150;
            // 
            // _CustomerButtonEdit2
            // 
            this._CustomerButtonEdit2.AutoHeight = false;
            this._CustomerButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._CustomerButtonEdit2.Name = "_CustomerButtonEdit2";
            this._CustomerButtonEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._CustomerButtonEdit2_KeyDown);
            this._CustomerButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this._CustomerButtonEdit2_ButtonClick);
            // 
            // _RechargebarButtonItem
            // 
            this._RechargebarButtonItem.Caption = "充值单";
            this._RechargebarButtonItem.Id = 144;
            this._RechargebarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._RechargebarButtonItem.Name = "_RechargebarButtonItem";
            this._RechargebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._RechargebarButtonItem_ItemClick);
            // 
            // _eceivingServiceOrderbarButtonItem
            // 
            this._eceivingServiceOrderbarButtonItem.Caption = "服务单";
            this._eceivingServiceOrderbarButtonItem.Id = 145;
            this._eceivingServiceOrderbarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._eceivingServiceOrderbarButtonItem.Name = "_eceivingServiceOrderbarButtonItem";
            this._eceivingServiceOrderbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._eceivingServiceOrderbarButtonItem_ItemClick);
            // 
            // _SalesOrder_barButtonItem
            // 
            this._SalesOrder_barButtonItem.Caption = "销售单";
            this._SalesOrder_barButtonItem.Id = 146;
            this._SalesOrder_barButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._SalesOrder_barButtonItem.Name = "_SalesOrder_barButtonItem";
            this._SalesOrder_barButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._SalesOrder_barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesOrder_barButtonItem_ItemClick);
            // 
            // _SalesOrderReciect_barButtonItem
            // 
            this._SalesOrderReciect_barButtonItem.Caption = "销售小票";
            this._SalesOrderReciect_barButtonItem.Id = 147;
            this._SalesOrderReciect_barButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._SalesOrderReciect_barButtonItem.Name = "_SalesOrderReciect_barButtonItem";
            this._SalesOrderReciect_barButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._SalesOrderReciect_barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SalesOrderReciect_barButtonItem_ItemClick);
            // 
            // _eliveryOrder_barButtonItem
            // 
            this._eliveryOrder_barButtonItem.Caption = "取物品单";
            this._eliveryOrder_barButtonItem.Id = 148;
            this._eliveryOrder_barButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._eliveryOrder_barButtonItem.Name = "_eliveryOrder_barButtonItem";
            this._eliveryOrder_barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._eliveryOrder_barButtonItem_ItemClick);
            // 
            // _ReimburseReciept_barButtonItem
            // 
            this._ReimburseReciept_barButtonItem.Caption = "退款单";
            this._ReimburseReciept_barButtonItem.Id = 149;
            this._ReimburseReciept_barButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._ReimburseReciept_barButtonItem.Name = "_ReimburseReciept_barButtonItem";
            this._ReimburseReciept_barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReimburseReciept_barButtonItem_ItemClick);
            // 
            // _StatusOrder_barButtonItem
            // 
            this._StatusOrder_barButtonItem.Caption = "转移单";
            this._StatusOrder_barButtonItem.Id = 150;
            this._StatusOrder_barButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._StatusOrder_barButtonItem.Name = "_StatusOrder_barButtonItem";
            this._StatusOrder_barButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._StatusOrder_barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._StatusOrder_barButtonItem_ItemClick);
            // 
            // _ReceivingProcedureOrder_barButtonItem
            // 
            this._ReceivingProcedureOrder_barButtonItem.Caption = "流程单";
            this._ReceivingProcedureOrder_barButtonItem.Id = 151;
            this._ReceivingProcedureOrder_barButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._ReceivingProcedureOrder_barButtonItem.Name = "_ReceivingProcedureOrder_barButtonItem";
            this._ReceivingProcedureOrder_barButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._ReceivingProcedureOrder_barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReceivingProcedureOrder_barButtonItem_ItemClick);
            // 
            // _ReturnedCustomerRate_barButtonItem
            // 
            this._ReturnedCustomerRate_barButtonItem.Caption = "会员回头率";
            this._ReturnedCustomerRate_barButtonItem.Id = 152;
            this._ReturnedCustomerRate_barButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._ReturnedCustomerRate_barButtonItem.Name = "_ReturnedCustomerRate_barButtonItem";
            this._ReturnedCustomerRate_barButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._ReturnedCustomerRate_barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReturnedCustomerRate_barButtonItem_ItemClick);
            // 
            // _SMSPlatformbarButtonItem
            // 
            this._SMSPlatformbarButtonItem.Caption = "短信平台";
            this._SMSPlatformbarButtonItem.Glyph = global::ZensaVik.UI.Client.Properties.Resources.Biz;
            this._SMSPlatformbarButtonItem.Id = 155;
            this._SMSPlatformbarButtonItem.Name = "_SMSPlatformbarButtonItem";
            this._SMSPlatformbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SMSPlatformbarButtonItem_ItemClick);
            // 
            // _RecordDataBasebarButtonItem
            // 
            this._RecordDataBasebarButtonItem.Caption = "恢复数据库";
            this._RecordDataBasebarButtonItem.Id = 158;
            this._RecordDataBasebarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Business32x32;
            this._RecordDataBasebarButtonItem.Name = "_RecordDataBasebarButtonItem";
            this._RecordDataBasebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._RecordDataBasebarButtonItem_ItemClick);
            // 
            // DeliveryOrderRecieptbarButtonItem
            // 
            this.DeliveryOrderRecieptbarButtonItem.Caption = "取物品小票";
            this.DeliveryOrderRecieptbarButtonItem.Id = 159;
            this.DeliveryOrderRecieptbarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this.DeliveryOrderRecieptbarButtonItem.Name = "DeliveryOrderRecieptbarButtonItem";
            this.DeliveryOrderRecieptbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeliveryOrderRecieptbarButtonItem_ItemClick);
            // 
            // _PrintRechargebarButtonItem
            // 
            this._PrintRechargebarButtonItem.Caption = "充值小票";
            this._PrintRechargebarButtonItem.Id = 160;
            this._PrintRechargebarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._PrintRechargebarButtonItem.Name = "_PrintRechargebarButtonItem";
            this._PrintRechargebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._PrintRechargebarButtonItem_ItemClick);
            // 
            // _RebarButtonItem
            // 
            this._RebarButtonItem.Caption = "退款小票";
            this._RebarButtonItem.Id = 161;
            this._RebarButtonItem.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.design;
            this._RebarButtonItem.Name = "_RebarButtonItem";
            this._RebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._RebarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup11,
            this.ribbonPageGroup9,
            this.ribbonPageGroup16});
            this.ribbonPage1.KeyTip = "B";
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "门店收银";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this._NewReceivingOrder_BarButtonItem, "R");
            this.ribbonPageGroup3.ItemLinks.Add(this._ReceivingOrder_BarButtonItem, "S");
            this.ribbonPageGroup3.ItemLinks.Add(this._NewDeliverOrder_BarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this._DeliverOrder_BarButtonItem, "T");
            this.ribbonPageGroup3.ItemLinks.Add(this.ReceivingDividingBarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this._DeliveryItemRemindBarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this._ReceivingItemDetail2BarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this._ClosingAccountBarButtonItem);
            this.ribbonPageGroup3.MergeOrder = 20;
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "收取物品";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this._SalesOrderOpenBarButtonItem);
            this.ribbonPageGroup11.ItemLinks.Add(this._SalesOrderBarButtonItem);
            this.ribbonPageGroup11.MergeOrder = 21;
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            this.ribbonPageGroup11.Text = "销售管理";
            this.ribbonPageGroup11.Visible = false;
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this._NewPointUsingBarButtonItem);
            this.ribbonPageGroup9.ItemLinks.Add(this._PointUsingListBarButtonItem);
            this.ribbonPageGroup9.MergeOrder = 23;
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "积分兑换";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this._Customer1BarEditItem);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "会员信息查询";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup18});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "会员管理";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this._NewCustomer_BarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this._Customer_BarButtonItem, "N");
            this.ribbonPageGroup1.ItemLinks.Add(this._CustomerRecharge_BarButtonItem, "K");
            this.ribbonPageGroup1.MergeOrder = 22;
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "会员管理";
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this._Customer2BarEditItem);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "会员信息查询";
            // 
            // _Transfer_RibbonPage
            // 
            this._Transfer_RibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._Transfer_RibbonPageGroup});
            this._Transfer_RibbonPage.Name = "_Transfer_RibbonPage";
            this._Transfer_RibbonPage.Text = "移交物品";
            // 
            // _Transfer_RibbonPageGroup
            // 
            this._Transfer_RibbonPageGroup.ItemLinks.Add(this._BranchSentOutBarButtonItem, "A");
            this._Transfer_RibbonPageGroup.ItemLinks.Add(this._FactoryReceivedBarButtonItem);
            this._Transfer_RibbonPageGroup.ItemLinks.Add(this._FactorySentOutBarButtonItem);
            this._Transfer_RibbonPageGroup.ItemLinks.Add(this._BranchReceivedBarButtonItem);
            this._Transfer_RibbonPageGroup.ItemLinks.Add(this._MendianFCBarButtonItem, "F");
            this._Transfer_RibbonPageGroup.ItemLinks.Add(this._GoodsExchangebarButtonItem);
            this._Transfer_RibbonPageGroup.ItemLinks.Add(this._StatusOrderBarButtonItem);
            this._Transfer_RibbonPageGroup.MergeOrder = 30;
            this._Transfer_RibbonPageGroup.Name = "_Transfer_RibbonPageGroup";
            this._Transfer_RibbonPageGroup.ShowCaptionButton = false;
            this._Transfer_RibbonPageGroup.Text = "移交物品";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup12,
            this.ribbonPageGroup10,
            this.ribbonPageGroup13});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "库存管理";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this._MaterialLocationBarButtonItem);
            this.ribbonPageGroup12.ItemLinks.Add(this._SalesGoodsNamebarButtonItem, true);
            this.ribbonPageGroup12.ItemLinks.Add(this._GoodsMaterialBarButtonItem);
            this.ribbonPageGroup12.MergeOrder = 20;
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "仓库信息";
            this.ribbonPageGroup12.Visible = false;
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this._SalesGoodsEnteringbarButtonItem);
            this.ribbonPageGroup10.ItemLinks.Add(this._SalesGoodsOutbarButtonItem);
            this.ribbonPageGroup10.ItemLinks.Add(this._SalesGoodsTotalBarButtonItem);
            this.ribbonPageGroup10.ItemLinks.Add(this._SalesGoodsInOutBarButtonItem);
            this.ribbonPageGroup10.MergeOrder = 21;
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "商品管理";
            this.ribbonPageGroup10.Visible = false;
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.OutgoingOrderBarButtonItem);
            this.ribbonPageGroup13.ItemLinks.Add(this._EnteringOrderBarButtonItem);
            this.ribbonPageGroup13.ItemLinks.Add(this._MaterialLocationTotalBarButtonItem);
            this.ribbonPageGroup13.ItemLinks.Add(this.MaterialLocateDetialbarButtonItem);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "物料管理";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup21,
            this.ribbonPageGroup22,
            this.ribbonPageGroup20});
            this.ribbonPage2.KeyTip = "R";
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "报表中心";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.ReceivingItemDetailBarButtonItem, "B");
            this.ribbonPageGroup2.ItemLinks.Add(this.__PersonalPerformanceBarButtonItem, "G");
            this.ribbonPageGroup2.ItemLinks.Add(this._EmployeePerformanceBrButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this._ServiceTypeSummaryBarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this._RepairedBarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "物品相关";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this._CustomerRechargeDetailBarButtonItem);
            this.ribbonPageGroup21.ItemLinks.Add(this._ReturnedCustomerBarButtonItem);
            this.ribbonPageGroup21.ItemLinks.Add(this._PointsSummaryBarButtonItem);
            this.ribbonPageGroup21.ItemLinks.Add(this._RechargeAndPayBarButtonItem);
            this.ribbonPageGroup21.MergeOrder = 1;
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.Text = "会员相关";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this._SalesSummaryByDateBarButtonItem);
            this.ribbonPageGroup22.ItemLinks.Add(this._SalesRecordDetailBarButtonItem);
            this.ribbonPageGroup22.ItemLinks.Add(this._PaymentBarButtonItem);
            this.ribbonPageGroup22.ItemLinks.Add(this._SalesSummaryBarButtonItem);
            this.ribbonPageGroup22.MergeOrder = 2;
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.Text = "结算相关";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.__SalesSummaryByMonthBarButtonItem);
            this.ribbonPageGroup20.ItemLinks.Add(this._ReceivingOrderSummaryBarButtonItem);
            this.ribbonPageGroup20.ItemLinks.Add(this._PointsDetailBarButtonItem);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.Text = "暂时隐藏";
            this.ribbonPageGroup20.Visible = false;
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageGroup7});
            this.ribbonPage3.KeyTip = "I";
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "基础资料";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this._User_BarButtonItem, "U");
            this.ribbonPageGroup6.ItemLinks.Add(this._Grant_BarButtonItem, "P");
            this.ribbonPageGroup6.MergeOrder = 10;
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "用户权限";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this._SysConfig_BarButtonItem, true, "S");
            this.ribbonPageGroup7.ItemLinks.Add(this._Configuration_BarButtonItem, "C");
            this.ribbonPageGroup7.ItemLinks.Add(this._Goods_BarButtonItem, "G");
            this.ribbonPageGroup7.ItemLinks.Add(this._CustomerLevel_BarButtonItem, "L");
            this.ribbonPageGroup7.ItemLinks.Add(this._Card_BarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this._Branch_BarButtonItem, "H");
            this.ribbonPageGroup7.ItemLinks.Add(this._Unit_BarButtonItem, "N");
            this.ribbonPageGroup7.ItemLinks.Add(this._Brand_BarButtonItem, "D");
            this.ribbonPageGroup7.ItemLinks.Add(this._ServiceType_BarButtonItem, "V");
            this.ribbonPageGroup7.ItemLinks.Add(this._Good_BarButtonItem, "T");
            this.ribbonPageGroup7.ItemLinks.Add(this._GoodsColor_BarButtonItem, "O");
            this.ribbonPageGroup7.ItemLinks.Add(this._GoodsFlaw_BarButtonItem, "F");
            this.ribbonPageGroup7.ItemLinks.Add(this._Location_BarButtonItem, "W");
            this.ribbonPageGroup7.ItemLinks.Add(this._Attachment_BarButtonItem, "A");
            this.ribbonPageGroup7.ItemLinks.Add(this._BadEffect_BarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this._Specification_BarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this._Reason_BarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this._Presented_BarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this._ConditionBarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this._RepairPartBarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this._GoodsCategoryNameBarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this._LocationbarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this._SalesGoodsbarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this._MaterialsbarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this.EmployeebarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this.MessageMouldBarButtonItem);
            this.ribbonPageGroup7.ItemLinks.Add(this._SMSPlatformbarButtonItem);
            this.ribbonPageGroup7.MergeOrder = 20;
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Text = "基础资料";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup8,
            this.ribbonPageGroup14,
            this._StatusTypeRibbonPageGroup});
            this.ribbonPage4.KeyTip = "T";
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "工具面板";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this._Message_BarButtonItem, "R");
            this.ribbonPageGroup4.ItemLinks.Add(this._IsSentMessage_BarButtonItem);
            this.ribbonPageGroup4.ItemLinks.Add(this._Machine_BarButtonItem, "M");
            this.ribbonPageGroup4.ItemLinks.Add(this._Event_BarButtonItem);
            this.ribbonPageGroup4.ItemLinks.Add(this._ReportAnchor_BarButtonItem);
            this.ribbonPageGroup4.ItemLinks.Add(this._BackupDatabaseBarButtonItem);
            this.ribbonPageGroup4.ItemLinks.Add(this._RecordDataBasebarButtonItem);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "短信";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem12, "A");
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem13, "H");
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "关于";
            this.ribbonPageGroup5.Visible = false;
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.Skin01_BarButtonItem);
            this.ribbonPageGroup8.ItemLinks.Add(this.Skin02_BarButtonItem);
            this.ribbonPageGroup8.ItemLinks.Add(this.Skin03_BarButtonItem);
            this.ribbonPageGroup8.ItemLinks.Add(this.Skin04_BarButtonItem);
            this.ribbonPageGroup8.ItemLinks.Add(this.Skin05_BarButtonItem);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "外观";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this._BarCodeBarButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._ReceivingItembarButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._eceivingServiceOrderbarButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._RechargebarButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._PrintRechargebarButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._SalesOrder_barButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._SalesOrderReciect_barButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._eliveryOrder_barButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this.DeliveryOrderRecieptbarButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._ReimburseReciept_barButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._RebarButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._StatusOrder_barButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._ReceivingProcedureOrder_barButtonItem);
            this.ribbonPageGroup14.ItemLinks.Add(this._ReturnedCustomerRate_barButtonItem);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "报表设计";
            // 
            // _StatusTypeRibbonPageGroup
            // 
            this._StatusTypeRibbonPageGroup.ItemLinks.Add(this._StatusTypeBarButtonItem);
            this._StatusTypeRibbonPageGroup.Name = "_StatusTypeRibbonPageGroup";
            this._StatusTypeRibbonPageGroup.Text = "状态设置";
            this._StatusTypeRibbonPageGroup.Visible = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // _CustomerInfo1TextEdit
            // 
            this._CustomerInfo1TextEdit.AutoHeight = false;
            this._CustomerInfo1TextEdit.Name = "_CustomerInfo1TextEdit";
            this._CustomerInfo1TextEdit.Tag = "";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // _CustomerInfo2TextEdit
            // 
            this._CustomerInfo2TextEdit.AutoHeight = false;
            this._CustomerInfo2TextEdit.Name = "_CustomerInfo2TextEdit";
            // 
            // _Main_RibbonStatusBar
            // 
            this._Main_RibbonStatusBar.ItemLinks.Add(this._BranchName_BarStaticItem);
            this._Main_RibbonStatusBar.ItemLinks.Add(this._UserStatus_BarStaticItem);
            this._Main_RibbonStatusBar.ItemLinks.Add(this._TotalPicCount_BarStaticItem);
            this._Main_RibbonStatusBar.Location = new System.Drawing.Point(0, 705);
            this._Main_RibbonStatusBar.Name = "_Main_RibbonStatusBar";
            this._Main_RibbonStatusBar.Ribbon = this._Main_RibbonControl;
            this._Main_RibbonStatusBar.Size = new System.Drawing.Size(1008, 25);
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "会员卡记录";
            this.barButtonItem26.Id = 25;
            this.barButtonItem26.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Action_Printing_PageSetup_32x32;
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 129;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "输入会员卡号或者电话";
            this.barButtonItem2.Id = 131;
            this.barButtonItem2.LargeGlyph = global::ZensaVik.UI.Client.Properties.Resources.Search_32x32;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "会员查询";
            // 
            // MainForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this._Main_RibbonStatusBar);
            this.Controls.Add(this._Main_RibbonControl);
            this.IsMdiContainer = true;
            this.LookAndFeel.SkinName = "Glass Oceans";
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "晴川皮具护理软件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MdiChildActivate += new System.EventHandler(this.MainForm_MdiChildActivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._Main_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerInfo1TextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerInfo2TextEdit)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
