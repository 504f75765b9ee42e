/*
 * Reads and writes named values in the Parameter table through DataAccess, with no caching, so
 * every property access is a query. Flags are stored as "1" or "0", and day counts are stored as
 * integer text.
 */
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
            // Any value other than "1", such as "0" or empty, reads as false.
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
            // int.Parse throws if the stored text is empty or not an integer.
            get { return int.Parse(GetValue("EffectiveDay")); }
        }

        /// <summary>
        /// 滞销天数
        /// </summary>
        public static int UnSelledDay
        {
            get { return int.Parse(GetValue("UnSelledDay")); }
        }

        /// <summary>
        /// 自动备份
        /// </summary>
        public static bool AutoBackUp
        {
            get { return GetValue("AutoBackUp") == "1"; }
        }

        /// <summary>
        /// 自动备份目录
        /// </summary>
        public static string BackUpPath
        {
            get { return GetValue("BackUpPath"); }
        }

        public static void SetValue(string name, string value)
        {
            // An UPDATE changes only an existing row, so a name missing from the table is left
            // unwritten and no error is raised.
            DataAccess.Execute("UPDATE Parameter SET Value = @p1 WHERE Name = @p0", name, value);
        }

        public static void SetValue(string name, bool value)
        {
            SetValue(name, value ? "1" : "0");
        }

        public static string GetValue(string name)
        {
            // Rows[0] throws if the name is missing, and a NULL value becomes an empty string.
            return DataAccess.GetTable("SELECT Value FROM Parameter WHERE Name = @p0", name).Rows[0][0].ToString();
        }
    }
}
