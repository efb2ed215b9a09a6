namespace ZensaVik.UI.ControlEx
{
    partial class MaterialLocationSelectForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._MaterialLocationbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colMaterialLocationName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this._UnSelectCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this._MaterialLocationbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UnSelectCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Location = new System.Drawing.Point(414, 139);
            this._CancelSimpleButton.Size = new System.Drawing.Size(79, 27);
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Location = new System.Drawing.Point(414, 74);
            // 
            // _MaterialLocationbindingSource
            // 
            this._MaterialLocationbindingSource.DataMember = "MaterialLocation";
            this._MaterialLocationbindingSource.DataSource = typeof(ZensaVik.DataEntity.MaterialLocationDataSet);
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colMaterialLocationName});
            this.treeList1.DataSource = this._MaterialLocationbindingSource;
            this.treeList1.KeyFieldName = "MaterialLocationID";
            this.treeList1.Location = new System.Drawing.Point(8, 12);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(387, 436);
            this.treeList1.TabIndex = 4;
            // 
            // colMaterialLocationName
            // 
            this.colMaterialLocationName.Caption = "仓库名称";
            this.colMaterialLocationName.FieldName = "MaterialLocationName";
            this.colMaterialLocationName.Name = "colMaterialLocationName";
            this.colMaterialLocationName.OptionsColumn.AllowEdit = false;
            this.colMaterialLocationName.Visible = true;
            this.colMaterialLocationName.VisibleIndex = 0;
            this.colMaterialLocationName.Width = 122;
            // 
            // _UnSelectCheckEdit
            // 
            this._UnSelectCheckEdit.Location = new System.Drawing.Point(418, 197);
            this._UnSelectCheckEdit.Name = "_UnSelectCheckEdit";
            this._UnSelectCheckEdit.Properties.Caption = "不选择";
            this._UnSelectCheckEdit.Size = new System.Drawing.Size(75, 19);
            this._UnSelectCheckEdit.TabIndex = 5;
            // 
            // MaterialLocationSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 460);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this._UnSelectCheckEdit);
            this.Name = "MaterialLocationSelectForm";
            this.Text = "选择仓库";
            this.Load += new System.EventHandler(this.MaterialLocationSelectForm_Load);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            this.Controls.SetChildIndex(this._UnSelectCheckEdit, 0);
            this.Controls.SetChildIndex(this.treeList1, 0);
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this._MaterialLocationbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UnSelectCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource _MaterialLocationbindingSource;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMaterialLocationName;
        private DevExpress.XtraEditors.CheckEdit _UnSelectCheckEdit;
    }
}
