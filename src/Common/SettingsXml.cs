namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 本机参数文件 BaseInfo.dll
    /// </summary>
    public static class SettingsXml
    {
        public static string DataPath { get; set; }

        public static void Read(string fileName)
        {
        }

        public static void Save()
        {
        }
    }
}
