namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 档案文件 WinActive.dll: 档案号、授权状态与有效日期
    /// </summary>
    public static class MakeFile
    {
        private static string archivesID = "";

        /// <summary>
        /// 档案号, 从不为 null
        /// </summary>
        public static string ArchivesID
        {
            get { return archivesID; }
            set { archivesID = value ?? ""; }
        }

        /// <summary>
        /// 状态: UseTry(试用), Normal, Overdue, Wait, Book, Stop, Anomalous
        /// </summary>
        public static string State { get; set; }

        /// <summary>
        /// 有效日期 yyyy-MM-dd
        /// </summary>
        public static string ValidDate { get; set; }

        public static void Read(string fileName, byte[] key)
        {
            string[] lines = SecurityDES.ReadText(fileName, key).Split('\n');
            ArchivesID = lines[0];
            State = lines[1];
            ValidDate = lines[2];
        }

        public static void Write(string fileName, byte[] key)
        {
            SecurityDES.WriteText(fileName, ArchivesID + "\n" + State + "\n" + ValidDate, key);
        }
    }
}
