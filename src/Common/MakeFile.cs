namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 档案文件 WinActive.dll
    /// </summary>
    public static class MakeFile
    {
        public static string ArchivesID { get; set; }
        public static string State { get; set; }
        public static string ValidDate { get; set; }

        public static void Write(string fileName, byte[] key)
        {
        }
    }
}
