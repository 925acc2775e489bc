/*
 * Wraps SQLite access in three static calls that share CreateCommand: each opens a fresh
 * connection from ConnectionString, binds the given values positionally as @p0, @p1 and so on, and
 * disposes the connection before returning. Results are fully read before disposal, so callers get
 * a count, a scalar or copied rows, never a live reader.
 */
using System;
using System.Collections.Generic;

using Microsoft.Data.Sqlite;

namespace MySchool.DataProvideController
{
    /// <summary>
    /// SQLite 数据库访问帮助类，参数依次为 @p0、@p1……
    /// </summary>
    public static class DBHelper
    {
        //数据库连接字符串，首次调用前可指向其他文件
        public static string ConnectionString = "Data Source=MySchool.db";

        //执行命令，返回受影响的行数
        public static int ExecuteNonQuery(string sql, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection(ConnectionString))
            {
                return CreateCommand(connection, sql, values).ExecuteNonQuery();
            }
        }

        //执行查询，返回第一行第一列，没有时返回 null
        public static object ExecuteScalar(string sql, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection(ConnectionString))
            {
                return CreateCommand(connection, sql, values).ExecuteScalar();
            }
        }

        //执行查询，返回所有行
        public static List<object[]> GetRows(string sql, params object[] values)
        {
            List<object[]> rows = new List<object[]>();
            using (SqliteConnection connection = new SqliteConnection(ConnectionString))
            using (SqliteDataReader reader = CreateCommand(connection, sql, values).ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    // A fresh array per row keeps the stored rows from sharing storage.
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
            return rows;
        }

        //打开连接，创建带参数的命令
        private static SqliteCommand CreateCommand(SqliteConnection connection, string sql, object[] values)
        {
            connection.Open();
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                // A null value is bound as DBNull.Value so that it reaches SQL as NULL; values[2]
                // binds as @p2.
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }
    }
}
