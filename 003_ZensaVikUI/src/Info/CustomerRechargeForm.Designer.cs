namespace ZensaVik.UI.Info
{
    partial class CustomerRechargeForm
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._CustomerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._Number_CustomerRechargeButtonEdit = new ZensaVik.UI.ControlEx.CustomerRechargeButtonEdit();
            this._ValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._AmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._OrderDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._CreatedUserNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this._BranchNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this._DischargeCardSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._RechargeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._RechargeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Location = new System.Drawing.Point(333, 324);
            this._CancelSimpleButton.Click += new System.EventHandler(this._CancelSimpleButton_Click);
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Location = new System.Drawing.Point(226, 324);
            this._OKSimpleButton.Click += new System.EventHandler(this._OKSimpleButton_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._CustomerNameTextEdit);
            this.layoutControl1.Controls.Add(this._Number_CustomerRechargeButtonEdit);
            this.layoutControl1.Controls.Add(this._ValueTextEdit);
            this.layoutControl1.Controls.Add(this._AmountTextEdit);
            this.layoutControl1.Controls.Add(this._OrderDateEdit);
            this.layoutControl1.Controls.Add(this._CreatedUserNameTextEdit);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this._BranchNameTextEdit);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(436, 318);
            this.layoutControl1.TabIndex = 24;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _CustomerNameTextEdit
            // 
            this._CustomerNameTextEdit.Location = new System.Drawing.Point(76, 37);
            this._CustomerNameTextEdit.Name = "_CustomerNameTextEdit";
            this._CustomerNameTextEdit.Size = new System.Drawing.Size(348, 21);
            this._CustomerNameTextEdit.StyleController = this.layoutControl1;
            this._CustomerNameTextEdit.TabIndex = 25;
            // 
            // _Number_CustomerRechargeButtonEdit
            // 
            this._Number_CustomerRechargeButtonEdit.CustomerName = null;
            this._Number_CustomerRechargeButtonEdit.CustomerNumber = null;
            this._Number_CustomerRechargeButtonEdit.Location = new System.Drawing.Point(76, 12);
            this._Number_CustomerRechargeButtonEdit.Name = "_Number_CustomerRechargeButtonEdit";
            this._Number_CustomerRechargeButtonEdit.Size = new System.Drawing.Size(348, 21);
            this._Number_CustomerRechargeButtonEdit.StyleController = this.layoutControl1;
            this._Number_CustomerRechargeButtonEdit.TabIndex = 24;
            this._Number_CustomerRechargeButtonEdit.EditValueChanged += new System.EventHandler(this._Number_CustomerButtonEdit_EditValueChanged);
            // 
            // _ValueTextEdit
            // 
            this._ValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "Value", true));
            this._ValueTextEdit.Location = new System.Drawing.Point(76, 162);
            this._ValueTextEdit.Name = "_ValueTextEdit";
            this._ValueTextEdit.Size = new System.Drawing.Size(348, 21);
            this._ValueTextEdit.StyleController = this.layoutControl1;
            this._ValueTextEdit.TabIndex = 22;
            // 
            // _AmountTextEdit
            // 
            this._AmountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "Amount", true));
            this._AmountTextEdit.Location = new System.Drawing.Point(76, 137);
            this._AmountTextEdit.Name = "_AmountTextEdit";
            this._AmountTextEdit.Size = new System.Drawing.Size(348, 21);
            this._AmountTextEdit.StyleController = this.layoutControl1;
            this._AmountTextEdit.TabIndex = 21;
            this._AmountTextEdit.EditValueChanged += new System.EventHandler(this._AmountTextEdit_EditValueChanged);
            // 
            // _OrderDateEdit
            // 
            this._OrderDateEdit.AllowDrop = true;
            this._OrderDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "RechargedDate", true));
            this._OrderDateEdit.EditValue = null;
            this._OrderDateEdit.Location = new System.Drawing.Point(76, 87);
            this._OrderDateEdit.Name = "_OrderDateEdit";
            this._OrderDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._OrderDateEdit.Properties.ReadOnly = true;
            this._OrderDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._OrderDateEdit.Size = new System.Drawing.Size(348, 21);
            this._OrderDateEdit.StyleController = this.layoutControl1;
            this._OrderDateEdit.TabIndex = 20;
            // 
            // _CreatedUserNameTextEdit
            // 
            this._CreatedUserNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "RechargedUserName", true));
            this._CreatedUserNameTextEdit.Location = new System.Drawing.Point(76, 112);
            this._CreatedUserNameTextEdit.Name = "_CreatedUserNameTextEdit";
            this._CreatedUserNameTextEdit.Properties.ReadOnly = true;
            this._CreatedUserNameTextEdit.Size = new System.Drawing.Size(348, 21);
            this._CreatedUserNameTextEdit.StyleController = this.layoutControl1;
            this._CreatedUserNameTextEdit.TabIndex = 19;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "Remark", true));
            this.memoEdit1.Location = new System.Drawing.Point(76, 187);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(348, 119);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 18;
            // 
            // _BranchNameTextEdit
            // 
            this._BranchNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._RechargeBindingSource, "RechargeBranchName", true));
            this._BranchNameTextEdit.Location = new System.Drawing.Point(76, 62);
            this._BranchNameTextEdit.Name = "_BranchNameTextEdit";
            this._BranchNameTextEdit.Properties.ReadOnly = true;
            this._BranchNameTextEdit.Size = new System.Drawing.Size(348, 21);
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
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(436, 318);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            this.dxErrorProvider1.DataSource = this._RechargeBindingSource;
            // 
            // _DischargeCardSimpleButton
            // 
            this._DischargeCardSimpleButton.Location = new System.Drawing.Point(12, 324);
            this._DischargeCardSimpleButton.Name = "_DischargeCardSimpleButton";
            this._DischargeCardSimpleButton.Size = new System.Drawing.Size(74, 27);
            this._DischargeCardSimpleButton.TabIndex = 25;
            this._DischargeCardSimpleButton.Text = "退卡";
            this._DischargeCardSimpleButton.Click += new System.EventHandler(this._DischargeCardSimpleButton_Click);
            // 
            // _RechargeBindingSource
            // 
            this._RechargeBindingSource.DataMember = "Recharge";
            this._RechargeBindingSource.DataSource = typeof(ZensaVik.DataEntity.CustomerDataSet);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._BranchNameTextEdit;
            this.layoutControlItem1.CustomizationFormText = "分店：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem1.Text = "分店：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.memoEdit1;
            this.layoutControlItem15.CustomizationFormText = "备注：";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(416, 123);
            this.layoutControlItem15.Text = "备注：";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._CreatedUserNameTextEdit;
            this.layoutControlItem2.CustomizationFormText = "操作人：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem2.Text = "操作人：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._OrderDateEdit;
            this.layoutControlItem3.CustomizationFormText = "充值日期：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem3.Text = "充值日期：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._AmountTextEdit;
            this.layoutControlItem4.CustomizationFormText = "实收金额：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem4.Text = "实收金额：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._ValueTextEdit;
            this.layoutControlItem5.CustomizationFormText = "可用金额：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem5.Text = "可用金额：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._Number_CustomerRechargeButtonEdit;
            this.layoutControlItem7.CustomizationFormText = "会员：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem7.Text = "会员编号：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._CustomerNameTextEdit;
            this.layoutControlItem6.CustomizationFormText = "会员名称：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(416, 25);
            this.layoutControlItem6.Text = "会员名称：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // CustomerRechargeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 363);
            this.Controls.Add(this._DischargeCardSimpleButton);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CustomerRechargeForm";
            this.Text = "会员充值";
            this.Load += new System.EventHandler(this.CustomerRechargeForm_Load);
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this._DischargeCardSimpleButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._RechargeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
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
        public ZensaVik.UI.ControlEx.CustomerRechargeButtonEdit _Number_CustomerRechargeButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.TextEdit _CustomerNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton _DischargeCardSimpleButton;
    }
}
