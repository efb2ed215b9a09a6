namespace ZensaVik.UI.Info
{
    partial class BackupDatabaseForm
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this._TargetPathButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this._TargetPathButtonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Location = new System.Drawing.Point(309, 207);
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Location = new System.Drawing.Point(424, 207);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(48, 81);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(360, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "输入要备份的目标路径和文件名（必须是数据库所在电脑的路径）：";
            // 
            // _TargetPathButtonEdit
            // 
            this._TargetPathButtonEdit.Location = new System.Drawing.Point(48, 120);
            this._TargetPathButtonEdit.Name = "_TargetPathButtonEdit";
            this._TargetPathButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._TargetPathButtonEdit.Size = new System.Drawing.Size(483, 21);
            this._TargetPathButtonEdit.TabIndex = 4;
            this._TargetPathButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this._TargetPathButtonEdit_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(584, 45);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "     注意：此备份是保存到数据库所在电脑上。\r\n     如果需要备份到其他电脑，请备份后从数据库所在电脑拷贝。";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // BackupDatabaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 291);
            this.Controls.Add(this._TargetPathButtonEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "BackupDatabaseForm";
            this.Text = "备份数据库";
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this._TargetPathButtonEdit, 0);
            ((System.ComponentModel.ISupportInitialize)(this._TargetPathButtonEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.ButtonEdit _TargetPathButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

    }
}
