using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace CalmeVik.GBMMS.StatisticalReport.Common
{
    /// <summary>
    /// 报表插件的基类: 数据库信息, 药店名称与进度事件
    /// </summary>
    public abstract class ReportBase : IReport
    {
        public event CompleteHandler Completed;

        public string Server { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// 数据文件
        /// </summary>
        public string Database { get; set; }
        public string User { get; set; }

        /// <summary>
        /// 药店名称, 报表的表头
        /// </summary>
        public string CompanyName { get; set; }

        public abstract string Title { get; }
        public abstract ReportType Type { get; }
        public abstract Control ParametControl { get; }
        public abstract void Show();

        /// <summary>
        /// 报告进度, 100 为完成
        /// </summary>
        protected void OnCompleted(int percent)
        {
            if (Completed != null)
            {
                Completed(percent);
            }
        }

        /// <summary>
        /// 从数据文件读取, 值按 @p0, @p1 ... 顺序作参数传入
        /// </summary>
        protected DataTable GetTable(string sql, params object[] values)
        {
            string file = Database.Replace('\\', Path.DirectorySeparatorChar);
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + file + ";Version=3;FailIfMissing=True"))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                conn.Open();
                DataTable table = new DataTable();
                new SqliteDataAdapter(cmd).Fill(table);
                return table;
            }
        }
    }
}
