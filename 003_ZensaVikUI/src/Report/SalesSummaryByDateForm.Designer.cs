namespace ZensaVik.UI.Report
{
    partial class SalesSummaryByDateForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlEx1 = new ZensaVik.UI.ControlEx.GridControlEx();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecharged_Cash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresentedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Cash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_MemberCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecharged_Credit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReimburseAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashReimburse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditTransferReimburse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberCardReimburse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnCard_Cash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnCard_CreditTransfer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebtAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Credit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._ToDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._FromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._BranchLookUpEdit = new ZensaVik.UI.ControlEx.BranchLookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this._SearchYearSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchMonthSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchWeekSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchTodaySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._ListSplitContainer.Panel1.SuspendLayout();
            this._ListSplitContainer.Panel2.SuspendLayout();
            this._ListSplitContainer.SuspendLayout();
            this._MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).BeginInit();
            this._RightGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // _ListSplitContainer
            // 
            this._ListSplitContainer.Size = new System.Drawing.Size(1015, 396);
            this._ListSplitContainer.SplitterDistance = 762;
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.gridControlEx1);
            this._MainPanel.Size = new System.Drawing.Size(762, 396);
            // 
            // _RightGroupPanel
            // 
            this._RightGroupPanel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._RightGroupPanel.AppearanceCaption.Options.UseFont = true;
            this._RightGroupPanel.Controls.Add(this._SearchYearSimpleButton);
            this._RightGroupPanel.Controls.Add(this._SearchMonthSimpleButton);
            this._RightGroupPanel.Controls.Add(this._SearchWeekSimpleButton);
            this._RightGroupPanel.Controls.Add(this._SearchTodaySimpleButton);
            this._RightGroupPanel.Controls.Add(this.layoutControl1);
            this._RightGroupPanel.Size = new System.Drawing.Size(248, 396);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this.layoutControl1, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchTodaySimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchWeekSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchMonthSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchYearSimpleButton, 0);
            // 
            // _SearchSimpleButton
            // 
            this._SearchSimpleButton.Location = new System.Drawing.Point(68, 256);
            // 
            // _List_RibbonControl
            // 
            this._List_RibbonControl.Size = new System.Drawing.Size(1015, 119);
            // 
            // gridControlEx1
            // 
            this.gridControlEx1.AllowDelete = false;
            this.gridControlEx1.DataSource = this.bindingSource1;
            this.gridControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEx1.EmbeddedNavigator.Enabled = false;
            this.gridControlEx1.Location = new System.Drawing.Point(0, 0);
            this.gridControlEx1.MainView = this.gridView1;
            this.gridControlEx1.Name = "gridControlEx1";
            this.gridControlEx1.Size = new System.Drawing.Size(762, 396);
            this.gridControlEx1.TabIndex = 2;
            this.gridControlEx1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "SalesSummary";
            this.bindingSource1.DataSource = typeof(ZensaVik.DataEntity.PaymentDataSet);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCredit,
            this.colAmount,
            this.colOrderDate,
            this.colRecharged_Cash,
            this.colCash,
            this.colSubAmount,
            this.colSubTotal,
            this.colPresentedAmount,
            this.colAmount_Cash,
            this.colAmount_MemberCard,
            this.colRecharged_Credit,
            this.colReimburseAmount,
            this.colAmount_Credit,
            this.colCashReimburse,
            this.colCreditTransferReimburse,
            this.colMemberCardReimburse,
            this.colReturnCard_Cash,
            this.colReturnCard_CreditTransfer,
            this.colDebtAmount});
            this.gridView1.GridControl = this.gridControlEx1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colCredit
            // 
            this.colCredit.Caption = "刷卡流水";
            this.colCredit.DisplayFormat.FormatString = "n0";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.FieldName = "Credit";
            this.colCredit.Name = "colCredit";
            this.colCredit.OptionsColumn.AllowEdit = false;
            this.colCredit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCredit.SummaryItem.DisplayFormat = "{0:n0}";
            this.colCredit.SummaryItem.FieldName = "Credit";
            this.colCredit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCredit.ToolTip = "银行卡充值 + 银行卡消费";
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 4;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "消费金额";
            this.colAmount.DisplayFormat.FormatString = "n0";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colOrderDate
            // 
            this.colOrderDate.Caption = "日期";
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 0;
            // 
            // colRecharged_Cash
            // 
            this.colRecharged_Cash.Caption = "现金充卡";
            this.colRecharged_Cash.DisplayFormat.FormatString = "n0";
            this.colRecharged_Cash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecharged_Cash.FieldName = "Recharged_Cash";
            this.colRecharged_Cash.Name = "colRecharged_Cash";
            this.colRecharged_Cash.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRecharged_Cash.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRecharged_Cash.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRecharged_Cash.ToolTip = "现金 + 银行卡充值金额";
            this.colRecharged_Cash.Visible = true;
            this.colRecharged_Cash.VisibleIndex = 3;
            // 
            // colCash
            // 
            this.colCash.Caption = "现金流水";
            this.colCash.DisplayFormat.FormatString = "n0";
            this.colCash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCash.FieldName = "Cash";
            this.colCash.Name = "colCash";
            this.colCash.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCash.SummaryItem.DisplayFormat = "{0:n0}";
            this.colCash.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCash.ToolTip = "现金充值 + 现在消费";
            this.colCash.Visible = true;
            this.colCash.VisibleIndex = 1;
            // 
            // colSubAmount
            // 
            this.colSubAmount.Caption = "总金额";
            this.colSubAmount.DisplayFormat.FormatString = "n0";
            this.colSubAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubAmount.FieldName = "SubAmount";
            this.colSubAmount.Name = "colSubAmount";
            this.colSubAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSubAmount.SummaryItem.DisplayFormat = "{0:n0}";
            this.colSubAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colSubTotal
            // 
            this.colSubTotal.Caption = "累计金额";
            this.colSubTotal.DisplayFormat.FormatString = "n0";
            this.colSubTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSubTotal.SummaryItem.DisplayFormat = "{0:n0}";
            this.colSubTotal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colPresentedAmount
            // 
            this.colPresentedAmount.Caption = "赠送金额";
            this.colPresentedAmount.DisplayFormat.FormatString = "n0";
            this.colPresentedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresentedAmount.FieldName = "PresentedAmount";
            this.colPresentedAmount.Name = "colPresentedAmount";
            this.colPresentedAmount.SummaryItem.DisplayFormat = "{0:n0}";
            this.colPresentedAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPresentedAmount.Visible = true;
            this.colPresentedAmount.VisibleIndex = 8;
            // 
            // colAmount_Cash
            // 
            this.colAmount_Cash.Caption = "现金消费";
            this.colAmount_Cash.DisplayFormat.FormatString = "n0";
            this.colAmount_Cash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Cash.FieldName = "Amount_Cash";
            this.colAmount_Cash.Name = "colAmount_Cash";
            this.colAmount_Cash.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount_Cash.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Cash.Visible = true;
            this.colAmount_Cash.VisibleIndex = 2;
            // 
            // colAmount_MemberCard
            // 
            this.colAmount_MemberCard.Caption = "会员卡消费";
            this.colAmount_MemberCard.DisplayFormat.FormatString = "n0";
            this.colAmount_MemberCard.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_MemberCard.FieldName = "Amount_MemberCard";
            this.colAmount_MemberCard.Name = "colAmount_MemberCard";
            this.colAmount_MemberCard.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount_MemberCard.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_MemberCard.Visible = true;
            this.colAmount_MemberCard.VisibleIndex = 7;
            // 
            // colRecharged_Credit
            // 
            this.colRecharged_Credit.Caption = "银行卡充卡";
            this.colRecharged_Credit.DisplayFormat.FormatString = "n0";
            this.colRecharged_Credit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecharged_Credit.FieldName = "Recharged_Credit";
            this.colRecharged_Credit.Name = "colRecharged_Credit";
            this.colRecharged_Credit.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRecharged_Credit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRecharged_Credit.Visible = true;
            this.colRecharged_Credit.VisibleIndex = 6;
            // 
            // colReimburseAmount
            // 
            this.colReimburseAmount.Caption = "退款金额";
            this.colReimburseAmount.DisplayFormat.FormatString = "n0";
            this.colReimburseAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReimburseAmount.FieldName = "ReimburseAmount";
            this.colReimburseAmount.Name = "colReimburseAmount";
            this.colReimburseAmount.SummaryItem.DisplayFormat = "{0:n0}";
            this.colReimburseAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReimburseAmount.Visible = true;
            this.colReimburseAmount.VisibleIndex = 9;
            // 
            // colCashReimburse
            // 
            this.colCashReimburse.Caption = "现金退款";
            this.colCashReimburse.DisplayFormat.FormatString = "n0";
            this.colCashReimburse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCashReimburse.FieldName = "CashReimburse";
            this.colCashReimburse.Name = "colCashReimburse";
            this.colCashReimburse.SummaryItem.DisplayFormat = "{0:n0}";
            this.colCashReimburse.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCashReimburse.Visible = true;
            this.colCashReimburse.VisibleIndex = 10;
            // 
            // colCreditTransferReimburse
            // 
            this.colCreditTransferReimburse.Caption = "公司转帐退款";
            this.colCreditTransferReimburse.DisplayFormat.FormatString = "n0";
            this.colCreditTransferReimburse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditTransferReimburse.FieldName = "CreditTransferReimburse";
            this.colCreditTransferReimburse.Name = "colCreditTransferReimburse";
            this.colCreditTransferReimburse.SummaryItem.DisplayFormat = "{0:n0}";
            this.colCreditTransferReimburse.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCreditTransferReimburse.Visible = true;
            this.colCreditTransferReimburse.VisibleIndex = 11;
            // 
            // colMemberCardReimburse
            // 
            this.colMemberCardReimburse.Caption = "退入会员卡内";
            this.colMemberCardReimburse.DisplayFormat.FormatString = "n0";
            this.colMemberCardReimburse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMemberCardReimburse.FieldName = "MemberCardReimburse";
            this.colMemberCardReimburse.Name = "colMemberCardReimburse";
            this.colMemberCardReimburse.SummaryItem.DisplayFormat = "{0:n0}";
            this.colMemberCardReimburse.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMemberCardReimburse.Visible = true;
            this.colMemberCardReimburse.VisibleIndex = 12;
            // 
            // colReturnCard_Cash
            // 
            this.colReturnCard_Cash.Caption = "现金退卡";
            this.colReturnCard_Cash.DisplayFormat.FormatString = "n0";
            this.colReturnCard_Cash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReturnCard_Cash.FieldName = "ReturnCard_Cash";
            this.colReturnCard_Cash.Name = "colReturnCard_Cash";
            this.colReturnCard_Cash.SummaryItem.DisplayFormat = "{0:n0}";
            this.colReturnCard_Cash.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReturnCard_Cash.Visible = true;
            this.colReturnCard_Cash.VisibleIndex = 13;
            // 
            // colReturnCard_CreditTransfer
            // 
            this.colReturnCard_CreditTransfer.Caption = "公司转帐退卡";
            this.colReturnCard_CreditTransfer.DisplayFormat.FormatString = "n0";
            this.colReturnCard_CreditTransfer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReturnCard_CreditTransfer.FieldName = "ReturnCard_CreditTransfer";
            this.colReturnCard_CreditTransfer.Name = "colReturnCard_CreditTransfer";
            this.colReturnCard_CreditTransfer.SummaryItem.DisplayFormat = "{0:n0}";
            this.colReturnCard_CreditTransfer.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReturnCard_CreditTransfer.Visible = true;
            this.colReturnCard_CreditTransfer.VisibleIndex = 14;
            // 
            // colDebtAmount
            // 
            this.colDebtAmount.Caption = "欠款金额";
            this.colDebtAmount.DisplayFormat.FormatString = "n0";
            this.colDebtAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebtAmount.FieldName = "DebtAmount";
            this.colDebtAmount.Name = "colDebtAmount";
            this.colDebtAmount.SummaryItem.DisplayFormat = "{0:n0}";
            this.colDebtAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDebtAmount.Visible = true;
            this.colDebtAmount.VisibleIndex = 15;
            // 
            // colAmount_Credit
            // 
            this.colAmount_Credit.Caption = "刷卡消费";
            this.colAmount_Credit.DisplayFormat.FormatString = "n0";
            this.colAmount_Credit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Credit.FieldName = "Amount_Credit";
            this.colAmount_Credit.Name = "colAmount_Credit";
            this.colAmount_Credit.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount_Credit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Credit.Visible = true;
            this.colAmount_Credit.VisibleIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._ToDateEdit);
            this.layoutControl1.Controls.Add(this._FromDateEdit);
            this.layoutControl1.Controls.Add(this._BranchLookUpEdit);
            this.layoutControl1.Location = new System.Drawing.Point(7, 26);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(242, 109);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _ToDateEdit
            // 
            this._ToDateEdit.EditValue = null;
            this._ToDateEdit.Location = new System.Drawing.Point(52, 62);
            this._ToDateEdit.MenuManager = this._List_RibbonControl;
            this._ToDateEdit.Name = "_ToDateEdit";
            this._ToDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._ToDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._ToDateEdit.Size = new System.Drawing.Size(178, 21);
            this._ToDateEdit.StyleController = this.layoutControl1;
            this._ToDateEdit.TabIndex = 9;
            // 
            // _FromDateEdit
            // 
            this._FromDateEdit.EditValue = null;
            this._FromDateEdit.Location = new System.Drawing.Point(52, 37);
            this._FromDateEdit.MenuManager = this._List_RibbonControl;
            this._FromDateEdit.Name = "_FromDateEdit";
            this._FromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._FromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._FromDateEdit.Size = new System.Drawing.Size(178, 21);
            this._FromDateEdit.StyleController = this.layoutControl1;
            this._FromDateEdit.TabIndex = 8;
            // 
            // _BranchLookUpEdit
            // 
            this._BranchLookUpEdit.Location = new System.Drawing.Point(52, 12);
            this._BranchLookUpEdit.Name = "_BranchLookUpEdit";
            this._BranchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._BranchLookUpEdit.Size = new System.Drawing.Size(178, 21);
            this._BranchLookUpEdit.StyleController = this.layoutControl1;
            this._BranchLookUpEdit.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(242, 109);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._BranchLookUpEdit;
            this.layoutControlItem2.CustomizationFormText = "分店：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(222, 25);
            this.layoutControlItem2.Text = "分店：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._FromDateEdit;
            this.layoutControlItem4.CustomizationFormText = "时间：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(222, 25);
            this.layoutControlItem4.Text = "时间：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._ToDateEdit;
            this.layoutControlItem5.CustomizationFormText = " ";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(222, 39);
            this.layoutControlItem5.Text = " ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            // 
            // _SearchYearSimpleButton
            // 
            this._SearchYearSimpleButton.Location = new System.Drawing.Point(135, 198);
            this._SearchYearSimpleButton.Name = "_SearchYearSimpleButton";
            this._SearchYearSimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchYearSimpleButton.TabIndex = 13;
            this._SearchYearSimpleButton.Text = "全年";
            this._SearchYearSimpleButton.Click += new System.EventHandler(this._SearchYearSimpleButton_Click);
            // 
            // _SearchMonthSimpleButton
            // 
            this._SearchMonthSimpleButton.Location = new System.Drawing.Point(14, 198);
            this._SearchMonthSimpleButton.Name = "_SearchMonthSimpleButton";
            this._SearchMonthSimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchMonthSimpleButton.TabIndex = 12;
            this._SearchMonthSimpleButton.Text = "本月";
            this._SearchMonthSimpleButton.Click += new System.EventHandler(this._SearchMonthSimpleButton_Click);
            // 
            // _SearchWeekSimpleButton
            // 
            this._SearchWeekSimpleButton.Location = new System.Drawing.Point(135, 141);
            this._SearchWeekSimpleButton.Name = "_SearchWeekSimpleButton";
            this._SearchWeekSimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchWeekSimpleButton.TabIndex = 11;
            this._SearchWeekSimpleButton.Text = "本周";
            this._SearchWeekSimpleButton.Click += new System.EventHandler(this._SearchWeekSimpleButton_Click);
            // 
            // _SearchTodaySimpleButton
            // 
            this._SearchTodaySimpleButton.Location = new System.Drawing.Point(14, 141);
            this._SearchTodaySimpleButton.Name = "_SearchTodaySimpleButton";
            this._SearchTodaySimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchTodaySimpleButton.TabIndex = 10;
            this._SearchTodaySimpleButton.Text = "今天";
            this._SearchTodaySimpleButton.Click += new System.EventHandler(this._SearchTodaySimpleButton_Click);
            // 
            // SalesSummaryByDateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 515);
            this.Name = "SalesSummaryByDateForm";
            this.Text = "营业额结算表";
            this.Load += new System.EventHandler(this.SaleSummaryByDateForm_Load);
            this._ListSplitContainer.Panel1.ResumeLayout(false);
            this._ListSplitContainer.Panel2.ResumeLayout(false);
            this._ListSplitContainer.ResumeLayout(false);
            this._MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).EndInit();
            this._RightGroupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZensaVik.UI.ControlEx.GridControlEx gridControlEx1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private ZensaVik.UI.ControlEx.BranchLookUpEdit _BranchLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRecharged_Cash;
        private DevExpress.XtraGrid.Columns.GridColumn colCash;
        private DevExpress.XtraGrid.Columns.GridColumn colSubAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraEditors.DateEdit _ToDateEdit;
        private DevExpress.XtraEditors.DateEdit _FromDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton _SearchYearSimpleButton;
        private DevExpress.XtraEditors.SimpleButton _SearchMonthSimpleButton;
        private DevExpress.XtraEditors.SimpleButton _SearchWeekSimpleButton;
        private DevExpress.XtraEditors.SimpleButton _SearchTodaySimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn colPresentedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Cash;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_MemberCard;
        private DevExpress.XtraGrid.Columns.GridColumn colRecharged_Credit;
        private DevExpress.XtraGrid.Columns.GridColumn colReimburseAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCashReimburse;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditTransferReimburse;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberCardReimburse;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnCard_Cash;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnCard_CreditTransfer;
        private DevExpress.XtraGrid.Columns.GridColumn colDebtAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Credit;
    }
}
