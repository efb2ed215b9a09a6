// The screen 员工 the ribbon names and the first commit lacks: the employees in a grid, like UnitForm.
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info.EmployeeWS;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// An editable grid over every employee the service returns, with one name column; rows are
    /// added from the grid's navigator and the whole table goes back to the service on save.
    /// </summary>
    public class EmployeeForm : Main.SystemInfoForm
    {
        EmployeeDataSet.EmployeeDataTable _EmployeeTable = new EmployeeDataSet.EmployeeDataTable();
        BindingSource _EmployeeBindingSource = new BindingSource();
        GridControlEx gridControlEx1 = new GridControlEx();
        GridView gridView1 = new GridView();

        public EmployeeForm()
            : base("Employee")
        {
            gridView1.Columns.Add(new GridColumn { Caption = "姓名", FieldName = "EmployeeName", VisibleIndex = 0, Width = 300 });
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridControlEx1.MainView = gridView1;
            gridControlEx1.DataSource = _EmployeeBindingSource;
            gridControlEx1.Dock = DockStyle.Fill;
            gridControlEx1.UseEmbeddedNavigator = true;
            gridControlEx1.EmbeddedNavigator.ButtonClick += gridControlEx1_EmbeddedNavigator_ButtonClick;
            Controls.Add(gridControlEx1);
            // Index 0 brings the grid to the front of the z-order, so as a Fill control it docks
            // last and takes only the room the base form's other docked controls leave.
            Controls.SetChildIndex(gridControlEx1, 0);
            Text = "员工";
            Load += EmployeeForm_Load;
        }

        private void EmployeeForm_Load(object sender, EventArgs e)
        {
            using (EmployeeServiceClient service = new EmployeeServiceClient())
            {
                // The loaded table replaces the empty one from the field initialiser. The binding
                // source is pointed at it only afterwards, so the grid shows the loaded rows.
                _EmployeeTable = service.GetEmployee();
            }
            _EmployeeBindingSource.DataSource = _EmployeeTable;
        }

        protected override bool IsValidated()
        {
            // EndEdit commits the cell still being typed so the checks see it. A blank name is
            // reported before a duplicate one, and the first failing check returns false.
            _EmployeeBindingSource.EndEdit();
            if (Common.IsEmpty(_EmployeeTable, "EmployeeName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!Common.IsUnique(_EmployeeTable, "EmployeeName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        protected override void Save()
        {
            EmployeeDataSet.EmployeeDataTable table;
            using (EmployeeServiceClient service = new EmployeeServiceClient())
            {
                table = service.Update(_EmployeeTable);
            }
            // Clear and Merge refill the same table object with the server's rows, so the binding
            // source and grid stay attached to it.
            _EmployeeTable.Clear();
            _EmployeeTable.Merge(table);
        }

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            _FocusTextEdit.Focus();
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                // Append is handled here: the row gets a fresh EmployeeID, is found again through
                // the binding source by that id, turned into a grid row handle and opened for
                // editing in the first column. e.Handled keeps the navigator from adding another
                // row itself.
                EmployeeDataSet.EmployeeRow row = _EmployeeTable.NewEmployeeRow();
                row["EmployeeID"] = Guid.NewGuid();
                _EmployeeTable.Rows.Add(row);
                gridView1.FocusedRowHandle = gridView1.GetRowHandle(_EmployeeBindingSource.Find("EmployeeID", row["EmployeeID"]));
                gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                gridView1.ShowEditor();
                e.Handled = true;
            }
        }
    }
}
