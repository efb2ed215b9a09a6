namespace ZensaVik.UI.Info
{
    partial class MessageDocForm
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._CustomerNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._CustomerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._ContentMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this._MobileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this._SendSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ContentMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MobileTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Location = new System.Drawing.Point(304, 277);
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Location = new System.Drawing.Point(184, 277);
            this._OKSimpleButton.Text = "延迟发送";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "会员编号：";
            // 
            // _CustomerNumberTextEdit
            // 
            this._CustomerNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CustomerNumber", true));
            this._CustomerNumberTextEdit.Location = new System.Drawing.Point(78, 24);
            this._CustomerNumberTextEdit.Name = "_CustomerNumberTextEdit";
            this._CustomerNumberTextEdit.Properties.ReadOnly = true;
            this._CustomerNumberTextEdit.Size = new System.Drawing.Size(126, 21);
            this._CustomerNumberTextEdit.TabIndex = 5;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "Message";
            this.bindingSource1.DataSource = typeof(ZensaVik.DataEntity.MessageDataSet);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(229, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "会员名称：";
            // 
            // _CustomerNameTextEdit
            // 
            this._CustomerNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CustomerName", true));
            this._CustomerNameTextEdit.Location = new System.Drawing.Point(295, 24);
            this._CustomerNameTextEdit.Name = "_CustomerNameTextEdit";
            this._CustomerNameTextEdit.Properties.ReadOnly = true;
            this._CustomerNameTextEdit.Size = new System.Drawing.Size(126, 21);
            this._CustomerNameTextEdit.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 116);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "短信内容：";
            // 
            // _ContentMemoEdit
            // 
            this._ContentMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Content", true));
            this._ContentMemoEdit.Location = new System.Drawing.Point(78, 113);
            this._ContentMemoEdit.Name = "_ContentMemoEdit";
            this._ContentMemoEdit.Size = new System.Drawing.Size(343, 137);
            this._ContentMemoEdit.TabIndex = 9;
            // 
            // _MobileTextEdit
            // 
            this._MobileTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Mobile", true));
            this._MobileTextEdit.Location = new System.Drawing.Point(78, 69);
            this._MobileTextEdit.Name = "_MobileTextEdit";
            this._MobileTextEdit.Size = new System.Drawing.Size(125, 21);
            this._MobileTextEdit.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 72);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "手机号码：";
            // 
            // _SendSimpleButton
            // 
            this._SendSimpleButton.Location = new System.Drawing.Point(60, 277);
            this._SendSimpleButton.Name = "_SendSimpleButton";
            this._SendSimpleButton.Size = new System.Drawing.Size(84, 27);
            this._SendSimpleButton.TabIndex = 12;
            this._SendSimpleButton.Text = "发送";
            this._SendSimpleButton.Click += new System.EventHandler(this._SendSimpleButton_Click);
            // 
            // MessageDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 316);
            this.Controls.Add(this._SendSimpleButton);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this._MobileTextEdit);
            this.Controls.Add(this._ContentMemoEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this._CustomerNameTextEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._CustomerNumberTextEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageDocForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信信息";
            this.Load += new System.EventHandler(this.MessageDocForm_Load);
            this.Controls.SetChildIndex(this._CustomerNumberTextEdit, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            this.Controls.SetChildIndex(this._CustomerNameTextEdit, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this._ContentMemoEdit, 0);
            this.Controls.SetChildIndex(this._MobileTextEdit, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this._SendSimpleButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this._CustomerNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ContentMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MobileTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.TextEdit _CustomerNumberTextEdit;
        public DevExpress.XtraEditors.TextEdit _CustomerNameTextEdit;
        public DevExpress.XtraEditors.MemoEdit _ContentMemoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton _SendSimpleButton;
        public DevExpress.XtraEditors.TextEdit _MobileTextEdit;
    }
}
