using System;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;
using CalmeVik.GBMMS.Common;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS.Tests
{
    /// <summary>
    /// A fresh data file made from the shipped script, which the program then uses.
    /// </summary>
    public static class TestDb
    {
        public static string Create()
        {
            string file = Path.Combine(Path.GetTempPath(), "gbmms-" + Guid.NewGuid().ToString("N") + ".mdb");
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GBMMS_Data.sql"));
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + file + ";Version=3"))
            {
                conn.Open();
                new SqliteCommand(script, conn).ExecuteNonQuery();
            }
            SettingsXml.DataPath = file;
            return file;
        }

        /// <summary>
        /// Runs sql on the data file through the program's DataAccess, its values bound as @p0, @p1 ...
        /// </summary>
        public static void Run(string sql, params object[] values)
        {
            DataAccess.Execute(sql, values);
        }

        /// <summary>
        /// A private field of a form, as the program's own code sees it.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
