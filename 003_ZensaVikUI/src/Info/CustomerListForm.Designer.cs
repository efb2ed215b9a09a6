namespace ZensaVik.UI.Info
{
    partial class CustomerListForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerListForm));
            this._Customer_GridControl = new ZensaVik.UI.ControlEx.GridControlEx();
            this._CustomerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerLevelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsumeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsumeCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresentedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLevelUp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._CustomerLevelComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._ToDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._FromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._Phone_TextEdit = new DevExpress.XtraEditors.TextEdit();
            this._ModifiedUserLookUpEdit = new ZensaVik.UI.ControlEx.UserLookUpEdit();
            this._BranchLookUpEdit = new ZensaVik.UI.ControlEx.BranchLookUpEdit();
            this._CustomerLevelLookUpEdit = new ZensaVik.UI.ControlEx.CustomerLevelLookUpEdit();
            this._CustomerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._CustomerNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this._Op_RibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._NewReceivingOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._UnFinishedReceivingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._IssueCard_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this._ReadCard_SimpleButton = new ZensaVik.UI.ControlEx.ReadCardSimpleButton();
            this._LossCard_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ReturnCard_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SendMassagebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ImportCustomerbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this._CardNumberTextEdit = new ZensaVik.UI.ControlEx.CardNumberButtonEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this._ListSplitContainer.Panel1.SuspendLayout();
            this._ListSplitContainer.Panel2.SuspendLayout();
            this._ListSplitContainer.SuspendLayout();
            this._MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).BeginInit();
            this._RightGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Customer_GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerLevelComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Phone_TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ModifiedUserLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerLevelLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._CardNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // _ListSplitContainer
            // 
            this._ListSplitContainer.Size = new System.Drawing.Size(921, 461);
            this._ListSplitContainer.SplitterDistance = 702;
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this._Customer_GridControl);
            this._MainPanel.Size = new System.Drawing.Size(702, 461);
            // 
            // _RightGroupPanel
            // 
            this._RightGroupPanel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._RightGroupPanel.AppearanceCaption.Options.UseFont = true;
            this._RightGroupPanel.Controls.Add(this.layoutControl1);
            this._RightGroupPanel.Controls.Add(this.panelControl1);
            this._RightGroupPanel.Size = new System.Drawing.Size(214, 461);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this.panelControl1, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this.layoutControl1, 0);
            // 
            // _SearchSimpleButton
            // 
            this._SearchSimpleButton.Location = new System.Drawing.Point(101, 368);
            this._SearchSimpleButton.Size = new System.Drawing.Size(101, 36);
            // 
            // _List_RibbonControl
            // 
            this._List_RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this._NewReceivingOrderBarButtonItem,
            this._UnFinishedReceivingBarButtonItem,
            this._IssueCard_BarButtonItem,
            this._LossCard_BarButtonItem,
            this._ReturnCard_BarButtonItem,
            this._SendMassagebarButtonItem,
            this._ImportCustomerbarButtonItem});
            this._List_RibbonControl.MaxItemId = 15;
            this._List_RibbonControl.Size = new System.Drawing.Size(921, 119);
            // 
            // _List_RibbonPageGroup
            // 
            this._List_RibbonPageGroup.ItemLinks.Add(this._IssueCard_BarButtonItem, "I");
            this._List_RibbonPageGroup.ItemLinks.Add(this._LossCard_BarButtonItem, "L");
            this._List_RibbonPageGroup.ItemLinks.Add(this._ReturnCard_BarButtonItem, "U");
            this._List_RibbonPageGroup.ItemLinks.Add(this._SendMassagebarButtonItem);
            this._List_RibbonPageGroup.ItemLinks.Add(this._ImportCustomerbarButtonItem);
            // 
            // _ListForm_RibbonPage
            // 
            this._ListForm_RibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._Op_RibbonPageGroup});
            // 
            // _Customer_GridControl
            // 
            this._Customer_GridControl.AllowDelete = false;
            this._Customer_GridControl.DataSource = this._CustomerBindingSource;
            this._Customer_GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Customer_GridControl.EmbeddedNavigator.Enabled = false;
            this._Customer_GridControl.Location = new System.Drawing.Point(0, 0);
            this._Customer_GridControl.MainView = this.gridView1;
            this._Customer_GridControl.Name = "_Customer_GridControl";
            this._Customer_GridControl.Size = new System.Drawing.Size(702, 461);
            this._Customer_GridControl.TabIndex = 0;
            this._Customer_GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // _CustomerBindingSource
            // 
            this._CustomerBindingSource.DataMember = "Customer";
            this._CustomerBindingSource.DataSource = typeof(ZensaVik.DataEntity.CustomerDataSet);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerNumber,
            this.colCustomerName,
            this.colCardNumber,
            this.colMobile,
            this.colStatus,
            this.colCreatedDate,
            this.colCustomerLevelName,
            this.colBranchName,
            this.colConsumeValue,
            this.colMemberCard,
            this.colAmount,
            this.colBalanceAmount,
            this.colConsumeCount,
            this.colPresentedAmount,
            this.colStorePoints,
            this.colIsLevelUp});
            this.gridView1.GridControl = this._Customer_GridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCustomerName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCustomerNumber
            // 
            this.colCustomerNumber.Caption = "会员编号";
            this.colCustomerNumber.FieldName = "CustomerNumber";
            this.colCustomerNumber.Name = "colCustomerNumber";
            this.colCustomerNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colCustomerNumber.Visible = true;
            this.colCustomerNumber.VisibleIndex = 0;
            this.colCustomerNumber.Width = 72;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "会员名称";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            this.colCustomerName.Width = 82;
            // 
            // colCardNumber
            // 
            this.colCardNumber.Caption = "会员卡号";
            this.colCardNumber.FieldName = "CardNumber";
            this.colCardNumber.Name = "colCardNumber";
            this.colCardNumber.Visible = true;
            this.colCardNumber.VisibleIndex = 3;
            this.colCardNumber.Width = 69;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机号码";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 5;
            this.colMobile.Width = 108;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.FieldName = "StatusText";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            this.colStatus.Width = 74;
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "开卡日期";
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 13;
            this.colCreatedDate.Width = 111;
            // 
            // colCustomerLevelName
            // 
            this.colCustomerLevelName.Caption = "会员级别";
            this.colCustomerLevelName.FieldName = "CustomerLevelName";
            this.colCustomerLevelName.Name = "colCustomerLevelName";
            this.colCustomerLevelName.Visible = true;
            this.colCustomerLevelName.VisibleIndex = 2;
            this.colCustomerLevelName.Width = 63;
            // 
            // colBranchName
            // 
            this.colBranchName.Caption = "分店";
            this.colBranchName.FieldName = "RegisterBranchName";
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 4;
            this.colBranchName.Width = 48;
            // 
            // colConsumeValue
            // 
            this.colConsumeValue.Caption = "消费总额";
            this.colConsumeValue.DisplayFormat.FormatString = "C2";
            this.colConsumeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colConsumeValue.FieldName = "ConsumeValue";
            this.colConsumeValue.Name = "colConsumeValue";
            this.colConsumeValue.SummaryItem.DisplayFormat = "{0:C2}";
            this.colConsumeValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colConsumeValue.Width = 90;
            // 
            // colMemberCard
            // 
            this.colMemberCard.Caption = "会员卡消费金额";
            this.colMemberCard.DisplayFormat.FormatString = "C2";
            this.colMemberCard.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMemberCard.FieldName = "Amount_MemberCard";
            this.colMemberCard.Name = "colMemberCard";
            this.colMemberCard.SummaryItem.DisplayFormat = "{0:C2}";
            this.colMemberCard.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMemberCard.Visible = true;
            this.colMemberCard.VisibleIndex = 7;
            this.colMemberCard.Width = 105;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "充值金额";
            this.colAmount.DisplayFormat.FormatString = "C2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "RechargeAmount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.FieldName = "RechargeAmount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            this.colAmount.Width = 67;
            // 
            // colBalanceAmount
            // 
            this.colBalanceAmount.Caption = "会员卡余额";
            this.colBalanceAmount.DisplayFormat.FormatString = "C2";
            this.colBalanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalanceAmount.FieldName = "BalanceAmount";
            this.colBalanceAmount.Name = "colBalanceAmount";
            this.colBalanceAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colBalanceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalanceAmount.Visible = true;
            this.colBalanceAmount.VisibleIndex = 10;
            this.colBalanceAmount.Width = 88;
            // 
            // colConsumeCount
            // 
            this.colConsumeCount.Caption = "消费次数";
            this.colConsumeCount.DisplayFormat.FormatString = "g0";
            this.colConsumeCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colConsumeCount.FieldName = "ConsumeCount";
            this.colConsumeCount.Name = "colConsumeCount";
            this.colConsumeCount.SummaryItem.DisplayFormat = "{0:g0}";
            this.colConsumeCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colConsumeCount.Visible = true;
            this.colConsumeCount.VisibleIndex = 11;
            this.colConsumeCount.Width = 103;
            // 
            // colPresentedAmount
            // 
            this.colPresentedAmount.Caption = "赠送金额";
            this.colPresentedAmount.DisplayFormat.FormatString = "C2";
            this.colPresentedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresentedAmount.FieldName = "PresentedAmount";
            this.colPresentedAmount.Name = "colPresentedAmount";
            this.colPresentedAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colPresentedAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPresentedAmount.Visible = true;
            this.colPresentedAmount.VisibleIndex = 9;
            this.colPresentedAmount.Width = 66;
            // 
            // colStorePoints
            // 
            this.colStorePoints.Caption = "剩余积分";
            this.colStorePoints.DisplayFormat.FormatString = "g0";
            this.colStorePoints.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStorePoints.FieldName = "StorePoints";
            this.colStorePoints.Name = "colStorePoints";
            this.colStorePoints.Visible = true;
            this.colStorePoints.VisibleIndex = 12;
            this.colStorePoints.Width = 84;
            // 
            // colIsLevelUp
            // 
            this.colIsLevelUp.Caption = "升级";
            this.colIsLevelUp.FieldName = "IsLevelUp";
            this.colIsLevelUp.Name = "colIsLevelUp";
            this.colIsLevelUp.Width = 64;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this._Customer_GridControl;
            this.gridView2.Name = "gridView2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._CardNumberTextEdit);
            this.layoutControl1.Controls.Add(this._CustomerLevelComboBoxEdit);
            this.layoutControl1.Controls.Add(this._ToDateEdit);
            this.layoutControl1.Controls.Add(this._FromDateEdit);
            this.layoutControl1.Controls.Add(this._Phone_TextEdit);
            this.layoutControl1.Controls.Add(this._ModifiedUserLookUpEdit);
            this.layoutControl1.Controls.Add(this._BranchLookUpEdit);
            this.layoutControl1.Controls.Add(this._CustomerLevelLookUpEdit);
            this.layoutControl1.Controls.Add(this._CustomerNameTextEdit);
            this.layoutControl1.Controls.Add(this._CustomerNumberTextEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(2, 71);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(210, 274);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _CustomerLevelComboBoxEdit
            // 
            this._CustomerLevelComboBoxEdit.Location = new System.Drawing.Point(76, 137);
            this._CustomerLevelComboBoxEdit.MenuManager = this._List_RibbonControl;
            this._CustomerLevelComboBoxEdit.Name = "_CustomerLevelComboBoxEdit";
            this._CustomerLevelComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._CustomerLevelComboBoxEdit.Properties.Items.AddRange(new object[] {
            "散客",
            "会员"});
            this._CustomerLevelComboBoxEdit.Size = new System.Drawing.Size(122, 21);
            this._CustomerLevelComboBoxEdit.StyleController = this.layoutControl1;
            this._CustomerLevelComboBoxEdit.TabIndex = 13;
            // 
            // _ToDateEdit
            // 
            this._ToDateEdit.EditValue = null;
            this._ToDateEdit.Location = new System.Drawing.Point(76, 212);
            this._ToDateEdit.MenuManager = this._List_RibbonControl;
            this._ToDateEdit.Name = "_ToDateEdit";
            this._ToDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._ToDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._ToDateEdit.Size = new System.Drawing.Size(122, 21);
            this._ToDateEdit.StyleController = this.layoutControl1;
            this._ToDateEdit.TabIndex = 12;
            // 
            // _FromDateEdit
            // 
            this._FromDateEdit.EditValue = null;
            this._FromDateEdit.Location = new System.Drawing.Point(76, 187);
            this._FromDateEdit.MenuManager = this._List_RibbonControl;
            this._FromDateEdit.Name = "_FromDateEdit";
            this._FromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._FromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._FromDateEdit.Size = new System.Drawing.Size(122, 21);
            this._FromDateEdit.StyleController = this.layoutControl1;
            this._FromDateEdit.TabIndex = 11;
            // 
            // _Phone_TextEdit
            // 
            this._Phone_TextEdit.Location = new System.Drawing.Point(76, 62);
            this._Phone_TextEdit.MenuManager = this._List_RibbonControl;
            this._Phone_TextEdit.Name = "_Phone_TextEdit";
            this._Phone_TextEdit.Size = new System.Drawing.Size(122, 21);
            this._Phone_TextEdit.StyleController = this.layoutControl1;
            this._Phone_TextEdit.TabIndex = 9;
            // 
            // _ModifiedUserLookUpEdit
            // 
            this._ModifiedUserLookUpEdit.Location = new System.Drawing.Point(76, 237);
            this._ModifiedUserLookUpEdit.Name = "_ModifiedUserLookUpEdit";
            this._ModifiedUserLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._ModifiedUserLookUpEdit.Size = new System.Drawing.Size(122, 21);
            this._ModifiedUserLookUpEdit.StyleController = this.layoutControl1;
            this._ModifiedUserLookUpEdit.TabIndex = 8;
            // 
            // _BranchLookUpEdit
            // 
            this._BranchLookUpEdit.Location = new System.Drawing.Point(76, 162);
            this._BranchLookUpEdit.Name = "_BranchLookUpEdit";
            this._BranchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._BranchLookUpEdit.Size = new System.Drawing.Size(122, 21);
            this._BranchLookUpEdit.StyleController = this.layoutControl1;
            this._BranchLookUpEdit.TabIndex = 7;
            // 
            // _CustomerLevelLookUpEdit
            // 
            this._CustomerLevelLookUpEdit.Location = new System.Drawing.Point(76, 112);
            this._CustomerLevelLookUpEdit.Name = "_CustomerLevelLookUpEdit";
            this._CustomerLevelLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._CustomerLevelLookUpEdit.Size = new System.Drawing.Size(122, 21);
            this._CustomerLevelLookUpEdit.StyleController = this.layoutControl1;
            this._CustomerLevelLookUpEdit.TabIndex = 6;
            // 
            // _CustomerNameTextEdit
            // 
            this._CustomerNameTextEdit.Location = new System.Drawing.Point(76, 37);
            this._CustomerNameTextEdit.Name = "_CustomerNameTextEdit";
            this._CustomerNameTextEdit.Size = new System.Drawing.Size(122, 21);
            this._CustomerNameTextEdit.StyleController = this.layoutControl1;
            this._CustomerNameTextEdit.TabIndex = 5;
            // 
            // _CustomerNumberTextEdit
            // 
            this._CustomerNumberTextEdit.Location = new System.Drawing.Point(76, 12);
            this._CustomerNumberTextEdit.Name = "_CustomerNumberTextEdit";
            this._CustomerNumberTextEdit.Size = new System.Drawing.Size(122, 21);
            this._CustomerNumberTextEdit.StyleController = this.layoutControl1;
            this._CustomerNumberTextEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(210, 274);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._CustomerNumberTextEdit;
            this.layoutControlItem1.CustomizationFormText = "会员编号：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(190, 25);
            this.layoutControlItem1.Text = "会员编号：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._CustomerNameTextEdit;
            this.layoutControlItem2.CustomizationFormText = "会员名称：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(190, 25);
            this.layoutControlItem2.Text = "会员名称：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._CustomerLevelLookUpEdit;
            this.layoutControlItem3.CustomizationFormText = "会员级别：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(190, 25);
            this.layoutControlItem3.Text = "会员级别：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._BranchLookUpEdit;
            this.layoutControlItem4.CustomizationFormText = "分店：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(190, 25);
            this.layoutControlItem4.Text = "分店：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._ModifiedUserLookUpEdit;
            this.layoutControlItem5.CustomizationFormText = "修改人：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(190, 29);
            this.layoutControlItem5.Text = "修改人：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._Phone_TextEdit;
            this.layoutControlItem6.CustomizationFormText = "电话号码：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(190, 25);
            this.layoutControlItem6.Text = "电话号码：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this._FromDateEdit;
            this.layoutControlItem8.CustomizationFormText = "开卡日期：";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(190, 25);
            this.layoutControlItem8.Text = "开卡日期：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this._ToDateEdit;
            this.layoutControlItem9.CustomizationFormText = " ";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(190, 25);
            this.layoutControlItem9.Text = " ";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this._CustomerLevelComboBoxEdit;
            this.layoutControlItem10.CustomizationFormText = "类别：";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(190, 25);
            this.layoutControlItem10.Text = "类别：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // _Op_RibbonPageGroup
            // 
            this._Op_RibbonPageGroup.ItemLinks.Add(this._NewReceivingOrderBarButtonItem, "R");
            this._Op_RibbonPageGroup.ItemLinks.Add(this._UnFinishedReceivingBarButtonItem, "T");
            this._Op_RibbonPageGroup.MergeOrder = 1;
            this._Op_RibbonPageGroup.Name = "_Op_RibbonPageGroup";
            this._Op_RibbonPageGroup.ShowCaptionButton = false;
            this._Op_RibbonPageGroup.Text = "关联操作";
            this._Op_RibbonPageGroup.Visible = false;
            // 
            // _NewReceivingOrderBarButtonItem
            // 
            this._NewReceivingOrderBarButtonItem.Caption = "收物品";
            this._NewReceivingOrderBarButtonItem.Id = 7;
            this._NewReceivingOrderBarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.Sale_32x32;
            this._NewReceivingOrderBarButtonItem.Name = "_NewReceivingOrderBarButtonItem";
            this._NewReceivingOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._NewReceivingOrderBarButtonItem_ItemClick);
            // 
            // _UnFinishedReceivingBarButtonItem
            // 
            this._UnFinishedReceivingBarButtonItem.Caption = "取物品";
            this._UnFinishedReceivingBarButtonItem.Id = 9;
            this._UnFinishedReceivingBarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.LingYi_32x32;
            this._UnFinishedReceivingBarButtonItem.Name = "_UnFinishedReceivingBarButtonItem";
            this._UnFinishedReceivingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._UnFinishedReceivingBarButtonItem_ItemClick);
            // 
            // _IssueCard_BarButtonItem
            // 
            this._IssueCard_BarButtonItem.Caption = "发放会员卡";
            this._IssueCard_BarButtonItem.Id = 10;
            this._IssueCard_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.Card_32x32;
            this._IssueCard_BarButtonItem.Name = "_IssueCard_BarButtonItem";
            this._IssueCard_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._IssueCard_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._IssueCard_BarButtonItem_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this._ReadCard_SimpleButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(210, 48);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Visible = false;
            // 
            // _ReadCard_SimpleButton
            // 
            this._ReadCard_SimpleButton.CustomerID = null;
            this._ReadCard_SimpleButton.CustomerName = null;
            this._ReadCard_SimpleButton.Image = ((System.Drawing.Image)(resources.GetObject("_ReadCard_SimpleButton.Image")));
            this._ReadCard_SimpleButton.Location = new System.Drawing.Point(76, 5);
            this._ReadCard_SimpleButton.Name = "_ReadCard_SimpleButton";
            this._ReadCard_SimpleButton.Size = new System.Drawing.Size(101, 36);
            this._ReadCard_SimpleButton.TabIndex = 7;
            this._ReadCard_SimpleButton.Text = "读会员卡";
            this._ReadCard_SimpleButton.Visible = false;
            this._ReadCard_SimpleButton.Click += new System.EventHandler(this._ReadCard_SimpleButton_Click);
            // 
            // _LossCard_BarButtonItem
            // 
            this._LossCard_BarButtonItem.Caption = "挂失卡";
            this._LossCard_BarButtonItem.Id = 11;
            this._LossCard_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.LossCard_32x32;
            this._LossCard_BarButtonItem.Name = "_LossCard_BarButtonItem";
            this._LossCard_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._LossCard_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._LossCard_BarButtonItem_ItemClick);
            // 
            // _ReturnCard_BarButtonItem
            // 
            this._ReturnCard_BarButtonItem.Caption = "退卡";
            this._ReturnCard_BarButtonItem.Id = 12;
            this._ReturnCard_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.ReturnCard_32x32;
            this._ReturnCard_BarButtonItem.Name = "_ReturnCard_BarButtonItem";
            this._ReturnCard_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._ReturnCard_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReturnCard_BarButtonItem_ItemClick);
            // 
            // _SendMassagebarButtonItem
            // 
            this._SendMassagebarButtonItem.Caption = "发送短信";
            this._SendMassagebarButtonItem.Id = 13;
            this._SendMassagebarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.SendMessgae_32;
            this._SendMassagebarButtonItem.Name = "_SendMassagebarButtonItem";
            this._SendMassagebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SendMassagebarButtonItem_ItemClick);
            // 
            // _ImportCustomerbarButtonItem
            // 
            this._ImportCustomerbarButtonItem.Caption = "导入会员";
            this._ImportCustomerbarButtonItem.Id = 14;
            this._ImportCustomerbarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.ImportCustomer;
            this._ImportCustomerbarButtonItem.Name = "_ImportCustomerbarButtonItem";
            this._ImportCustomerbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ImportCustomerbarButtonItem_ItemClick);
            // 
            // _OpenFileDialog
            // 
            this._OpenFileDialog.FileName = "openFileDialog1";
            // 
            // _CardNumberTextEdit
            // 
            this._CardNumberTextEdit.Location = new System.Drawing.Point(76, 87);
            this._CardNumberTextEdit.MenuManager = this._List_RibbonControl;
            this._CardNumberTextEdit.Name = "_CardNumberTextEdit";
            this._CardNumberTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._CardNumberTextEdit.Size = new System.Drawing.Size(122, 21);
            this._CardNumberTextEdit.StyleController = this.layoutControl1;
            this._CardNumberTextEdit.TabIndex = 14;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._CardNumberTextEdit;
            this.layoutControlItem7.CustomizationFormText = "会员卡号：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(190, 25);
            this.layoutControlItem7.Text = "会员卡号：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // CustomerListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 580);
            this.Name = "CustomerListForm";
            this.Text = "会员--列表";
            this.Load += new System.EventHandler(this.CustomerListForm_Load);
            this._ListSplitContainer.Panel1.ResumeLayout(false);
            this._ListSplitContainer.Panel2.ResumeLayout(false);
            this._ListSplitContainer.ResumeLayout(false);
            this._MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).EndInit();
            this._RightGroupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Customer_GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._CustomerLevelComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Phone_TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ModifiedUserLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerLevelLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._CardNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZensaVik.UI.ControlEx.GridControlEx _Customer_GridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingSource _CustomerBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerLevelName;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit _CustomerNameTextEdit;
        private DevExpress.XtraEditors.TextEdit _CustomerNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private ZensaVik.UI.ControlEx.CustomerLevelLookUpEdit _CustomerLevelLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private ZensaVik.UI.ControlEx.UserLookUpEdit _ModifiedUserLookUpEdit;
        private ZensaVik.UI.ControlEx.BranchLookUpEdit _BranchLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem _NewReceivingOrderBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _Op_RibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem _UnFinishedReceivingBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _IssueCard_BarButtonItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private ZensaVik.UI.ControlEx.ReadCardSimpleButton _ReadCard_SimpleButton;
        private DevExpress.XtraBars.BarButtonItem _LossCard_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ReturnCard_BarButtonItem;
        private DevExpress.XtraEditors.TextEdit _Phone_TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colConsumeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberCard;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colConsumeCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPresentedAmount;
        private DevExpress.XtraEditors.DateEdit _ToDateEdit;
        private DevExpress.XtraEditors.DateEdit _FromDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePoints;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLevelUp;
        private DevExpress.XtraBars.BarButtonItem _SendMassagebarButtonItem;
        private DevExpress.XtraEditors.ComboBoxEdit _CustomerLevelComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.BarButtonItem _ImportCustomerbarButtonItem;
        private System.Windows.Forms.OpenFileDialog _OpenFileDialog;
        private ZensaVik.UI.ControlEx.CardNumberButtonEdit _CardNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }
}
