/*
 * Loads an XML settings file and exposes its DataPath element. It keeps the loaded document and
 * file name so that Save can write changes back, which means Read must run before Save.
 */
using System.Xml;

namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 本机参数文件 BaseInfo.dll (XML): 数据文件路径 DataPath
    /// </summary>
    public static class SettingsXml
    {
        private static XmlDocument document;
        private static string file;

        /// <summary>
        /// 数据文件路径
        /// </summary>
        public static string DataPath { get; set; }

        public static void Read(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            // The root element needs a DataPath child, otherwise the indexer returns null and
            // InnerText throws.
            DataPath = doc.DocumentElement["DataPath"].InnerText;
            // State is replaced only after the load succeeds, so a failed Read leaves the previous
            // document in place.
            document = doc;
            file = fileName;
        }

        /// <summary>
        /// 写回所读的文件
        /// </summary>
        public static void Save()
        {
            document.DocumentElement["DataPath"].InnerText = DataPath;
            document.Save(file);
        }
    }
}
