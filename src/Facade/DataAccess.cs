/*
 * A thin SQLite layer. Open connects to the configured data file, and Command binds the values by
 * position as @p0, @p1 and so on. GetTable and Execute each open a fresh connection for one
 * statement and close it before returning.
 */
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using CalmeVik.GBMMS.Common;

namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 数据访问: 打开 DataBaseInfo.Database 所指的数据文件, 值按 @p0, @p1 ... 顺序作参数传入
    /// </summary>
    public static class DataAccess
    {
        public static SqliteConnection Open()
        {
            // Database comes from SettingsXml, so DataBaseInfo.GetRegeditValue must have run
            // first.
            string file = DataBaseInfo.Database.Replace('\\', Path.DirectorySeparatorChar);
            SqliteConnection conn = new SqliteConnection("Data Source=" + file + ";Version=3;FailIfMissing=True");
            conn.Open();
            // The caller owns the returned open connection and must dispose of it.
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
            {
                // The placeholder index is the array position. SetValue passes (name, value), so
                // the name is @p0 even though its SQL names @p1 first.
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return cmd;
        }

        public static DataTable GetTable(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(Command(conn, sql, values)))
            {
                DataTable table = new DataTable();
                // Fill loads every row, so the table stays complete after the connection closes.
                adapter.Fill(table);
                return table;
            }
        }

        public static int Execute(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            {
                // Returns the number of rows changed, which UserFCD.UpdatePassword compares with
                // 1.
                return Command(conn, sql, values).ExecuteNonQuery();
            }
        }
    }
}
