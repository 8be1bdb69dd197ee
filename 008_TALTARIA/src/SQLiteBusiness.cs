using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Collections;

namespace TALTARIA
{
    /// <summary>
    /// 本地数据操作类
    /// </summary>
    public class SQLiteBusiness
    {
        /// <summary>
        /// 直接使用构造方法创建数据库类
        /// </summary>
        public SqlliteHelper sh = new SqlliteHelper(string.Format("Data Source={0}SysInfo.db", Utility.dataPath));
        private int flag = 0;

        public SQLiteBusiness() { }

        /// <summary>
        /// 创建基本交易数据库
        /// </summary>
        /// <param name="isFlag">true 基本交易数据库 false 操作系统数据库</param>
        public SQLiteBusiness(bool isFlag)
        {
            sh = new SqlliteHelper(string.Format("Data Source={0}BussInfo.db", Utility.dataPath));
        }

        /// <summary>
        /// 通过传入的自定义数据源创建数据库
        /// </summary>
        public SQLiteBusiness(string path)
        {
            sh = new SqlliteHelper(path);
        }

        /// <summary>
        /// 更新全局表标记
        /// </summary>
        public int UpdateGlobalFlag(string flag, string tableName)
        {
            string sql = "update TAB_GLOBAL_CDS set CHANGE_FLAG='" + (flag ?? "").Replace("'", "''") + "' where CDS_NAME='" + (tableName ?? "").Replace("'", "''") + "'";
            return sh.ExecuteSql(sql);
        }

        /// <summary>
        /// 更新全局表标记
        /// </summary>
        public int UpdateAllGlobalFlag()
        {
            string sql = "update TAB_GLOBAL_CDS set CHANGE_FLAG='' ";
            return sh.ExecuteSql(sql);
        }

        public int DelTable(string TableName)
        {
            string sql = "Drop Table If Exists [" + TableName + "] ";
            return sh.ExecuteSql(sql);
        }

        public int DeleteData(string id, string TableName, string code)
        {
            string sql = "Delete from " + TableName + " where " + code + "='" + (id ?? "").Replace("'", "''") + "'";
            return sh.ExecuteSql(sql);
        }

        public int DeleteData(List<string> id, string TableName, string code)
        {
            string sql = string.Empty;
            ArrayList list = new ArrayList();
            foreach (string str in id)
            {
                sql = "Delete from " + TableName + " where " + code + "='" + (str ?? "").Replace("'", "''") + "'";
                list.Add(sql);
            }
            return sh.ExecuteList(list);
        }

        public int DeleteData(string tableName,string @where)
        {
            string sql = string.Empty;
            sql = "Delete from "+tableName+" where 1=1 and "+@where;
            return sh.ExecuteSql(sql);
        }

        public DataTable GetSqliteData(string tableName, string sWhere)
        {
            string strSql = "select * from " + tableName + "  where 1=1 " + sWhere;
            return sh.ExecuteDataTable(strSql, null);
        }

        public DataSet GetSqliteDataSet(string tableName, string sWhere)
        {
            string strSql = "select * from " + tableName + "  where 1=1 " + sWhere;
            return sh.ExecuteDataSet(strSql, null);
        }

        public DataTable GetSqliteData(string tableName)
        {
            string strSql = "select * from " + tableName;
            return sh.ExecuteDataTable(strSql, null);
        }

        public int DelTableData(string tableName, string strWhere)
        {
            string strSql = "delete from " + tableName + " where 1=1 " + strWhere;
            return sh.ExecuteSql(strSql);
        }

        /// <summary>
        /// 验证table
        /// </summary>
        public DataTable ValidateIsTable(string TableName)
        {
            string sql = "SELECT COUNT(*)  as CNT FROM sqlite_master where type='table' and name='" + (TableName ?? "").Replace("'", "''") + "'";
            return sh.ExecuteDataTable(sql, null);
        }

        public void AddNewTable(System.Data.DataTable dt, string TableName)
        {
            StringBuilder SqlstrNew = new StringBuilder();
            SqlstrNew.AppendFormat("Drop Table If Exists [{0}]; CREATE TABLE '{1}' ( ", TableName, TableName);
            StringBuilder SqlstrNew2 = new StringBuilder();
            SqlstrNew2.AppendFormat("insert into {0} ( ", TableName);
            for (int h = 0; h < dt.Columns.Count; h++)
            {
                if (h == dt.Columns.Count - 1)
                {
                    if (dt.Columns[h].DataType == Type.GetType("System.Double"))
                    {
                        SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                        SqlstrNew.Append(" float) ;");
                    }
                    else
                    {
                        SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                        SqlstrNew.Append(" NVARCHAR) ;");
                    }
                    SqlstrNew2.Append(dt.Columns[h].ColumnName.ToString());
                    SqlstrNew2.Append(" ) ");
                }
                else
                {
                    if (dt.Columns[h].DataType == Type.GetType("System.Double"))
                    {
                        SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                        SqlstrNew.Append(" float,");
                    }
                    else
                    {
                        SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                        SqlstrNew.Append(" NVARCHAR,");
                    }
                    SqlstrNew2.Append(dt.Columns[h].ColumnName.ToString());
                    SqlstrNew2.Append(" ,");
                }
            }
            if (SqlstrNew.Length>0)
            {
                sh.ExecuteSql(SqlstrNew.ToString());
                ArrayList Sqllist = new ArrayList();
                foreach (DataRow item in dt.Rows)
                {
                    StringBuilder strsqlB = new StringBuilder();
                    strsqlB.Append("values (");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (j == dt.Columns.Count - 1)
                        {
                            strsqlB.Append("\"");
                            strsqlB.Append(item[j].ToString().Replace("\"", "\"\""));
                            strsqlB.Append("\")");
                        }
                        else
                        {
                            strsqlB.Append("\"");
                            strsqlB.Append(item[j].ToString().Replace("\"", "\"\""));
                            strsqlB.Append("\",");
                        }
                    }
                    Sqllist.Add(SqlstrNew2.ToString() + strsqlB.ToString());
                }
                if (Sqllist.Count>0)
                {
                    sh.ExecuteList(Sqllist);
                } 
            }
        }

        public void TableInsert(System.Data.DataTable dt, string TableName)
        {
            ArrayList Sqllist = new ArrayList();//存储SQL语句的列表
            StringBuilder strsql = new StringBuilder();
            strsql.AppendFormat("insert into {0}(", TableName);
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i == dt.Columns.Count - 1)
                {
                    strsql.Append(dt.Columns[i].ColumnName.ToString());
                    strsql.Append(" ) ");
                }
                else
                {
                    strsql.Append(dt.Columns[i].ColumnName.ToString());
                    strsql.Append(" ,");
                }
            }
            foreach (DataRow item in dt.Rows)
            {
                StringBuilder strsqlB = new StringBuilder();
                strsqlB.Append("values (");
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    if (j == dt.Columns.Count - 1)
                    {
                        strsqlB.Append("\"");
                        strsqlB.Append(item[j].ToString().Replace("\"", "\"\""));
                        strsqlB.Append("\")");
                    }
                    else
                    {
                        strsqlB.Append("\"");
                        strsqlB.Append(item[j].ToString().Replace("\"", "\"\""));
                        strsqlB.Append("\",");
                    }
                }
                Sqllist.Add(strsql.ToString() + strsqlB.ToString());
            }
            int num = sh.ExecuteList(Sqllist);
            if (num == 0 && flag == 0)
            {
                List<string> list = new List<string>();
                DataTable dtNew = GetSqliteData(TableName, "");
                if (dtNew != null && dtNew.Columns.Count > 0)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (!dtNew.Columns.Contains(dt.Columns[i].ColumnName))
                        {
                            list.Add(dt.Columns[i].ColumnName);
                        }
                    }
                    StringBuilder s = new StringBuilder();
                    foreach (string item in list)
                    {
                        s.Append("alter table " + TableName + " add " + item + ";");
                    }
                    int n = sh.ExecuteSql(s.ToString());
                    //重新插入
                    flag = 1;
                    TableInsert(dt, TableName);
                    flag = 0;
                }
            }
        }

        public void CreateDB()
        {
            sh.CreateDB();
        }

        /// <summary>
        /// 判断表是否存在 存在返回1 不存在返回0
        /// </summary>
        public int ValidateIsInt(string TableName)
        {
            //判断表是否存在
            String sql = "SELECT COUNT(*)  as CNT FROM sqlite_master where type='table' and name='" + (TableName ?? "").Replace("'", "''") + "'";
            Object obj = sh.ExecuteScalar(sql);
            if (obj != null)
            {
                return Convert.ToInt32(obj);
            }
            return 0;
        }


        /// <summary>
        /// 以主键为条件 先删除数据 然后插入数据
        /// </summary>
        /// <param name="dt">数据datatable</param>
        /// <param name="tname">表名</param>
        /// <param name="delKeyName">主键</param>
        public int DelAndInsertData(System.Data.DataTable dt, string tname,string delKeyName)
        {
            if (dt != null)
            {
                ArrayList Sqllist = new ArrayList();//存储SQL语句的列表
                StringBuilder strsqldel = new StringBuilder();
                StringBuilder strsqladd = new StringBuilder();
                StringBuilder clm1 = new StringBuilder();
                StringBuilder clm2 = new StringBuilder();
                if (dt.Rows.Count > 0)
                {
                    string sql = "PRAGMA table_info(" + tname + ")";
                    System.Data.DataTable tmpdt = sh.ExecuteDataTable(sql, null);
                    foreach (DataRow row1 in dt.Rows)
                    {
                        strsqldel.Clear();
                        strsqladd.Clear();
                        clm1.Clear();
                        clm2.Clear();
                        strsqldel.Append(" delete from " + tname + " where 1=1 and ");
                        strsqldel.Append(delKeyName + " = '" + row1[delKeyName].ToString().Replace("'", "''") + "';");
                        strsqladd.Append(" insert into " + tname + " ( ");
                        foreach (DataColumn column in dt.Columns)
                        {
                            #region 创建新字段
                            if (row1 == dt.Rows[0])
                                AddTableColumn(tname, column.ColumnName, tmpdt);
                            #endregion
                            clm1.Append(column.ColumnName.ToString() + " ,");
                            clm2.Append("'" + row1[column.ColumnName].ToString().Replace("'", "''") + "',");
                        }
                        strsqladd.Append(clm1.ToString().TrimEnd(','));
                        strsqladd.Append(" ) values ( ");
                        strsqladd.Append(clm2.ToString().TrimEnd(','));
                        strsqladd.Append(" );");

                        Sqllist.Add(strsqldel.ToString());
                        Sqllist.Add(strsqladd.ToString());
                    }
                    if (Sqllist.Count > 0)
                    {
                        return sh.ExecuteList(Sqllist);
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 以多个主键为条件 先删除数据 然后插入数据
        /// </summary>
        /// <param name="dt">数据datatable</param>
        /// <param name="tname">表名</param>
        /// <param name="delKeyName">主键</param> 
        public int DelAndInsertData(System.Data.DataTable dt, string tname, string delKeyName,string  delKeyCode)
        {
            if (dt != null)
            {
                ArrayList Sqllist = new ArrayList();//存储SQL语句的列表
                StringBuilder strsqldel = new StringBuilder();
                StringBuilder strsqladd = new StringBuilder();
                StringBuilder clm1 = new StringBuilder();
                StringBuilder clm2 = new StringBuilder();
                if (dt.Rows.Count > 0)
                {
                    string sql = "PRAGMA table_info(" + tname + ")";
                    System.Data.DataTable tmpdt = sh.ExecuteDataTable(sql, null);
                    foreach (DataRow row1 in dt.Rows)
                    {
                        strsqldel.Clear();
                        strsqladd.Clear();
                        clm1.Clear();
                        clm2.Clear();
                        strsqldel.Append(" delete from " + tname + " where 1=1 and ");
                        strsqldel.Append(delKeyName + " = '" + row1[delKeyName].ToString().Replace("'", "''") + "' and ");
                        strsqldel.Append(delKeyCode + " = '" + row1[delKeyCode].ToString().Replace("'", "''") + "';");
                        strsqladd.Append(" insert into " + tname + " ( ");
                        foreach (DataColumn column in dt.Columns)
                        {
                            #region 创建新字段
                            if (row1 == dt.Rows[0])
                                AddTableColumn(tname, column.ColumnName, tmpdt);
                            #endregion
                            clm1.Append(column.ColumnName.ToString() + " ,");
                            clm2.Append("'" + row1[column.ColumnName].ToString().Replace("'", "''") + "',");
                        }
                        strsqladd.Append(clm1.ToString().TrimEnd(','));
                        strsqladd.Append(" ) values ( ");
                        strsqladd.Append(clm2.ToString().TrimEnd(','));
                        strsqladd.Append(" );");

                        Sqllist.Add(strsqldel.ToString());
                        Sqllist.Add(strsqladd.ToString());
                    }
                    if (Sqllist.Count > 0)
                    {
                        return sh.ExecuteList(Sqllist);
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 创建单独字段
        /// </summary>
        public void AddTableColumn(string TabName,string clmName,DataTable dt) 
        {           
            if (dt != null && dt.Rows.Count>0) 
            {
                foreach (DataRow dr in dt.Rows) 
                {
                    if (dr["name"].ToString() == clmName) 
                    {
                        return;
                    }
                }

                string strSql = "alter table " + TabName + " add " + clmName + " NVARCHAR";
                sh.ExecuteSql(strSql);
            }
        }

        public void DeleteAndAddTable(System.Data.DataTable dt, string TableName, string Id)
        {
            DataTable tmpdt = GetSqliteData(TableName, "");

            if (tmpdt != null)
            {
                StringBuilder strsqlcol = new StringBuilder();
                foreach (DataColumn dc in dt.Columns)
                {
                    if (!tmpdt.Columns.Contains(dc.ColumnName))
                    {
                        strsqlcol.Append(" alter table " + TableName + " add " + dc.ColumnName + ";");
                    }
                }
                if (strsqlcol.Length > 0)
                    sh.ExecuteSql(strsqlcol.ToString());
            }

            ArrayList Sqllist = new ArrayList();//存储SQL语句的列表
            //insert插入语句
            StringBuilder strsql = new StringBuilder();
            strsql.AppendFormat("insert into {0} ( ", TableName);
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i == dt.Columns.Count - 1)
                {
                    strsql.Append(dt.Columns[i].ColumnName.ToString());
                    strsql.Append(" ) ");
                }
                else
                {
                    strsql.Append(dt.Columns[i].ColumnName.ToString());
                    strsql.Append(" ,");
                }
            }
            //delete语句
            StringBuilder strsqlrows = new StringBuilder();
            if (dt.Rows.Count == 1)
            {
                Sqllist.Add("delete from " + TableName + " where " + Id + " ='" + dt.Rows[0][Id].ToString().Replace("'", "''") + "'");
            }
            else
            {
                int i = 0;
                foreach (DataRow row in dt.Rows)
                {
                    strsqlrows.Append("\"" + row[Id].ToString().Replace("\"", "\"\"") + "\",");
                    i++;
                    if (i == 999)
                    {
                        Sqllist.Add("delete from " + TableName + " where " + Id + " in (" + strsqlrows.ToString().TrimEnd(',') + ")");
                        sh.ExecuteList(Sqllist);
                        i = 0;
                        strsqlrows.Clear();//List清空
                        Sqllist.Clear();//List清空
                    }
                }
                Sqllist.Add("delete from " + TableName + " where " + Id + " in (" + strsqlrows.ToString().TrimEnd(',') + ")");
            }
            sh.ExecuteList(Sqllist);
            Sqllist.Clear();
            foreach (DataRow row in dt.Rows)
            {
                if (row["UPDATESTATUS"].ToString() != "1")
                {
                    StringBuilder strsqlB = new StringBuilder();
                    strsqlB.Append("values (");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (j == dt.Columns.Count - 1)
                        {
                            strsqlB.Append("\"");
                            strsqlB.Append(row[j].ToString().Replace("\"", "\"\""));
                            strsqlB.Append("\")");
                        }
                        else
                        {
                            strsqlB.Append("\"");
                            strsqlB.Append(row[j].ToString().Replace("\"", "\"\""));
                            strsqlB.Append("\",");
                        }
                    }
                    Sqllist.Add(strsql.ToString() + strsqlB.ToString());
                }
            }
            sh.ExecuteList(Sqllist);
        }



        /// <summary>
        /// 创建新表
        /// </summary>
        public void AddAndUpdateTable(System.Data.DataTable dt, string TableName)
        {
            ArrayList Sqllist = new ArrayList();//存储SQL语句的列表
            StringBuilder SqlstrNew = new StringBuilder();
            SqlstrNew.AppendFormat("Drop Table If Exists [{0}]; CREATE TABLE '{1}' ( ", TableName, TableName);
            StringBuilder SqlstrNew2 = new StringBuilder();
            SqlstrNew2.AppendFormat("insert into {0} ( ", TableName);
            if (dt.Columns.Count == 0)
            {
                SqlstrNew.Append("'isnull' NVARCHAR);");
            }
            for (int h = 0; h < dt.Columns.Count; h++)
            {
                if (h == dt.Columns.Count - 1)
                {
                    if ("T_FINANCE_FORMULAS".Contains(TableName))
                    {
                        if ("FM_ENDWEIGHT,FM_BEGINWEIGHT".Contains(dt.Columns[h].ColumnName.ToString()))
                        {
                            SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                            SqlstrNew.Append(" float) ;");
                        }
                        else
                        {
                            SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                            SqlstrNew.Append(" NVARCHAR) ;");
                        }
                    }
                    else
                    {
                        SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                        SqlstrNew.Append(" NVARCHAR) ;");
                    }
                    SqlstrNew2.Append(dt.Columns[h].ColumnName.ToString());
                    SqlstrNew2.Append(" ) ");
                }
                else
                {
                    if ("T_FINANCE_FORMULAS".Contains(TableName))
                    {
                        if ("FM_ENDWEIGHT,FM_BEGINWEIGHT".Contains(dt.Columns[h].ColumnName.ToString()))
                        {
                            SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                            SqlstrNew.Append(" float,");
                        }
                        else
                        {
                            SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                            SqlstrNew.Append(" NVARCHAR,");
                        }
                    }
                    else
                    {
                        SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                        SqlstrNew.Append(" NVARCHAR,");
                    }
                    SqlstrNew2.Append(dt.Columns[h].ColumnName.ToString());
                    SqlstrNew2.Append(" ,");
                }
            }
            sh.ExecuteSql(SqlstrNew.ToString());
            foreach (DataRow row in dt.Rows)
            {
                if (row["UPDATESTATUS"].ToString() != "1")
                {
                    StringBuilder strsqlB = new StringBuilder();
                    strsqlB.Append("values (");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (j == dt.Columns.Count - 1)
                        {
                            strsqlB.Append("\"");
                            strsqlB.Append(row[j].ToString().Replace("\"", "\"\""));
                            strsqlB.Append("\")");
                        }
                        else
                        {
                            strsqlB.Append("\"");
                            strsqlB.Append(row[j].ToString().Replace("\"", "\"\""));
                            strsqlB.Append("\",");
                        }
                    }
                    Sqllist.Add(SqlstrNew2.ToString() + strsqlB.ToString());
                }
            }
            sh.ExecuteList(Sqllist);
            SqlstrNew.Clear();
            SqlstrNew2.Clear();
            dt.Dispose();
        }



        /// <summary>
        /// 创建新表
        /// </summary>
        public void AddAndUpdateTable(System.Data.DataTable dt, string TableName, bool isDelete, bool isLast)
        {
            ArrayList Sqllist = new ArrayList();//存储SQL语句的列表
            StringBuilder SqlstrNew = new StringBuilder();
            if (isDelete)
            {
                SqlstrNew.AppendFormat("Drop Table If Exists [{0}]; CREATE TABLE '{1}' ( ", TableName, TableName);
            }
            StringBuilder SqlstrNew2 = new StringBuilder();
            SqlstrNew2.AppendFormat("insert into {0} ( ", TableName);
            if (dt.Columns.Count == 0)
            {
                SqlstrNew.Append("'isnull' NVARCHAR);");
            }
            for (int h = 0; h < dt.Columns.Count; h++)
            {
                if (h == dt.Columns.Count - 1)
                {
                    if ("T_FINANCE_FORMULAS".Contains(TableName))
                    {
                        if ("FM_ENDWEIGHT,FM_BEGINWEIGHT".Contains(dt.Columns[h].ColumnName.ToString()))
                        {
                            SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                            SqlstrNew.Append(" float) ;");
                        }
                        else
                        {
                            SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                            SqlstrNew.Append(" NVARCHAR) ;");
                        }
                    }
                    else
                    {
                        SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                        SqlstrNew.Append(" NVARCHAR) ;");
                    }
                    SqlstrNew2.Append(dt.Columns[h].ColumnName.ToString());
                    SqlstrNew2.Append(" ) ");
                }
                else
                {
                    if ("T_FINANCE_FORMULAS".Contains(TableName))
                    {
                        if ("FM_ENDWEIGHT,FM_BEGINWEIGHT".Contains(dt.Columns[h].ColumnName.ToString()))
                        {
                            SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                            SqlstrNew.Append(" float,");
                        }
                        else
                        {
                            SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                            SqlstrNew.Append(" NVARCHAR,");
                        }
                    }
                    else
                    {
                        SqlstrNew.Append(dt.Columns[h].ColumnName.ToString());
                        SqlstrNew.Append(" NVARCHAR,");
                    }
                    SqlstrNew2.Append(dt.Columns[h].ColumnName.ToString());
                    SqlstrNew2.Append(" ,");
                }
            }
            if (isDelete)
            {
                sh.ExecuteSql(SqlstrNew.ToString());
            }

            foreach (DataRow row in dt.Rows)
            {
                if (row["UPDATESTATUS"].ToString() != "1")
                {
                    StringBuilder strsqlB = new StringBuilder();
                    strsqlB.Append("values (");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (j == dt.Columns.Count - 1)
                        {
                            strsqlB.Append("\"");
                            strsqlB.Append(row[j].ToString().Replace("\"", "\"\""));
                            strsqlB.Append("\")");
                        }
                        else
                        {
                            strsqlB.Append("\"");
                            strsqlB.Append(row[j].ToString().Replace("\"", "\"\""));
                            strsqlB.Append("\",");
                        }
                    }
                    Sqllist.Add(SqlstrNew2.ToString() + strsqlB.ToString());
                }
            }
            sh.ExecuteList(Sqllist);
            string tmp;
            tmp = DateTime.MinValue.ToString();

            DataTable downTable = GetSqliteData("T_BASE_DOWNLOADINFO", " and DL_TABLENAME='" + (TableName ?? "").Replace("'", "''") + "'");
            if (downTable != null && downTable.Rows.Count > 0)
            {
                tmp = downTable.Rows[0]["UPDATETIME"].ToString();

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow[] drs = dt.Select("", " UPDATETIME desc");
                    if (drs.Length > 0)
                    {
                        DateTime maxDate, olddate = new DateTime();
                        if (DateTime.TryParse(drs[0]["UPDATETIME"].ToString(), out maxDate) && DateTime.TryParse(tmp, out olddate))
                        {
                            if (maxDate > olddate)
                            {
                                tmp = drs[0]["UPDATETIME"].ToString();
                            }
                        }
                    }
                }
            }

            string sqlupdate = string.Format("update T_BASE_DOWNLOADINFO set UPDATETIME= \"{0}\" where DL_TABLENAME=\"{1}\" AND UPDATESTATUS<>1", (tmp ?? "").Replace("\"", "\"\""), (TableName ?? "").Replace("\"", "\"\""));
            sh.ExecuteSql(sqlupdate);

            SqlstrNew.Clear();
            SqlstrNew2.Clear();
            dt.Dispose();
        }

        public DataSet GetSqlExec(string sql)
        {
            return sh.ExecuteDataSet(sql, null);
        }

    }
}
