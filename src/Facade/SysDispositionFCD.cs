namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 系统参数, 每次读取时取自参数表
    /// </summary>
    public class SysDispositionFCD
    {
        /// <summary>
        /// 启用西药
        /// </summary>
        public static bool Medicine
        {
            get { return GetValue("Medicine") == "1"; }
        }

        /// <summary>
        /// 启用中药
        /// </summary>
        public static bool MedicineChinese
        {
            get { return GetValue("MedicineChinese") == "1"; }
        }

        /// <summary>
        /// 启用系统配置数据库
        /// </summary>
        public static bool IsSysDB
        {
            get { return GetValue("IsSysDB") == "1"; }
        }

        /// <summary>
        /// 近效期天数
        /// </summary>
        public static int EffectiveDay
        {
            get { return int.Parse(GetValue("EffectiveDay")); }
        }

        /// <summary>
        /// 滞销天数
        /// </summary>
        public static int UnSelledDay
        {
            get { return int.Parse(GetValue("UnSelledDay")); }
        }

        public static string GetValue(string name)
        {
            return DataAccess.GetTable("SELECT Value FROM Parameter WHERE Name = @p0", name).Rows[0][0].ToString();
        }
    }
}
