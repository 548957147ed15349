using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Common
{
    /// <summary>
    /// 本地数据库：App.config 的 ConnStringAccess 指定的 SQLite 文件，新建时按 schema.sql 建表
    /// </summary>
    public static class MiddinAccess
    {
        public static void Get_DataSet(string sql, DataSet ds)
        {
            using (SqliteConnection conn = Open())
            using (var adapter = new SqliteDataAdapter(ToSqlite(sql), conn))
            {
                adapter.Fill(ds);
            }
        }

        public static int Run_SQL(string sql, params object[] parameters)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand command = new SqliteCommand(ToSqlite(sql), conn))
            {
                foreach (object value in parameters)
                {
                    command.Parameters.Add(new SqliteParameter { Value = value });
                }
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Access 的 select top N … 改写为 SQLite 的 … limit N
        /// </summary>
        private static string ToSqlite(string sql)
        {
            Match top = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            return top.Success ? "select " + sql.Substring(top.Length) + " limit " + top.Groups[1].Value : sql;
        }

        private static SqliteConnection Open()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ConnStringAccess"]);
            bool isNew = !File.Exists(file);
            var conn = new SqliteConnection("Data Source=" + file + ";Version=3");
            conn.Open();
            if (isNew)
            {
                using (Stream stream = typeof(MiddinAccess).Assembly.GetManifestResourceStream("Common.schema.sql"))
                using (var command = new SqliteCommand(new StreamReader(stream).ReadToEnd(), conn))
                {
                    command.ExecuteNonQuery();
                }
            }
            return conn;
        }
    }
}
