/*
 * Holds integer permission codes. Each area is a multiple of 100, and its sub-permissions follow
 * in the same hundred: Member is 5200, and its sub-permissions are 5201 to 5206.
 * UserFCD.GetRolePermissionSubCode finds an area's sub-permissions by matching a code prefix.
 */
namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 权限代码. 药品类代码在数据库中带前缀 X(西药) 或 Z(中药); 子权限与其大类共用前两位.
    /// </summary>
    public static class PermissionConst
    {
        public const int BaseInfo = 5100;
        public const int Member = 5200;
        public const int Member_Login = 5201;
        public const int Member_Fill = 5202;
        public const int Member_Lost = 5203;
        public const int Member_Effective = 5204;
        public const int Member_Logout = 5205;
        public const int Member_ReturnMoney = 5206;
        public const int InterPlan = 5300;
        public const int InStorage = 5400;
        public const int InStorage_CreateDB = 5401;
        public const int MdcRoom = 5500;
        public const int Report = 5600;
        public const int Report_Common = 5601;
        public const int Report_View = 5602;
        public const int Report_GSP = 5603;
        public const int SysManage = 5700;
        public const int SysManage_Adjust = 5701;
        public const int SysManage_Init = 5702;
        public const int SysManage_Optimize = 5703;
        public const int SysManage_BackUp = 5704;
        public const int SysManage_Restore = 5705;
        public const int SellOut = 5800;
        public const int OutStorage = 5900;
        /// <summary>
        /// Numbering continues into the 6000s, so these areas have a different leading digit from
        /// the 5000s codes.
        /// </summary>
        public const int CheckStorage = 6000;
        public const int Maintenance = 6100;
    }
}
