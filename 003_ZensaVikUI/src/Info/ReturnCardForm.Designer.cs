namespace ZensaVik.UI.Info
{
    partial class ReturnCardForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit _BalanceAmountTextEdit;
        public DevExpress.XtraEditors.TextEdit _ReturnChargeTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.ComboBoxEdit _PaymentTypeComboBoxEdit;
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
            this._ReturnChargeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._BalanceAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._PaymentTypeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this._ReturnChargeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BalanceAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PaymentTypeComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Location = new System.Drawing.Point(211, 170);
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Location = new System.Drawing.Point(85, 170);
            // 
            // _ReturnChargeTextEdit
            // 
            this._ReturnChargeTextEdit.Location = new System.Drawing.Point(161, 21);
            this._ReturnChargeTextEdit.Name = "_ReturnChargeTextEdit";
            this._ReturnChargeTextEdit.Properties.DisplayFormat.FormatString = "C2";
            this._ReturnChargeTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ReturnChargeTextEdit.Properties.EditFormat.FormatString = "g0";
            this._ReturnChargeTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ReturnChargeTextEdit.Size = new System.Drawing.Size(141, 21);
            this._ReturnChargeTextEdit.TabIndex = 4;
            // 
            // _BalanceAmountTextEdit
            // 
            this._BalanceAmountTextEdit.Location = new System.Drawing.Point(161, 65);
            this._BalanceAmountTextEdit.Name = "_BalanceAmountTextEdit";
            this._BalanceAmountTextEdit.Properties.DisplayFormat.FormatString = "C2";
            this._BalanceAmountTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._BalanceAmountTextEdit.Properties.EditFormat.FormatString = "C2";
            this._BalanceAmountTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._BalanceAmountTextEdit.Properties.ReadOnly = true;
            this._BalanceAmountTextEdit.Size = new System.Drawing.Size(141, 21);
            this._BalanceAmountTextEdit.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(85, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "退还金额：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(85, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "会员余额：";
            // 
            // _PaymentTypeComboBoxEdit
            // 
            this._PaymentTypeComboBoxEdit.EditValue = "现金";
            this._PaymentTypeComboBoxEdit.Location = new System.Drawing.Point(161, 112);
            this._PaymentTypeComboBoxEdit.Name = "_PaymentTypeComboBoxEdit";
            this._PaymentTypeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._PaymentTypeComboBoxEdit.Properties.Items.AddRange(new object[] {
            "现金",
            "公司转帐"});
            this._PaymentTypeComboBoxEdit.Size = new System.Drawing.Size(141, 21);
            this._PaymentTypeComboBoxEdit.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 119);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "付款方式：";
            // 
            // ReturnCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 209);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this._PaymentTypeComboBoxEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._ReturnChargeTextEdit);
            this.Controls.Add(this._BalanceAmountTextEdit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReturnCardForm";
            this.Text = "会员退卡";
            this.Load += new System.EventHandler(this.ReturnCardForm_Load);
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            this.Controls.SetChildIndex(this._BalanceAmountTextEdit, 0);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            this.Controls.SetChildIndex(this._ReturnChargeTextEdit, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this._PaymentTypeComboBoxEdit, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this._ReturnChargeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BalanceAmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PaymentTypeComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
