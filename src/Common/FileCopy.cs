using System.Windows.Forms;

namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 文件复制
    /// </summary>
    public static class FileCopy
    {
        public delegate void ProgressCompletedEventHandler(int percent);
        public static event ProgressCompletedEventHandler ProgressCompleted;

        public static void CopyFile(string source, string destination, Form owner)
        {
        }
    }
}
