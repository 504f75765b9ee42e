/*
 * Seven start-page permission flags, each set from the constructor argument. For example, new
 * StartPermission(true) grants all seven, and any of them can then be cleared.
 */
namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 首页权限
    /// </summary>
    public class StartPermission
    {
        /// <param name="all">每项权限的初始值</param>
        public StartPermission(bool all)
        {
            InPlan = all;
            InStorage = all;
            CreateDB = all;
            MngStorage = all;
            OutStorage = all;
            CheckStorage = all;
            Sell = all;
        }

        public bool InPlan { get; set; }
        public bool InStorage { get; set; }
        public bool CreateDB { get; set; }
        public bool MngStorage { get; set; }
        public bool OutStorage { get; set; }
        public bool CheckStorage { get; set; }
        public bool Sell { get; set; }
    }
}
