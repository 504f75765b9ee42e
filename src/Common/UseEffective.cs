namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 试用日期文件 WinUser.sys
    /// </summary>
    public static class UseEffective
    {
        public static string LastLogin { get; set; }
        public static string Value { get; set; }

        public static void Write(string fileName, byte[] key)
        {
        }
    }
}
