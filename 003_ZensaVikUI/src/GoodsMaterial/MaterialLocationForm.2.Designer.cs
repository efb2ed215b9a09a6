namespace ZensaVik.UI.GoodsMaterial
{
    partial class MaterialLocationForm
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
            this.components = new System.ComponentModel.Container();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colMaterialLocationName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this._MaterialLocationbindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MaterialLocationbindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _FocusTextEdit
            // 
            this._FocusTextEdit.Size = new System.Drawing.Size(0, 21);
            // 
            // _SystemInfo_RibbonControl
            // 
            this._SystemInfo_RibbonControl.Size = new System.Drawing.Size(821, 119);
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colMaterialLocationName,
            this.colDescription});
            this.treeList1.DataSource = this._MaterialLocationbindingSource;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "MaterialLocationID";
            this.treeList1.Location = new System.Drawing.Point(0, 119);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.Size = new System.Drawing.Size(821, 421);
            this.treeList1.TabIndex = 6;
            // 
            // colMaterialLocationName
            // 
            this.colMaterialLocationName.Caption = "仓库名称";
            this.colMaterialLocationName.FieldName = "MaterialLocationName";
            this.colMaterialLocationName.Name = "colMaterialLocationName";
            this.colMaterialLocationName.Visible = true;
            this.colMaterialLocationName.VisibleIndex = 0;
            this.colMaterialLocationName.Width = 232;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "备注";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 425;
            // 
            // _MaterialLocationbindingSource
            // 
            this._MaterialLocationbindingSource.DataMember = "MaterialLocation";
            this._MaterialLocationbindingSource.DataSource = typeof(ZensaVik.DataEntity.MaterialLocationDataSet);
            // 
            // MaterialLocationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 540);
            this.Controls.Add(this.treeList1);
            this.Name = "MaterialLocationForm";
            this.Text = "仓库信息";
            this.Load += new System.EventHandler(this.MaterialLocationForm_Load);
            this.Controls.SetChildIndex(this._FocusTextEdit, 0);
            this.Controls.SetChildIndex(this._SystemInfo_RibbonControl, 0);
            this.Controls.SetChildIndex(this.treeList1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MaterialLocationbindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeList1;
        private System.Windows.Forms.BindingSource _MaterialLocationbindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMaterialLocationName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescription;
    }
}
