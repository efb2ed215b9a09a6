// Stands in for the missing LocationForm (存放柜号): the storage lockers of the current branch in a grid, like UnitForm.
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info.LocationWS;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// An editable grid of storage-locker names limited to the current branch: it loads only
    /// Context.BranchID's rows and stamps that branch on each row it adds.
    /// </summary>
    public class LocationForm : Main.SystemInfoForm
    {
        LocationDataSet.LocationDataTable _LocationTable = new LocationDataSet.LocationDataTable();
        BindingSource _LocationBindingSource = new BindingSource();
        GridControlEx gridControlEx1 = new GridControlEx();
        GridView gridView1 = new GridView();

        public LocationForm()
            : base("Location")
        {
            gridView1.Columns.Add(new GridColumn { Caption = "存放柜号", FieldName = "LocationName", VisibleIndex = 0, Width = 300 });
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridControlEx1.MainView = gridView1;
            gridControlEx1.DataSource = _LocationBindingSource;
            gridControlEx1.Dock = DockStyle.Fill;
            gridControlEx1.UseEmbeddedNavigator = true;
            gridControlEx1.EmbeddedNavigator.ButtonClick += gridControlEx1_EmbeddedNavigator_ButtonClick;
            Controls.Add(gridControlEx1);
            // Index 0 puts the grid in front, so as a Fill control it docks last, inside whatever
            // the base form's other docked controls leave.
            Controls.SetChildIndex(gridControlEx1, 0);
            Text = "存放柜号";
            Load += LocationForm_Load;
        }

        private void LocationForm_Load(object sender, EventArgs e)
        {
            using (LocationServiceClient service = new LocationServiceClient())
            {
                // Only the current branch's rows are fetched, so the uniqueness check in
                // IsValidated compares names within this branch alone.
                _LocationTable = service.GetLocationByBranchId(Context.BranchID);
            }
            _LocationBindingSource.DataSource = _LocationTable;
        }

        protected override bool IsValidated()
        {
            // Edits are committed before checking. An empty name fails before a repeated one, each
            // with its own warning and a false result.
            _LocationBindingSource.EndEdit();
            if (Common.IsEmpty(_LocationTable, "LocationName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!Common.IsUnique(_LocationTable, "LocationName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        protected override void Save()
        {
            LocationDataSet.LocationDataTable table;
            using (LocationServiceClient service = new LocationServiceClient())
            {
                table = service.Update(_LocationTable);
            }
            // The returned table is merged into the existing object rather than assigned, because
            // the binding source and grid hold this instance.
            _LocationTable.Clear();
            _LocationTable.Merge(table);
        }

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            _FocusTextEdit.Focus();
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                LocationDataSet.LocationRow row = _LocationTable.NewLocationRow();
                row["LocationID"] = Guid.NewGuid();
                // BranchID is set along with the key, so a new locker carries the same branch as
                // the rows loaded into this screen.
                row["BranchID"] = Context.BranchID;
                _LocationTable.Rows.Add(row);
                // Find locates the new row by LocationID in the binding source's list. That index
                // becomes a grid row handle, and the editor opens on the first visible column.
                gridView1.FocusedRowHandle = gridView1.GetRowHandle(_LocationBindingSource.Find("LocationID", row["LocationID"]));
                gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                gridView1.ShowEditor();
                // Marking the click handled stops the navigator's own append, which would add
                // another row.
                e.Handled = true;
            }
        }
    }
}
