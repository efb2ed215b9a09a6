namespace ZensaVik.UI.Report
{
    partial class PaymentDetailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlEx1 = new ZensaVik.UI.ControlEx.GridControlEx();
            this._PaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceivingOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Cash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Coupon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Credit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_MemberCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Point = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Moling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPay_Cash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBack_Cash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._OrderTypeLookUpEdit = new ZensaVik.UI.ControlEx.OrderTypeLookUpEdit();
            this._MobileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._ReceivingOrderNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._ToDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this._FromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._BranchLookUpEdit = new ZensaVik.UI.ControlEx.BranchLookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this._SearchTodaySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchWeekSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchMonthSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchYearSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.InvalidBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._CardNumberTextEdit = new ZensaVik.UI.ControlEx.CardNumberButtonEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this._ListSplitContainer.Panel1.SuspendLayout();
            this._ListSplitContainer.Panel2.SuspendLayout();
            this._ListSplitContainer.SuspendLayout();
            this._MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).BeginInit();
            this._RightGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PaymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._OrderTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MobileTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ReceivingOrderNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CardNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // _ListSplitContainer
            // 
            this._ListSplitContainer.Size = new System.Drawing.Size(1102, 500);
            this._ListSplitContainer.SplitterDistance = 844;
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.gridControlEx1);
            this._MainPanel.Size = new System.Drawing.Size(844, 500);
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
            this._RightGroupPanel.Size = new System.Drawing.Size(253, 500);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this.layoutControl1, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchTodaySimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchWeekSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchMonthSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchYearSimpleButton, 0);
            // 
            // _SearchSimpleButton
            // 
            this._SearchSimpleButton.Location = new System.Drawing.Point(85, 382);
            // 
            // _List_RibbonControl
            // 
            this._List_RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.InvalidBarButtonItem});
            this._List_RibbonControl.MaxItemId = 7;
            this._List_RibbonControl.Size = new System.Drawing.Size(1102, 119);
            // 
            // _List_RibbonPageGroup
            // 
            this._List_RibbonPageGroup.ItemLinks.Add(this.InvalidBarButtonItem);
            // 
            // gridControlEx1
            // 
            this.gridControlEx1.AllowDelete = false;
            this.gridControlEx1.DataSource = this._PaymentBindingSource;
            this.gridControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEx1.EmbeddedNavigator.Enabled = false;
            this.gridControlEx1.Location = new System.Drawing.Point(0, 0);
            this.gridControlEx1.MainView = this.gridView1;
            this.gridControlEx1.Name = "gridControlEx1";
            this.gridControlEx1.Size = new System.Drawing.Size(844, 500);
            this.gridControlEx1.TabIndex = 3;
            this.gridControlEx1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // _PaymentBindingSource
            // 
            this._PaymentBindingSource.DataMember = "Payment";
            this._PaymentBindingSource.DataSource = typeof(ZensaVik.DataEntity.PaymentDataSet);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReceivingOrderNumber,
            this.colCreatedDate,
            this.colAmount_Cash,
            this.colAmount_Coupon,
            this.colAmount_Credit,
            this.colAmount_MemberCard,
            this.colAmount_Point,
            this.colAmount,
            this.colPayText,
            this.colAmount_Moling,
            this.colPay_Cash,
            this.colBack_Cash});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1186, 378, 216, 201);
            this.gridView1.GridControl = this.gridControlEx1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colReceivingOrderNumber
            // 
            this.colReceivingOrderNumber.Caption = "单据编号";
            this.colReceivingOrderNumber.FieldName = "ReceivingOrderNumber";
            this.colReceivingOrderNumber.Name = "colReceivingOrderNumber";
            this.colReceivingOrderNumber.SummaryItem.DisplayFormat = "合计数：{0:g0}";
            this.colReceivingOrderNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colReceivingOrderNumber.Visible = true;
            this.colReceivingOrderNumber.VisibleIndex = 0;
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "结帐日期";
            this.colCreatedDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 1;
            // 
            // colAmount_Cash
            // 
            this.colAmount_Cash.Caption = "现金额";
            this.colAmount_Cash.DisplayFormat.FormatString = "n2";
            this.colAmount_Cash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Cash.FieldName = "Amount_Cash";
            this.colAmount_Cash.Name = "colAmount_Cash";
            this.colAmount_Cash.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount_Cash.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Cash.Visible = true;
            this.colAmount_Cash.VisibleIndex = 2;
            // 
            // colAmount_Coupon
            // 
            this.colAmount_Coupon.Caption = "优惠券";
            this.colAmount_Coupon.DisplayFormat.FormatString = "n2";
            this.colAmount_Coupon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Coupon.FieldName = "Amount_Coupon";
            this.colAmount_Coupon.Name = "colAmount_Coupon";
            this.colAmount_Coupon.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount_Coupon.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Coupon.Visible = true;
            this.colAmount_Coupon.VisibleIndex = 3;
            // 
            // colAmount_Credit
            // 
            this.colAmount_Credit.Caption = "银行卡";
            this.colAmount_Credit.DisplayFormat.FormatString = "n2";
            this.colAmount_Credit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Credit.FieldName = "Amount_Credit";
            this.colAmount_Credit.Name = "colAmount_Credit";
            this.colAmount_Credit.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount_Credit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Credit.Visible = true;
            this.colAmount_Credit.VisibleIndex = 4;
            // 
            // colAmount_MemberCard
            // 
            this.colAmount_MemberCard.Caption = "会员卡";
            this.colAmount_MemberCard.DisplayFormat.FormatString = "n2";
            this.colAmount_MemberCard.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_MemberCard.FieldName = "Amount_MemberCard";
            this.colAmount_MemberCard.Name = "colAmount_MemberCard";
            this.colAmount_MemberCard.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount_MemberCard.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_MemberCard.Visible = true;
            this.colAmount_MemberCard.VisibleIndex = 5;
            // 
            // colAmount_Point
            // 
            this.colAmount_Point.Caption = "积分";
            this.colAmount_Point.DisplayFormat.FormatString = "n2";
            this.colAmount_Point.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Point.FieldName = "Amount_Point";
            this.colAmount_Point.Name = "colAmount_Point";
            this.colAmount_Point.Visible = true;
            this.colAmount_Point.VisibleIndex = 6;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "总金额";
            this.colAmount.DisplayFormat.FormatString = "n2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            // 
            // colPayText
            // 
            this.colPayText.Caption = "结算方式";
            this.colPayText.FieldName = "PayText";
            this.colPayText.Name = "colPayText";
            this.colPayText.Visible = true;
            this.colPayText.VisibleIndex = 9;
            // 
            // colAmount_Moling
            // 
            this.colAmount_Moling.Caption = "抹零";
            this.colAmount_Moling.DisplayFormat.FormatString = "n2";
            this.colAmount_Moling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Moling.FieldName = "Amount_Moling";
            this.colAmount_Moling.Name = "colAmount_Moling";
            this.colAmount_Moling.Visible = true;
            this.colAmount_Moling.VisibleIndex = 7;
            // 
            // colPay_Cash
            // 
            this.colPay_Cash.Caption = "现金付款";
            this.colPay_Cash.DisplayFormat.FormatString = "n2";
            this.colPay_Cash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPay_Cash.FieldName = "Pay_Cash";
            this.colPay_Cash.Name = "colPay_Cash";
            this.colPay_Cash.Visible = true;
            this.colPay_Cash.VisibleIndex = 10;
            // 
            // colBack_Cash
            // 
            this.colBack_Cash.Caption = "找回金额";
            this.colBack_Cash.DisplayFormat.FormatString = "n2";
            this.colBack_Cash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBack_Cash.FieldName = "Back_Cash";
            this.colBack_Cash.Name = "colBack_Cash";
            this.colBack_Cash.Visible = true;
            this.colBack_Cash.VisibleIndex = 11;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._CardNumberTextEdit);
            this.layoutControl1.Controls.Add(this._OrderTypeLookUpEdit);
            this.layoutControl1.Controls.Add(this._MobileTextEdit);
            this.layoutControl1.Controls.Add(this._ReceivingOrderNumberTextEdit);
            this.layoutControl1.Controls.Add(this._ToDateEdit);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this._FromDateEdit);
            this.layoutControl1.Controls.Add(this._BranchLookUpEdit);
            this.layoutControl1.Location = new System.Drawing.Point(7, 26);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(243, 238);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _OrderTypeLookUpEdit
            // 
            this._OrderTypeLookUpEdit.Location = new System.Drawing.Point(76, 37);
            this._OrderTypeLookUpEdit.MenuManager = this._List_RibbonControl;
            this._OrderTypeLookUpEdit.Name = "_OrderTypeLookUpEdit";
            this._OrderTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._OrderTypeLookUpEdit.Size = new System.Drawing.Size(155, 21);
            this._OrderTypeLookUpEdit.StyleController = this.layoutControl1;
            this._OrderTypeLookUpEdit.TabIndex = 14;
            // 
            // _MobileTextEdit
            // 
            this._MobileTextEdit.Location = new System.Drawing.Point(76, 87);
            this._MobileTextEdit.MenuManager = this._List_RibbonControl;
            this._MobileTextEdit.Name = "_MobileTextEdit";
            this._MobileTextEdit.Size = new System.Drawing.Size(155, 21);
            this._MobileTextEdit.StyleController = this.layoutControl1;
            this._MobileTextEdit.TabIndex = 11;
            // 
            // _ReceivingOrderNumberTextEdit
            // 
            this._ReceivingOrderNumberTextEdit.Location = new System.Drawing.Point(76, 62);
            this._ReceivingOrderNumberTextEdit.MenuManager = this._List_RibbonControl;
            this._ReceivingOrderNumberTextEdit.Name = "_ReceivingOrderNumberTextEdit";
            this._ReceivingOrderNumberTextEdit.Size = new System.Drawing.Size(155, 21);
            this._ReceivingOrderNumberTextEdit.StyleController = this.layoutControl1;
            this._ReceivingOrderNumberTextEdit.TabIndex = 10;
            // 
            // _ToDateEdit
            // 
            this._ToDateEdit.EditValue = null;
            this._ToDateEdit.Location = new System.Drawing.Point(76, 162);
            this._ToDateEdit.MenuManager = this._List_RibbonControl;
            this._ToDateEdit.Name = "_ToDateEdit";
            this._ToDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._ToDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._ToDateEdit.Size = new System.Drawing.Size(155, 21);
            this._ToDateEdit.StyleController = this.layoutControl1;
            this._ToDateEdit.TabIndex = 9;
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(12, 187);
            this.checkEdit1.MenuManager = this._List_RibbonControl;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "正常";
            this.checkEdit1.Size = new System.Drawing.Size(219, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 13;
            // 
            // _FromDateEdit
            // 
            this._FromDateEdit.EditValue = null;
            this._FromDateEdit.Location = new System.Drawing.Point(76, 137);
            this._FromDateEdit.MenuManager = this._List_RibbonControl;
            this._FromDateEdit.Name = "_FromDateEdit";
            this._FromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._FromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._FromDateEdit.Size = new System.Drawing.Size(155, 21);
            this._FromDateEdit.StyleController = this.layoutControl1;
            this._FromDateEdit.TabIndex = 8;
            // 
            // _BranchLookUpEdit
            // 
            this._BranchLookUpEdit.Location = new System.Drawing.Point(76, 12);
            this._BranchLookUpEdit.Name = "_BranchLookUpEdit";
            this._BranchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._BranchLookUpEdit.Size = new System.Drawing.Size(155, 21);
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
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(243, 238);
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
            this.layoutControlItem2.Size = new System.Drawing.Size(223, 25);
            this.layoutControlItem2.Text = "分店：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._FromDateEdit;
            this.layoutControlItem4.CustomizationFormText = "时间：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(223, 25);
            this.layoutControlItem4.Text = "结帐时间：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._ToDateEdit;
            this.layoutControlItem5.CustomizationFormText = " ";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(223, 25);
            this.layoutControlItem5.Text = " ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._ReceivingOrderNumberTextEdit;
            this.layoutControlItem1.CustomizationFormText = "单据编号：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(223, 25);
            this.layoutControlItem1.Text = "单据编号：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._MobileTextEdit;
            this.layoutControlItem3.CustomizationFormText = "会员电话：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(223, 25);
            this.layoutControlItem3.Text = "会员电话：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEdit1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(223, 43);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this._OrderTypeLookUpEdit;
            this.layoutControlItem8.CustomizationFormText = "单据类别：";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(223, 25);
            this.layoutControlItem8.Text = "单据类别：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // _SearchTodaySimpleButton
            // 
            this._SearchTodaySimpleButton.Location = new System.Drawing.Point(21, 270);
            this._SearchTodaySimpleButton.Name = "_SearchTodaySimpleButton";
            this._SearchTodaySimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchTodaySimpleButton.TabIndex = 6;
            this._SearchTodaySimpleButton.Text = "今天";
            this._SearchTodaySimpleButton.Click += new System.EventHandler(this._SearchTodaySimpleButton_Click);
            // 
            // _SearchWeekSimpleButton
            // 
            this._SearchWeekSimpleButton.Location = new System.Drawing.Point(142, 270);
            this._SearchWeekSimpleButton.Name = "_SearchWeekSimpleButton";
            this._SearchWeekSimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchWeekSimpleButton.TabIndex = 7;
            this._SearchWeekSimpleButton.Text = "本周";
            this._SearchWeekSimpleButton.Click += new System.EventHandler(this._SearchWeekSimpleButton_Click);
            // 
            // _SearchMonthSimpleButton
            // 
            this._SearchMonthSimpleButton.Location = new System.Drawing.Point(21, 327);
            this._SearchMonthSimpleButton.Name = "_SearchMonthSimpleButton";
            this._SearchMonthSimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchMonthSimpleButton.TabIndex = 8;
            this._SearchMonthSimpleButton.Text = "本月";
            this._SearchMonthSimpleButton.Click += new System.EventHandler(this._SearchMonthSimpleButton_Click);
            // 
            // _SearchYearSimpleButton
            // 
            this._SearchYearSimpleButton.Location = new System.Drawing.Point(142, 327);
            this._SearchYearSimpleButton.Name = "_SearchYearSimpleButton";
            this._SearchYearSimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchYearSimpleButton.TabIndex = 9;
            this._SearchYearSimpleButton.Text = "全年";
            this._SearchYearSimpleButton.Click += new System.EventHandler(this._SearchYearSimpleButton_Click);
            // 
            // InvalidBarButtonItem
            // 
            this.InvalidBarButtonItem.Caption = "作废";
            this.InvalidBarButtonItem.Id = 6;
            this.InvalidBarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.OP;
            this.InvalidBarButtonItem.Name = "InvalidBarButtonItem";
            this.InvalidBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InvalidBarButtonItem_ItemClick);
            // 
            // _CardNumberTextEdit
            // 
            this._CardNumberTextEdit.Location = new System.Drawing.Point(76, 112);
            this._CardNumberTextEdit.MenuManager = this._List_RibbonControl;
            this._CardNumberTextEdit.Name = "_CardNumberTextEdit";
            this._CardNumberTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._CardNumberTextEdit.Size = new System.Drawing.Size(155, 21);
            this._CardNumberTextEdit.StyleController = this.layoutControl1;
            this._CardNumberTextEdit.TabIndex = 15;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._CardNumberTextEdit;
            this.layoutControlItem6.CustomizationFormText = "会员卡号：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(223, 25);
            this.layoutControlItem6.Text = "会员卡号：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // PaymentDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 619);
            this.Name = "PaymentDetailForm";
            this.Text = "结帐明细报表";
            this.Load += new System.EventHandler(this.PaymentDetailForm_Load);
            this._ListSplitContainer.Panel1.ResumeLayout(false);
            this._ListSplitContainer.Panel2.ResumeLayout(false);
            this._ListSplitContainer.ResumeLayout(false);
            this._MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).EndInit();
            this._RightGroupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PaymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._OrderTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MobileTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ReceivingOrderNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CardNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZensaVik.UI.ControlEx.GridControlEx gridControlEx1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource _PaymentBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit _ToDateEdit;
        private DevExpress.XtraEditors.DateEdit _FromDateEdit;
        private ZensaVik.UI.ControlEx.BranchLookUpEdit _BranchLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton _SearchMonthSimpleButton;
        private DevExpress.XtraEditors.SimpleButton _SearchWeekSimpleButton;
        private DevExpress.XtraEditors.SimpleButton _SearchTodaySimpleButton;
        private DevExpress.XtraEditors.SimpleButton _SearchYearSimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Cash;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Coupon;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Credit;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_MemberCard;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayText;
        private DevExpress.XtraEditors.TextEdit _MobileTextEdit;
        private DevExpress.XtraEditors.TextEdit _ReceivingOrderNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarButtonItem InvalidBarButtonItem;
        private ZensaVik.UI.ControlEx.OrderTypeLookUpEdit _OrderTypeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Point;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Moling;
        private DevExpress.XtraGrid.Columns.GridColumn colPay_Cash;
        private DevExpress.XtraGrid.Columns.GridColumn colBack_Cash;
        private ZensaVik.UI.ControlEx.CardNumberButtonEdit _CardNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
