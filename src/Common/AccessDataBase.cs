/*
 * Rebuilds a SQLite data file in place with VACUUM, showing a wait cursor on the given form the
 * whole time and restoring the default cursor even if opening or vacuuming throws.
 */
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 数据文件维护
    /// </summary>
    public class AccessDataBase
    {
        /// <summary>
        /// 压缩数据文件(VACUUM): 重建文件, 收回删除数据后留下的空间; 其间 owner 显示等待光标
        /// </summary>
        public void Compact(string file, Form owner)
        {
            owner.Cursor = Cursors.WaitCursor;
            try
            {
                // Backslashes become the platform separator, so a Windows-style path also opens on
                // other systems.
                string path = file.Replace('\\', Path.DirectorySeparatorChar);
                // FailIfMissing makes Open throw for an absent file rather than create an empty
                // database.
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + path + ";Version=3;FailIfMissing=True"))
                using (SqliteCommand cmd = new SqliteCommand("VACUUM", conn))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                owner.Cursor = Cursors.Default;
            }
        }
    }
}
