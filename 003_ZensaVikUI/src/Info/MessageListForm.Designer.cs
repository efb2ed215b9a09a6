namespace ZensaVik.UI.Info
{
    partial class MessageListForm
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
            this._MessageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._SentDateTo_DateEdit = new DevExpress.XtraEditors.DateEdit();
            this._SentDateFrom_DateEdit = new DevExpress.XtraEditors.DateEdit();
            this._Customer_ButtonEdit = new ZensaVik.UI.ControlEx.CustomerButtonEdit();
            this._Content_TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl1 = new ZensaVik.UI.ControlEx.GridControlEx();
            this._Message_GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSubmit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this._SetSent_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SendbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._NewMessagebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._GetStatusbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ListSplitContainer.Panel1.SuspendLayout();
            this._ListSplitContainer.Panel2.SuspendLayout();
            this._ListSplitContainer.SuspendLayout();
            this._MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).BeginInit();
            this._RightGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MessageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateTo_DateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateTo_DateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateFrom_DateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateFrom_DateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Customer_ButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Content_TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Message_GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _ListSplitContainer
            // 
            this._ListSplitContainer.Size = new System.Drawing.Size(896, 378);
            this._ListSplitContainer.SplitterDistance = 676;
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.gridControl1);
            this._MainPanel.Size = new System.Drawing.Size(676, 378);
            // 
            // _RightGroupPanel
            // 
            this._RightGroupPanel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._RightGroupPanel.AppearanceCaption.Options.UseFont = true;
            this._RightGroupPanel.Controls.Add(this.layoutControl1);
            this._RightGroupPanel.Size = new System.Drawing.Size(215, 378);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this.layoutControl1, 0);
            // 
            // _SearchSimpleButton
            // 
            this._SearchSimpleButton.Location = new System.Drawing.Point(75, 201);
            // 
            // _List_RibbonControl
            // 
            this._List_RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._SetSent_BarButtonItem,
            this._SendbarButtonItem,
            this._NewMessagebarButtonItem,
            this._GetStatusbarButtonItem});
            this._List_RibbonControl.MaxItemId = 12;
            this._List_RibbonControl.Size = new System.Drawing.Size(896, 119);
            // 
            // _List_RibbonPageGroup
            // 
            this._List_RibbonPageGroup.ItemLinks.Add(this._NewMessagebarButtonItem);
            this._List_RibbonPageGroup.ItemLinks.Add(this._SetSent_BarButtonItem);
            this._List_RibbonPageGroup.ItemLinks.Add(this._SendbarButtonItem);
            this._List_RibbonPageGroup.ItemLinks.Add(this._GetStatusbarButtonItem);
            // 
            // _MessageBindingSource
            // 
            this._MessageBindingSource.DataMember = "Message";
            this._MessageBindingSource.DataSource = typeof(ZensaVik.DataEntity.MessageDataSet);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._SentDateTo_DateEdit);
            this.layoutControl1.Controls.Add(this._SentDateFrom_DateEdit);
            this.layoutControl1.Controls.Add(this._Customer_ButtonEdit);
            this.layoutControl1.Controls.Add(this._Content_TextEdit);
            this.layoutControl1.Location = new System.Drawing.Point(-1, 17);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(216, 165);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _SentDateTo_DateEdit
            // 
            this._SentDateTo_DateEdit.EditValue = null;
            this._SentDateTo_DateEdit.Location = new System.Drawing.Point(76, 87);
            this._SentDateTo_DateEdit.MenuManager = this._List_RibbonControl;
            this._SentDateTo_DateEdit.Name = "_SentDateTo_DateEdit";
            this._SentDateTo_DateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._SentDateTo_DateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._SentDateTo_DateEdit.Size = new System.Drawing.Size(128, 21);
            this._SentDateTo_DateEdit.StyleController = this.layoutControl1;
            this._SentDateTo_DateEdit.TabIndex = 13;
            // 
            // _SentDateFrom_DateEdit
            // 
            this._SentDateFrom_DateEdit.EditValue = null;
            this._SentDateFrom_DateEdit.Location = new System.Drawing.Point(76, 62);
            this._SentDateFrom_DateEdit.MenuManager = this._List_RibbonControl;
            this._SentDateFrom_DateEdit.Name = "_SentDateFrom_DateEdit";
            this._SentDateFrom_DateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._SentDateFrom_DateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._SentDateFrom_DateEdit.Size = new System.Drawing.Size(128, 21);
            this._SentDateFrom_DateEdit.StyleController = this.layoutControl1;
            this._SentDateFrom_DateEdit.TabIndex = 12;
            // 
            // _Customer_ButtonEdit
            // 
            this._Customer_ButtonEdit.CustomerName = null;
            this._Customer_ButtonEdit.CustomerNumber = null;
            this._Customer_ButtonEdit.Location = new System.Drawing.Point(76, 12);
            this._Customer_ButtonEdit.MenuManager = this._List_RibbonControl;
            this._Customer_ButtonEdit.Name = "_Customer_ButtonEdit";
            this._Customer_ButtonEdit.Size = new System.Drawing.Size(128, 21);
            this._Customer_ButtonEdit.StyleController = this.layoutControl1;
            this._Customer_ButtonEdit.TabIndex = 11;
            // 
            // _Content_TextEdit
            // 
            this._Content_TextEdit.Location = new System.Drawing.Point(76, 37);
            this._Content_TextEdit.Name = "_Content_TextEdit";
            this._Content_TextEdit.Size = new System.Drawing.Size(128, 21);
            this._Content_TextEdit.StyleController = this.layoutControl1;
            this._Content_TextEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(216, 165);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._Content_TextEdit;
            this.layoutControlItem1.CustomizationFormText = "内容：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(196, 25);
            this.layoutControlItem1.Text = "内容：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._Customer_ButtonEdit;
            this.layoutControlItem6.CustomizationFormText = "会员：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(196, 25);
            this.layoutControlItem6.Text = "会员：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._SentDateFrom_DateEdit;
            this.layoutControlItem7.CustomizationFormText = "发送日期：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(196, 25);
            this.layoutControlItem7.Text = "发送日期：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._SentDateTo_DateEdit;
            this.layoutControlItem2.CustomizationFormText = " ";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(196, 70);
            this.layoutControlItem2.Text = " ";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // gridControl1
            // 
            this.gridControl1.AllowDelete = false;
            this.gridControl1.DataSource = this._MessageBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Enabled = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this._Message_GridView;
            this.gridControl1.MenuManager = this._List_RibbonControl;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(676, 378);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._Message_GridView});
            // 
            // _Message_GridView
            // 
            this._Message_GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContent,
            this.colCustomerName,
            this.colCardNumber,
            this.colIsSubmit,
            this.colMobile});
            this._Message_GridView.GridControl = this.gridControl1;
            this._Message_GridView.Name = "_Message_GridView";
            this._Message_GridView.OptionsSelection.MultiSelect = true;
            this._Message_GridView.OptionsView.ShowFooter = true;
            // 
            // colContent
            // 
            this.colContent.Caption = "内容";
            this.colContent.FieldName = "Content";
            this.colContent.Name = "colContent";
            this.colContent.OptionsColumn.AllowEdit = false;
            this.colContent.Visible = true;
            this.colContent.VisibleIndex = 4;
            this.colContent.Width = 298;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "会员名称";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 102;
            // 
            // colCardNumber
            // 
            this.colCardNumber.Caption = "会员编号";
            this.colCardNumber.FieldName = "CustomerNumber";
            this.colCardNumber.Name = "colCardNumber";
            this.colCardNumber.OptionsColumn.AllowEdit = false;
            this.colCardNumber.Visible = true;
            this.colCardNumber.VisibleIndex = 1;
            this.colCardNumber.Width = 128;
            // 
            // colIsSubmit
            // 
            this.colIsSubmit.Caption = "提交到短信平台";
            this.colIsSubmit.FieldName = "IsSubmit";
            this.colIsSubmit.Name = "colIsSubmit";
            this.colIsSubmit.OptionsColumn.AllowEdit = false;
            this.colIsSubmit.Visible = true;
            this.colIsSubmit.VisibleIndex = 0;
            this.colIsSubmit.Width = 43;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "联系电话";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 3;
            this.colMobile.Width = 84;
            // 
            // _SetSent_BarButtonItem
            // 
            this._SetSent_BarButtonItem.Caption = "标记已经发送";
            this._SetSent_BarButtonItem.Id = 8;
            this._SetSent_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.OP;
            this._SetSent_BarButtonItem.Name = "_SetSent_BarButtonItem";
            this._SetSent_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SetSent_BarButtonItem_ItemClick);
            // 
            // _SendbarButtonItem
            // 
            this._SendbarButtonItem.Caption = "发送";
            this._SendbarButtonItem.Id = 9;
            this._SendbarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.SMS_32x32;
            this._SendbarButtonItem.Name = "_SendbarButtonItem";
            this._SendbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SendbarButtonItem_ItemClick);
            // 
            // _NewMessagebarButtonItem
            // 
            this._NewMessagebarButtonItem.Caption = "新建短信";
            this._NewMessagebarButtonItem.Id = 10;
            this._NewMessagebarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.New_32x32;
            this._NewMessagebarButtonItem.Name = "_NewMessagebarButtonItem";
            this._NewMessagebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._NewMessagebarButtonItem_ItemClick);
            // 
            // _GetStatusbarButtonItem
            // 
            this._GetStatusbarButtonItem.Caption = "获取短信发送状态";
            this._GetStatusbarButtonItem.Id = 11;
            this._GetStatusbarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.Search_32x32;
            this._GetStatusbarButtonItem.Name = "_GetStatusbarButtonItem";
            this._GetStatusbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._GetStatusbarButtonItem_ItemClick);
            // 
            // MessageListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 497);
            this.Name = "MessageListForm";
            this.Text = "未发送短信记录";
            this.Load += new System.EventHandler(this.GoodsListForm_Load);
            this._ListSplitContainer.Panel1.ResumeLayout(false);
            this._ListSplitContainer.Panel2.ResumeLayout(false);
            this._ListSplitContainer.ResumeLayout(false);
            this._MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).EndInit();
            this._RightGroupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MessageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._SentDateTo_DateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateTo_DateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateFrom_DateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateFrom_DateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Customer_ButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Content_TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Message_GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource _MessageBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit _Content_TextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private ZensaVik.UI.ControlEx.GridControlEx gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView _Message_GridView;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNumber;
        private ZensaVik.UI.ControlEx.CustomerButtonEdit _Customer_ButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.DateEdit _SentDateTo_DateEdit;
        private DevExpress.XtraEditors.DateEdit _SentDateFrom_DateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem _SetSent_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _SendbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _NewMessagebarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSubmit;
        private DevExpress.XtraBars.BarButtonItem _GetStatusbarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
    }
}
