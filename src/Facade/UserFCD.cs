using System.Data;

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
            return DataAccess.GetTable("SELECT rp.Code AS RootCode FROM RolePermission rp JOIN Permission p ON p.Code = rp.Code WHERE rp.RoleID = @p0 AND p.IsRoot = 1 ORDER BY rp.Code", roleID);
        }

        /// <summary>
        /// 角色中以 pattern 开头(pattern 可含通配符)的权限, 列 Code
        /// </summary>
        public DataTable GetRolePermissionSubCode(int roleID, string pattern)
        {
            return DataAccess.GetTable("SELECT Code FROM RolePermission WHERE RoleID = @p0 AND Code LIKE @p1 || '%' ORDER BY Code", roleID, pattern);
        }

        /// <summary>
        /// 已注册, 或试用期未过(剩余天数不为负)
        /// </summary>
        public bool IsOfficialCustomer()
        {
            return Common.DataBaseInfo.IsRegister || Common.DataBaseInfo.EffectiveUse >= 0;
        }
    }
}
