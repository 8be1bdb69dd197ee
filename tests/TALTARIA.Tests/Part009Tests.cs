using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 009: problem shipments, complaints, SMS, downloads and invoicing, opened from the main window.
    /// </summary>
    public class Part009Tests
    {
        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new ArgumentException(name);
        }

        static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>Types a value into an editor and pushes it into the bound row, as leaving the editor does.</summary>
        static void Set(Control c, object value)
        {
            if (c is BaseEdit e && !(c is TextEdit)) e.EditValue = value; else c.Text = Convert.ToString(value);
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        /// <summary>Runs all Leave handlers of an editor, as moving the focus away does.</summary>
        static void Leave(Control c) => typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        static RowClickEventArgs DoubleClick(int row) => new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), row);

        /// <summary>Rows of a server table whose columns equal the given values.</summary>
        static DataTable Rows(string table, params string[] colValues)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            for (int i = 0; i < colValues.Length; i += 2) dic.Add(colValues[i], colValues[i + 1]);
            return HttpHelper.TransData(ServerName.K9POS, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY")).Tables[0];
        }

        /// <summary>The values of a column in the rows a grid shows, sorted.</summary>
        static string[] Values(GridView view, string col) => Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)[col].ToString()).OrderBy(x => x).ToArray();

        /// <summary>Types a search range into a screen's date editors.</summary>
        static void Range(Form f, string begin, string end, string from = "date_Start", string to = "date_End")
        {
            F<DateEdit>(f, from).Text = begin;
            F<DateEdit>(f, to).Text = end;
        }

        static DataTable Shown(GridView view) => ((BindingSource)view.GridControl.DataSource).DataSource as DataTable ?? ((DataView)((BindingSource)view.GridControl.DataSource).List).Table;

        // ---------------------------------------------------------------- 问题件登记

        [Fact]
        public void ProblemRegister_SavedProblemReachesTheNotifiedSite()
        {
            FrmProblemRegister f = TestEnv.Open<FrmProblemRegister>("WD001");
            TestEnv.Ui(() =>
            {
                f.Add();
                Set(F<TextEdit>(f, "txt_PM_CODE"), "9000000041");
                Set(F<TextEdit>(f, "ube_PM_TYPE"), "破损");
                Set(F<TextEdit>(f, "ube_PM_SENDSITE"), "上海张江网点");
                Set(F<TextEdit>(f, "txt_PM_CAUSE"), "外箱压坏");
                f.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            // 上海张江网点's 收到问题件查询 lists it
            FrmGetProblemQuery q = TestEnv.Open<FrmGetProblemQuery>("WD002");
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(q, "memo_PM_CODE").Text = "9000000041";
                q.Serach();
                DataRow shown = F<GridView>(q, "gv_Problem1").GetDataRow(0);
                Assert.Equal("外箱压坏|上海浦东网点", shown["PROBLEM_CAUSE"] + "|" + shown["REGISTER_SITE"]);
            });
        }

        [Fact]
        public void ProblemRegister_RefusesAnEmptyBillCodeAndAMissingPicture()
        {
            FrmProblemRegister f = TestEnv.Open<FrmProblemRegister>("WD001");
            TestEnv.Ui(() =>
            {
                f.Add();
                Set(F<TextEdit>(f, "ube_PM_TYPE"), "破损");
                Set(F<TextEdit>(f, "ube_PM_SENDSITE"), "上海张江网点");
                Set(F<TextEdit>(f, "txt_PM_CAUSE"), "无单号");
                f.Save();
                Assert.Contains("运单编号不能为空！", TestEnv.Messages);
            });
            TestEnv.Ui(() =>
            {
                Set(F<TextEdit>(f, "txt_PM_CODE"), "9000000008");
                Set(F<TextEdit>(f, "ube_PM_TYPE"), "违禁品");
                f.Save();
                Assert.Contains("该问题件类型必须上传图片！", TestEnv.Messages);
            });
            Assert.Equal(0, Rows("TAB_PROBLEM", "PROBLEM_CAUSE", "无单号").Rows.Count);
        }

        /// <summary>保存 with a typed problem type that no type record has asks for no picture and goes on to the register's
        /// own checks: leaving the type box empties it, and the register asks for a type.</summary>
        [Fact]
        public void ProblemRegister_SaveWithATypeOutsideTheListAsksForAType()
        {
            FrmProblemRegister f = TestEnv.Open<FrmProblemRegister>("WD001");
            TestEnv.Ui(() =>
            {
                f.Add();
                Set(F<TextEdit>(f, "txt_PM_CODE"), "9000000042");
                Set(F<TextEdit>(f, "ube_PM_TYPE"), "外包装潮湿");
                Set(F<TextEdit>(f, "ube_PM_SENDSITE"), "上海张江网点");
                Set(F<TextEdit>(f, "txt_PM_CAUSE"), "雨天受潮");
                F<Control>(f, "ube_PM_TYPE").Focus();
                f.Save();
                Assert.Equal(new[] { "问题类型不能为空！" }, TestEnv.Messages.ToArray());
            });
            Assert.Equal(0, Rows("TAB_PROBLEM", "BILL_CODE", "9000000042").Rows.Count);
        }

        [Fact]
        public void ProblemRegister_BillCodeLooksUpTheScanSites()
        {
            FrmProblemRegister f = TestEnv.Open<FrmProblemRegister>("WD001");
            TestEnv.Ui(() =>
            {
                f.Add();
                Set(F<TextEdit>(f, "txt_PM_CODE"), "9000000006");
                Leave(F<Control>(f, "txt_PM_CODE"));
                Assert.Equal("上海浦东网点", F<SimpleButton>(f, "sb_OldSite").Text);
                Assert.Equal("上海张江网点", F<SimpleButton>(f, "sb_SendSite").Text);
                Assert.Equal("上海张江网点", F<GridView>(f, "gv_Problem").GetFocusedDataRow()["SEND_SITE"]);
                f.Revocation();
                Assert.Equal(0, F<GridView>(f, "gv_Problem").RowCount);
            });
        }

        // ---------------------------------------------------------------- 收到问题件查询

        [Fact]
        public void GetProblemQuery_ByBillCodeShowsTheProblemAndSavesTheReply()
        {
            FrmGetProblemQuery f = TestEnv.Open<FrmGetProblemQuery>("WD001");
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(f, "memo_PM_CODE").Text = "9000000003";
                f.Serach();
                GridView view = F<GridView>(f, "gv_Problem1");
                Assert.Equal(1, view.RowCount);
                Assert.Equal("收件地址无法找到", view.GetDataRow(0)["PROBLEM_CAUSE"]);
                view.FocusedRowHandle = 0;
                F<MemoEdit>(f, "txt_PM_REVERSION").Text = "已联系收件人更正地址";
                F<CheckEdit>(f, "ck_BL_DEAL").Checked = true;
                Call(f, "btn_Save_Click", f, EventArgs.Empty);
            });
            DataRow saved = Rows("TAB_PROBLEM", "BILL_CODE", "9000000003").Rows[0];
            Assert.Equal("已联系收件人更正地址", saved["REVERSION"]);
            Assert.Equal("1", saved["BL_DEAL"].ToString());
        }

        [Fact]
        public void GetProblemQuery_ByDateKeepsOnlyReturnsOrUnsignedAndRefusesOver31DaysOrAReplyWithoutAState()
        {
            FrmGetProblemQuery f = TestEnv.Open<FrmGetProblemQuery>("WD001");
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(f, "memo_PM_CODE").Text = "9000000001";
                f.Serach();
                F<GridView>(f, "gv_Problem1").FocusedRowHandle = 0;
                F<MemoEdit>(f, "txt_PM_REVERSION").Text = "未选处理状态";
                Call(f, "btn_Save_Click", f, EventArgs.Empty);
                Assert.Contains("处理状态必须选择其中一个!", TestEnv.Messages);
            });
            Assert.Equal("", Rows("TAB_PROBLEM", "BILL_CODE", "9000000001").Rows[0]["REVERSION"].ToString());
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(f, "memo_PM_CODE").Text = "";
                F<DateEdit>(f, "date_Start").Text = "2024-01-01 00:00:00";
                F<DateEdit>(f, "date_End").Text = "2024-03-01 00:00:00";
                f.Serach();
                Assert.Contains("日期范围应在31天以内！", TestEnv.Messages);
                GridView view = F<GridView>(f, "gv_Problem1");
                Range(f, "2024-03-01 00:00:00", "2024-03-07 23:59:59");
                f.Serach();
                Assert.Equal(new[] { "9000000001", "9000000002", "9000000003" }, Values(view, "BILL_CODE"));
                F<CheckEdit>(f, "ck_PM_TYPE").Checked = true;      // 只查退件
                f.Serach();
                Assert.Equal(new[] { "9000000002" }, Values(view, "BILL_CODE"));
                F<CheckEdit>(f, "ck_PM_TYPE").Checked = false;
                F<CheckEdit>(f, "ck_NotCome").Checked = true;      // 只查未送达（无签收）
                f.Serach();
                Assert.Equal(new[] { "9000000001", "9000000002" }, Values(view, "BILL_CODE"));
            });
        }

        [Fact]
        public void GetProblemQuery_SavedReplyShowsWhenQueriedAgain()
        {
            FrmGetProblemQuery f = TestEnv.Open<FrmGetProblemQuery>("WD001");
            TestEnv.Ui(() =>
            {
                GridView view = F<GridView>(f, "gv_Problem1");
                Func<int> at = () => Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["BILL_CODE"].ToString() == "9000000002");
                Range(f, "2024-03-01 00:00:00", "2024-03-06 23:59:59");
                f.Serach();
                view.FocusedRowHandle = at();
                F<MemoEdit>(f, "txt_PM_REVERSION").Text = "已联系收件人补发";
                F<CheckEdit>(f, "ck_PM_CHECKOK").Checked = true;
                Call(f, "btn_Save_Click", f, EventArgs.Empty);
                Assert.Contains("保存成功！", TestEnv.Messages);
                f.Serach();
                DataRow row = view.GetDataRow(at());
                Assert.Equal("已联系收件人补发|1|1|1", row["REVERSION"] + "|" + row["BL_CHECKOK"] + "|" + row["BL_SEE"] + "|" + row["BL_REVERSION"]);
            });
        }

        // ---------------------------------------------------------------- 急件追踪维护

        [Fact]
        public void DispatchTracking_QueryShowsTheRules()
        {
            FrmDispatchTrackingMaintain f = TestEnv.Open<FrmDispatchTrackingMaintain>();
            TestEnv.Ui(() =>
            {
                f.Serach();
                GridView view = F<GridView>(f, "gv_TRACK");
                Assert.True(view.RowCount >= 2);
                Assert.Contains("次日达", Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["DISPATCH_TIME_RANGE_NAME"].ToString()));
            });
        }

        [Fact]
        public void DispatchTracking_AddModifyDeleteAreSaved()
        {
            FrmDispatchTrackingMaintain f = TestEnv.Open<FrmDispatchTrackingMaintain>();
            TestEnv.Ui(() =>
            {
                f.Serach();
                f.Add();
                Set(F<Control>(f, "txt_ALLOW_TIME_START"), "08:00:00");
                Set(F<Control>(f, "txt_ALLOW_DATE_END"), DateTime.Now.ToString("yyyy-MM-dd"));
                Set(F<Control>(f, "txt_ALLOW_TIME_END"), "17:00:00");
                Set(F<Control>(f, "txt_DISPATCH_TIME_RANGE_NAME"), "当日达");
                Set(F<Control>(f, "txt_DISPATCH_TIME_RANGE"), "6");
                Set(F<Control>(f, "mem_DESTINATION"), "上海张江网点");
                Set(F<Control>(f, "txt_FINE_MONEY"), "80");
                f.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("80", Rows("TAB_EMERGENCY_BILL_TRACK_MT", "DISPATCH_TIME_RANGE_NAME", "当日达").Rows[0]["FINE_MONEY"].ToString());
            TestEnv.Ui(() =>
            {
                f.Serach();
                GridView view = F<GridView>(f, "gv_TRACK");
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["DISPATCH_TIME_RANGE_NAME"].ToString() == "当日达");
                f.Modify();
                Set(F<Control>(f, "txt_FINE_MONEY"), "100");
                Set(F<Control>(f, "txt_DISPATCH_TIME_RANGE"), "24");
                f.Save();
            });
            DataRow saved = Rows("TAB_EMERGENCY_BILL_TRACK_MT", "DISPATCH_TIME_RANGE_NAME", "当日达").Rows[0];
            Assert.Equal("100", saved["FINE_MONEY"].ToString());
            Assert.Equal(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd") + " 17:00:00", saved["DISPATCH_TIME"].ToString());   // 24 hours after the end
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd") + " 17:00:00", saved["ALLOW_TIME_END"].ToString());   // the modified row keeps one time
            TestEnv.Ui(() =>
            {
                GridView view = F<GridView>(f, "gv_TRACK");
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["DISPATCH_TIME_RANGE_NAME"].ToString() == "当日达");
                view.SelectRow(view.FocusedRowHandle);
                f.Delete();
                f.Save();
            });
            Assert.Equal(0, Rows("TAB_EMERGENCY_BILL_TRACK_MT", "DISPATCH_TIME_RANGE_NAME", "当日达").Rows.Count);
        }

        [Fact]
        public void DispatchTracking_RefusesAnEmptyStartTime()
        {
            FrmDispatchTrackingMaintain f = TestEnv.Open<FrmDispatchTrackingMaintain>();
            TestEnv.Ui(() =>
            {
                f.Add();
                f.Save();
                Assert.Contains("允许登记开始时间不能为空", TestEnv.Messages);
                f.Revocation();
            });
        }

        // ---------------------------------------------------------------- 查询

        [Fact]
        public void DataModifyRecordQuery_ShowsTheRecordsOfTheSite()
        {
            FrmDataModifyRecordQuery f = TestEnv.Open<FrmDataModifyRecordQuery>();
            TestEnv.Ui(() =>
            {
                F<TextEdit>(f, "ubtn_MODIFY_SITE").Text = "上海浦东网点";
                F<ComboBoxEdit>(f, "cb_MODIFY_TABLE_NAME").Text = "运单表";
                F<ComboBoxEdit>(f, "cb_OPERATION_TYPE").Text = "--全部--";
                Range(f, "2024-03-01 00:00:00", "2024-03-04 00:00:00", "txt_beginDate", "txt_endDate");
                f.Serach();
                Assert.Contains("日期范围应在三天以内", TestEnv.Messages);
                Range(f, "2024-03-01 00:00:00", "2024-03-03 23:59:59", "txt_beginDate", "txt_endDate");
                f.Serach();
                Assert.Equal(new[] { "9000000001", "9000000002" }, Values(F<GridView>(f, "gv_DataModifyRecordQuery"), "BILL_CODE"));
            });
        }

        [Fact]
        public void EmergencyBillTrack_SummaryOpensTheBillsOfADestinationInTheRange()
        {
            FrmEmergencyBillTrackQrySta f = TestEnv.Open<FrmEmergencyBillTrackQrySta>("WD001");
            TestEnv.Ui(() =>
            {
                F<TextEdit>(f, "cur_DESTINATION").Text = "上海浦东网点";
                Range(f, "2024-03-01 00:00:00", "2024-03-07 23:59:59", "date_Begin");
                f.Serach();
                GridView sum = F<GridView>(f, "gv_Summary");
                sum.FocusedRowHandle = 0;
                Call(f, "gv_Summary_RowClick", sum, DoubleClick(0));
                Assert.Equal(new[] { "9000000011", "9000000012" }, Values(F<GridView>(f, "gv_Detail"), "BILL_CODE"));
            });
        }

        [Fact]
        public void EmergencyBillTrack_SummaryCountsEachDestinationsBillsFinedAndNot()
        {
            FrmEmergencyBillTrackQrySta f = TestEnv.Open<FrmEmergencyBillTrackQrySta>("WD001");
            TestEnv.Ui(() =>
            {
                Range(f, "2024-03-01 00:00:00", "2024-03-07 23:59:59", "date_Begin");
                f.Serach();
                GridView sum = F<GridView>(f, "gv_Summary");
                Assert.Equal(new[] { "上海张江网点:1/0/1", "上海浦东网点:2/1/1" }, Enumerable.Range(0, sum.RowCount).Select(sum.GetDataRow)
                    .Select(r => r["DESTINATION"] + ":" + r["EMERGENCY_BILL_TRACK_COUNT"] + "/" + r["SUCCESS_FINE"] + "/" + r["FAIL_FINE"]).OrderBy(x => x));
            });
        }

        // ---------------------------------------------------------------- 资料下载

        [Fact]
        public void DataDownLoad_QueryListsTheDocumentsAndTheirKinds()
        {
            FrmDataDownLoad f = TestEnv.Open<FrmDataDownLoad>();
            TestEnv.Ui(() =>
            {
                f.Serach();
                GridView view = F<GridView>(f, "gv_DownLoad");
                Assert.Contains("网点操作手册", Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["DATA_NAME"].ToString()));
                DevExpress.XtraTreeList.TreeList tree = F<DevExpress.XtraTreeList.TreeList>(f, "tree_Site");
                Assert.Equal(2, tree.Nodes[0].Nodes.Count);
            });
        }

        /// <summary>Points the cached upload/download settings at the test's server (the seed names the default port).</summary>
        static void FilesToTestServer()
        {
            string url = "http://127.0.0.1:" + TestEnv.Port;
            new SQLiteBusiness().GetSqlExec("update TAB_SHARE_SET set SHARE_VALUE = '" + url + "/' where SHARE_NAME in ('UploadPicUrl','DownloadUrl')");
            new SQLiteBusiness().GetSqlExec("update T_BASE_SYSPARAM set SM_VALUE = '" + url + "/' where SM_KEY = 'NobillUrl2'");
        }

        static string TempFile(string ext, string text)
        {
            string path = Path.Combine(TestEnv.Dir, Guid.NewGuid().ToString("N") + ext);
            File.WriteAllText(path, text);
            return path;
        }

        // ---------------------------------------------------------------- 资料下载管理

        [Fact]
        public void DownLoadManager_PublishedFileIsListedAndDownloaded()
        {
            FrmDownLoadManager f = TestEnv.Open<FrmDownLoadManager>();
            TestEnv.Ui(FilesToTestServer);
            string file = TempFile(".txt", "网点操作手册第二版");
            bool busy = false;
            TestEnv.OnDialog = d =>
            {
                if (PickFile(d, file)) return true;
                if (!(d is FrmAddDownLoad add) || busy) return false;
                busy = true;
                F<ComboBoxEdit>(add, "txt_MODULAR_NAME").Text = "操作手册";
                F<TextEdit>(add, "txt_DATA_NAME").Text = "网点操作手册第二版";
                F<TextEdit>(add, "txt_DOWNLOAD_SITE").Text = ";上海浦东网点;";
                F<MemoEdit>(add, "mme_REMARK").Text = "新版手册";
                Later(add, () =>
                {
                    Call(add, "sb_Data_Click", add, EventArgs.Empty);
                    Call(add, "sb_Send_Click", add, EventArgs.Empty);
                });
                return true;
            };
            try
            {
                TestEnv.Ui(() => f.Add());
            }
            finally { TestEnv.OnDialog = null; }
            DataRow row = Rows("TAB_DATADOWNLOAD", "DATA_NAME", "网点操作手册第二版").Rows.Cast<DataRow>().Single();
            Assert.Equal("操作手册", row["MODULAR_NAME"]);

            FrmDataDownLoad list = TestEnv.Open<FrmDataDownLoad>();
            string saved = Path.Combine(TestEnv.Dir, "下载的手册.txt");
            busy = false;
            TestEnv.OnDialog = d =>
            {
                if (!(d is FrmDownLoad dl) || busy) return false;
                busy = true;
                F<TextEdit>(dl, "txt_SavePath").Text = saved;
                Later(dl, () => Call(dl, "sb_DownLoad_Click", dl, EventArgs.Empty));
                return true;
            };
            try
            {
                TestEnv.Ui(() =>
                {
                    list.Serach();
                    GridView view = F<GridView>(list, "gv_DownLoad");
                    int r = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["DATA_NAME"].ToString() == "网点操作手册第二版");
                    view.FocusedRowHandle = r;
                    Call(list, "gv_DownLoad_RowClick", view, DoubleClick(r));
                });
            }
            finally { TestEnv.OnDialog = null; }
            Assert.Contains("下载成功！", TestEnv.Messages);
            Assert.Equal("网点操作手册第二版", File.ReadAllText(saved));
            Assert.Equal("1", Rows("TAB_DATADOWNLOAD", "DATA_NAME", "网点操作手册第二版").Rows[0]["DOWNLOAD_COUNT"].ToString());
        }

        [Fact]
        public void DownLoadManager_RefusesAnEmptyTitleAndDeletesADocument()
        {
            FrmDownLoadManager f = TestEnv.Open<FrmDownLoadManager>();
            bool busy = false;
            TestEnv.OnDialog = d =>
            {
                if (!(d is FrmAddDownLoad add) || busy) return false;
                busy = true;
                F<ComboBoxEdit>(add, "txt_MODULAR_NAME").Text = "操作手册";
                Later(add, () =>
                {
                    Call(add, "sb_Send_Click", add, EventArgs.Empty);
                    add.Close();
                });
                return true;
            };
            try { TestEnv.Ui(() => f.Add()); }
            finally { TestEnv.OnDialog = null; }
            Assert.Contains("下载标题不能为空！", TestEnv.Messages);
            TestEnv.Ui(() =>
            {
                f.Serach();
                GridView view = F<GridView>(f, "gv_DownLoad");
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["DATA_CODE"].ToString() == "DL-0002");
                view.SelectRow(view.FocusedRowHandle);
                f.Delete();
                f.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal(0, Rows("TAB_DATADOWNLOAD", "DATA_CODE", "DL-0002").Rows.Count);
        }

        // ---------------------------------------------------------------- 短信

        [Fact]
        public void SMSSend_SendsTheMessageAndRefusesABadNumber()
        {
            FrmSMSSend f = TestEnv.Open<FrmSMSSend>("WD001");
            TestEnv.Ui(() =>
            {
                F<ComboBoxEdit>(f, "cb_ME_PHONE").Text = "123";
                F<MemoEdit>(f, "mme_ME_CONTENT").Text = "您的快件已签收";
                Call(f, "sbtn_Send_Click", f, EventArgs.Empty);
                Assert.Contains("您输入的号码存在无效号码,请检查。", TestEnv.Messages);
            });
            TestEnv.Ui(() =>
            {
                F<ComboBoxEdit>(f, "cb_ME_PHONE").Text = "13812345678";
                F<MemoEdit>(f, "mme_ME_CONTENT").Text = "您的快件已签收";
                Call(f, "sbtn_Send_Click", f, EventArgs.Empty);
                Assert.Contains("短信发送成功。", TestEnv.Messages);
            });
            DataRow sent = Rows("TAB_MESSAGES", "PHONE", "13812345678").Rows.Cast<DataRow>().Single();
            Assert.Equal("您的快件已签收", sent["CONTENT"]);
            Assert.Equal(1, new SQLiteBusiness(true).GetSqliteData("T_SERVICE_MESSAGE", " and PHONE = '13812345678'").Rows.Count);
        }

        [Fact]
        public void SMSSend_ImportReadsThePhoneNumbers()
        {
            FrmSMSSend f = TestEnv.Open<FrmSMSSend>("WD001");
            string file = Path.Combine(TestEnv.Dir, "phones.xls");
            DataTable phones = new DataTable("号码");
            phones.Columns.Add("Phone");
            phones.Rows.Add("13800000011");
            phones.Rows.Add("13800000012");
            DataTable cols = new DataTable();
            cols.Columns.Add("Name");
            cols.Columns.Add("Caption");
            cols.Rows.Add("Phone", "手机号码");
            Assert.True(ExcelHelper.ExportDataTableToExcel(file, phones, "号码", cols, null));
            bool busy = false;
            TestEnv.OnDialog = d =>
            {
                if (PickFile(d, file)) return true;
                if (!(d is FrmExcelLeading lead) || busy) return false;
                busy = true;
                Later(lead, () =>
                {
                    Call(lead, "sbtn_SelectFile_Click", lead, EventArgs.Empty);
                    Call(lead, "sbtn_Excel_Click", lead, EventArgs.Empty);
                });
                return true;
            };
            try
            {
                TestEnv.Ui(() =>
                {
                    ToolStrip bar = TestEnv.Main.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip) && !(t is StatusStrip));
                    bar.Items["btnImport"].PerformClick();
                    // 短信发送 has 导入 but no 保存 right: it stays in its browse state, 导入 offered again
                    Assert.True(bar.Items["btnImport"].Enabled);
                });
            }
            finally { TestEnv.OnDialog = null; }
            TestEnv.Ui(() => Assert.Equal("13800000011；13800000012；", F<MemoEdit>(f, "mme_Detail").Text));
            // 发送 goes to the imported numbers
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(f, "mme_ME_CONTENT").Text = "导入号码通知";
                Call(f, "sbtn_Send_Click", f, EventArgs.Empty);
                Assert.Contains("短信发送成功。", TestEnv.Messages);
            });
            Assert.Equal("导入号码通知", Rows("TAB_MESSAGES", "PHONE", "13800000012").Rows.Cast<DataRow>().Single()["CONTENT"]);
        }

        [Fact]
        public void CommonlyLanguage_AddsAndDeletesAPhrase()
        {
            FrmSMSSend f = TestEnv.Open<FrmSMSSend>("WD001");
            bool busy = false;
            List<int> counts = new List<int>();
            TestEnv.OnDialog = d =>
            {
                if (!(d is FrmCommonlyLanguage cl) || busy) return false;
                busy = true;
                GridView view = F<GridView>(cl, "gv_Language");
                counts.Add(view.RowCount);
                Later(cl, () =>
                {
                    Call(cl, "sb_Add_Click", cl, EventArgs.Empty);
                    F<TextEdit>(cl, "txt_MSG_GENERAL_CONTENT").Text = "快件已到网点，请来取件。";
                    Call(cl, "sb_Add_Click", cl, EventArgs.Empty);
                    counts.Add(view.RowCount);
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["MSG_GENERAL_CODE"].ToString() == "100002");
                    Call(cl, "sb_Delete_Click", cl, EventArgs.Empty);
                    counts.Add(view.RowCount);
                    cl.Close();
                });
                return true;
            };
            try { TestEnv.Ui(() => Call(f, "sb_Phrase_Click", f, EventArgs.Empty)); }
            finally { TestEnv.OnDialog = null; }
            Assert.Contains("请输入常用短语！", TestEnv.Messages);
            Assert.Equal(new[] { 2, 3, 2 }, counts.ToArray());
            Assert.Equal(1, Rows("TAB_MSG_GENERAL", "MSG_GENERAL_CONTENT", "快件已到网点，请来取件。").Rows.Count);
            Assert.Equal(0, Rows("TAB_MSG_GENERAL", "MSG_GENERAL_CODE", "100002").Rows.Count);
        }

        // ---------------------------------------------------------------- 公共发送

        [Fact]
        public void CommonSendMessage_SendsTheNoticeAndRefusesAnEmptyTitle()
        {
            FrmCommonSendMessage f = TestEnv.Open<FrmCommonSendMessage>();
            TestEnv.Ui(() =>
            {
                F<UserRichEdit>(f, "ure_CONTENT3").RichEditControl.Text = "请各网点做好防汛工作。";
                F<MemoEdit>(f, "me_REC_SITE").Text = ";上海浦东网点;上海张江网点;";
                typeof(FrmCommonSendMessage).GetField("isSelectSite", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, false);
                Call(f, "sb_Send_Click", f, EventArgs.Empty);
                Assert.Contains("请输入标题！", TestEnv.Messages);
            });
            TestEnv.Ui(() =>
            {
                F<TextEdit>(f, "txt_NE_TITLE3").Text = "防汛通知";
                F<CheckEdit>(f, "ck_BL_MUST_SEE").Checked = true;
                Call(f, "sb_Send_Click", f, EventArgs.Empty);
                Assert.Contains("发送成功！", TestEnv.Messages);
                Assert.False(F<CheckEdit>(f, "ck_BL_MUST_SEE").Checked);
            });
            DataRow notice = Rows("TAB_NOTICE", "TITLE", "防汛通知").Rows.Cast<DataRow>().Single();
            Assert.Equal("公告", notice["NOTICE_NAME"]);
            Assert.Contains("上海浦东网点", notice["REC_SITE"].ToString());
        }

        // ---------------------------------------------------------------- 异常报备、无头件、查询记录

        [Fact]
        public void ExceptionReportBackUp_SavesTheReportAndRefusesAnEmptyTitle()
        {
            FrmExceptionReportBackUp f = TestEnv.Open<FrmExceptionReportBackUp>("WD001");
            TestEnv.Ui(() =>
            {
                f.Add();
                Set(F<TextEdit>(f, "txt_REPORT_CONTENT"), "暴雨导致派送延误");
                f.Save();
                Assert.Contains("异常主题不能为空", TestEnv.Messages);
            });
            TestEnv.Ui(() =>
            {
                Set(F<TextEdit>(f, "txt_REPORT_TITLE"), "暴雨报备");
                f.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Rows("TAB_NOREPORT", "REPORT_TITLE", "暴雨报备").Rows.Cast<DataRow>().Single();
            Assert.Equal("上海浦东网点", saved["CREATE_SITE"]);
        }

        [Fact]
        public void NoHeadRegister_UploadsThePictureAndRefusesAnEmptyContact()
        {
            FrmNoHeadRegister f = TestEnv.Open<FrmNoHeadRegister>("WD001");
            TestEnv.Ui(FilesToTestServer);
            TestEnv.Ui(() =>
            {
                Call(f, "sb_Upload_Click", f, EventArgs.Empty);
                Assert.Contains("联系人不能为空！", TestEnv.Messages);
            });
            string picture = TempFile(".jpg", "jpeg");
            TestEnv.OnDialog = d => PickFile(d, picture);
            string code = null;
            try
            {
                TestEnv.Ui(() =>
                {
                    code = F<TextEdit>(f, "txt_Code").Text;
                    F<TextEdit>(f, "text_DECLARER_MAN").Text = "王师傅";
                    F<TextEdit>(f, "text_PHONE").Text = "13600000001";
                    Call(f, "sb_AddPicture_Click", f, EventArgs.Empty);
                    Call(f, "sb_Upload_Click", f, EventArgs.Empty);
                });
            }
            finally { TestEnv.OnDialog = null; }
            DataRow saved = Rows("TAB_NOBILL", "BILL_NUMBER", code).Rows.Cast<DataRow>().Single();
            Assert.Equal("王师傅", saved["CONTACTS"]);
            Assert.True(File.Exists(Path.Combine(TestEnv.Dir, "files", saved["PIC_PATCH"].ToString())));
        }

        [Fact]
        public void QueryRecordHandle_QuerySaveAndDelete()
        {
            FrmQueryRecordHandle f = TestEnv.Open<FrmQueryRecordHandle>();
            TestEnv.Ui(() =>
            {
                F<TextEdit>(f, "ubtn_RESP_SITE").Text = "上海浦东网点";
                Range(f, "2024-03-01 00:00:00", "2024-03-05 23:59:59");
                f.Serach();
                GridView view = F<GridView>(f, "gv_QueryRecordHandle");
                Assert.Equal(new[] { "9000000001", "9000000002" }, Values(view, "BILL_CODE"));
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["BILL_CODE"].ToString() == "9000000001");
                Set(F<TextEdit>(f, "txt_DEAL_RESULT"), "已告知客户位置");
                f.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("已告知客户位置", Rows("TAB_QUERY_RECOUD", "BILL_CODE", "9000000001").Rows[0]["DEAL_RESULT"]);
            TestEnv.Ui(() =>
            {
                GridView view = F<GridView>(f, "gv_QueryRecordHandle");
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["BILL_CODE"].ToString() == "9000000002");
                view.SelectRow(view.FocusedRowHandle);
                f.Delete();
                f.Save();
            });
            Assert.Equal(0, Rows("TAB_QUERY_RECOUD", "BILL_CODE", "9000000002").Rows.Count);
        }

        // ---------------------------------------------------------------- 批量问题件、分拨中心问题件

        [Fact]
        public void BatchProblemEntering_BuildsRowsFromTheBillsAndSavesThem()
        {
            FrmBatchProblemEntering f = TestEnv.Open<FrmBatchProblemEntering>("WD001");
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(f, "txt_PM_CODE").Text = "9000000031\r\n9000000031";
                F<TextEdit>(f, "ube_PM_TYPE").Text = "延误";
                F<TextEdit>(f, "txt_PM_CAUSE").Text = "批量登记";
                Call(f, "btnBatch_Click", f, EventArgs.Empty);
                Assert.Contains("9000000031单号重复！", TestEnv.Messages);
            });
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(f, "txt_PM_CODE").Text = "9000000032";
                F<TextEdit>(f, "ube_PM_TYPE").Text = "延误";
                F<TextEdit>(f, "txt_PM_CAUSE").Text = "批量登记";
                Call(f, "btnBatch_Click", f, EventArgs.Empty);
                f.Save();
                Assert.Contains("有记录通知网点为空，不允许保存，请选择！", TestEnv.Messages);
                f.Revocation();
            });
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(f, "txt_PM_CODE").Text = "9000000006\r\n9000000007";
                F<TextEdit>(f, "ube_PM_TYPE").Text = "延误";
                F<TextEdit>(f, "txt_PM_CAUSE").Text = "批量登记";
                Call(f, "btnBatch_Click", f, EventArgs.Empty);
                GridView view = F<GridView>(f, "gv_Problem");
                Assert.Equal(2, view.RowCount);
                Assert.Equal(new[] { "上海张江网点", "上海张江网点" }, new[] { view.GetDataRow(0)["SEND_SITE"], view.GetDataRow(1)["SEND_SITE"] });
                f.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal(2, Rows("TAB_PROBLEM", "PROBLEM_CAUSE", "批量登记").Rows.Count);
        }

        [Fact]
        public void CenterProblemRegister_FillsTheBillAndSavesAndRefusesAnEmptyBillCode()
        {
            FrmCenterProblemRegister f = TestEnv.Open<FrmCenterProblemRegister>("ZX001");
            TestEnv.Ui(() =>
            {
                f.Save();
                Assert.Contains("运单编号不能为空！", TestEnv.Messages);
            });
            TestEnv.Ui(() =>
            {
                Set(F<TextEdit>(f, "txt_BILL_CODE"), "9000000021");
                Leave(F<Control>(f, "txt_BILL_CODE"));
                Assert.Equal("上海张江网点", F<TextEdit>(f, "ube_SEND_SITE").Text);
                Set(F<TextEdit>(f, "txt_PROBLEM_TITLE"), "中心破损");
                Set(F<TextEdit>(f, "txt_PROBLEM_CAUSE"), "分拨时外包装破损");
                f.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Rows("TAB_PROBLEM", "BILL_CODE", "9000000021").Rows.Cast<DataRow>().Single();
            Assert.Equal("分拨中心问题件登记", saved["TYPE"]);
            Assert.Equal("上海中心", saved["REGISTER_SITE"]);
        }

        [Fact]
        public void CenterProblemRegister_SavedProblemReachesTheChosenReceivingSite()
        {
            FrmCenterProblemRegister f = TestEnv.Open<FrmCenterProblemRegister>("ZX001");
            TestEnv.Ui(() =>
            {
                Set(F<TextEdit>(f, "txt_BILL_CODE"), "9006000001");
                Leave(F<Control>(f, "txt_BILL_CODE"));
                Assert.Equal("上海浦东网点", F<TextEdit>(f, "ube_SEND_SITE").Text);
                // 保存 with a cell's editor open: the focus Save() puts on 运单编号 stays there, its Leave comes after the send
                F<Control>(f, "gc_Recharge").Focus();
                F<GridView>(f, "gv_Recharge").ShowEditor();
                Set(F<TextEdit>(f, "ube_REC_SITE"), "上海张江网点");
                Set(F<TextEdit>(f, "txt_PROBLEM_TITLE"), "中心错分");
                Set(F<TextEdit>(f, "txt_PROBLEM_CAUSE"), "分拨时错分张江");
                f.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            // 上海张江网点's 收到问题件查询 lists it, 上海浦东网点's does not
            foreach (string user in new[] { "WD002", "WD001" })
            {
                FrmGetProblemQuery q = TestEnv.Open<FrmGetProblemQuery>(user);
                TestEnv.Ui(() =>
                {
                    F<MemoEdit>(q, "memo_PM_CODE").Text = "9006000001";
                    q.Serach();
                    Assert.Equal(user == "WD002" ? new[] { "分拨时错分张江" } : new string[0], Values(F<GridView>(q, "gv_Problem1"), "PROBLEM_CAUSE"));
                });
            }
        }

        // ---------------------------------------------------------------- 导出

        [Fact]
        public void GetProblemQuery_ExportWritesTheShownRows()
        {
            FrmGetProblemQuery f = TestEnv.Open<FrmGetProblemQuery>("WD001");
            string file = Path.Combine(TestEnv.Dir, "problems.xls");
            bool busy = false;
            TestEnv.OnDialog = d =>
            {
                if (PickFile(d, file)) return true;
                if (!(d is FrmExportGrid grid) || busy) return false;
                busy = true;
                F<CheckEdit>(grid, "ck_isOpen").Checked = false;
                Call(grid, "sbtn_SelectAll_Click", grid, EventArgs.Empty);
                Later(grid, () =>
                {
                    Call(grid, "sbtn_Excel_Click", grid, EventArgs.Empty);
                    grid.DialogResult = DialogResult.Cancel;
                });
                return true;
            };
            try
            {
                TestEnv.Ui(() =>
                {
                    F<MemoEdit>(f, "memo_PM_CODE").Text = "9000000002";
                    f.Serach();
                    f.Export();
                });
            }
            finally { TestEnv.OnDialog = null; }
            DataTable sheets = new DataTable();
            DataTable read = ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0];
            Assert.Equal("9000000002", read.Rows[0]["运单编号"]);
        }

        // ---------------------------------------------------------------- 按 SQL 接口查询的界面

        [Fact]
        public void InterfaceQueryScreens_RefuseAnEndBeforeTheStartAndQueryOtherwise()
        {
            TestEnv.Login();
            foreach (Type t in new[] { typeof(FrmComplaintsQuery), typeof(FrmComplaintRoomRuery), typeof(FrmComplaintsStatistics), typeof(FrmAdvancePaymentQuery),
                typeof(FrmNoBillClaimAndConfirm), typeof(FrmShareInfo), typeof(Invoicing.FrmSiteInvoicQuery), typeof(Invoicing.FrmSiteInvoicAudit), typeof(FrmHeadquartersArbitrationComplaint) })
            {
                BaseFrm f = TestEnv.Ui(() =>
                {
                    TestEnv.Main.OpenForm(t.FullName, "009_TALTARIA", t.Name);
                    return (BaseFrm)TestEnv.Main.MdiChildren.First(x => x.GetType() == t);
                });
                string start = t.Namespace.EndsWith("Invoicing") ? "date_Begin" : "date_Start";
                TestEnv.Ui(() =>
                {
                    F<DateEdit>(f, start).Text = "2024-03-10 00:00:00";
                    F<DateEdit>(f, "date_End").Text = "2024-03-01 00:00:00";
                    f.Serach();
                    Assert.True(TestEnv.Messages.Contains("结束时间不能早于开始时间！"), t.Name + ": " + string.Join(" / ", TestEnv.Messages));
                });
                TestEnv.Ui(() =>
                {
                    F<DateEdit>(f, start).Text = "2024-03-01 00:00:00";
                    F<DateEdit>(f, "date_End").Text = "2024-03-10 00:00:00";
                    f.Serach();
                    Assert.True(TestEnv.Messages.Count == 0, t.Name + ": " + string.Join(" / ", TestEnv.Messages));
                    f.Close();
                });
            }
        }

        // ---------------------------------------------------------------- 投诉、仲裁的查询

        [Fact]
        public void ComplaintsQuery_ShowsTheSitesComplaintsInTheRangeOrThoseOfTheBills()
        {
            FrmComplaintsQuery f = TestEnv.Open<FrmComplaintsQuery>("WD001");
            GridView gv = F<GridView>(f, "gv_SearchResult");
            TestEnv.Ui(() =>
            {
                Range(f, "2024-03-01 00:00:00", "2024-03-31 23:59:59");
                f.Serach();
                Assert.Equal(new[] { "E009-0001" }, Values(gv, "EXCEPTIONID"));
                F<CheckEdit>(f, "ck_code").Checked = true;
                F<MemoEdit>(f, "mme_code").Text = "9000000002\r\n9000000004";
                f.Serach();
                Assert.Equal(new[] { "E009-0002", "E009-0004" }, Values(gv, "EXCEPTIONID"));
            });
        }

        [Fact]
        public void ComplaintsStatistics_CountsTheComplaintsOfTheFinanceCentresSites()
        {
            FrmComplaintsStatistics f = TestEnv.Open<FrmComplaintsStatistics>("ZX001");
            TestEnv.Ui(() =>
            {
                Range(f, "2024-03-01 00:00:00", "2024-03-10 23:59:59");
                f.Serach();
                GridView gv = F<GridView>(f, "gv_SummaryStatistics");
                Assert.Equal(new[] { "上海中心", "上海张江网点", "上海浦东网点" }, Values(gv, "SITE_NAME"));
                DataRow zj = Enumerable.Range(0, gv.RowCount).Select(gv.GetDataRow).Single(r => r["SITE_NAME"].ToString() == "上海张江网点");
                Assert.Equal(new[] { "1", "0", "1", "2" }, new[] { "SUM_COUNT1", "NO_AGREE1", "FIRST_AGREE1", "SUM_COUNT2" }.Select(c => zj[c].ToString()));
                // 投诉方网点 alone; a count's click lists that site's complaints of the range only
                Set(F<Control>(f, "ubtn_SUPERIOR_FINANCE_CENTER"), "");
                Set(F<Control>(f, "ubtn_TYPE_NAME"), "上海浦东网点");
                f.Serach();
                Assert.Equal(new[] { "上海浦东网点" }, Values(gv, "SITE_NAME"));
                gv.FocusedRowHandle = 0;
                Call(f, "gv_SummaryStatistics_RowCellClick", gv, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, F<GridColumn>(f, "SUM_COUNT1"), null));
                Assert.Equal(new[] { "E009-0001" }, Values(F<GridView>(f, "gv_DetailData"), "EXCEPTIONID"));
            });
        }

        [Fact]
        public void HeadquartersArbitration_ShowsTheComplaintsOfAKindInTheRange()
        {
            FrmHeadquartersArbitrationComplaint f = TestEnv.Open<FrmHeadquartersArbitrationComplaint>("ZB001");
            TestEnv.Ui(() =>
            {
                Range(f, "2024-03-01 00:00:00", "2024-03-31 23:59:59");
                F<ComboBoxEdit>(f, "ddlBigType").Text = "质量类";
                f.Serach();
                Assert.Equal(new[] { "E009-0003" }, Values(F<GridView>(f, "bandedGridView2"), "EXCEPTIONID"));
                Assert.True(F<Control>(f, "gridControl4").Top >= F<Control>(f, "panelControl1").Bottom);   // the list is not under the search panel
                // 同区件: both sites in one area (总部 has none)
                F<ComboBoxEdit>(f, "ddlBigType").Text = "";
                F<ComboBoxEdit>(f, "cboAREA_NAME").Text = "同区件";
                f.Serach();
                Assert.Equal(new[] { "E009-0001", "E009-0002", "E009-0003" }, Values(F<GridView>(f, "bandedGridView2"), "EXCEPTIONID"));
                // switching 不同意 -> 同意 (不成立 -> 成立) keeps the new choice
                F<CheckEdit>(f, "ckBL_NO_AGREE1").Checked = true;
                F<CheckEdit>(f, "ckBL_AGREE1").Checked = true;
                F<CheckEdit>(f, "ckBL_NO_CHECK").Checked = true;
                F<CheckEdit>(f, "ckBL_CHECK").Checked = true;
                Assert.Equal("True False True False", string.Join(" ", new[] { "ckBL_AGREE1", "ckBL_NO_AGREE1", "ckBL_CHECK", "ckBL_NO_CHECK" }.Select(n => F<CheckEdit>(f, n).Checked)));
            });
        }

        /// <summary>总部初审's notice to the complained site goes out once, after the save: a save that the server refuses
        /// sends none, and saving the reviewed complaint again sends no second one.</summary>
        [Fact]
        public void HeadquartersArbitration_FirstReviewNoticeIsSentOnceAfterTheSave()
        {
            FrmHeadquartersArbitrationComplaint f = TestEnv.Open<FrmHeadquartersArbitrationComplaint>("ZB001");
            GridView gv = F<GridView>(f, "bandedGridView2");
            string title = null;
            Action review = () =>
            {
                F<CheckEdit>(f, "ckBILL_CODE").Checked = true;
                F<MemoEdit>(f, "memoBLL_CODE").Text = "9000000004";
                f.Serach();
                gv.FocusedRowHandle = 0;
                Call(f, "bandedGridView1_RowClick", gv, DoubleClick(0));
                F<CheckEdit>(f, "ckBL_AGREE1").Checked = true;
                F<MemoEdit>(f, "memoCENTER_RESULT_1").Text = "同意仲裁";
                title = "关于总部初审同意仲裁投诉通知：单号:" + F<TextEdit>(f, "txt_Bill_Code").Text;
                f.Save();
            };
            TestEnv.ServerSql("CREATE TRIGGER NO_EXCEPTION_E0090004 BEFORE UPDATE ON TAB_EXCEPTION1 WHEN NEW.EXCEPTIONID = 'E009-0004' BEGIN SELECT RAISE(ABORT, 'refused'); END");
            try { TestEnv.Ui(review); }
            finally { TestEnv.ServerSql("DROP TRIGGER IF EXISTS NO_EXCEPTION_E0090004"); }
            Assert.Equal(0, Rows("TAB_NOTICE", "TITLE", title).Rows.Count);
            TestEnv.Ui(() =>
            {
                review();
                Assert.Contains("提交成功！", TestEnv.Messages);
            });
            Assert.Equal(1, Rows("TAB_NOTICE", "TITLE", title).Rows.Count);
            TestEnv.Ui(() =>
            {
                review();
                Assert.Contains("提交成功！", TestEnv.Messages);
            });
            Assert.Equal(1, Rows("TAB_NOTICE", "TITLE", title).Rows.Count);
            Assert.Equal("1", Rows("TAB_EXCEPTION1", "EXCEPTIONID", "E009-0004").Rows[0]["BL_AGREE1"].ToString());
        }

        [Fact]
        public void HeadquartersAudit_ToolbarQueryShowsTheComplaintsInTheRangeOrThoseOfTheBills()
        {
            FrmHeadquartersAuditComplaint f = TestEnv.Open<FrmHeadquartersAuditComplaint>("ZB001");
            GridView gv = F<GridView>(f, "gv_ExceptionCheck1");
            TestEnv.Ui(() =>
            {
                ToolStripItem query = TestEnv.Main.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip) && !(t is StatusStrip)).Items["btnSerach"];
                Range(f, "2024-03-01 00:00:00", "2024-03-31 23:59:59");
                query.PerformClick();
                Assert.Equal(new[] { "E009-0001", "E009-0002", "E009-0003", "E009-0005" }, Values(gv, "EXCEPTIONID"));
                F<MemoEdit>(f, "memoBLL_CODE").Text = "9000000004\r\n9000000001";
                query.PerformClick();
                Assert.Equal(new[] { "E009-0001", "E009-0004" }, Values(gv, "EXCEPTIONID"));
                gv.FocusedRowHandle = 0;
                Call(f, "gv_ExceptionCheck1_RowClick", gv, DoubleClick(0));
                Assert.Equal(gv.GetDataRow(0)["QUESTION"], F<MemoEdit>(f, "memoQUESTION").Text);   // its details show
                Assert.True(F<Control>(f, "gc_ExceptionCheck1").Top >= F<Control>(f, "panelControl1").Bottom);   // the list is not under the search panel
            });
        }

        [Fact]
        public void HeadquartersAudit_RefusesAnEmptyOrReversedOrOverAMonthRange()
        {
            FrmHeadquartersAuditComplaint f = TestEnv.Open<FrmHeadquartersAuditComplaint>("ZB001");
            TestEnv.Ui(() =>
            {
                foreach (string[] r in new[] { new[] { "", "" }, new[] { "2024-03-10 00:00:00", "2024-03-01 00:00:00" }, new[] { "2024-03-01 00:00:00", "2024-04-01 00:00:00" } })
                {
                    Range(f, r[0], r[1]);
                    f.Serach();
                }
                Assert.Equal(new[] { "时间不能为空！", "结束时间不能早于开始时间！", "日期范围应在31天以内！" }, TestEnv.Messages);
                Assert.Equal(0, F<GridView>(f, "gv_ExceptionCheck1").RowCount);
            });
        }

        [Fact]
        public void AdvancePaymentQuery_ShowsTheCentresTransfersInTheRangeOrThoseOfTheBills()
        {
            FrmAdvancePaymentQuery f = TestEnv.Open<FrmAdvancePaymentQuery>("CW001");
            GridView gv = F<GridView>(f, "gv_AdvancePaymentQuery");
            TestEnv.Ui(() =>
            {
                Range(f, "2024-03-01 00:00:00", "2024-03-31 23:59:59");
                f.Serach();
                Assert.Equal(new[] { "E009-0002", "E009-0003" }, Values(gv, "EXCEPTIONID"));
                F<CheckEdit>(f, "checkANSI_CHARSET").Checked = true;
                Call(f, "checkANSI_CHARSET_Click", f, EventArgs.Empty);
                Assert.Equal(new[] { "1", "1" }, Values(gv, "BL_DEDUCT"));
                F<ComboBoxEdit>(f, "cb_BL_DEDUCT").Text = "已扣款";
                f.Serach();
                Assert.Equal(new[] { "E009-0003" }, Values(gv, "EXCEPTIONID"));
                F<CheckEdit>(f, "ck_code").Checked = true;
                F<MemoEdit>(f, "mme_code").Text = "9000000006\r\n9000000007";
                f.Serach();
                Assert.Equal(new[] { "E009-0006", "E009-0007" }, Values(gv, "EXCEPTIONID"));
            });
        }

        // ---------------------------------------------------------------- 无头件确认、资源上传、短信余额、短信查询

        [Fact]
        public void NoBillClaimAndConfirm_ShowsTheSitesClaimedDeclarationsInTheRange()
        {
            FrmNoBillClaimAndConfirm f = TestEnv.Open<FrmNoBillClaimAndConfirm>("WD001");
            TestEnv.Ui(() =>
            {
                Range(f, "2024-03-01 00:00:00", "2024-03-31 23:59:59");
                f.Serach();
                Assert.Equal(new[] { "NB009-0001" }, Values(F<GridView>(f, "gv_NotFirstBillClaimAndConfirm"), "BILL_NUMBER"));
            });
        }

        [Fact]
        public void ShareInfo_ShowsTheResourcesOfACentreInTheRange()
        {
            FrmShareInfo f = TestEnv.Open<FrmShareInfo>("ZB001");
            TestEnv.Ui(() =>
            {
                Range(f, "2024-03-01 00:00:00", "2024-03-31 23:59:59");
                F<ComboBoxEdit>(f, "txt_USE_CENTER1").Text = "客服管理中心";
                f.Serach();
                Assert.Equal(new[] { "客服话术手册" }, Values(F<GridView>(f, "gv_ShareInfo"), "NAME"));
                // 修改 adds a department to those already saved
                F<GridView>(f, "gv_ShareInfo").FocusedRowHandle = 0;
                f.Modify();
                CheckedListBoxControl centers = F<CheckedListBoxControl>(f, "txt_USE_CENTER");
                centers.SetItemChecked(3, true);   // 财务管理中心
                Leave(centers);
                f.Save();
            });
            Assert.Equal(";财务管理中心;客服管理中心;网络管理中心;", Rows("TAB_SHARED_RESOURCES", "GUID", "SR009-0001").Rows[0]["USE_CENTER"].ToString());
        }

        [Fact]
        public void MessageMoney_ShowsTheBalanceAndItsRecords()
        {
            FrmMessageMoney f = TestEnv.Open<FrmMessageMoney>("ZB001");
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "1000" }, Values(F<GridView>(f, "gv_Department1"), "M_COUNT"));
                Assert.Equal(new[] { "充值", "扣费" }, Values(F<GridView>(f, "gridView1"), "MONEY_TYPE"));
            });
        }

        [Fact]
        public void SMSQuery_RefusesAnEndBeforeTheStartCountsTheSiteTreeByMonthAndListsThePhones()
        {
            FrmSMSQuery f = TestEnv.Open<FrmSMSQuery>("WD001");
            TestEnv.Ui(() =>
            {
                Range(f, "2024-04-30 00:00:00", "2024-03-01 23:59:59");
                f.Serach();
                Assert.Equal(new[] { "结束时间不能早于开始时间！" }, TestEnv.Messages);
                Range(f, "2024-03-01 00:00:00", "2024-04-30 23:59:59");
                F<TextEdit>(f, "cur_search_site").Text = "";
                f.Serach();
                GridView month = F<GridView>(f, "gv_MonthCount");
                Assert.Equal(new[] { "2024-03:3", "2024-04:1" }, Enumerable.Range(0, month.RowCount).Select(i => month.GetDataRow(i)["MONTH"] + ":" + month.GetDataRow(i)["NUM"]).OrderBy(x => x));
                F<CheckEdit>(f, "ck_ME_PHONE").Checked = true;
                F<MemoEdit>(f, "mme_code").Text = "13900000013\r\n13900000014";
                F<DevExpress.XtraTab.XtraTabControl>(f, "xt_All").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(f, "xt_Detail");
                f.Serach();
                Assert.Equal(new[] { "13900000013" }, Values(F<GridView>(f, "gv_Detail"), "PHONE"));
            });
        }

        // ---------------------------------------------------------------- 网点开票统计查询

        [Fact]
        public void SiteInvoicQuery_FindsTheInvoicesOfTheBillsInTheSiteTree()
        {
            Invoicing.FrmSiteInvoicQuery f = TestEnv.Open<Invoicing.FrmSiteInvoicQuery>("ZX001");
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(f, "mme_BILL_CODE").Text = "9000000031\r\n9000000032\r\nSI202405010001";
                f.Serach();
                Assert.Equal(new[] { "SI202403020001", "SI202405010001" }, Values(F<GridView>(f, "gv1"), "SERIAL_NO"));
            });
        }

        // ---------------------------------------------------------------- 被投诉方查询与回复

        [Fact]
        public void ComplaintRoomRuery_RepliesOnceToAComplaint()
        {
            FrmComplaintRoomRuery f = TestEnv.Open<FrmComplaintRoomRuery>("WD002");
            GridView gv = F<GridView>(f, "gv_SearchResult");
            TestEnv.Ui(() =>
            {
                Range(f, "2024-03-01 00:00:00", "2024-03-31 23:59:59");
                f.Serach();
                Assert.Equal(new[] { "E009-0001", "E009-0002", "E009-0003", "E009-0005" }, Values(gv, "EXCEPTIONID"));
                int row = Enumerable.Range(0, gv.RowCount).First(i => gv.GetDataRow(i)["EXCEPTIONID"].ToString() == "E009-0001");
                gv.FocusedRowHandle = row;
                gv.SelectRow(row);
                F<MemoEdit>(f, "mme_BEANTI_RESULT").Text = "已联系客户致歉";
                Call(f, "simpleButton3_Click", f, EventArgs.Empty);
                Assert.Contains("保存成功！！", TestEnv.Messages);
            });
            Assert.Equal("已联系客户致歉", Rows("TAB_EXCEPTION1", "EXCEPTIONID", "E009-0001").Rows[0]["BEANTI_RESULT"]);
            TestEnv.Ui(() =>
            {
                int row = Enumerable.Range(0, gv.RowCount).First(i => gv.GetDataRow(i)["EXCEPTIONID"].ToString() == "E009-0001");
                gv.FocusedRowHandle = row;
                gv.SelectRow(row);
                Call(f, "simpleButton3_Click", f, EventArgs.Empty);
                Assert.Contains("已回复", TestEnv.Messages);
                // E009-0003 总部已仲裁: no reply
                row = Enumerable.Range(0, gv.RowCount).First(i => gv.GetDataRow(i)["EXCEPTIONID"].ToString() == "E009-0003");
                gv.FocusedRowHandle = row;
                gv.SelectRow(row);
                Call(f, "simpleButton3_Click", f, EventArgs.Empty);
                Assert.Contains("总部已仲裁，不允许回复！", TestEnv.Messages);
            });
        }

        /// <summary>仲裁's boxes fill and clear the arbitration site; the first review's site stays as it is.</summary>
        [Fact]
        public void ComplaintRoomRuery_ArbitrationBoxesFillTheArbitrationSiteOnly()
        {
            FrmComplaintRoomRuery f = TestEnv.Open<FrmComplaintRoomRuery>("WD002");
            GridView gv = F<GridView>(f, "gv_SearchResult");
            TestEnv.Ui(() =>
            {
                Range(f, "2024-03-01 00:00:00", "2024-03-31 23:59:59");
                f.Serach();
                gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).First(i => gv.GetDataRow(i)["EXCEPTIONID"].ToString() == "E009-0002");
                f.ShowDetail();
                string firstSite = F<TextEdit>(f, "txt_CENTER_SITE_1").Text;
                F<CheckEdit>(f, "chk_BL_CHECK").Checked = true;
                Assert.Equal(firstSite + "|上海张江网点", F<TextEdit>(f, "txt_CENTER_SITE_1").Text + "|" + F<TextEdit>(f, "txt_CENTER_CHECK_SITE").Text);
                F<CheckEdit>(f, "chk_BL_CHECK").Checked = false;
                Assert.Equal(firstSite + "|", F<TextEdit>(f, "txt_CENTER_SITE_1").Text + "|" + F<TextEdit>(f, "txt_CENTER_CHECK_SITE").Text);
                Assert.NotEqual("", firstSite);
            });
        }

        // ---------------------------------------------------------------- 中心报销登记

        [Fact]
        public void ReimBursementRegister_SavesTheClaimWithItsAttachment()
        {
            FromReimBursementRegister f = TestEnv.Open<FromReimBursementRegister>("ZB001");
            string file = Path.Combine(TestEnv.Dir, "receipt.jpg");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            TestEnv.Ui(() =>
            {
                f.Add();
                Set(F<CurButtonEdit>(f, "cub_SUBJECT_TYPE"), "办公费用");
                Leave(F<CurButtonEdit>(f, "cub_SUBJECT_TYPE"));
                Set(F<CurButtonEdit>(f, "cub_EXPENSE_NAME"), "办公用品");
                Leave(F<CurButtonEdit>(f, "cub_EXPENSE_NAME"));
                Set(F<SpinEdit>(f, "txt_EXPENSE_MONEY"), 120m);
                Set(F<MemoEdit>(f, "txt_EXPENSE_RESULT"), "购买文具");
                F<TextEdit>(f, "txt_path").Text = file;
                typeof(FromReimBursementRegister).GetField("FileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, file);
                f.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Rows("TAB_VERIFICATION", "REGISTER_SITE", "总部").Rows[0];
            Assert.Equal("办公用品", saved["EXPENSE_NAME"]);
            Assert.Equal("综合部", saved["EXPENSE_BUMEN"]);
            Assert.True(File.Exists(Path.Combine(TestEnv.Dir, "files", saved["FILE_PATH"].ToString())));
        }

        [Fact]
        public void ReimBursementRegister_RefusesASiteWithoutAnAccount()
        {
            FromReimBursementRegister f = TestEnv.Open<FromReimBursementRegister>("WD001");
            TestEnv.Ui(() =>
            {
                f.Add();
                Set(F<CurButtonEdit>(f, "cub_SUBJECT_TYPE"), "办公费用");
                Leave(F<CurButtonEdit>(f, "cub_SUBJECT_TYPE"));
                Set(F<CurButtonEdit>(f, "cub_EXPENSE_NAME"), "办公用品");
                Leave(F<CurButtonEdit>(f, "cub_EXPENSE_NAME"));
                Set(F<SpinEdit>(f, "txt_EXPENSE_MONEY"), 50m);
                Set(F<MemoEdit>(f, "txt_EXPENSE_RESULT"), "购买文具");
                F<TextEdit>(f, "txt_path").Text = "receipt.jpg";
                f.Save();
                Assert.Contains("该网点备用金未开户!", TestEnv.Messages);
            });
            Assert.Equal(0, Rows("TAB_VERIFICATION", "REGISTER_SITE", "上海浦东网点").Rows.Count);
        }

        // ---------------------------------------------------------------- 网点开票审核

        [Fact]
        public void SiteInvoicAudit_QueryShowsTheInvoicesAndSavesAPass()
        {
            Invoicing.FrmSiteInvoicAudit f = TestEnv.Open<Invoicing.FrmSiteInvoicAudit>("ZX001");
            GridView gv = F<GridView>(f, "gv1");
            TestEnv.Ui(() =>
            {
                Range(f, "2024-03-01 00:00:00", "2024-03-31 23:59:59", "date_Begin");
                f.Serach();
                Assert.Equal(new[] { "SI202403010001", "SI202403020001", "SI202403030001" }, Values(gv, "SERIAL_NO"));
                int row = Enumerable.Range(0, gv.RowCount).First(i => gv.GetDataRow(i)["SERIAL_NO"].ToString() == "SI202403010001");
                gv.FocusedRowHandle = row;
                GridColumn passed = F<GridColumn>(f, "BL_AUDIT_PASSED");
                Call(f, "gv1_RowCellClick", gv, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), row, passed, "0"));
                f.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Rows("TAB_SITE_INVOICING", "SERIAL_NO", "SI202403010001").Rows[0];
            Assert.Equal("1", saved["BL_AUDIT_PASSED"].ToString());
            Assert.Equal("上海中心", saved["AUDIT_SITE"]);
        }

        /// <summary>Runs the steps on a dialog after the dialog answerer has returned, so that the message boxes
        /// and file dialogs they open are answered as well.</summary>
        static void Later(Form dialog, Action steps) =>
            dialog.BeginInvoke(new Action(() => { try { steps(); } catch (Exception ex) { TestEnv.Messages.Add("error: " + ex.GetBaseException().Message); } }));

        /// <summary>Answers an open/save file dialog with the given file, as the user types it and presses its button.</summary>
        static bool PickFile(Form dialog, string path)
        {
            FieldInfo owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
            if (!(owner?.GetValue(dialog) is FileDialog fd)) return false;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fd)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fd)).PerformClick();
            return true;
        }
    }
}
