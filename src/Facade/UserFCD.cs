/*
 * Handles login, password change, role permission lookups and the licence status check. A
 * successful Login copies the user and role into the static UserLogin, and the permission methods
 * return one-column tables for a role.
 */
using System;
using System.Data;
using CalmeVik.GBMMS.Model;

namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 用户与权限
    /// </summary>
    public class UserFCD
    {
        /// <summary>
        /// 角色的权限大类, 列 RootCode
        /// </summary>
        public DataTable GetRolePermissionRootCode(int roleID)
        {
            // The join with Permission keeps only codes marked as areas there.
            return DataAccess.GetTable("SELECT rp.Code AS RootCode FROM RolePermission rp JOIN Permission p ON p.Code = rp.Code WHERE rp.RoleID = @p0 AND p.IsRoot = 1 ORDER BY rp.Code", roleID);
        }

        /// <summary>
        /// 角色中以 pattern 开头(pattern 可含通配符)的权限, 列 Code
        /// </summary>
        public DataTable GetRolePermissionSubCode(int roleID, string pattern)
        {
            // The pattern gets "%" appended in SQL, so "52" matches every code starting with 52,
            // such as 5200 to 5206. A "_" in the pattern matches any single character.
            return DataAccess.GetTable("SELECT Code FROM RolePermission WHERE RoleID = @p0 AND Code LIKE @p1 || '%' ORDER BY Code", roleID, pattern);
        }

        /// <summary>
        /// 按用户名和密码登录, 成功则记入 UserLogin
        /// </summary>
        public bool Login(string name, string password)
        {
            DataTable user = DataAccess.GetTable("SELECT u.ID, u.Name, u.RoleID, r.Name AS RoleName FROM Users u JOIN Role r ON r.ID = u.RoleID WHERE u.Name = @p0 AND u.Password = @p1", name, password);
            // On failure, UserLogin is not touched, so any earlier login stays in it.
            if (user.Rows.Count == 0)
            {
                return false;
            }
            // If several rows match, the first one is used.
            UserLogin.UserID = Convert.ToInt32(user.Rows[0]["ID"]);
            UserLogin.UserName = user.Rows[0]["Name"].ToString();
            UserLogin.RoleID = Convert.ToInt32(user.Rows[0]["RoleID"]);
            UserLogin.RoleName = user.Rows[0]["RoleName"].ToString();
            return true;
        }

        /// <summary>
        /// 原密码正确时改为新密码
        /// </summary>
        public bool UpdatePassword(int userID, string oldPassword, string newPassword)
        {
            // The old password is part of the WHERE clause, so a wrong one changes 0 rows and the
            // method returns false.
            return DataAccess.Execute("UPDATE Users SET Password = @p2 WHERE ID = @p0 AND Password = @p1", userID, oldPassword, newPassword) == 1;
        }

        /// <summary>
        /// 已注册, 或试用期未过(剩余天数不为负)
        /// </summary>
        public bool IsOfficialCustomer()
        {
            // Either condition is enough, and EffectiveUse of 0, the last trial day, still passes.
            return Common.DataBaseInfo.IsRegister || Common.DataBaseInfo.EffectiveUse >= 0;
        }
    }
}
