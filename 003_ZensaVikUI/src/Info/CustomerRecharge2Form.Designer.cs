namespace ZensaVik.UI.Info
{
    partial class CustomerRecharge2Form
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._PresentedRateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._PaymentTypeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._RechargeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._CardNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._PresentedAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._CustomerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._Number_CustomerRechargeButtonEdit = new ZensaVik.UI.ControlEx.CustomerRechargeButtonEdit();
            this._ValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._AmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._OrderDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._CreatedUserNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this._BranchNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this._DischargeCardSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this._SaveSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PresentedRateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PaymentTypeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._RechargeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CardNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PresentedAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Number_CustomerRechargeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._OrderDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._OrderDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CreatedUserNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _FocusTextEdit
            // 
            this._FocusTextEdit.Size = new System.Drawing.Size(0, 21);
            // 
            // _SystemInfo_RibbonControl
            // 
            this._SystemInfo_RibbonControl.Size = new System.Drawing.Size(745, 119);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Text = "业务管理";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._PresentedRateTextEdit);
            this.layoutControl1.Controls.Add(this._PaymentTypeComboBoxEdit);
            this.layoutControl1.Controls.Add(this._CardNumberTextEdit);
            this.layoutControl1.Controls.Add(this._PresentedAmountTextEdit);
            this.layoutControl1.Controls.Add(this._CustomerNameTextEdit);
            this.layoutControl1.Controls.Add(this._Number_CustomerRechargeButtonEdit);
            this.layoutControl1.Controls.Add(this._ValueTextEdit);
            this.layoutControl1.Controls.Add(this._AmountTextEdit);
            this.layoutControl1.Controls.Add(this._OrderDateEdit);
            this.layoutControl1.Controls.Add(this._CreatedUserNameTextEdit);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this._BranchNameTextEdit);
            this.layoutControl1.Location = new System.Drawing.Point(-3, -6);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(436, 334);
            this.layoutControl1.TabIndex = 24;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _PresentedRateTextEdit
            // 
            this._PresentedRateTextEdit.Location = new System.Drawing.Point(88, 187);
            this._PresentedRateTextEdit.MenuManager = this._SystemInfo_RibbonControl;
            this._PresentedRateTextEdit.Name = "_PresentedRateTextEdit";
            this._PresentedRateTextEdit.Properties.DisplayFormat.FormatString = "p0";
            this._PresentedRateTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._PresentedRateTextEdit.Properties.EditFormat.FormatString = "p0";
            this._PresentedRateTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._PresentedRateTextEdit.Properties.ReadOnly = true;
            this._PresentedRateTextEdit.Size = new System.Drawing.Size(336, 21);
            this._PresentedRateTextEdit.StyleController = this.layoutControl1;
            this._PresentedRateTextEdit.TabIndex = 29;
            // 
            // _PaymentTypeComboBoxEdit
            // 
            this._PaymentTypeComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "PaymentType", true));
            this._PaymentTypeComboBoxEdit.EditValue = "现金";
            this._PaymentTypeComboBoxEdit.Location = new System.Drawing.Point(88, 262);
            this._PaymentTypeComboBoxEdit.MenuManager = this._SystemInfo_RibbonControl;
            this._PaymentTypeComboBoxEdit.Name = "_PaymentTypeComboBoxEdit";
            this._PaymentTypeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._PaymentTypeComboBoxEdit.Properties.Items.AddRange(new object[] {
            "现金",
            "银行卡"});
            this._PaymentTypeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this._PaymentTypeComboBoxEdit.Size = new System.Drawing.Size(336, 21);
            this._PaymentTypeComboBoxEdit.StyleController = this.layoutControl1;
            this._PaymentTypeComboBoxEdit.TabIndex = 28;
            // 
            // _RechargeBindingSource
            // 
            this._RechargeBindingSource.DataMember = "Recharge";
            this._RechargeBindingSource.DataSource = typeof(ZensaVik.DataEntity.CustomerDataSet);
            // 
            // _CardNumberTextEdit
            // 
            this._CardNumberTextEdit.Location = new System.Drawing.Point(88, 12);
            this._CardNumberTextEdit.MenuManager = this._SystemInfo_RibbonControl;
            this._CardNumberTextEdit.Name = "_CardNumberTextEdit";
            this._CardNumberTextEdit.Size = new System.Drawing.Size(336, 21);
            this._CardNumberTextEdit.StyleController = this.layoutControl1;
            this._CardNumberTextEdit.TabIndex = 27;
            this._CardNumberTextEdit.Validated += new System.EventHandler(this._CardNumberTextEdit_Validated);
            // 
            // _PresentedAmountTextEdit
            // 
            this._PresentedAmountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "PresentedAmount", true));
            this._PresentedAmountTextEdit.Location = new System.Drawing.Point(88, 212);
            this._PresentedAmountTextEdit.MenuManager = this._SystemInfo_RibbonControl;
            this._PresentedAmountTextEdit.Name = "_PresentedAmountTextEdit";
            this._PresentedAmountTextEdit.Properties.DisplayFormat.FormatString = "g0";
            this._PresentedAmountTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._PresentedAmountTextEdit.Properties.EditFormat.FormatString = "g0";
            this._PresentedAmountTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._PresentedAmountTextEdit.Size = new System.Drawing.Size(336, 21);
            this._PresentedAmountTextEdit.StyleController = this.layoutControl1;
            this._PresentedAmountTextEdit.TabIndex = 26;
            this._PresentedAmountTextEdit.EditValueChanged += new System.EventHandler(this._PresentedAmountTextEdit_EditValueChanged);
            // 
            // _CustomerNameTextEdit
            // 
            this._CustomerNameTextEdit.Location = new System.Drawing.Point(88, 62);
            this._CustomerNameTextEdit.Name = "_CustomerNameTextEdit";
            this._CustomerNameTextEdit.Properties.ReadOnly = true;
            this._CustomerNameTextEdit.Size = new System.Drawing.Size(336, 21);
            this._CustomerNameTextEdit.StyleController = this.layoutControl1;
            this._CustomerNameTextEdit.TabIndex = 25;
            // 
            // _Number_CustomerRechargeButtonEdit
            // 
            this._Number_CustomerRechargeButtonEdit.CustomerName = null;
            this._Number_CustomerRechargeButtonEdit.CustomerNumber = null;
            this._Number_CustomerRechargeButtonEdit.Location = new System.Drawing.Point(88, 37);
            this._Number_CustomerRechargeButtonEdit.Name = "_Number_CustomerRechargeButtonEdit";
            this._Number_CustomerRechargeButtonEdit.Size = new System.Drawing.Size(336, 21);
            this._Number_CustomerRechargeButtonEdit.StyleController = this.layoutControl1;
            this._Number_CustomerRechargeButtonEdit.TabIndex = 24;
            this._Number_CustomerRechargeButtonEdit.EditValueChanged += new System.EventHandler(this._Number_CustomerButtonEdit_EditValueChanged);
            // 
            // _ValueTextEdit
            // 
            this._ValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "Value", true));
            this._ValueTextEdit.Location = new System.Drawing.Point(88, 237);
            this._ValueTextEdit.Name = "_ValueTextEdit";
            this._ValueTextEdit.Properties.DisplayFormat.FormatString = "g0";
            this._ValueTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ValueTextEdit.Properties.EditFormat.FormatString = "g0";
            this._ValueTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ValueTextEdit.Properties.ReadOnly = true;
            this._ValueTextEdit.Size = new System.Drawing.Size(336, 21);
            this._ValueTextEdit.StyleController = this.layoutControl1;
            this._ValueTextEdit.TabIndex = 22;
            // 
            // _AmountTextEdit
            // 
            this._AmountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "Amount", true));
            this._AmountTextEdit.Location = new System.Drawing.Point(88, 162);
            this._AmountTextEdit.Name = "_AmountTextEdit";
            this._AmountTextEdit.Properties.DisplayFormat.FormatString = "g0";
            this._AmountTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._AmountTextEdit.Properties.EditFormat.FormatString = "g0";
            this._AmountTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._AmountTextEdit.Size = new System.Drawing.Size(336, 21);
            this._AmountTextEdit.StyleController = this.layoutControl1;
            this._AmountTextEdit.TabIndex = 21;
            this._AmountTextEdit.EditValueChanged += new System.EventHandler(this._AmountTextEdit_EditValueChanged);
            this._AmountTextEdit.Validated += new System.EventHandler(this._AmountTextEdit_Validated);
            // 
            // _OrderDateEdit
            // 
            this._OrderDateEdit.AllowDrop = true;
            this._OrderDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "RechargedDate", true));
            this._OrderDateEdit.EditValue = null;
            this._OrderDateEdit.Location = new System.Drawing.Point(88, 112);
            this._OrderDateEdit.Name = "_OrderDateEdit";
            this._OrderDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._OrderDateEdit.Properties.ReadOnly = true;
            this._OrderDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._OrderDateEdit.Size = new System.Drawing.Size(336, 21);
            this._OrderDateEdit.StyleController = this.layoutControl1;
            this._OrderDateEdit.TabIndex = 20;
            // 
            // _CreatedUserNameTextEdit
            // 
            this._CreatedUserNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "RechargedUserName", true));
            this._CreatedUserNameTextEdit.Location = new System.Drawing.Point(88, 137);
            this._CreatedUserNameTextEdit.Name = "_CreatedUserNameTextEdit";
            this._CreatedUserNameTextEdit.Properties.ReadOnly = true;
            this._CreatedUserNameTextEdit.Size = new System.Drawing.Size(336, 21);
            this._CreatedUserNameTextEdit.StyleController = this.layoutControl1;
            this._CreatedUserNameTextEdit.TabIndex = 19;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "Remark", true));
            this.memoEdit1.Location = new System.Drawing.Point(88, 287);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(336, 35);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 18;
            // 
            // _BranchNameTextEdit
            // 
            this._BranchNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "RechargeBranchName", true));
            this._BranchNameTextEdit.Location = new System.Drawing.Point(88, 87);
            this._BranchNameTextEdit.Name = "_BranchNameTextEdit";
            this._BranchNameTextEdit.Properties.ReadOnly = true;
            this._BranchNameTextEdit.Size = new System.Drawing.Size(336, 21);
            this._BranchNameTextEdit.StyleController = this.layoutControl1;
            this._BranchNameTextEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem15,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(436, 334);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._BranchNameTextEdit;
            this.layoutControlItem1.CustomizationFormText = "分店：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem1.Text = "分店：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.memoEdit1;
            this.layoutControlItem15.CustomizationFormText = "备注：";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 275);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(416, 39);
            this.layoutControlItem15.Text = "备注：";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._CreatedUserNameTextEdit;
            this.layoutControlItem2.CustomizationFormText = "操作人：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem2.Text = "操作人：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._OrderDateEdit;
            this.layoutControlItem3.CustomizationFormText = "充值日期：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem3.Text = "充值日期：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._AmountTextEdit;
            this.layoutControlItem4.CustomizationFormText = "实收金额：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem4.Text = "实收金额：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._ValueTextEdit;
            this.layoutControlItem5.CustomizationFormText = "可用金额：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem5.Text = "可用金额：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._Number_CustomerRechargeButtonEdit;
            this.layoutControlItem7.CustomizationFormText = "会员：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem7.Text = "会员编号：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._CustomerNameTextEdit;
            this.layoutControlItem6.CustomizationFormText = "会员名称：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem6.Text = "会员名称：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this._PresentedAmountTextEdit;
            this.layoutControlItem8.CustomizationFormText = "赠送金额：";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem8.Text = "赠送金额：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this._CardNumberTextEdit;
            this.layoutControlItem9.CustomizationFormText = "会员卡号：";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem9.Text = "会员卡号：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this._PaymentTypeComboBoxEdit;
            this.layoutControlItem10.CustomizationFormText = "付款方式：";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem10.Text = "付款方式：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this._PresentedRateTextEdit;
            this.layoutControlItem11.CustomizationFormText = "赠送百分比：";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem11.Text = "赠送百分比：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            this.dxErrorProvider1.DataSource = this._RechargeBindingSource;
            // 
            // _DischargeCardSimpleButton
            // 
            this._DischargeCardSimpleButton.Location = new System.Drawing.Point(200, 334);
            this._DischargeCardSimpleButton.Name = "_DischargeCardSimpleButton";
            this._DischargeCardSimpleButton.Size = new System.Drawing.Size(74, 27);
            this._DischargeCardSimpleButton.TabIndex = 25;
            this._DischargeCardSimpleButton.Text = "退卡";
            this._DischargeCardSimpleButton.Visible = false;
            this._DischargeCardSimpleButton.Click += new System.EventHandler(this._DischargeCardSimpleButton_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this._SaveSimpleButton);
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Controls.Add(this._DischargeCardSimpleButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 119);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(745, 380);
            this.panelControl1.TabIndex = 26;
            // 
            // _SaveSimpleButton
            // 
            this._SaveSimpleButton.Location = new System.Drawing.Point(12, 334);
            this._SaveSimpleButton.Name = "_SaveSimpleButton";
            this._SaveSimpleButton.Size = new System.Drawing.Size(74, 27);
            this._SaveSimpleButton.TabIndex = 26;
            this._SaveSimpleButton.Text = "充值";
            this._SaveSimpleButton.Click += new System.EventHandler(this._SaveSimpleButton_Click);
            // 
            // CustomerRecharge2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 511);
            this.Controls.Add(this.panelControl1);
            this.Name = "CustomerRecharge2Form";
            this.Text = "会员充值";
            this.Load += new System.EventHandler(this.CustomerRecharge2Form_Load);
            this.Controls.SetChildIndex(this._FocusTextEdit, 0);
            this.Controls.SetChildIndex(this._SystemInfo_RibbonControl, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._PresentedRateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PaymentTypeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._RechargeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CardNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PresentedAmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Number_CustomerRechargeButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._OrderDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._OrderDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CreatedUserNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit _BranchNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.DateEdit _OrderDateEdit;
        private DevExpress.XtraEditors.TextEdit _CreatedUserNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit _ValueTextEdit;
        private DevExpress.XtraEditors.TextEdit _AmountTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.BindingSource _RechargeBindingSource;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.TextEdit _CustomerNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton _DischargeCardSimpleButton;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton _SaveSimpleButton;
        private DevExpress.XtraEditors.TextEdit _PresentedAmountTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit _CardNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit _PaymentTypeComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        public ZensaVik.UI.ControlEx.CustomerRechargeButtonEdit _Number_CustomerRechargeButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit _PresentedRateTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
