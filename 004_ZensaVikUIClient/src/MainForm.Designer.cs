namespace ZensaVik.UI.Client
{
    public partial class MainForm : ZensaVik.UI.Main.BaseForm
    {
        private DevExpress.XtraBars.Ribbon.RibbonControl _Main_RibbonControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.BarButtonItem _Customer_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _CustomerRechargeDetailBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem _NewCustomer_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ReceivingOrder_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _DeliverOrder_BarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem _FactorySentOutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _BranchReceivedBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _Transfer_RibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem _User_BarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem _Unit_BarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem _Brand_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ServiceType_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _Good_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _GoodsColor_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _GoodsFlaw_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _Location_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _CustomerLevel_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _Branch_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _Goods_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _Attachment_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem _Card_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _NewReceivingOrder_BarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar _Main_RibbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem _UserStatus_BarStaticItem;
        private DevExpress.XtraBars.BarButtonItem _Grant_BarButtonItem;
        private DevExpress.XtraBars.BarStaticItem _BranchName_BarStaticItem;
        private DevExpress.XtraBars.BarButtonItem ReceivingItemDetailBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesSummaryByDateBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ReceivingOrderSummaryBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem __SalesSummaryByMonthBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _Configuration_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _Event_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _Message_BarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem _Machine_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SysConfig_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _CustomerRecharge_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ReturnedCustomerBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem __PersonalPerformanceBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _DeliveryItemRemindBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _MendianFCBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _RechargeAndPayBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _NewDeliverOrder_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _BadEffect_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesRecordDetailBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _FactoryReceivedBarButtonItem;
        private DevExpress.XtraBars.BarStaticItem _TotalPicCount_BarStaticItem;
        private DevExpress.XtraBars.BarButtonItem _Specification_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Skin01_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Skin02_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Skin03_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Skin04_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Skin05_BarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem _Reason_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _NewPointUsingBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _PointUsingListBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem _PointsDetailBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _PointsSummaryBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _IsSentMessage_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ReceivingItemDetail2BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ReportAnchor_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _GoodsExchangebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesSummaryBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _BackupDatabaseBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ClosingAccountBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ConditionBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _Presented_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _PaymentBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _RepairPartBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _StatusOrderBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ReceivingDividingBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem EmployeebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _EmployeePerformanceBrButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ServiceTypeSummaryBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _GoodsMaterialBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _MaterialLocationBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _EnteringOrderBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem OutgoingOrderBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem MaterialLocateDetialbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _MaterialLocationTotalBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesOrderBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesOrderOpenBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesGoodsNamebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesGoodsEnteringbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesGoodsOutbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesGoodsInOutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesGoodsTotalBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem _GoodsCategoryNameBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _LocationbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesGoodsbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _MaterialsbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem _BarCodeBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.BarButtonItem _ReceivingItembarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPage _Transfer_RibbonPage;
        private DevExpress.XtraBars.BarButtonItem _StatusTypeBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _StatusTypeRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem _RepairedBarButtonItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _CustomerInfo1TextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraBars.BarButtonItem _BranchSentOutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _CustomerInfo2TextEdit;
        private DevExpress.XtraBars.BarButtonItem MessageMouldBarButtonItem;
        private DevExpress.XtraBars.BarEditItem _Customer1BarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _CustomerButtonEdit1;
        private DevExpress.XtraBars.BarEditItem _Customer2BarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _CustomerButtonEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.BarButtonItem _RechargebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _eceivingServiceOrderbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesOrder_barButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SalesOrderReciect_barButtonItem;
        private DevExpress.XtraBars.BarButtonItem _eliveryOrder_barButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ReimburseReciept_barButtonItem;
        private DevExpress.XtraBars.BarButtonItem _StatusOrder_barButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ReceivingProcedureOrder_barButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ReturnedCustomerRate_barButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SMSPlatformbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _RecordDataBasebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem DeliveryOrderRecieptbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _PrintRechargebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _RebarButtonItem;
        public static MainForm Instance;
        private System.Windows.Forms.Timer UploadTimer;
        private ZensaVik.UI.Info.MessageSendMachineForm _MachineForm;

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
    }
}
