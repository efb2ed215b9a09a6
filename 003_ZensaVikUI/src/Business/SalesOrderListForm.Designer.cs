namespace ZensaVik.UI.Business
{
    partial class SalesOrderListForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlEx1 = new ZensaVik.UI.ControlEx.GridControlEx();
            this._SalesOrderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSalesOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReimburse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReimburseAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReimburseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnPayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._LocationButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this._ToReimburseDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._FromReimburseDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._SealNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._IsReimburseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this._ToDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._FromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this._SearchYearSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchTodaySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchMonthSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchWeekSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._Phone_TextEdit = new DevExpress.XtraEditors.TextEdit();
            this._CustomerButtonEdit = new ZensaVik.UI.ControlEx.CustomerButtonEdit();
            this._ModifiedUserLookUpEdit = new ZensaVik.UI.ControlEx.UserLookUpEdit();
            this._BranchLookUpEdit = new ZensaVik.UI.ControlEx.BranchLookUpEdit();
            this._SalesOrderNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this._LocationlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._CardNumberTextEdit = new ZensaVik.UI.ControlEx.CardNumberButtonEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this._ListSplitContainer.Panel1.SuspendLayout();
            this._ListSplitContainer.Panel2.SuspendLayout();
            this._ListSplitContainer.SuspendLayout();
            this._MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).BeginInit();
            this._RightGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SalesOrderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._LocationButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToReimburseDateDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToReimburseDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromReimburseDateDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromReimburseDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SealNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._IsReimburseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Phone_TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ModifiedUserLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SalesOrderNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._LocationlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CardNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // _ListSplitContainer
            // 
            this._ListSplitContainer.Size = new System.Drawing.Size(953, 584);
            this._ListSplitContainer.SplitterDistance = 694;
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.gridControlEx1);
            this._MainPanel.Size = new System.Drawing.Size(694, 584);
            // 
            // _RightGroupPanel
            // 
            this._RightGroupPanel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._RightGroupPanel.AppearanceCaption.Options.UseFont = true;
            this._RightGroupPanel.Controls.Add(this.layoutControl1);
            this._RightGroupPanel.Size = new System.Drawing.Size(254, 584);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this.layoutControl1, 0);
            // 
            // _SearchSimpleButton
            // 
            this._SearchSimpleButton.Location = new System.Drawing.Point(62, 536);
            // 
            // _List_RibbonControl
            // 
            this._List_RibbonControl.Size = new System.Drawing.Size(953, 119);
            // 
            // gridControlEx1
            // 
            this.gridControlEx1.AllowDelete = false;
            this.gridControlEx1.DataSource = this._SalesOrderBindingSource;
            this.gridControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEx1.Location = new System.Drawing.Point(0, 0);
            this.gridControlEx1.MainView = this.gridView1;
            this.gridControlEx1.MenuManager = this._List_RibbonControl;
            this.gridControlEx1.Name = "gridControlEx1";
            this.gridControlEx1.Size = new System.Drawing.Size(694, 584);
            this.gridControlEx1.TabIndex = 0;
            this.gridControlEx1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // _SalesOrderBindingSource
            // 
            this._SalesOrderBindingSource.DataMember = "SalesOrder";
            this._SalesOrderBindingSource.DataSource = typeof(ZensaVik.DataEntity.SalesOrderDataSet);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSalesOrderNumber,
            this.colSalesDate,
            this.colCustomerName,
            this.colBranchName,
            this.colSubTotal,
            this.colIsReimburse,
            this.colReimburseAmount,
            this.colReimburseDate,
            this.colPayAmount,
            this.colUnPayAmount,
            this.colRemark});
            this.gridView1.GridControl = this.gridControlEx1;
            this.gridView1.Name = "gridView1";
            // 
            // colSalesOrderNumber
            // 
            this.colSalesOrderNumber.Caption = "单据编号";
            this.colSalesOrderNumber.FieldName = "SalesOrderNumber";
            this.colSalesOrderNumber.Name = "colSalesOrderNumber";
            this.colSalesOrderNumber.OptionsColumn.AllowEdit = false;
            this.colSalesOrderNumber.Visible = true;
            this.colSalesOrderNumber.VisibleIndex = 2;
            // 
            // colSalesDate
            // 
            this.colSalesDate.Caption = "单据日期";
            this.colSalesDate.FieldName = "SalesDate";
            this.colSalesDate.Name = "colSalesDate";
            this.colSalesDate.OptionsColumn.AllowEdit = false;
            this.colSalesDate.Visible = true;
            this.colSalesDate.VisibleIndex = 3;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "会员名称";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 0;
            // 
            // colBranchName
            // 
            this.colBranchName.Caption = "分店名称";
            this.colBranchName.FieldName = "BranchName";
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.OptionsColumn.AllowEdit = false;
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 1;
            // 
            // colSubTotal
            // 
            this.colSubTotal.Caption = "总金额";
            this.colSubTotal.DisplayFormat.FormatString = "g0";
            this.colSubTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.OptionsColumn.AllowEdit = false;
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 4;
            // 
            // colIsReimburse
            // 
            this.colIsReimburse.Caption = "退款单";
            this.colIsReimburse.FieldName = "IsReimburse";
            this.colIsReimburse.Name = "colIsReimburse";
            this.colIsReimburse.OptionsColumn.AllowEdit = false;
            this.colIsReimburse.Visible = true;
            this.colIsReimburse.VisibleIndex = 7;
            // 
            // colReimburseAmount
            // 
            this.colReimburseAmount.Caption = "退款金额";
            this.colReimburseAmount.DisplayFormat.FormatString = "g0";
            this.colReimburseAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReimburseAmount.FieldName = "ReimburseAmount";
            this.colReimburseAmount.Name = "colReimburseAmount";
            this.colReimburseAmount.OptionsColumn.AllowEdit = false;
            this.colReimburseAmount.Visible = true;
            this.colReimburseAmount.VisibleIndex = 8;
            // 
            // colReimburseDate
            // 
            this.colReimburseDate.Caption = "退款时间";
            this.colReimburseDate.FieldName = "ReimburseDate";
            this.colReimburseDate.Name = "colReimburseDate";
            this.colReimburseDate.OptionsColumn.AllowEdit = false;
            this.colReimburseDate.Visible = true;
            this.colReimburseDate.VisibleIndex = 9;
            // 
            // colPayAmount
            // 
            this.colPayAmount.Caption = "已付金额";
            this.colPayAmount.DisplayFormat.FormatString = "g0";
            this.colPayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayAmount.FieldName = "PayAmount";
            this.colPayAmount.Name = "colPayAmount";
            this.colPayAmount.OptionsColumn.AllowEdit = false;
            this.colPayAmount.Visible = true;
            this.colPayAmount.VisibleIndex = 5;
            // 
            // colUnPayAmount
            // 
            this.colUnPayAmount.Caption = "未付金额";
            this.colUnPayAmount.DisplayFormat.FormatString = "g0";
            this.colUnPayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnPayAmount.FieldName = "UnPayAmount";
            this.colUnPayAmount.Name = "colUnPayAmount";
            this.colUnPayAmount.OptionsColumn.AllowEdit = false;
            this.colUnPayAmount.Visible = true;
            this.colUnPayAmount.VisibleIndex = 6;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowEdit = false;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 10;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._CardNumberTextEdit);
            this.layoutControl1.Controls.Add(this._LocationButtonEdit);
            this.layoutControl1.Controls.Add(this._ToReimburseDateDateEdit);
            this.layoutControl1.Controls.Add(this._FromReimburseDateDateEdit);
            this.layoutControl1.Controls.Add(this._SealNumberTextEdit);
            this.layoutControl1.Controls.Add(this._IsReimburseCheckEdit);
            this.layoutControl1.Controls.Add(this._ToDateEdit);
            this.layoutControl1.Controls.Add(this._FromDateEdit);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this._Phone_TextEdit);
            this.layoutControl1.Controls.Add(this._CustomerButtonEdit);
            this.layoutControl1.Controls.Add(this._ModifiedUserLookUpEdit);
            this.layoutControl1.Controls.Add(this._BranchLookUpEdit);
            this.layoutControl1.Controls.Add(this._SalesOrderNumberTextEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(2, 23);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(250, 507);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _LocationButtonEdit
            // 
            this._LocationButtonEdit.Location = new System.Drawing.Point(76, 162);
            this._LocationButtonEdit.MenuManager = this._List_RibbonControl;
            this._LocationButtonEdit.Name = "_LocationButtonEdit";
            this._LocationButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._LocationButtonEdit.Size = new System.Drawing.Size(162, 21);
            this._LocationButtonEdit.StyleController = this.layoutControl1;
            this._LocationButtonEdit.TabIndex = 23;
            this._LocationButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectLocation);
            // 
            // _ToReimburseDateDateEdit
            // 
            this._ToReimburseDateDateEdit.EditValue = null;
            this._ToReimburseDateDateEdit.Location = new System.Drawing.Point(76, 287);
            this._ToReimburseDateDateEdit.MenuManager = this._List_RibbonControl;
            this._ToReimburseDateDateEdit.Name = "_ToReimburseDateDateEdit";
            this._ToReimburseDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._ToReimburseDateDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._ToReimburseDateDateEdit.Size = new System.Drawing.Size(162, 21);
            this._ToReimburseDateDateEdit.StyleController = this.layoutControl1;
            this._ToReimburseDateDateEdit.TabIndex = 22;
            // 
            // _FromReimburseDateDateEdit
            // 
            this._FromReimburseDateDateEdit.EditValue = null;
            this._FromReimburseDateDateEdit.Location = new System.Drawing.Point(76, 262);
            this._FromReimburseDateDateEdit.MenuManager = this._List_RibbonControl;
            this._FromReimburseDateDateEdit.Name = "_FromReimburseDateDateEdit";
            this._FromReimburseDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._FromReimburseDateDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._FromReimburseDateDateEdit.Size = new System.Drawing.Size(162, 21);
            this._FromReimburseDateDateEdit.StyleController = this.layoutControl1;
            this._FromReimburseDateDateEdit.TabIndex = 21;
            // 
            // _SealNumberTextEdit
            // 
            this._SealNumberTextEdit.Location = new System.Drawing.Point(76, 37);
            this._SealNumberTextEdit.MenuManager = this._List_RibbonControl;
            this._SealNumberTextEdit.Name = "_SealNumberTextEdit";
            this._SealNumberTextEdit.Size = new System.Drawing.Size(162, 21);
            this._SealNumberTextEdit.StyleController = this.layoutControl1;
            this._SealNumberTextEdit.TabIndex = 20;
            // 
            // _IsReimburseCheckEdit
            // 
            this._IsReimburseCheckEdit.EditValue = null;
            this._IsReimburseCheckEdit.Location = new System.Drawing.Point(12, 312);
            this._IsReimburseCheckEdit.MenuManager = this._List_RibbonControl;
            this._IsReimburseCheckEdit.Name = "_IsReimburseCheckEdit";
            this._IsReimburseCheckEdit.Properties.AllowGrayed = true;
            this._IsReimburseCheckEdit.Properties.Caption = "退款单";
            this._IsReimburseCheckEdit.Size = new System.Drawing.Size(226, 19);
            this._IsReimburseCheckEdit.StyleController = this.layoutControl1;
            this._IsReimburseCheckEdit.TabIndex = 18;
            // 
            // _ToDateEdit
            // 
            this._ToDateEdit.EditValue = null;
            this._ToDateEdit.Location = new System.Drawing.Point(76, 237);
            this._ToDateEdit.MenuManager = this._List_RibbonControl;
            this._ToDateEdit.Name = "_ToDateEdit";
            this._ToDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._ToDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._ToDateEdit.Size = new System.Drawing.Size(162, 21);
            this._ToDateEdit.StyleController = this.layoutControl1;
            this._ToDateEdit.TabIndex = 16;
            // 
            // _FromDateEdit
            // 
            this._FromDateEdit.EditValue = null;
            this._FromDateEdit.Location = new System.Drawing.Point(76, 212);
            this._FromDateEdit.MenuManager = this._List_RibbonControl;
            this._FromDateEdit.Name = "_FromDateEdit";
            this._FromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._FromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._FromDateEdit.Size = new System.Drawing.Size(162, 21);
            this._FromDateEdit.StyleController = this.layoutControl1;
            this._FromDateEdit.TabIndex = 15;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this._SearchYearSimpleButton);
            this.panelControl1.Controls.Add(this._SearchTodaySimpleButton);
            this.panelControl1.Controls.Add(this._SearchMonthSimpleButton);
            this.panelControl1.Controls.Add(this._SearchWeekSimpleButton);
            this.panelControl1.Location = new System.Drawing.Point(12, 335);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(226, 160);
            this.panelControl1.TabIndex = 13;
            // 
            // _SearchYearSimpleButton
            // 
            this._SearchYearSimpleButton.Location = new System.Drawing.Point(101, 34);
            this._SearchYearSimpleButton.Name = "_SearchYearSimpleButton";
            this._SearchYearSimpleButton.Size = new System.Drawing.Size(78, 23);
            this._SearchYearSimpleButton.TabIndex = 17;
            this._SearchYearSimpleButton.Text = "全年";
            this._SearchYearSimpleButton.Click += new System.EventHandler(this._SearchYearSimpleButton_Click);
            // 
            // _SearchTodaySimpleButton
            // 
            this._SearchTodaySimpleButton.Location = new System.Drawing.Point(10, 5);
            this._SearchTodaySimpleButton.Name = "_SearchTodaySimpleButton";
            this._SearchTodaySimpleButton.Size = new System.Drawing.Size(74, 24);
            this._SearchTodaySimpleButton.TabIndex = 14;
            this._SearchTodaySimpleButton.Text = "今天";
            this._SearchTodaySimpleButton.Click += new System.EventHandler(this._SearchTodaySimpleButton_Click);
            // 
            // _SearchMonthSimpleButton
            // 
            this._SearchMonthSimpleButton.Location = new System.Drawing.Point(10, 34);
            this._SearchMonthSimpleButton.Name = "_SearchMonthSimpleButton";
            this._SearchMonthSimpleButton.Size = new System.Drawing.Size(74, 23);
            this._SearchMonthSimpleButton.TabIndex = 16;
            this._SearchMonthSimpleButton.Text = "本月";
            this._SearchMonthSimpleButton.Click += new System.EventHandler(this._SearchMonthSimpleButton_Click);
            // 
            // _SearchWeekSimpleButton
            // 
            this._SearchWeekSimpleButton.Location = new System.Drawing.Point(101, 5);
            this._SearchWeekSimpleButton.Name = "_SearchWeekSimpleButton";
            this._SearchWeekSimpleButton.Size = new System.Drawing.Size(78, 24);
            this._SearchWeekSimpleButton.TabIndex = 15;
            this._SearchWeekSimpleButton.Text = "本周";
            this._SearchWeekSimpleButton.Click += new System.EventHandler(this._SearchWeekSimpleButton_Click);
            // 
            // _Phone_TextEdit
            // 
            this._Phone_TextEdit.Location = new System.Drawing.Point(76, 87);
            this._Phone_TextEdit.MenuManager = this._List_RibbonControl;
            this._Phone_TextEdit.Name = "_Phone_TextEdit";
            this._Phone_TextEdit.Size = new System.Drawing.Size(162, 21);
            this._Phone_TextEdit.StyleController = this.layoutControl1;
            this._Phone_TextEdit.TabIndex = 12;
            // 
            // _CustomerButtonEdit
            // 
            this._CustomerButtonEdit.CustomerName = null;
            this._CustomerButtonEdit.CustomerNumber = null;
            this._CustomerButtonEdit.Location = new System.Drawing.Point(76, 62);
            this._CustomerButtonEdit.Name = "_CustomerButtonEdit";
            this._CustomerButtonEdit.Size = new System.Drawing.Size(162, 21);
            this._CustomerButtonEdit.StyleController = this.layoutControl1;
            this._CustomerButtonEdit.TabIndex = 9;
            // 
            // _ModifiedUserLookUpEdit
            // 
            this._ModifiedUserLookUpEdit.Location = new System.Drawing.Point(76, 187);
            this._ModifiedUserLookUpEdit.Name = "_ModifiedUserLookUpEdit";
            this._ModifiedUserLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._ModifiedUserLookUpEdit.Size = new System.Drawing.Size(162, 21);
            this._ModifiedUserLookUpEdit.StyleController = this.layoutControl1;
            this._ModifiedUserLookUpEdit.TabIndex = 8;
            // 
            // _BranchLookUpEdit
            // 
            this._BranchLookUpEdit.Location = new System.Drawing.Point(76, 137);
            this._BranchLookUpEdit.Name = "_BranchLookUpEdit";
            this._BranchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._BranchLookUpEdit.Size = new System.Drawing.Size(162, 21);
            this._BranchLookUpEdit.StyleController = this.layoutControl1;
            this._BranchLookUpEdit.TabIndex = 7;
            // 
            // _SalesOrderNumberTextEdit
            // 
            this._SalesOrderNumberTextEdit.Location = new System.Drawing.Point(76, 12);
            this._SalesOrderNumberTextEdit.Name = "_SalesOrderNumberTextEdit";
            this._SalesOrderNumberTextEdit.Size = new System.Drawing.Size(162, 21);
            this._SalesOrderNumberTextEdit.StyleController = this.layoutControl1;
            this._SalesOrderNumberTextEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this._LocationlayoutControlItem,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(250, 507);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._SalesOrderNumberTextEdit;
            this.layoutControlItem1.CustomizationFormText = "单据编号：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(230, 25);
            this.layoutControlItem1.Text = "单据编号：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._BranchLookUpEdit;
            this.layoutControlItem4.CustomizationFormText = "分店：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(230, 25);
            this.layoutControlItem4.Text = "分店：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._ModifiedUserLookUpEdit;
            this.layoutControlItem5.CustomizationFormText = "修改人：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(230, 25);
            this.layoutControlItem5.Text = "修改人：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._CustomerButtonEdit;
            this.layoutControlItem2.CustomizationFormText = "会员：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(230, 25);
            this.layoutControlItem2.Text = "会员：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._Phone_TextEdit;
            this.layoutControlItem7.CustomizationFormText = "会员电话：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(230, 25);
            this.layoutControlItem7.Text = "会员电话：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.panelControl1;
            this.layoutControlItem8.CustomizationFormText = " ";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 323);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(230, 164);
            this.layoutControlItem8.Text = " ";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this._FromDateEdit;
            this.layoutControlItem10.CustomizationFormText = "取货日期：";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(230, 25);
            this.layoutControlItem10.Text = "单据日期：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this._ToDateEdit;
            this.layoutControlItem11.CustomizationFormText = " ";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(230, 25);
            this.layoutControlItem11.Text = " ";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this._IsReimburseCheckEdit;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 300);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(230, 23);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this._SealNumberTextEdit;
            this.layoutControlItem15.CustomizationFormText = "手工编号：";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(230, 25);
            this.layoutControlItem15.Text = "手工编号：";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this._FromReimburseDateDateEdit;
            this.layoutControlItem16.CustomizationFormText = "退款日期：";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(230, 25);
            this.layoutControlItem16.Text = "退款日期：";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this._ToReimburseDateDateEdit;
            this.layoutControlItem17.CustomizationFormText = " ";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 275);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(230, 25);
            this.layoutControlItem17.Text = " ";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(60, 14);
            // 
            // _LocationlayoutControlItem
            // 
            this._LocationlayoutControlItem.Control = this._LocationButtonEdit;
            this._LocationlayoutControlItem.CustomizationFormText = "仓库：";
            this._LocationlayoutControlItem.Location = new System.Drawing.Point(0, 150);
            this._LocationlayoutControlItem.Name = "_LocationlayoutControlItem";
            this._LocationlayoutControlItem.Size = new System.Drawing.Size(230, 25);
            this._LocationlayoutControlItem.Text = "仓库：";
            this._LocationlayoutControlItem.TextSize = new System.Drawing.Size(60, 14);
            // 
            // _CardNumberTextEdit
            // 
            this._CardNumberTextEdit.Location = new System.Drawing.Point(76, 112);
            this._CardNumberTextEdit.MenuManager = this._List_RibbonControl;
            this._CardNumberTextEdit.Name = "_CardNumberTextEdit";
            this._CardNumberTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._CardNumberTextEdit.Size = new System.Drawing.Size(162, 21);
            this._CardNumberTextEdit.StyleController = this.layoutControl1;
            this._CardNumberTextEdit.TabIndex = 24;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._CardNumberTextEdit;
            this.layoutControlItem3.CustomizationFormText = "会员卡号：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(230, 25);
            this.layoutControlItem3.Text = "会员卡号：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // SalesOrderListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 703);
            this.Name = "SalesOrderListForm";
            this.Text = "销售商品单--列表";
            this.Load += new System.EventHandler(this.SalesOrderListForm_Load);
            this._ListSplitContainer.Panel1.ResumeLayout(false);
            this._ListSplitContainer.Panel2.ResumeLayout(false);
            this._ListSplitContainer.ResumeLayout(false);
            this._MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).EndInit();
            this._RightGroupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SalesOrderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._LocationButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToReimburseDateDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToReimburseDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromReimburseDateDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromReimburseDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SealNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._IsReimburseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Phone_TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ModifiedUserLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SalesOrderNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._LocationlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CardNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlEx.GridControlEx gridControlEx1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource _SalesOrderBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReimburse;
        private DevExpress.XtraGrid.Columns.GridColumn colReimburseAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colReimburseDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnPayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit _ToReimburseDateDateEdit;
        private DevExpress.XtraEditors.DateEdit _FromReimburseDateDateEdit;
        private DevExpress.XtraEditors.TextEdit _SealNumberTextEdit;
        private DevExpress.XtraEditors.CheckEdit _IsReimburseCheckEdit;
        private DevExpress.XtraEditors.DateEdit _ToDateEdit;
        private DevExpress.XtraEditors.DateEdit _FromDateEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton _SearchYearSimpleButton;
        private DevExpress.XtraEditors.SimpleButton _SearchTodaySimpleButton;
        private DevExpress.XtraEditors.SimpleButton _SearchMonthSimpleButton;
        private DevExpress.XtraEditors.SimpleButton _SearchWeekSimpleButton;
        private DevExpress.XtraEditors.TextEdit _Phone_TextEdit;
        private ControlEx.CustomerButtonEdit _CustomerButtonEdit;
        private ControlEx.UserLookUpEdit _ModifiedUserLookUpEdit;
        private ControlEx.BranchLookUpEdit _BranchLookUpEdit;
        private DevExpress.XtraEditors.TextEdit _SalesOrderNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.ButtonEdit _LocationButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem _LocationlayoutControlItem;
        private ControlEx.CardNumberButtonEdit _CardNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
