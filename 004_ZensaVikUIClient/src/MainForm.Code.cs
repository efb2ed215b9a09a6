/*
 * MainForm.Code holds the main window's code. Each ribbon handler wraps the creation of a screen
 * in Open or Run. Open makes the new form an MDI child, which the tabbed MDI manager shows as a
 * tab. Run shows dialogs and report designers. Both catch NoPermissionException, so a screen whose
 * constructor refuses the user shows the message instead. On load, the window shows the session
 * from Context and enables each transfer button by the user's Move rights. A member search box
 * opens a member by card number or mobile.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using ZensaVik.DataEntity;
using ZensaVik.UI.Business;
using ZensaVik.UI.Info;
using ZensaVik.UI.Main;
using ZensaVik.UI.Permission;

namespace ZensaVik.UI.Client
{
    /// <summary>
    /// The main window's code: the ribbon buttons open the screens, as MDI children or dialogs.
    /// </summary>
    public partial class MainForm
    {
        private IContainer components;

        public MainForm()
        {
            // The static Instance is set before anything else in the constructor.
            Instance = this;
            // The container is created before InitializeComponent and holds the MDI manager and
            // the upload timer.
            components = new Container();
            InitializeComponent();
            // Making this window the manager's MDI parent makes every MDI child open as a tab.
            new XtraTabbedMdiManager(components).MdiParent = this;
            UploadTimer = new Timer(components);
            // Each tick uploads pictures through PictureMode. The timer is not started in this
            // constructor.
            UploadTimer.Tick += new EventHandler(UploadTimer_Tick);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            _BranchName_BarStaticItem.Caption = "分店：" + Context.BranchName;
            _UserStatus_BarStaticItem.Caption = "用户：" + Context.UserName;
            Context.ApplicationTitle = Text;
            // An empty saved skin keeps the designer's look.
            if (!string.IsNullOrEmpty(Context.SkinName)) LookAndFeel.SkinName = Context.SkinName;
            // A transfer step is open to the users holding the Move right of the status it moves items from (the right
            // BusinessDocForm demands), the transfer records to any of them.
            _BranchSentOutBarButtonItem.Enabled = new PrincipalPermissionEx("Move", "Jicun").Authentication();
            // Each button checks the status that its handler passes to BusinessDocForm. For
            // example, 工厂收货 opens with BranchSentOut, so it needs Move on BranchSentOut.
            _FactoryReceivedBarButtonItem.Enabled = new PrincipalPermissionEx("Move", "BranchSentOut").Authentication();
            _FactorySentOutBarButtonItem.Enabled = new PrincipalPermissionEx("Move", "FactoryReceived").Authentication();
            _BranchReceivedBarButtonItem.Enabled = new PrincipalPermissionEx("Move", "FactorySentOut").Authentication();
            _StatusOrderBarButtonItem.Enabled = new PrincipalPermissionEx("Move", "Jicun or BranchSentOut or FactoryReceived or FactorySentOut").Authentication();
        }

        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            // The children keep their own ribbons; the tabbed MDI manager follows the active child.
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopped at closing, so no upload tick fires while the window is shutting down.
            UploadTimer.Stop();
        }

        private void UploadTimer_Tick(object sender, EventArgs e)
        {
            new PictureMode().Upload();
        }

        private void _Main_RibbonControl_SelectedPageChanged(object sender, EventArgs e)
        {
        }

        private void _CustomerButtonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in either search box, or a click on its button, runs the same lookup on that
            // box's text.
            if (e.KeyCode == Keys.Enter) FindCustomer((Control)sender);
        }

        private void _CustomerButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FindCustomer((Control)sender);
        }

        private void _CustomerButtonEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) FindCustomer((Control)sender);
        }

        private void _CustomerButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FindCustomer((Control)sender);
        }

        /// <summary>
        /// 会员查询: opens the member whose card number, or else mobile, is typed in the box.
        /// </summary>
        private void FindCustomer(Control box)
        {
            string text = box.Text.Trim();
            // An empty box does nothing and shows no message.
            if (text == "") return;
            CustomerDataSet.CustomerDataTable table;
            using (Info.CustomerWS.CustomerServiceClient client = new Info.CustomerWS.CustomerServiceClient())
            {
                table = client.GetCustomerByCardNumber(text);
                // The mobile lookup runs only when no card number matched.
                if (table.Rows.Count == 0) table = client.GetDataByMobile(text);
            }
            if (table.Rows.Count == 0)
            {
                XtraMessageBox.Show("没有相应的会员信息！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // When several members match, the first row is opened.
            Open(() => new CustomerDocForm(table[0].CustomerID, DocEditMode.Edit));
        }

        /// <summary>
        /// Applies the chosen look (the button's caption names it) to the main window and keeps it for the user.
        /// </summary>
        private void Skin_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The caption is both applied and stored in Context in one assignment. It is then
            // saved for the user, so LoginForm's GetSkinName returns it at the next login.
            Context.SkinName = LookAndFeel.SkinName = e.Item.Caption;
            new UserMode().SetSkinName(Context.SkinName);
        }

        /// <summary>
        /// Opens a screen as a child window; a screen the user has no right to shows why instead.
        /// </summary>
        private void Open(Func<Form> create)
        {
            // The form is created inside Run, so a permission refusal raised while it is being
            // built is caught before it gets a parent or is shown.
            Run(delegate
            {
                Form form = create();
                form.MdiParent = this;
                form.Show();
            });
        }

        private void Run(Action action)
        {
            // Only NoPermissionException is caught here; any other exception from the action goes
            // to the caller.
            try
            {
                action();
            }
            catch (NoPermissionException ex)
            {
                XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        private void _Customer_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new CustomerListForm()); }
        /// <summary>
        /// Every report screen is created in Report mode, the only mode ReportListForm accepts.
        /// </summary>
        private void _CustomerRechargeDetailBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.CustomerRechargeDetailForm(ListEditMode.Report)); }
        /// <summary>
        /// A new member gets a fresh id here, and the document form opens in New mode.
        /// </summary>
        private void _NewCustomer_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new CustomerDocForm(Guid.NewGuid(), DocEditMode.New)); }
        private void _ReceivingOrder_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new ReceivingOrderListForm()); }
        private void _DeliverOrder_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new DeliverOrderListForm()); }
        // A transfer screen is opened with the status its items are at (店面寄存 for 门店送出, ...) and moves them to the next.
        private void _BranchSentOutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new BusinessDocForm("Jicun")); }
        private void _FactorySentOutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new BusinessDocForm("FactoryReceived")); }
        private void _BranchReceivedBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new BusinessDocForm("FactorySentOut")); }
        private void _User_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new UserListForm()); }
        private void _Unit_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new UnitForm()); }
        private void _Brand_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new BrandForm()); }
        private void _ServiceType_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new ServiceTypeForm()); }
        /// <summary>
        /// This button and _Goods_BarButtonItem open the same GoodsForm.
        /// </summary>
        private void _Good_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsForm()); }
        private void _GoodsColor_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsColorForm()); }
        private void _GoodsFlaw_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsFlawForm()); }
        private void _Location_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new LocationForm()); }
        private void _CustomerLevel_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new CustomerLevelForm()); }
        private void _Branch_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new BranchListForm()); }
        private void _Goods_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsForm()); }
        private void _Attachment_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new AttachmentForm()); }
        private void _Card_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new CardListForm()); }
        private void _NewReceivingOrder_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new ReceivingOrderDocForm(Guid.NewGuid(), DocEditMode.New, null)); }
        private void _Grant_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GrantForm()); }
        private void _ReceivingItemDetailBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.ReceivingItemDetailForm(ListEditMode.Report)); }
        private void _SalesSummaryByDateBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.SalesSummaryByDateForm(ListEditMode.Report)); }
        // 收取衣物单汇总 (hidden): no screen in the first commit
        private void _ReceivingOrderSummaryBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { }
        // 营业汇总报表(按月) (hidden): no screen in the first commit
        private void __SalesSummaryByMonthBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { }
        /// <summary>
        /// 配置 opens the logged-in user's own branch record for editing.
        /// </summary>
        private void _Configuration_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new BranchDocForm(Context.BranchID, DocEditMode.Edit)); }
        private void _Event_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new EventListForm()); }
        private void _Message_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new MessageListForm()); }
        /// <summary>
        /// One MessageSendMachineForm is created on first use and kept in _MachineForm. Later
        /// clicks show the same instance modally again.
        /// </summary>
        private void _Machine_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { if (_MachineForm == null) _MachineForm = new MessageSendMachineForm(); _MachineForm.ShowDialog(this); }); }
        /// <summary>
        /// The system settings open as a modal dialog; LoginForm reads these settings at login.
        /// </summary>
        private void _SysConfig_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new SysConfigForm().ShowDialog(this); }); }
        // 会员充值 opens the fuller of the two recharge screens (CustomerRechargeForm stays unreached).
        private void _CustomerRecharge_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new CustomerRecharge2Form()); }
        private void _ReturnedCustomerBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.ReturnedCustomerRateForm(ListEditMode.Report)); }
        private void __PersonalPerformanceBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.PersonalPerformanceForm(ListEditMode.Report)); }
        private void _DeliveryItemRemindBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.DeliveryRemindForm()); }
        // 门店返厂 (hidden): no screen in the first commit
        private void _MendianFCBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { }
        private void _RechargeAndPayBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.RechargeAndPayForm(ListEditMode.Report)); }
        private void _NewDeliverOrder_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new DeliverOrderDocForm(Guid.NewGuid(), DocEditMode.New)); }
        private void _BadEffect_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new BadEffectForm()); }
        private void _SalesRecordDetailBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.SalesRecordDetailForm(ListEditMode.Report)); }
        /// <summary>
        /// 工厂收货 takes the items sent out by the branch, so it opens with BranchSentOut, the status
        /// checked in MainForm_Load.
        /// </summary>
        private void _FactoryReceivedBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new BusinessDocForm("BranchSentOut")); }
        private void _Specification_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new SpecificationForm()); }
        private void _Reason_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new ReasonForm()); }
        /// <summary>
        /// A new point-usage document starts with Guid.Empty, whereas the other new documents here
        /// pass a fresh Guid.
        /// </summary>
        private void _NewPointUsingBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new PointUsingDocForm(Guid.Empty, DocEditMode.New)); }
        private void _PointUsingListBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new PointUsingListForm(ListEditMode.List)); }
        // 积分明细报表 (hidden): no screen in the first commit
        private void _PointsDetailBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { }
        /// <summary>
        /// The same list form as _PointUsingListBarButtonItem, opened in Report mode instead of
        /// List mode.
        /// </summary>
        private void _PointsSummaryBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new PointUsingListForm(ListEditMode.Report)); }
        private void _IsSentMessage_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new MessageListIsSentForm()); }
        private void _ReceivingItemDetail2BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.GoodsAtBranchForm()); }
        private void _ReportAnchor_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new ReportAnchorDesignerForm()); }
        // 物品交接 (hidden): no screen in the first commit
        private void _GoodsExchangebarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { }
        private void _SalesSummaryBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.SalesSummaryForm(ListEditMode.Report)); }
        /// <summary>
        /// Backup, closing account and restore are modal dialogs, not tabs.
        /// </summary>
        private void _BackupDatabaseBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new BackupDatabaseForm().ShowDialog(this); }); }
        private void _ClosingAccountBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new ClosingAccountForm().ShowDialog(this); }); }
        private void _ConditionBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new ConditionForm()); }
        private void _Presented_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new PresentedForm()); }
        private void _PaymentBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.PaymentDetailForm(ListEditMode.Report)); }
        private void _RepairPartBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new RepairPartForm()); }
        private void _StatusOrderBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new StatusOrderListForm()); }
        private void ReceivingDividingBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new ReceivingDividingForm()); }
        private void EmployeebarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new EmployeeForm()); }
        private void _EmployeePerformanceBrButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.EmployeePerformanceDetailForm(ListEditMode.Report)); }
        private void _ServiceTypeSummaryBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new Report.ServiceTypeSummaryForm(ListEditMode.Report)); }
        private void _GoodsMaterialBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsMaterial.GoodsMaterialForm()); }
        private void _MaterialLocationBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsMaterial.MaterialLocationForm()); }
        /// <summary>
        /// Entering and outgoing orders share one document form and differ only by the type text
        /// passed in.
        /// </summary>
        private void _EnteringOrderBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsMaterial.EnteringOrderDocForm("EnteringOrder", 0, DocEditMode.New)); }
        private void OutgoingOrderBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsMaterial.EnteringOrderDocForm("OutgoingOrder", 0, DocEditMode.New)); }
        /// <summary>
        /// The flag alone separates the detail report (false) from the totals report (true).
        /// </summary>
        private void MaterialLocateDetialbarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsMaterial.EnteringOrderReportForm(false)); }
        private void _MaterialLocationTotalBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsMaterial.EnteringOrderReportForm(true)); }
        private void _SalesOrderBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new SalesOrderListForm()); }
        private void _SalesOrderOpenBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new SalesOrderDocForm(Guid.NewGuid(), DocEditMode.New)); }
        private void _SalesGoodsNamebarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new SalesGoodsDocForm(Guid.NewGuid(), DocEditMode.New)); }
        // 商品入库, 商品出库, 商品进出明细, 商品库存表: the first commit has no screen for them (the ribbon hides them).
        private void _SalesGoodsEnteringbarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { }
        private void _SalesGoodsOutbarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { }
        private void _SalesGoodsInOutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { }
        private void _SalesGoodsTotalBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { }
        private void _GoodsCategoryNameBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsCategoryForm()); }
        /// <summary>
        /// Opens the same MaterialLocationForm as _MaterialLocationBarButtonItem.
        /// </summary>
        private void _LocationbarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsMaterial.MaterialLocationForm()); }
        private void _SalesGoodsbarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new SalesGoodsDocForm(Guid.NewGuid(), DocEditMode.New)); }
        /// <summary>
        /// Opens the same GoodsMaterialForm as _GoodsMaterialBarButtonItem.
        /// </summary>
        private void _MaterialsbarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new GoodsMaterial.GoodsMaterialForm()); }
        /// <summary>
        /// The designer buttons run in Run, so a permission refusal from DesignReport shows a
        /// message instead of escaping.
        /// </summary>
        private void _BarCodeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignBarCode(); }); }
        private void _ReceivingItembarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerRecevingItemReciectReport(); }); }
        private void _StatusTypeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new StatusTypeForm()); }
        private void _RepairedBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new RepairedListForm()); }
        private void MessageMouldBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new MessageMouldListForm()); }
        private void _RechargebarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerRechargeReport(); }); }
        private void _eceivingServiceOrderbarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerReceivingServiceOrder2XtraReport(); }); }
        private void _SalesOrder_barButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerSalesOrderReport(); }); }
        private void _SalesOrderReciect_barButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerSalesOrderReciectReport(); }); }
        private void _eliveryOrder_barButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerDeliveryOrder(); }); }
        private void _ReimburseReciept_barButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerReimburseReport(); }); }
        private void _StatusOrder_barButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerStatusOrderReport(); }); }
        private void _ReceivingProcedureOrder_barButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerReceivingProcedureOrderXtraReport(); }); }
        private void _ReturnedCustomerRate_barButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerReturnedCustomerRateXtraReport(); }); }
        private void _SMSPlatformbarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Open(() => new SMSPlatformListForm()); }
        /// <summary>
        /// The restore screen is modal, like backup.
        /// </summary>
        private void _RecordDataBasebarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new RestoreDatabaseForm().ShowDialog(this); }); }
        private void DeliveryOrderRecieptbarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerDeliveryOrderReciept(); }); }
        private void _PrintRechargebarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerRechargeRecieptReport(); }); }
        /// <summary>
        /// Like every designer call here, it is wrapped in Run for the same permission handling.
        /// </summary>
        private void _RebarButtonItem_ItemClick(object sender, ItemClickEventArgs e) { Run(delegate { new Report.DesignReport().DesignerReimburseRecieptReport(); }); }
    }
}
