/*
 * Parses registration fields from "key:value" text lines into static read-only properties, and
 * DataBaseInfo.GetRegeditValue calls it at startup.
 */
using System.IO;

namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 注册信息, 读自信息文件 DiskDrive.dll 的 "键:值" 行
    /// </summary>
    public static class RegisterInfo
    {
        public static string User { get; private set; }
        public static string Drugstore { get; private set; }
        public static string Address { get; private set; }
        public static string MailCode { get; private set; }
        public static string Phone { get; private set; }

        public static void Read(string fileName)
        {
            foreach (string line in File.ReadAllLines(fileName))
            {
                // Only the first colon splits the line, so a value may itself contain colons.
                // Lines with no colon are skipped.
                int colon = line.IndexOf(':');
                if (colon < 0)
                {
                    continue;
                }
                string value = line.Substring(colon + 1);
                // Keys are case-sensitive and unknown keys are ignored. A repeated key overwrites
                // the earlier value. A field missing from the file keeps its previous value, which
                // is null before the first read.
                switch (line.Substring(0, colon))
                {
                    case "User": User = value; break;
                    case "Drugstore": Drugstore = value; break;
                    case "Address": Address = value; break;
                    case "MailCode": MailCode = value; break;
                    case "Phone": Phone = value; break;
                }
            }
        }
    }
}
