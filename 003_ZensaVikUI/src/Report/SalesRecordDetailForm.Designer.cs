namespace ZensaVik.UI.Report
{
    public partial class SalesRecordDetailForm : ZensaVik.UI.Main.ListForm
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

        #region 组件设计器生成的代码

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
            this.colReceivingOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnPaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Cash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_MemberCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Coupon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Credit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._OrderTypeLookUpEdit = new ZensaVik.UI.ControlEx.OrderTypeLookUpEdit();
            this._ToDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._FromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._BranchLookUpEdit = new ZensaVik.UI.ControlEx.BranchLookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this._SearchTodaySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchWeekSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchMonthSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._SearchYearSimpleButton = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this._OrderTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // _ListSplitContainer
            // 
            this._ListSplitContainer.Size = new System.Drawing.Size(1102, 410);
            this._ListSplitContainer.SplitterDistance = 844;
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.gridControlEx1);
            this._MainPanel.Size = new System.Drawing.Size(844, 410);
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
            this._RightGroupPanel.Size = new System.Drawing.Size(253, 410);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this.layoutControl1, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchTodaySimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchWeekSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchMonthSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchYearSimpleButton, 0);
            // 
            // _SearchSimpleButton
            // 
            this._SearchSimpleButton.Location = new System.Drawing.Point(83, 288);
            // 
            // _List_RibbonControl
            // 
            this._List_RibbonControl.Size = new System.Drawing.Size(1102, 119);
            // 
            // gridControlEx1
            // 
            this.gridControlEx1.AllowDelete = false;
            this.gridControlEx1.DataSource = this.bindingSource1;
            this.gridControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControlEx1.EmbeddedNavigator
            // 
            this.gridControlEx1.EmbeddedNavigator.Enabled = false;
            this.gridControlEx1.Location = new System.Drawing.Point(0, 0);
            this.gridControlEx1.MainView = this.gridView1;
            this.gridControlEx1.Name = "gridControlEx1";
            this.gridControlEx1.Size = new System.Drawing.Size(844, 410);
            this.gridControlEx1.TabIndex = 3;
            this.gridControlEx1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "SalesRecordDetail";
            this.bindingSource1.DataSource = typeof(ZensaVik.DataEntity.ReceivingOrderDataSet);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReceivingOrderNumber,
            this.colReceivedDate,
            this.colSubTotal,
            this.colUnPaidAmount,
            this.colAmount_Cash,
            this.colAmount_MemberCard,
            this.colAmount_Coupon,
            this.colAmount_Credit,
            this.colPaidAmount,
            this.colQty,
            this.colBranchName});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1186, 378, 216, 201);
            this.gridView1.GridControl = this.gridControlEx1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBranchName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colReceivingOrderNumber
            // 
            this.colReceivingOrderNumber.Caption = "单据编号";
            this.colReceivingOrderNumber.FieldName = "ReceivingOrderNumber";
            this.colReceivingOrderNumber.Name = "colReceivingOrderNumber";
            this.colReceivingOrderNumber.Visible = true;
            this.colReceivingOrderNumber.VisibleIndex = 1;
            // 
            // colReceivedDate
            // 
            this.colReceivedDate.Caption = "日期";
            this.colReceivedDate.FieldName = "ReceivedDate";
            this.colReceivedDate.Name = "colReceivedDate";
            this.colReceivedDate.Visible = true;
            this.colReceivedDate.VisibleIndex = 2;
            // 
            // colSubTotal
            // 
            this.colSubTotal.Caption = "总金额";
            this.colSubTotal.DisplayFormat.FormatString = "g0";
            this.colSubTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.SummaryItem.DisplayFormat = "{0:n0}";
            this.colSubTotal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 4;
            // 
            // colUnPaidAmount
            // 
            this.colUnPaidAmount.Caption = "未付金额";
            this.colUnPaidAmount.DisplayFormat.FormatString = "n0";
            this.colUnPaidAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnPaidAmount.FieldName = "UnPaidAmount";
            this.colUnPaidAmount.Name = "colUnPaidAmount";
            this.colUnPaidAmount.SummaryItem.DisplayFormat = "{0:n0}";
            this.colUnPaidAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnPaidAmount.Visible = true;
            this.colUnPaidAmount.VisibleIndex = 10;
            // 
            // colAmount_Cash
            // 
            this.colAmount_Cash.Caption = "现金";
            this.colAmount_Cash.DisplayFormat.FormatString = "n0";
            this.colAmount_Cash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Cash.FieldName = "Amount_Cash";
            this.colAmount_Cash.Name = "colAmount_Cash";
            this.colAmount_Cash.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount_Cash.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Cash.Visible = true;
            this.colAmount_Cash.VisibleIndex = 5;
            // 
            // colAmount_MemberCard
            // 
            this.colAmount_MemberCard.Caption = "会员卡";
            this.colAmount_MemberCard.DisplayFormat.FormatString = "n0";
            this.colAmount_MemberCard.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_MemberCard.FieldName = "Amount_MemberCard";
            this.colAmount_MemberCard.Name = "colAmount_MemberCard";
            this.colAmount_MemberCard.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount_MemberCard.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_MemberCard.Visible = true;
            this.colAmount_MemberCard.VisibleIndex = 8;
            // 
            // colAmount_Coupon
            // 
            this.colAmount_Coupon.Caption = "代金卷";
            this.colAmount_Coupon.DisplayFormat.FormatString = "n0";
            this.colAmount_Coupon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Coupon.FieldName = "Amount_Coupon";
            this.colAmount_Coupon.Name = "colAmount_Coupon";
            this.colAmount_Coupon.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount_Coupon.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Coupon.Visible = true;
            this.colAmount_Coupon.VisibleIndex = 7;
            // 
            // colAmount_Credit
            // 
            this.colAmount_Credit.Caption = "刷卡";
            this.colAmount_Credit.DisplayFormat.FormatString = "n0";
            this.colAmount_Credit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Credit.FieldName = "Amount_Credit";
            this.colAmount_Credit.Name = "colAmount_Credit";
            this.colAmount_Credit.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmount_Credit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Credit.Visible = true;
            this.colAmount_Credit.VisibleIndex = 6;
            // 
            // colPaidAmount
            // 
            this.colPaidAmount.Caption = "已付小计";
            this.colPaidAmount.DisplayFormat.FormatString = "n0";
            this.colPaidAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaidAmount.FieldName = "PaidAmount";
            this.colPaidAmount.Name = "colPaidAmount";
            this.colPaidAmount.SummaryItem.DisplayFormat = "{0:n0}";
            this.colPaidAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPaidAmount.Visible = true;
            this.colPaidAmount.VisibleIndex = 9;
            // 
            // colQty
            // 
            this.colQty.Caption = "货物件数";
            this.colQty.DisplayFormat.FormatString = "n0";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.DisplayFormat = "{0:n0}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 3;
            // 
            // colBranchName
            // 
            this.colBranchName.Caption = "分店";
            this.colBranchName.FieldName = "BranchName";
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._OrderTypeLookUpEdit);
            this.layoutControl1.Controls.Add(this._ToDateEdit);
            this.layoutControl1.Controls.Add(this._FromDateEdit);
            this.layoutControl1.Controls.Add(this._BranchLookUpEdit);
            this.layoutControl1.Location = new System.Drawing.Point(7, 26);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(243, 130);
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
            this._OrderTypeLookUpEdit.TabIndex = 10;
            // 
            // _ToDateEdit
            // 
            this._ToDateEdit.EditValue = null;
            this._ToDateEdit.Location = new System.Drawing.Point(76, 87);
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
            // _FromDateEdit
            // 
            this._FromDateEdit.EditValue = null;
            this._FromDateEdit.Location = new System.Drawing.Point(76, 62);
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
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(243, 130);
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
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(223, 25);
            this.layoutControlItem4.Text = "时间：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._ToDateEdit;
            this.layoutControlItem5.CustomizationFormText = " ";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(223, 35);
            this.layoutControlItem5.Text = " ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._OrderTypeLookUpEdit;
            this.layoutControlItem1.CustomizationFormText = "单据类别：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(223, 25);
            this.layoutControlItem1.Text = "单据类别：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // _SearchTodaySimpleButton
            // 
            this._SearchTodaySimpleButton.Location = new System.Drawing.Point(21, 174);
            this._SearchTodaySimpleButton.Name = "_SearchTodaySimpleButton";
            this._SearchTodaySimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchTodaySimpleButton.TabIndex = 6;
            this._SearchTodaySimpleButton.Text = "今天";
            this._SearchTodaySimpleButton.Click += new System.EventHandler(this._SearchTodaySimpleButton_Click);
            // 
            // _SearchWeekSimpleButton
            // 
            this._SearchWeekSimpleButton.Location = new System.Drawing.Point(142, 174);
            this._SearchWeekSimpleButton.Name = "_SearchWeekSimpleButton";
            this._SearchWeekSimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchWeekSimpleButton.TabIndex = 7;
            this._SearchWeekSimpleButton.Text = "本周";
            this._SearchWeekSimpleButton.Click += new System.EventHandler(this._SearchWeekSimpleButton_Click);
            // 
            // _SearchMonthSimpleButton
            // 
            this._SearchMonthSimpleButton.Location = new System.Drawing.Point(21, 231);
            this._SearchMonthSimpleButton.Name = "_SearchMonthSimpleButton";
            this._SearchMonthSimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchMonthSimpleButton.TabIndex = 8;
            this._SearchMonthSimpleButton.Text = "本月";
            this._SearchMonthSimpleButton.Click += new System.EventHandler(this._SearchMonthSimpleButton_Click);
            // 
            // _SearchYearSimpleButton
            // 
            this._SearchYearSimpleButton.Location = new System.Drawing.Point(142, 231);
            this._SearchYearSimpleButton.Name = "_SearchYearSimpleButton";
            this._SearchYearSimpleButton.Size = new System.Drawing.Size(101, 42);
            this._SearchYearSimpleButton.TabIndex = 9;
            this._SearchYearSimpleButton.Text = "全年";
            this._SearchYearSimpleButton.Click += new System.EventHandler(this._SearchYearSimpleButton_Click);
            // 
            // SalesRecordDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 529);
            this.Name = "SalesRecordDetailForm";
            this.Text = "营业记录";
            this.Load += new System.EventHandler(this.SalesRecordDetailForm_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this._OrderTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ToDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ZensaVik.UI.ControlEx.GridControlEx gridControlEx1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colUnPaidAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Cash;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_MemberCard;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Coupon;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Credit;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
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
        private ZensaVik.UI.ControlEx.OrderTypeLookUpEdit _OrderTypeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

    }
}
