/*
 * Client-side access to user data through the user web service. Every method opens its own
 * UserServiceClient and disposes it after a single call, so no connection outlives a method. The
 * instance methods share one held UserDataSet: NewUserDataSet, GetUserDataSet or the UserDS setter
 * decide which dataset Update later sends. The static methods keep no state. The skin methods
 * always act on the user in Context.UserID rather than on a parameter.
 */
using System;
using System.Data;
using ZensaVik.UI.Info.UserWS;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 用户模式类
    /// </summary>
    public class UserMode
    {
        /// <summary>
        /// Whichever of NewUserDataSet, GetUserDataSet or the UserDS setter ran last decides what
        /// Update sends and refills.
        /// </summary>
        private ZensaVik.DataEntity.UserDataSet _UserDS;

        /// <summary>
        /// 创建用户数据集的新的类型化实例
        /// </summary>
        public ZensaVik.DataEntity.UserDataSet NewUserDataSet()
        {
            // Any dataset held before is dropped. The new one holds exactly one User row with a
            // fresh Guid and IsActive set to true. Other columns keep their defaults for the
            // caller to fill in.
            _UserDS = new ZensaVik.DataEntity.UserDataSet();
            ZensaVik.DataEntity.UserDataSet.UserRow User = _UserDS.User.NewUserRow();
            User.UserID = Guid.NewGuid();
            User.IsActive = true;
            _UserDS.User.AddUserRow(User);

            return _UserDS;
        }

        /// <summary>
        /// 获取指定编号的用户的类型化数据集
        /// </summary>
        /// <param name="userID">指定用户的编号</param>
        public ZensaVik.DataEntity.UserDataSet GetUserDataSet(Guid userID)
        {
            using (UserServiceClient proxy = new UserServiceClient())
            {
                // The dataset returned by the service replaces the held one and becomes what
                // Update will send.
                _UserDS=proxy.GetSingleUser(userID);
            }
            return _UserDS;
        }

        /// <summary>
        /// 用户的类型化数据集
        /// </summary>
        public ZensaVik.DataEntity.UserDataSet UserDS
        {
            get { return _UserDS; }
            set { _UserDS = value; }
        }

        /// <summary>
        /// 更新用户的类型化数据集
        /// </summary>
        public ZensaVik.DataEntity.UserDataSet Update()
        {
            ZensaVik.DataEntity.UserDataSet tempUserDS;
            using (UserServiceClient proxy = new UserServiceClient())
            {
                // The held dataset must be set before this call. Update sends it as it stands.
                tempUserDS = proxy.Update(_UserDS);
            }
            // Clear then Merge refill the held instance in place, so a dataset a caller got
            // earlier from NewUserDataSet, GetUserDataSet or UserDS sees the saved values. The
            // same instance is returned.
            _UserDS.Clear();
            _UserDS.Merge(tempUserDS);
            return _UserDS;
        }

        /// <summary>
        /// 获取所有的用户信息（类型化数据集）
        /// </summary>
        public static ZensaVik.DataEntity.UserDataSet GetUsers()
        {
            using (UserServiceClient proxy = new UserServiceClient())
            {
                return proxy.GetUsers();
            }
        }

        /// <summary>
        /// 获取指定编号的用户的名称
        /// </summary>
        /// <param name="userID">指定用户的编号</param>
        public static string GetUserName(Guid userID)
        {
            using (UserServiceClient proxy = new UserServiceClient())
            {
                ZensaVik.DataEntity.UserDataSet ds = proxy.GetSingleUser(userID);
                // Reads the first row of the returned User table, so the service must return a row
                // for userID.
                ZensaVik.DataEntity.UserDataSet.UserRow userRow = ds.User[0];
                return userRow.UserName;
            }
        }

        /// <summary>
        /// 判断用户的编号是否存在
        /// </summary>
        /// <param name="userNumber">用户的编号</param>
        public static bool ExistUser(string userNumber)
        {
            string userID = "";
            using (UserServiceClient proxy = new UserServiceClient())
            {
                userID = proxy.GetIDByUserNumber(userNumber);
            }

            // A null reply is turned into an empty string, so both null and "" mean the number is
            // unused. Any other ID string means a user already has that number.
            return (userID ?? "") != "";
        }

        /// <summary>
        /// 搜索用户的
        /// </summary>
        public static DataTable Serach(object[][] criterion)
        {
            using (UserServiceClient proxy = new UserServiceClient())
            {
                // The criteria array is passed to the service unchanged, and the service's table
                // is returned as is.
                return proxy.Search(criterion);
            }
        }

        /// <summary>
        /// 删除指定编号的用户
        /// </summary>
        /// <param name="userID">指定用户的编号</param>
        public static void Delete(Guid userID)
        {
            using (UserServiceClient proxy = new UserServiceClient())
            {
                proxy.Delete(userID);
            }
        }

        /// <summary>
        /// 修改指定编号的用户的密码
        /// </summary>
        /// <param name="userID">指定用户的编号</param>
        /// <param name="password">用户的新密码</param>
        public static void ChangePassword(Guid userID, string password)
        {
            using (UserServiceClient proxy = new UserServiceClient())
            {
                proxy.ChangePassword(userID, password);
            }
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="userNumber">用户编号</param>
        /// <param name="password">登录密码</param>
        public static ZensaVik.DataEntity.UserDataSet.UserRow Login(string userNumber, string password)
        {
            using (UserServiceClient proxy = new UserServiceClient())
            {
                ZensaVik.DataEntity.UserDataSet.UserDataTable result = proxy.Login(userNumber, password);
                // The service signals a failed login with a null table, and this method then
                // returns null. Otherwise the first row is taken as the signed-in user.
                if (result == null)
                {
                    return null;
                }
                else
                {
                    return result[0];
                }
            }
        }

        /// <summary>
        /// 查询用户所对应的皮肤名称
        /// </summary>
        public string GetSkinName()
        {
            string skinName = "";
            using (UserServiceClient proxy = new UserServiceClient())
            {
                // The user comes from Context.UserID, so this reads only the signed-in user's
                // skin.
                skinName = proxy.GetSkinName(ZensaVik.DataEntity.Context.UserID);
            }
            return skinName;
        }

        /// <summary>
        /// 设置指定的用户编号的皮肤名称
        /// </summary>
        /// <param name="skinName">新的皮肤名称</param>
        public void SetSkinName(string skinName)
        {
            using (UserServiceClient proxy = new UserServiceClient())
            {
                // Writes the skin for Context.UserID only. No user can be chosen here.
                proxy.SetSkinName(skinName, ZensaVik.DataEntity.Context.UserID);
            }
        }



        /// <summary>
        /// 判断指定的IC卡号是否存在
        /// </summary>
        /// <param name="icNumber">卡号</param>
        public bool ExistedSameICNumber(string icNumber)
        {
            using (UserServiceClient proxy=new UserServiceClient())
            {
                string result = proxy.GetUserIDByICNumber(icNumber);
                // Only an exact empty-string reply gives false. Any other reply from the service
                // gives true.
                return result == "" ? false : true;
            }
        }

        /// <summary>
        /// 修改IC卡密码
        /// </summary>
        /// <param name="userID">指定用户的编号</param>
        /// <param name="icCardNumber">IC卡编号</param>
        /// <param name="password">IC密码</param>
        public void ChangeICPassword(Guid userID, string icCardNumber, string password)
        {

            using (UserServiceClient proxy = new UserServiceClient())
            {
                proxy.ChangeICCardPassword(userID, icCardNumber, password);
            }
        }

        /// <summary>
        /// IC卡上的密码与用户档案中的密码校验
        /// </summary>
        /// <param name="userId">员工编号</param>
        /// <param name="password">密码</param>
        /// <returns>正确返回true 错误返回false</returns>
        public static bool ValidatePassword(Guid userId, string password)
        {
            using (UserServiceClient proxy = new UserServiceClient())
            {
                // The result is the service's answer, passed through without local checks.
                return proxy.ValidatePassword(userId, password);
            }
        }

        /// <summary>
        /// 根据用户编号查询出用户
        /// </summary>
        public ZensaVik.DataEntity.UserDataSet.UserDataTable GetUserTableByUserID(Guid userId)
        {
            ZensaVik.DataEntity.UserDataSet.UserDataTable ds = new ZensaVik.DataEntity.UserDataSet.UserDataTable();
            using (UserServiceClient proxy = new UserServiceClient())
            {
                // Only the User table of the returned dataset is kept.
                ds = proxy.GetSingleUser(userId).User;
            }
            return ds;
        }

        /// <summary>
        /// 是否是总部系统管理员
        /// </summary>
        public bool IsHeadquarterMember(Guid userId)
        {
            ZensaVik.DataEntity.UserDataSet.UserDataTable ds = GetUserTableByUserID(userId);
            // If no row is found, the result is false. Otherwise only the first row's BranchID is
            // compared with the fixed Guid literal below, and it must be equal for true.
            if (ds.Rows.Count > 0)
            {
                ZensaVik.DataEntity.UserDataSet.UserRow ur = ds[0];
                if (ur.BranchID == new Guid("5d1a3c4c-c1a8-4dfc-b494-815530cc8ce5"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
