using System;
using System.Collections;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace TALTARIA
{
    /// <summary>
    /// 本地SQLite数据库访问类（SQLiteBusiness 使用）
    /// </summary>
    public class SqlliteHelper
    {
        private readonly string connectionString;

        public SqlliteHelper(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// 创建数据库文件
        /// </summary>
        public void CreateDB()
        {
            string file = new SqliteConnectionStringBuilder(connectionString).DataSource;
            if (!File.Exists(file))
            {
                SqliteConnection.CreateFile(file);
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的行数
        /// </summary>
        public int ExecuteSql(string sql)
        {
            using (SqliteConnection conn = new SqliteConnection(connectionString))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在一个事务中执行多条SQL语句
        /// </summary>
        public int ExecuteList(ArrayList sqlList)
        {
            int count = 0;
            using (SqliteConnection conn = new SqliteConnection(connectionString))
            {
                conn.Open();
                using (SqliteTransaction tran = conn.BeginTransaction())
                {
                    foreach (object sql in sqlList)
                    {
                        using (SqliteCommand cmd = new SqliteCommand(sql.ToString(), conn, tran))
                        {
                            count += cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
            }
            return count;
        }

        public object ExecuteScalar(string sql)
        {
            using (SqliteConnection conn = new SqliteConnection(connectionString))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public DataTable ExecuteDataTable(string sql, SqliteParameter[] parameters)
        {
            DataSet ds = ExecuteDataSet(sql, parameters);
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        public DataSet ExecuteDataSet(string sql, SqliteParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection conn = new SqliteConnection(connectionString))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                if (parameters != null)
                {
                    cmd.Parameters.AddRange(parameters);
                }
                using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
                {
                    try
                    {
                        da.Fill(ds);
                    }
                    catch (SqliteException ex)
                    {
                        //表不存在等：没有结果表，ExecuteDataTable 返回 null
                        LogHelper.Error("本地查询失败:" + sql, ex);
                    }
                }
            }
            return ds;
        }
    }
}
