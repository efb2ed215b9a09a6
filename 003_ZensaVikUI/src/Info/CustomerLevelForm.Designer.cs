namespace ZensaVik.UI.Info {
    partial class CustomerLevelForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gridControlEx1 = new ZensaVik.UI.ControlEx.GridControlEx();
            this._CustomerLevelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerLevelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._Discount_RepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colLevelUpPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerLevelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Discount_RepositoryItemTextEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // _FocusTextEdit
            // 
            this._FocusTextEdit.Size = new System.Drawing.Size(0, 21);
            // 
            // _SystemInfo_RibbonControl
            // 
            this._SystemInfo_RibbonControl.Size = new System.Drawing.Size(602, 119);
            // 
            // gridControlEx1
            // 
            this.gridControlEx1.AllowDelete = false;
            this.gridControlEx1.DataSource = this._CustomerLevelBindingSource;
            this.gridControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEx1.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridControlEx1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControlEx1.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlEx1.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlEx1_EmbeddedNavigator_ButtonClick);
            this.gridControlEx1.Location = new System.Drawing.Point(0, 119);
            this.gridControlEx1.MainView = this.gridView1;
            this.gridControlEx1.Name = "gridControlEx1";
            this.gridControlEx1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._Discount_RepositoryItemTextEdit});
            this.gridControlEx1.Size = new System.Drawing.Size(602, 311);
            this.gridControlEx1.TabIndex = 11;
            this.gridControlEx1.UseEmbeddedNavigator = true;
            this.gridControlEx1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // _CustomerLevelBindingSource
            // 
            this._CustomerLevelBindingSource.DataMember = "CustomerLevel";
            this._CustomerLevelBindingSource.DataSource = typeof(ZensaVik.DataEntity.CustomerLevelDataSet);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerLevelName,
            this.colDiscount,
            this.colLevelUpPoints});
            this.gridView1.GridControl = this.gridControlEx1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLevelUpPoints, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colCustomerLevelName
            // 
            this.colCustomerLevelName.Caption = "级别名称";
            this.colCustomerLevelName.FieldName = "CustomerLevelName";
            this.colCustomerLevelName.Name = "colCustomerLevelName";
            this.colCustomerLevelName.Visible = true;
            this.colCustomerLevelName.VisibleIndex = 0;
            this.colCustomerLevelName.Width = 162;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this._Discount_RepositoryItemTextEdit;
            this.colDiscount.DisplayFormat.FormatString = "g0";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 1;
            this.colDiscount.Width = 136;
            // 
            // _Discount_RepositoryItemTextEdit
            // 
            this._Discount_RepositoryItemTextEdit.AutoHeight = false;
            this._Discount_RepositoryItemTextEdit.Mask.EditMask = "0.00";
            this._Discount_RepositoryItemTextEdit.Mask.UseMaskAsDisplayFormat = true;
            this._Discount_RepositoryItemTextEdit.Name = "_Discount_RepositoryItemTextEdit";
            // 
            // colLevelUpPoints
            // 
            this.colLevelUpPoints.Caption = "升级积分";
            this.colLevelUpPoints.DisplayFormat.FormatString = "g0";
            this.colLevelUpPoints.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLevelUpPoints.FieldName = "LevelUpPoints";
            this.colLevelUpPoints.Name = "colLevelUpPoints";
            this.colLevelUpPoints.Width = 121;
            // 
            // CustomerLevelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 430);
            this.Controls.Add(this.gridControlEx1);
            this.Name = "CustomerLevelForm";
            this.Text = "会员级别";
            this.Load += new System.EventHandler(this.CustomerLevelForm_Load);
            this.Controls.SetChildIndex(this._SystemInfo_RibbonControl, 0);
            this.Controls.SetChildIndex(this._FocusTextEdit, 0);
            this.Controls.SetChildIndex(this.gridControlEx1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CustomerLevelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Discount_RepositoryItemTextEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource _CustomerLevelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerLevelName;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _Discount_RepositoryItemTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelUpPoints;
        private ZensaVik.UI.ControlEx.GridControlEx gridControlEx1;
    }
}
