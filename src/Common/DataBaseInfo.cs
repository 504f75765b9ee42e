namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 安装、版本与数据库信息
    /// </summary>
    public static class DataBaseInfo
    {
        public static string Version { get; set; }
        public static string VersionType { get; set; }
        public static double DBVersion { get; set; }
        public static bool IsRegister { get; private set; }
        public static int EffectiveUse { get; set; }
        public static string Server { get; set; }
        public static string User { get; set; }
        public static string Password { get; set; }

        /// <summary>
        /// 数据文件
        /// </summary>
        public static string Database
        {
            get { return SettingsXml.DataPath; }
        }

        public static string GetVerType()
        {
            return VersionType;
        }

        public static void GetRegeditValue()
        {
        }

        public static bool IsActiveProduct()
        {
            return false;
        }
    }
}
