namespace ZensaVik.UI.Info
{
    partial class MessageSendMachineForm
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
            this._AutoSend_CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this._Send_Timer = new System.Windows.Forms.Timer(this.components);
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._MessageLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this._AutoSend_CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Location = new System.Drawing.Point(326, 177);
            this._CancelSimpleButton.Size = new System.Drawing.Size(96, 27);
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Location = new System.Drawing.Point(201, 177);
            this._OKSimpleButton.Size = new System.Drawing.Size(96, 27);
            this._OKSimpleButton.Text = "发短信(&O)";
            // 
            // _AutoSend_CheckEdit
            // 
            this._AutoSend_CheckEdit.Location = new System.Drawing.Point(38, 40);
            this._AutoSend_CheckEdit.Name = "_AutoSend_CheckEdit";
            this._AutoSend_CheckEdit.Properties.Caption = "自动发短信";
            this._AutoSend_CheckEdit.Size = new System.Drawing.Size(114, 19);
            this._AutoSend_CheckEdit.TabIndex = 4;
            this._AutoSend_CheckEdit.CheckedChanged += new System.EventHandler(this._AutoSend_CheckEdit_CheckedChanged);
            // 
            // _Send_Timer
            // 
            this._Send_Timer.Interval = 600000;
            this._Send_Timer.Tick += new System.EventHandler(this._Send_Timer_Tick);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(12, 124);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(426, 24);
            this.progressBarControl1.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 102);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "发短信进度：";
            // 
            // _MessageLabelControl
            // 
            this._MessageLabelControl.Location = new System.Drawing.Point(90, 104);
            this._MessageLabelControl.Name = "_MessageLabelControl";
            this._MessageLabelControl.Size = new System.Drawing.Size(0, 14);
            this._MessageLabelControl.TabIndex = 7;
            // 
            // MessageSendMachineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 249);
            this.Controls.Add(this._MessageLabelControl);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this._AutoSend_CheckEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MessageSendMachineForm";
            this.Text = "短信发送机";
            this.TopMost = true;
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            this.Controls.SetChildIndex(this._AutoSend_CheckEdit, 0);
            this.Controls.SetChildIndex(this.progressBarControl1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this._MessageLabelControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this._AutoSend_CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit _AutoSend_CheckEdit;
        private System.Windows.Forms.Timer _Send_Timer;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl _MessageLabelControl;


    }
}
