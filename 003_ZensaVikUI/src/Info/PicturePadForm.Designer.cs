namespace ZensaVik.UI.Info
{
    partial class PicturePadForm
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
            this.gridControlEx1 = new ZensaVik.UI.ControlEx.GridControlEx();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._PicutrePadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PicutrePadBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Location = new System.Drawing.Point(512, 84);
            this._CancelSimpleButton.Click += new System.EventHandler(this._CancelSimpleButton_Click);
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Location = new System.Drawing.Point(511, 26);
            // 
            // gridControlEx1
            // 
            this.gridControlEx1.AllowDelete = false;
            this.gridControlEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlEx1.Location = new System.Drawing.Point(0, 0);
            this.gridControlEx1.MainView = this.gridView1;
            this.gridControlEx1.Name = "gridControlEx1";
            this.gridControlEx1.Size = new System.Drawing.Size(495, 496);
            this.gridControlEx1.TabIndex = 4;
            this.gridControlEx1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlEx1;
            this.gridView1.Name = "gridView1";
            // 
            // _PicutrePadBindingSource
            // 
            this._PicutrePadBindingSource.DataMember = "ProductPicture";
            // 
            // PicturePadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 496);
            this.Controls.Add(this.gridControlEx1);
            this.Name = "PicturePadForm";
            this.Text = "物品图片管理";
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.gridControlEx1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PicutrePadBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZensaVik.UI.ControlEx.GridControlEx gridControlEx1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public System.Windows.Forms.BindingSource _PicutrePadBindingSource;
    }
}
