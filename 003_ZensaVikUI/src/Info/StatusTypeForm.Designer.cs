namespace ZensaVik.UI.Info
{
    partial class StatusTypeForm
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
            this.components = new System.ComponentModel.Container();
            this.gridControlEx1 = new ZensaVik.UI.ControlEx.GridControlEx();
            this._StatusTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatusTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVisible = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._StatusTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // _FocusTextEdit
            // 
            this._FocusTextEdit.Size = new System.Drawing.Size(0, 21);
            // 
            // _SystemInfo_RibbonControl
            // 
            this._SystemInfo_RibbonControl.Size = new System.Drawing.Size(624, 119);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Text = "工具面板";
            // 
            // gridControlEx1
            // 
            this.gridControlEx1.AllowDelete = false;
            this.gridControlEx1.DataSource = this._StatusTypeBindingSource;
            this.gridControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEx1.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.gridControlEx1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControlEx1.EmbeddedNavigator.Buttons.Append.Tag = "新增";
            this.gridControlEx1.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlEx1_EmbeddedNavigator_ButtonClick);
            this.gridControlEx1.Location = new System.Drawing.Point(0, 119);
            this.gridControlEx1.MainView = this.gridView1;
            this.gridControlEx1.Name = "gridControlEx1";
            this.gridControlEx1.Size = new System.Drawing.Size(624, 324);
            this.gridControlEx1.TabIndex = 11;
            this.gridControlEx1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // _StatusTypeBindingSource
            // 
            this._StatusTypeBindingSource.DataMember = "StatusType";
            this._StatusTypeBindingSource.DataSource = typeof(ZensaVik.DataEntity.StatusTypeDataSet);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatusTypeID,
            this.colStatusTypeCode,
            this.colStatusTypeName,
            this.colVisible});
            this.gridView1.GridControl = this.gridControlEx1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colStatusTypeID
            // 
            this.colStatusTypeID.Caption = "ID";
            this.colStatusTypeID.FieldName = "StatusTypeID";
            this.colStatusTypeID.Name = "colStatusTypeID";
            this.colStatusTypeID.OptionsColumn.AllowEdit = false;
            this.colStatusTypeID.Visible = true;
            this.colStatusTypeID.VisibleIndex = 0;
            this.colStatusTypeID.Width = 143;
            // 
            // colStatusTypeCode
            // 
            this.colStatusTypeCode.Caption = "编码";
            this.colStatusTypeCode.FieldName = "StatusTypeCode";
            this.colStatusTypeCode.Name = "colStatusTypeCode";
            this.colStatusTypeCode.OptionsColumn.AllowEdit = false;
            this.colStatusTypeCode.Visible = true;
            this.colStatusTypeCode.VisibleIndex = 1;
            this.colStatusTypeCode.Width = 170;
            // 
            // colStatusTypeName
            // 
            this.colStatusTypeName.Caption = "名称";
            this.colStatusTypeName.FieldName = "StatusTypeName";
            this.colStatusTypeName.Name = "colStatusTypeName";
            this.colStatusTypeName.OptionsColumn.AllowEdit = false;
            this.colStatusTypeName.Visible = true;
            this.colStatusTypeName.VisibleIndex = 2;
            this.colStatusTypeName.Width = 142;
            // 
            // colVisible
            // 
            this.colVisible.Caption = "是否可用";
            this.colVisible.FieldName = "Visible";
            this.colVisible.Name = "colVisible";
            this.colVisible.Visible = true;
            this.colVisible.VisibleIndex = 3;
            this.colVisible.Width = 146;
            // 
            // StatusTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 443);
            this.Controls.Add(this.gridControlEx1);
            this.Name = "StatusTypeForm";
            this.Text = "状态";
            this.Load += new System.EventHandler(this.StatusTypeForm_Load);
            this.Controls.SetChildIndex(this._FocusTextEdit, 0);
            this.Controls.SetChildIndex(this._SystemInfo_RibbonControl, 0);
            this.Controls.SetChildIndex(this.gridControlEx1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._StatusTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private ZensaVik.UI.ControlEx.GridControlEx gridControlEx1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource _StatusTypeBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colVisible;
    }
}
