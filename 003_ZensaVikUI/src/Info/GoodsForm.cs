/*
 * A grid editor for goods records. On load it binds a lookup editor to the unit column, fetches
 * the whole goods table from GoodsServiceClient and binds it to the grid. Before saving, pending
 * edits are committed and the name column is checked for blanks and duplicates. Save sends the
 * table back to the service and merges the returned rows into the same local table. With IsColsed
 * set, the form opens on a new focused blank row and closes itself after saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZensaVik.UI;
using ZensaVik.UI.Main;
using ZensaVik.UI.ControlEx;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.GoodsWS;
namespace ZensaVik.UI.Info
{
    public class GoodsForm : ZensaVik.UI.Main.SystemInfoForm
    {
        private ZensaVik.UI.ControlEx.GridControlEx gridControlEx1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource _GoodsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationName;

        /// <summary>
        /// When true before the form is shown, OnShown adds and focuses a new row, and Save closes
        /// the form afterwards.
        /// </summary>
        public Boolean IsColsed = false;
        /// <summary>
        /// Key of the most recently appended row, set by either the navigator Append button or
        /// OnShown.
        /// </summary>
        public Guid? GoodsID = null;
        /// <summary>
        /// Starts empty and is replaced by the service result in GoodsForm_Load; after that, Save
        /// refills this same instance so the binding source stays attached to it.
        /// </summary>
        GoodsDataSet.GoodsDataTable _GoodsTable = new GoodsDataSet.GoodsDataTable();

        public GoodsForm()
            : base("Goods")
        {
            InitializeComponent();
            // The location column shows only when Context.Version is exactly "pro" or "ent"; any
            // other value, including other casing, hides it.
            if (Context.Version == "pro" || Context.Version == "ent")
            {
                this.colLocationName.Visible = true;
            }
            else
            {
                this.colLocationName.Visible = false;
            }
        }

        private void GoodsForm_Load(object sender, EventArgs e)
        {
            UnitRepositoryItemLookUpEdit editor = new UnitRepositoryItemLookUpEdit();
            editor.DataBind();
            this.colUnitID.ColumnEdit = editor; 

            using (GoodsServiceClient client = new GoodsServiceClient())
            {
                // The service result replaces the initial empty table, so the binding source is
                // pointed at it afterwards; the designer had bound it only to the dataset type.
                _GoodsTable = client.GetGoods();
            }
            this._GoodsBindingSource.DataSource = this._GoodsTable;
        }

        protected override bool IsValidated()
        {
            // Commits the grid's in-progress edit into the table, so the checks below see the
            // latest cell values.
            this._GoodsBindingSource.EndEdit();

            // Checks run in order, and the first failure shows a warning and returns false before
            // any later check runs.
            if (Common.IsEmpty(_GoodsTable, "GoodsName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (!Common.IsUnique(_GoodsTable, "GoodsName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        protected override void Save()
        {
            GoodsDataSet.GoodsDataTable newTable;
            using (GoodsServiceClient client = new GoodsServiceClient())
            {
                // The service returns a table of rows. The local table is cleared and merged
                // instead of reassigned, so the binding source keeps its reference.
                newTable = client.UpdateGoods(_GoodsTable);
            }
            _GoodsTable.Clear();
            _GoodsTable.Merge(newTable);

            if (IsColsed)
            {
                this.Close();
            }
        }

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            this._FocusTextEdit.Focus();
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                GoodsDataSet.GoodsRow newRow = this._GoodsTable.NewGoodsRow();
                // The key is made on the client; GoodsID parses it back from its string form,
                // giving the same Guid.
                newRow["GoodsID"] = Guid.NewGuid();
                this.GoodsID = new Guid(newRow["GoodsID"].ToString());
                this._GoodsTable.Rows.Add(newRow);
                // The added row's grid handle is found from its key and focused, and the editor
                // opens on the first visible column.
                this.gridView1.FocusedRowHandle = this.gridView1.GetRowHandle(this._GoodsBindingSource.Find("GoodsID", newRow["GoodsID"]));
                this.gridView1.FocusedColumn = this.gridView1.VisibleColumns[0];
                this.gridView1.ShowEditor();
                // Handled set to true stops the navigator's own append, so only this row is added;
                // other buttons keep their default handling.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Repeats the Append button's steps at once, so the user starts typing into a fresh
            // row with its editor open.
            if (this.IsColsed)
            {
                GoodsDataSet.GoodsRow newRow = this._GoodsTable.NewGoodsRow();
                newRow["GoodsID"] = Guid.NewGuid();
                this.GoodsID = new Guid(newRow["GoodsID"].ToString());
                this._GoodsTable.Rows.Add(newRow);
                this.gridView1.FocusedRowHandle = this.gridView1.GetRowHandle(this._GoodsBindingSource.Find("GoodsID", newRow["GoodsID"]));
                this.gridView1.FocusedColumn = this.gridView1.VisibleColumns[0];
                this.gridView1.ShowEditor();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Only the designer container is disposed here; the base form disposes the rest.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlEx1 = new ZensaVik.UI.ControlEx.GridControlEx();
            this._GoodsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._GoodsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // _FocusTextEdit
            // 
            this._FocusTextEdit.Size = new System.Drawing.Size(0, 21);
            // 
            // _SystemInfo_RibbonControl
            // 
            this._SystemInfo_RibbonControl.Size = new System.Drawing.Size(593, 119);
            // 
            // gridControlEx1
            // 
            this.gridControlEx1.AllowDelete = false;
            this.gridControlEx1.DataSource = this._GoodsBindingSource;
            this.gridControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEx1.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridControlEx1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControlEx1.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlEx1_EmbeddedNavigator_ButtonClick);
            this.gridControlEx1.Location = new System.Drawing.Point(0, 119);
            this.gridControlEx1.MainView = this.gridView1;
            this.gridControlEx1.Name = "gridControlEx1";
            this.gridControlEx1.Size = new System.Drawing.Size(593, 313);
            this.gridControlEx1.TabIndex = 11;
            this.gridControlEx1.UseEmbeddedNavigator = true;
            this.gridControlEx1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // _GoodsBindingSource
            // 
            this._GoodsBindingSource.DataMember = "Goods";
            this._GoodsBindingSource.DataSource = typeof(ZensaVik.DataEntity.GoodsDataSet);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsName,
            this.colUnitID,
            this.colLocationName});
            this.gridView1.GridControl = this.gridControlEx1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "物品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 0;
            this.colGoodsName.Width = 147;
            // 
            // colUnitID
            // 
            this.colUnitID.Caption = "默认单位";
            this.colUnitID.FieldName = "UnitID";
            this.colUnitID.Name = "colUnitID";
            this.colUnitID.Visible = true;
            this.colUnitID.VisibleIndex = 1;
            this.colUnitID.Width = 87;
            // 
            // colLocationName
            // 
            this.colLocationName.Caption = "默认存放柜号";
            this.colLocationName.FieldName = "LocationName";
            this.colLocationName.Name = "colLocationName";
            this.colLocationName.Visible = true;
            this.colLocationName.VisibleIndex = 2;
            // 
            // GoodsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 432);
            this.Controls.Add(this.gridControlEx1);
            this.Name = "GoodsForm";
            this.Text = "物品名称";
            this.Load += new System.EventHandler(this.GoodsForm_Load);
            this.Controls.SetChildIndex(this._FocusTextEdit, 0);
            this.Controls.SetChildIndex(this._SystemInfo_RibbonControl, 0);
            this.Controls.SetChildIndex(this.gridControlEx1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._FocusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SystemInfo_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._GoodsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
    }

 
 
}
