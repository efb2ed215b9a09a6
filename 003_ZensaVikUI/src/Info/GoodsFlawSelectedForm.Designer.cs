namespace ZensaVik.UI.Info
{
    partial class GoodsFlawSelectedForm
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

        private void InitializeComponent()
        {
            this._Flaw_CheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this._Flaw_CheckedListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._CancelSimpleButton.Location = new System.Drawing.Point(640, 469);
            this._CancelSimpleButton.Click += new System.EventHandler(this._CancelSimpleButton_Click);
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._OKSimpleButton.Location = new System.Drawing.Point(534, 469);
            this._OKSimpleButton.Click += new System.EventHandler(this._OKSimpleButton_Click);
            // 
            // _Flaw_CheckedListBoxControl
            // 
            this._Flaw_CheckedListBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._Flaw_CheckedListBoxControl.CheckOnClick = true;
            this._Flaw_CheckedListBoxControl.IncrementalSearch = true;
            this._Flaw_CheckedListBoxControl.Location = new System.Drawing.Point(0, 0);
            this._Flaw_CheckedListBoxControl.MultiColumn = true;
            this._Flaw_CheckedListBoxControl.Name = "_Flaw_CheckedListBoxControl";
            this._Flaw_CheckedListBoxControl.Size = new System.Drawing.Size(755, 450);
            this._Flaw_CheckedListBoxControl.TabIndex = 1;
            this._Flaw_CheckedListBoxControl.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this._Flaw_CheckedListBoxControl_DrawItem);
            this._Flaw_CheckedListBoxControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Flaw_CheckedListBoxControl_KeyDown);
            // 
            // GoodsFlawSelectedForm
            // 
            this.AcceptButton = this._OKSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._CancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(756, 517);
            this.Controls.Add(this._Flaw_CheckedListBoxControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoodsFlawSelectedForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "瑕疵选择";
            this.Controls.SetChildIndex(this._Flaw_CheckedListBoxControl, 0);
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this._Flaw_CheckedListBoxControl)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckedListBoxControl _Flaw_CheckedListBoxControl;
    }
}
