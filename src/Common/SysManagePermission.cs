/*
 * Five system-management flags, one per SysManage sub-code in PermissionConst, each starting at
 * the constructor's value.
 */
namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 系统管理权限
    /// </summary>
    public class SysManagePermission
    {
        /// <param name="all">每项权限的初始值</param>
        public SysManagePermission(bool all)
        {
            Adjust = all;
            Init = all;
            Optimize = all;
            BackUp = all;
            Restore = all;
        }

        public bool Adjust { get; set; }
        public bool Init { get; set; }
        public bool Optimize { get; set; }
        public bool BackUp { get; set; }
        public bool Restore { get; set; }
    }
}
