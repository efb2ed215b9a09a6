namespace ZensaVik.UI.Info
{
    partial class IssueCustomerCardForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IssueCustomerCardForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this._CardNumber_TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._AmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this._ValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._DischargeCardSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this._PresentedAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._PaymentTypeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CardNumber_TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PresentedAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PaymentTypeComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Location = new System.Drawing.Point(266, 292);
            this._CancelSimpleButton.TabIndex = 2;
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Location = new System.Drawing.Point(167, 292);
            this._OKSimpleButton.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(131, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(240, 36);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "请把要发放的会员卡放在刷卡器上。\r\n然后点击发放按钮。";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(28, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(97, 94);
            this.pictureEdit1.TabIndex = 3;
            // 
            // _CardNumber_TextEdit
            // 
            this._CardNumber_TextEdit.Location = new System.Drawing.Point(131, 102);
            this._CardNumber_TextEdit.Name = "_CardNumber_TextEdit";
            this._CardNumber_TextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this._CardNumber_TextEdit.Size = new System.Drawing.Size(226, 21);
            this._CardNumber_TextEdit.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(37, 105);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "新卡号码：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(37, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "开卡金额：";
            // 
            // _AmountTextEdit
            // 
            this._AmountTextEdit.Location = new System.Drawing.Point(131, 129);
            this._AmountTextEdit.Name = "_AmountTextEdit";
            this._AmountTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this._AmountTextEdit.Properties.Mask.EditMask = "f0";
            this._AmountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._AmountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._AmountTextEdit.Size = new System.Drawing.Size(226, 21);
            this._AmountTextEdit.TabIndex = 6;
            this._AmountTextEdit.EditValueChanged += new System.EventHandler(this._AmountTextEdit_EditValueChanged);
            this._AmountTextEdit.Validated += new System.EventHandler(this._AmountTextEdit_Validated);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(37, 194);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "可用余额：";
            // 
            // _ValueTextEdit
            // 
            this._ValueTextEdit.Location = new System.Drawing.Point(131, 191);
            this._ValueTextEdit.Name = "_ValueTextEdit";
            this._ValueTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this._ValueTextEdit.Properties.DisplayFormat.FormatString = "g0";
            this._ValueTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ValueTextEdit.Properties.EditFormat.FormatString = "g0";
            this._ValueTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ValueTextEdit.Properties.Mask.EditMask = "f0";
            this._ValueTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._ValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._ValueTextEdit.Properties.ReadOnly = true;
            this._ValueTextEdit.Size = new System.Drawing.Size(226, 21);
            this._ValueTextEdit.TabIndex = 8;
            // 
            // _DischargeCardSimpleButton
            // 
            this._DischargeCardSimpleButton.Location = new System.Drawing.Point(37, 292);
            this._DischargeCardSimpleButton.Name = "_DischargeCardSimpleButton";
            this._DischargeCardSimpleButton.Size = new System.Drawing.Size(74, 27);
            this._DischargeCardSimpleButton.TabIndex = 26;
            this._DischargeCardSimpleButton.Text = "退卡";
            this._DischargeCardSimpleButton.Visible = false;
            this._DischargeCardSimpleButton.Click += new System.EventHandler(this._DischargeCardSimpleButton_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(37, 165);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 28;
            this.labelControl5.Text = "赠送金额：";
            // 
            // _PresentedAmountTextEdit
            // 
            this._PresentedAmountTextEdit.Location = new System.Drawing.Point(131, 162);
            this._PresentedAmountTextEdit.Name = "_PresentedAmountTextEdit";
            this._PresentedAmountTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this._PresentedAmountTextEdit.Properties.DisplayFormat.FormatString = "g0";
            this._PresentedAmountTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._PresentedAmountTextEdit.Properties.EditFormat.FormatString = "g0";
            this._PresentedAmountTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._PresentedAmountTextEdit.Properties.Mask.EditMask = "f0";
            this._PresentedAmountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._PresentedAmountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._PresentedAmountTextEdit.Properties.ReadOnly = true;
            this._PresentedAmountTextEdit.Size = new System.Drawing.Size(226, 21);
            this._PresentedAmountTextEdit.TabIndex = 27;
            // 
            // _PaymentTypeComboBoxEdit
            // 
            this._PaymentTypeComboBoxEdit.EditValue = "现金";
            this._PaymentTypeComboBoxEdit.Location = new System.Drawing.Point(131, 218);
            this._PaymentTypeComboBoxEdit.Name = "_PaymentTypeComboBoxEdit";
            this._PaymentTypeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._PaymentTypeComboBoxEdit.Properties.Items.AddRange(new object[] {
            "现金",
            "银行卡"});
            this._PaymentTypeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._PaymentTypeComboBoxEdit.Size = new System.Drawing.Size(226, 21);
            this._PaymentTypeComboBoxEdit.TabIndex = 29;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(37, 225);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 30;
            this.labelControl6.Text = "付款方式：";
            // 
            // IssueCustomerCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 351);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this._PaymentTypeComboBoxEdit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this._PresentedAmountTextEdit);
            this.Controls.Add(this._DischargeCardSimpleButton);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this._ValueTextEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this._AmountTextEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this._CardNumber_TextEdit);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IssueCustomerCardForm";
            this.ShowInTaskbar = false;
            this.Text = "发放会员卡";
            this.Load += new System.EventHandler(this.IssueCustomerCardForm_Load);
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.pictureEdit1, 0);
            this.Controls.SetChildIndex(this._CardNumber_TextEdit, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this._AmountTextEdit, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this._ValueTextEdit, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this._DischargeCardSimpleButton, 0);
            this.Controls.SetChildIndex(this._PresentedAmountTextEdit, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this._PaymentTypeComboBoxEdit, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CardNumber_TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PresentedAmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PaymentTypeComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.TextEdit _CardNumber_TextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit _AmountTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit _ValueTextEdit;
        private DevExpress.XtraEditors.SimpleButton _DischargeCardSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit _PresentedAmountTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _PaymentTypeComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
