// Stand-in for the shop's server: the operations served so far, one static class per service contract (named like
// the service); Server hosts every contract and answers the operations a class lacks with NotSupportedException.
using System;
using System.Data;
using ZensaVik.DataEntity;

namespace ZensaVikServer
{
    public static partial class UserService
    {
        // The active user with that number and password, or null (UserMode.Login then returns no row).
        public static UserDataSet.UserDataTable Login(string userNumber, string password)
        {
            var t = Store.Rows(Store.Get<UserDataSet>().User, r => userNumber == r["UserNumber"] as string && (password ?? "") == (r["Password"] as string ?? "") && !false.Equals(r["IsActive"]));
            return t.Rows.Count == 1 ? t : null;
        }

        public static UserDataSet GetSingleUser(Guid userID)
        {
            return Store.Pick<UserDataSet>("UserID", userID);
        }

        public static string GetSkinName(Guid userId)
        {
            return SysConfigService.GetConfigValue("SkinName:" + userId) as string ?? "";
        }

        public static void SetSkinName(string skinName, Guid userId)
        {
            SysConfigService.UpdateConfigValue("SkinName:" + userId, skinName);
        }
    }

    public static partial class PermissionService
    {
        // The user's roles (UserInRole) and those roles' permissions.
        public static PermissionDataSet GetRolePermissionDataSetByUserID(Guid userID)
        {
            var r = Store.Pick<PermissionDataSet>("UserID", userID);
            foreach (DataRow u in r.UserInRole.Select()) r.RolePermission.Merge(Store.Pick<PermissionDataSet>("RoleID", u["RoleID"]).RolePermission);
            return r;
        }
    }

    public static partial class BranchService
    {
        public static BranchDataSet.BranchDataTable GetBranch()
        {
            return Store.Rows(Store.Get<BranchDataSet>().Branch);
        }

        public static BranchDataSet GetBranchByBranchID(Guid branchID)
        {
            return Store.Pick<BranchDataSet>("BranchID", branchID);
        }
    }

    public static partial class SysConfigService
    {
        static DataTable Config
        {
            get { return Store.Set("SysConfig").Tables[0]; }
        }

        public static object GetConfigValue(string name)
        {
            lock (Store.Sync) return Config.Rows.Find(name)?["Value"] as string;
        }

        public static string UpdateConfigValue(string name, object value)
        {
            lock (Store.Sync)
            {
                Config.LoadDataRow(new[] { name, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) }, true);
                Store.Save();
            }
            return "";
        }

        public static DateTime GetServerDateTime()
        {
            return DateTime.Now;
        }

        public static string GetVersion()
        {
            return GetConfigValue("Version") as string;
        }
    }
}
