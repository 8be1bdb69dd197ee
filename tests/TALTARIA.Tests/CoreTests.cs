using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>Core jobs: local cache, request JSON, CommitData, reply checks, fee calculation, Excel.</summary>
    public class CoreTests
    {
        private static DataTable Table(string name, string[] columns, params object[][] rows)
        {
            DataTable dt = new DataTable(name);
            foreach (string c in columns) dt.Columns.Add(c);
            foreach (object[] r in rows) dt.Rows.Add(r);
            return dt;
        }

        [Fact]
        public void LocalCache_CreateInsertSelectDelete()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
            SQLiteBusiness sqlite = new SQLiteBusiness("Data Source=" + file);
            sqlite.CreateDB();
            sqlite.AddNewTable(Table("T", new[] { "CODE", "NAME" }, new object[] { "A", "甲" }, new object[] { "B", "乙'" }), "T_CACHE");
            Assert.Equal(1, sqlite.ValidateIsInt("T_CACHE"));
            DataTable b = sqlite.GetSqliteData("T_CACHE", " and CODE='B'");
            Assert.Equal("乙'", ((DataRow)Assert.Single(b.Rows))["NAME"]);
            sqlite.DeleteData("T_CACHE", "CODE='B'");
            Assert.Equal("A", ((DataRow)Assert.Single(sqlite.GetSqliteData("T_CACHE").Rows))["CODE"]);
            // a table the cache does not hold reads as null, which Utility.GetRowCount counts as -1
            Assert.Equal(-1, Utility.GetRowCount(sqlite.GetSqliteData("T_MISSING")));
            // a double quote is stored as it is
            sqlite.AddNewTable(Table("T", new[] { "CODE", "NAME" }, new object[] { "C", "5\"" }), "T_CACHE");
            sqlite.TableInsert(Table("T", new[] { "CODE", "NAME" }, new object[] { "D", "6\"" }), "T_CACHE");
            Assert.Equal(new[] { "5\"", "6\"" }, sqlite.GetSqliteData("T_CACHE").Rows.Cast<DataRow>().Select(r => r["NAME"].ToString()));
        }

        [Fact]
        public void RequestJson_HoldsTheTableAndTheUser()
        {
            BaseInfoCommon.CurrentUser.EMPLOYEE_CODE = "WD001";
            JObject json = JObject.Parse(JsonConvertHelper.DicToTableJson(new Dictionary<string, string> { { "SITE_NAME", "上海中心" } }, "TAB_SITE_QRY"));
            Assert.Equal("上海中心", (string)json["TAB_SITE_QRY"][0]["SITE_NAME"]);
            Assert.Equal("WD001", (string)json["BaseInfo"][0]["EMPLOYEE_CODE"]);

            DataSet ds = new DataSet();
            ds.Tables.Add(Table("TAB_DEPT_ADD", new[] { "DEPT_NAME" }, new object[] { " 财务部 " }));
            JObject mass = JObject.Parse(JsonConvertHelper.MassDataSetConvertJson(ds));
            Assert.Equal("财务部", (string)mass["TAB_DEPT_ADD"][0]["DEPT_NAME"]);
        }

        [Fact]
        public void ReplyChecks_OkAndDuplicate()
        {
            Func<string, DataSet> reply = code =>
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(Table("ErrorList", new[] { "ErrorCode", "ErrorMsg" }, new object[] { code, "" }));
                return ds;
            };
            Assert.True(Utility.IsTranOK(reply("200")));
            Assert.False(Utility.IsTranOK(reply("00001")));
            Assert.False(Utility.IsTranOK(null));
            Assert.False(Utility.IsTranOK(new DataSet()));
            Assert.True(Utility.IsBreachUnique(reply("00001")));
            Assert.False(Utility.IsBreachUnique(reply("200")));
        }

        [Fact]
        public void CommitData_AppliesAddUpdateAndDeleteOnTheServer()
        {
            TestEnv.Start();
            Func<DataTable> query = () => HttpHelper.TransData(ServerName.BASEINFO, MethodName.qryTAB_DEPT,
                JsonConvertHelper.DicToTableJson(new Dictionary<string, string>(), "TAB_DEPT_QRY")).Tables["TAB_DEPT"];
            DataTable dt = query();
            int before = dt.Rows.Count;
            CurDataSource cds = new CurDataSource();
            cds.DataSource = dt;
            string updated = dt.Rows[0]["DEPT_NAME"].ToString(), deleted = dt.Rows[1]["DEPT_NAME"].ToString();
            dt.Rows[0]["TYPE"] = "已修改";
            dt.Rows[1].Delete();
            dt.Rows.Add("新部门", "中心");
            Assert.True(Utility.IsTranOK(cds.CommitData("TAB_DEPT", MethodName.saveTAB_DEPT)));

            DataTable after = query();
            Assert.Equal(before, after.Rows.Count);
            Assert.Equal("已修改", after.Select("DEPT_NAME='" + updated + "'")[0]["TYPE"]);
            Assert.Empty(after.Select("DEPT_NAME='" + deleted + "'"));
            Assert.Single(after.Select("DEPT_NAME='新部门'"));

            // nothing changed: no request, null
            dt.AcceptChanges();
            Assert.Null(cds.CommitData("TAB_DEPT", MethodName.saveTAB_DEPT));
            // a value still being typed into the current row is saved too
            DataRowView current = (DataRowView)cds.Current;
            current.BeginEdit();
            current["TYPE"] = "编辑中";
            Assert.True(Utility.IsTranOK(cds.CommitData("TAB_DEPT", MethodName.saveTAB_DEPT)));
            Assert.Equal("编辑中", query().Select("DEPT_NAME='" + current["DEPT_NAME"] + "'")[0]["TYPE"]);
            dt.AcceptChanges();
            // a duplicate key is refused
            dt.Rows.Add("新部门", "中心");
            Assert.True(Utility.IsBreachUnique(cds.CommitData("TAB_DEPT", MethodName.saveTAB_DEPT)));
        }

        [Fact]
        public void FeeCalc_PricesByTheCachedRateTable()
        {
            TestEnv.Start();
            SQLiteBusiness sqlite = new SQLiteBusiness();
            sqlite.AddNewTable(Table("Q", new[] { "QE_ID", "QE_SITECENTERCODE", "QE_SITECENTER", "QE_FEETYPE", "QE_WEIGHTTYPE", "QE_SOONTYPE", "QE_CARRIESNUM", "QE_DISCARDSNUM", "QE_CLASS", "QE_STARTUP", "QE_LEASTPRICE", "QE_PRICETYPE", "QE_USERSITECODE", "QE_USERSITENAME", "QSA_QSRID", "QDA_QDRID", "QE_GOODSTYPE", "QE_STARTDATE", "QE_ENDDATE" },
                new object[] { "Q1", "", "", "中转费", "1进位", "", "", "", "汽运", "1", "", "", "200001", "上海中心", "S1", "D1", "", "2020-01-01 00:00:00", "2099-01-01 00:00:00" }), "T_FINANCE_QPRICE");
            sqlite.AddNewTable(Table("DA", new[] { "QDA_QDRID", "QDA_SITE" }, new object[] { "D1", "北京中心" }), "T_FINANCE_DISAREA");
            sqlite.AddNewTable(Table("DR", new[] { "QDR_ID", "QDR_FEETYPE" }, new object[] { "D1", "中转费" }), "T_FINANCE_DISPRELATION");
            sqlite.AddNewTable(Table("SA", new[] { "QSA_QSRID", "QSA_SITE" }, new object[] { "S1", "上海浦东网点" }), "T_FINANCE_SENDAREA");
            sqlite.AddNewTable(Table("SR", new[] { "QSR_ID", "QSR_FEETYPE" }, new object[] { "S1", "中转费" }), "T_FINANCE_SENDRELATION");
            sqlite.AddNewTable(Table("QL", new[] { "QL_ID", "USE_SITE", "FEE_TYPE", "CLASS1", "WEIGHT", "START_DATE", "END_DATE" }), "T_BASE_QUOTELIMIT");
            sqlite.AddNewTable(Table("F", new[] { "FM_ID", "FM_NAME", "FM_TEXT", "FM_BEGINWEIGHT", "FM_ENDWEIGHT", "FM_EXPRESSION", "FM_TYPE", "FM_MODEL", "FM_FLAG", "FM_REMARK", "UPDATESTATUS", "FM_QEID", "FM_QENAME", "QUOTE_ID", "QE_USERSITENAME" },
                new object[] { "F1", "", "10+2*w", "0", "5", "", "", "", "1", "", "", "Q1", "", "", "" }), "T_FINANCE_FORMULAS");

            FeeCalc calc = new FeeCalc();
            string msg = "";
            DateTime scan = new DateTime(2024, 5, 1);
            // 2.3 kg rounds up to 3 kg ("1进位"): 10 + 2*3
            Assert.Equal(16, calc.Calculate("120001", 2.3, "200001", "中转费", "汽运", "上海浦东网点", "北京中心", scan, ref msg));
            Assert.Equal("", msg);
            Assert.Equal(0, calc.Calculate("120001", 2.3, "200001", "", "汽运", "上海浦东网点", "北京中心", scan, ref msg));
            Assert.Equal("费用类型为空", msg);
            Assert.Equal(0, calc.Calculate("120001", 2.3, "200001", "中转费", "汽运", "上海浦东网点", "广州中心", scan, ref msg));
            Assert.Equal("本地数据库查询不到报价信息", msg);
            // "二八进位": 2.8 kg counts as 3 kg; a fee under the least price 13 is raised to it
            sqlite.GetSqlExec("update T_FINANCE_QPRICE set QE_WEIGHTTYPE = '二八进位', QE_LEASTPRICE = '13'");
            Assert.Equal(16, calc.Calculate("120001", 2.8, "200001", "中转费", "汽运", "上海浦东网点", "北京中心", scan, ref msg));
            Assert.Equal(13, calc.Calculate("120001", 1.1, "200001", "中转费", "汽运", "上海浦东网点", "北京中心", scan, ref msg));
        }

        [Fact]
        public void QuerySql_ThatCannotRunIsAnsweredWithTheEnginesError()
        {
            TestEnv.Start();
            DataSet ds = Utility.GetQueryResult("SELECT NO_SUCH_COLUMN FROM TAB_SITE WHERE SITE_NAME = '总部'");
            Assert.False(Utility.IsTranOK(ds));
            Assert.Contains("no such column: NO_SUCH_COLUMN", Utility.GetErrorMsg(ds));
        }

        [Fact]
        public void QuerySql_ComparesNumbersKeptAsTextAsNumbersAndCodesAsText()
        {
            TestEnv.Start();
            Func<string, string[]> col = sql => Utility.GetQueryResult(sql).Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            // a code keeps its leading zeros and is no number: 总部's 000001 is not 1
            Assert.Equal(new[] { "000001" }, col("SELECT SITE_CODE FROM TAB_SITE WHERE SITE_NAME = '总部' AND SITE_CODE <> '1'"));
            // a weight kept as text, 6.0 (seed.018), is 6 and lies under 10
            Assert.Equal(new[] { "9018200003" }, col("SELECT BILL_CODE FROM TAB_BILL WHERE SETTLEMENT_WEIGHT = 6 AND SETTLEMENT_WEIGHT < 10 AND BILL_CODE LIKE '9018%'"));
        }

        [Fact]
        public void Excel_ExportThenImport()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            DataTable data = Table("D", new[] { "BILL_CODE", "WEIGHT" }, new object[] { "120001", "1.5" }, new object[] { "120002", "3" });
            DataTable columns = Table("C", new[] { "Name", "Caption" }, new object[] { "BILL_CODE", "单号" }, new object[] { "WEIGHT", "重量" });
            Assert.True(ExcelHelper.ExportDataTableToExcel(file, data, "运单", columns, null));

            DataTable sheets = new DataTable();
            DataSet ds = ExcelHelper.ImportDataSetFromExcel(file, ref sheets);
            DataTable read = ds.Tables["运单"];
            Assert.Equal(new[] { "单号", "重量" }, new[] { read.Columns[0].ColumnName, read.Columns[1].ColumnName });
            Assert.Equal("120002", read.Rows[1]["单号"]);
            Assert.Equal("3", read.Rows[1]["重量"]);
            Assert.Equal("运单", ((DataRow)Assert.Single(sheets.Rows))["NAME"]);
            // an upper-case .XLS is read as .xls too
            string upper = Path.ChangeExtension(file, ".XLS");
            File.Copy(file, upper);
            Assert.Equal("120002", ExcelHelper.ImportDataSetFromExcel(upper, ref sheets).Tables["运单"].Rows[1]["单号"]);
        }
    }
}
