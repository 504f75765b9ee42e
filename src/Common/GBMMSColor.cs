using System.Drawing;

namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 系统配色
    /// </summary>
    public static class GBMMSColor
    {
        /// <summary>
        /// 提示信息背景色
        /// </summary>
        public static Color Info
        {
            get { return SystemColors.Info; }
        }
    }
}
