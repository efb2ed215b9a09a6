/*
 * Shows every role and selects one user's role from the permission data set. DataBind loads that
 * data set whole and Save sends it back whole, so DataBind must run before Save.
 */
using System;
using System.Data;
using ZensaVik.DataEntity;
using ZensaVik.UI.Permission.PermissionWS;

namespace ZensaVik.UI.ControlEx
{
    /// <summary>
    /// Drop-down of the roles, holding one user's role (UserInRole).
    /// </summary>
    public class RoleLookUpEdit : LookUpEditEx
    {
        private PermissionDataSet _PermissionDS;

        public void DataBind(Guid userID)
        {
            using (PermissionServiceClient client = new PermissionServiceClient())
            {
                _PermissionDS = client.GetRolePermissionDataSet();
            }
            this.Properties.DataSource = _PermissionDS.Role;
            this.Properties.DisplayMember = "RoleName";
            this.Properties.ValueMember = "RoleID";
            // If the user has several role rows, only the first is shown; if the user has none,
            // the editor is empty.
            DataRow[] rows = _PermissionDS.UserInRole.Select("UserID = '" + userID + "'");
            this.EditValue = rows.Length > 0 ? rows[0]["RoleID"] : null;
            base.DataBind();
        }

        /// <summary>
        /// The user's roles become the one chosen (none when the choice is empty).
        /// </summary>
        public void Save(Guid userID)
        {
            foreach (DataRow row in _PermissionDS.UserInRole.Select("UserID = '" + userID + "'")) row.Delete();
            if (this.EditValue is Guid) _PermissionDS.UserInRole.AddUserInRoleRow(Guid.NewGuid(), userID, (Guid)this.EditValue);
            using (PermissionServiceClient client = new PermissionServiceClient())
            {
                client.Update(_PermissionDS);
            }
            // Changes are accepted locally once the service call returns, so a later Save sends
            // only newer edits.
            _PermissionDS.AcceptChanges();
        }
    }
}
