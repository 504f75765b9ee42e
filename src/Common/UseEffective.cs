/*
 * Keeps the trial file's last start date and remaining days as strings. Read decrypts and splits
 * the file, and Write joins and encrypts it. DataBaseInfo.CountDown reads, updates and writes them
 * in that order.
 */
namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 试用日期文件 WinUser.sys: 最后使用日期与剩余天数
    /// </summary>
    public static class UseEffective
    {
        /// <summary>
        /// 最后一次启动的日期
        /// </summary>
        public static string LastLogin { get; set; }

        /// <summary>
        /// 剩余试用天数
        /// </summary>
        public static string Value { get; set; }

        public static void Read(string fileName, byte[] key)
        {
            // The text must have at least two lines, or indexing throws. Any later lines are
            // ignored, and Write produces exactly two.
            string[] lines = SecurityDES.ReadText(fileName, key).Split('\n');
            LastLogin = lines[0];
            Value = lines[1];
        }

        public static void Write(string fileName, byte[] key)
        {
            SecurityDES.WriteText(fileName, LastLogin + "\n" + Value, key);
        }
    }
}
