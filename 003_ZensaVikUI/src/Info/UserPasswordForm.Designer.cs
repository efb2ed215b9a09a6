namespace ZensaVik.UI.Info
{
    partial class UserPasswordForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPasswordForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._PasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._VerifyPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this._PasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._VerifyPasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Location = new System.Drawing.Point(291, 136);
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Location = new System.Drawing.Point(163, 136);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(129, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "输入新的密码：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(129, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "输入验证密码：";
            // 
            // _PasswordTextEdit
            // 
            this._PasswordTextEdit.Location = new System.Drawing.Point(214, 32);
            this._PasswordTextEdit.Name = "_PasswordTextEdit";
            this._PasswordTextEdit.Properties.PasswordChar = '*';
            this._PasswordTextEdit.Size = new System.Drawing.Size(168, 21);
            this._PasswordTextEdit.TabIndex = 6;
            // 
            // _VerifyPasswordTextEdit
            // 
            this._VerifyPasswordTextEdit.Location = new System.Drawing.Point(214, 59);
            this._VerifyPasswordTextEdit.Name = "_VerifyPasswordTextEdit";
            this._VerifyPasswordTextEdit.Properties.PasswordChar = '*';
            this._VerifyPasswordTextEdit.Size = new System.Drawing.Size(168, 21);
            this._VerifyPasswordTextEdit.TabIndex = 7;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(89, 89);
            this.pictureEdit1.TabIndex = 8;
            // 
            // UserPasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 212);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this._VerifyPasswordTextEdit);
            this.Controls.Add(this._PasswordTextEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UserPasswordForm";
            this.ShowInTaskbar = false;
            this.Text = "更改密码";
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this._PasswordTextEdit, 0);
            this.Controls.SetChildIndex(this._VerifyPasswordTextEdit, 0);
            this.Controls.SetChildIndex(this.pictureEdit1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._PasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._VerifyPasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit _PasswordTextEdit;
        private DevExpress.XtraEditors.TextEdit _VerifyPasswordTextEdit;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
