using System.Data;

namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 用户与权限
    /// </summary>
    public class UserFCD
    {
        public DataTable GetRolePermissionRootCode(int roleID)
        {
            return new DataTable();
        }

        public DataTable GetRolePermissionSubCode(int roleID, string pattern)
        {
            return new DataTable();
        }

        public bool IsOfficialCustomer()
        {
            return true;
        }
    }
}
