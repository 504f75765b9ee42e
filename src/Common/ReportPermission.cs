/*
 * Three report permission flags, all starting at the value passed to the constructor and each
 * changeable on its own afterwards.
 */
namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 报表权限
    /// </summary>
    public class ReportPermission
    {
        /// <param name="all">每项权限的初始值</param>
        public ReportPermission(bool all)
        {
            Common = all;
            View = all;
            GSP = all;
        }

        public bool Common { get; set; }
        public bool View { get; set; }
        public bool GSP { get; set; }
    }
}
