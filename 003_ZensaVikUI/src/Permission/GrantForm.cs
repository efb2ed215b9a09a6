/*
 * Builds an editable grid from the permission service. Rows are the module, operation pairs from
 * GetPermissionDataTable, and each role from GetRolePermissionDataSet gets a bool column named by
 * its RoleID string and captioned with its name. Save walks the changed grid rows and writes every
 * role's check back into the permission data set, adding rows that are missing. It then sends the
 * whole set through Update and accepts changes on both tables. A service client is opened once in
 * the constructor and once per save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;
using ZensaVik.UI.Permission.PermissionWS;

namespace ZensaVik.UI.Permission
{
    /// <summary>
    /// 授权: one row per module and operation, one Allow check per role.
    /// </summary>
    public class GrantForm : SystemInfoForm
    {
        private PermissionDataSet _PermissionDS;
        private DataTable _GrantTable = new DataTable();

        public GrantForm()
            : base("Permission")
        {
            Text = "授权";
            GridView view = new GridView();
            // Module and Operation cannot be edited; only the role checks can.
            view.Columns.Add(new GridColumn { FieldName = "Module", Caption = "模块", VisibleIndex = 0, OptionsColumn = { AllowEdit = false } });
            view.Columns.Add(new GridColumn { FieldName = "Operation", Caption = "操作", VisibleIndex = 1, OptionsColumn = { AllowEdit = false } });
            _GrantTable.Columns.Add("Module");
            _GrantTable.Columns.Add("Operation");
            using (PermissionServiceClient client = new PermissionServiceClient())
            {
                _PermissionDS = client.GetRolePermissionDataSet();
                foreach (PermissionDataSet.RoleRow role in _PermissionDS.Role)
                {
                    // Naming the column by the RoleID string lets the fill loop and Save find a
                    // role's cell from its role row.
                    _GrantTable.Columns.Add(role.RoleID.ToString(), typeof(bool));
                    view.Columns.Add(new GridColumn { FieldName = role.RoleID.ToString(), Caption = role.RoleName, VisibleIndex = view.Columns.Count, ColumnEdit = new RepositoryItemCheckEdit() });
                }
                foreach (PermissionDataSet.PermissionRow permission in client.GetPermissionDataTable())
                {
                    DataRow row = _GrantTable.Rows.Add(permission.Module, permission.Operation);
                    foreach (PermissionDataSet.RoleRow role in _PermissionDS.Role)
                    {
                        PermissionDataSet.RolePermissionRow allowed = Find(role.RoleID, row);
                        // A missing RolePermission row and a null Allow both show as unchecked.
                        row[role.RoleID.ToString()] = allowed != null && !allowed.IsAllowNull() && allowed.Allow;
                    }
                }
            }
            // Accepting the freshly built rows marks them unchanged, so only the rows the user
            // edits count as ModifiedCurrent in Save.
            _GrantTable.AcceptChanges();
            GridControlEx grid = new GridControlEx { Dock = DockStyle.Fill, MainView = view, DataSource = _GrantTable };
            Controls.Add(grid);
            grid.BringToFront();
        }

        private PermissionDataSet.RolePermissionRow Find(Guid roleID, DataRow row)
        {
            // For example, the filter RoleID = 'role guid' AND Module = 'Configuration' AND
            // Operation = 'RestoreDatabase' finds one role's row for restoring. Only the first
            // match is used, and no match gives null.
            DataRow[] rows = _PermissionDS.RolePermission.Select(string.Format("RoleID = '{0}' AND Module = '{1}' AND Operation = '{2}'", roleID, row["Module"], row["Operation"]));
            return rows.Length > 0 ? (PermissionDataSet.RolePermissionRow)rows[0] : null;
        }

        /// <summary>
        /// A changed check sets the role's row for that module and operation, adding it when missing.
        /// </summary>
        protected override void Save()
        {
            // A row counts as ModifiedCurrent when any of its checks changed. Every role in that
            // row is then written, so an unchanged, unchecked role with no stored row gets a new
            // row with Allow false.
            foreach (DataRow row in _GrantTable.Select(null, null, DataViewRowState.ModifiedCurrent))
                foreach (PermissionDataSet.RoleRow role in _PermissionDS.Role)
                {
                    bool allow = (bool)row[role.RoleID.ToString()];
                    PermissionDataSet.RolePermissionRow allowed = Find(role.RoleID, row);
                    // A missing row is added with a new Guid as its key.
                    if (allowed == null) _PermissionDS.RolePermission.AddRolePermissionRow(Guid.NewGuid(), role.RoleID, (string)row["Module"], (string)row["Operation"], allow);
                    else allowed.Allow = allow;
                }
            using (PermissionServiceClient client = new PermissionServiceClient())
            {
                client.Update(_PermissionDS);
            }
            // If Update throws, these lines are skipped and the changes stay pending, so the next
            // save sends them again. Otherwise, accepting clears the sent rows and the grid's
            // modified marks.
            _PermissionDS.AcceptChanges();
            _GrantTable.AcceptChanges();
        }
    }
}
