using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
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
    /// Part 001: complaints (query, reply, centre and head-office processing, finance deduction), the duty roster and
    /// the bill trace, through the screens as the main window opens them, against the stand-in server (seed.001.json).
    /// </summary>
    public class Part001Tests
    {
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        static void Click(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });

        static DataRow[] Server(string table, params string[] pairs)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) dic.Add(pairs[i], pairs[i + 1]);
            return TestEnv.Ui(() => HttpHelper.TransData(ServerName.ARBITRATION, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY")).Tables[table].Rows.Cast<DataRow>().ToArray());
        }

        static DataRow Complaint(string id) => Server("TAB_EXCEPTION", "EXCEPTIONID", id).Single();

        static List<DataRow> Rows(GridView view) => Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).ToList();

        static string[] Col(GridView view, string column) => Rows(view).Select(r => r[column].ToString()).ToArray();

        static int RowOf(GridView view, string id) => Rows(view).FindIndex(r => r["EXCEPTIONID"].ToString() == id);

        /// <summary>Focuses and selects the row of the complaint, as a click on it does.</summary>
        static void Select(GridView view, string id)
        {
            int row = RowOf(view, id);
            Assert.True(row >= 0, id + " not shown");
            foreach (int h in view.GetSelectedRows()) view.UnselectRow(h);
            view.FocusedRowHandle = row;
            view.SelectRow(row);
        }

        /// <summary>A click (clicks 1) or double click (2) on a cell of the grid, as the grid raises it.</summary>
        static void ClickCell(GridView view, GridColumn column, int row, int clicks)
        {
            view.FocusedRowHandle = row;
            DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().First();
            DataGridViewColumn dc = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == column);
            Rectangle r = grid.GetCellDisplayRectangle(dc.Index, row, false);
            typeof(GridView).GetMethod("RaiseRowClicks", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, r.X + 2, r.Y + 2, 0), row, column });
        }

        /// <summary>Runs the action on the UI thread; the next dialog of type T is answered by the given action (after the
        /// dialog handler's tick, so that the message boxes it shows get answered).</summary>
        static void WithDialog<T>(Action<T> answer, Action action) where T : Form
        {
            Exception error = null;
            TestEnv.OnDialog = f =>
            {
                if (!(f is T)) return false;
                TestEnv.OnDialog = null;
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    try { answer((T)f); } catch (Exception ex) { error = ex; }
                    if (f.Visible && !f.IsDisposed) f.DialogResult = DialogResult.Cancel;
                }));
                return true;
            };
            try { TestEnv.Ui(action); }
            finally { TestEnv.OnDialog = null; }
            if (error != null) throw new Exception(error.Message, error);
        }

        static string Text(Form f, string name) => Field<Control>(f, name).Text;

        /// <summary>Runs the screen's Export and writes what its export dialog offers to an Excel file; the rows read back.</summary>
        static DataTable ExportRows(BaseFrm frm)
        {
            string file = Path.Combine(TestEnv.Dir, Guid.NewGuid().ToString("N") + ".xls");
            WithDialog<FrmExportGrid>(dlg =>
            {
                Click(dlg, "sbtn_SelectAll_Click");
                Assert.True(ExcelHelper.ExportDataTableToExcel(file, Field<DataTable>(dlg, "dtInfo"), "table1", Field<DataTable>(dlg, "dtChoices"), null));
            }, () => frm.Export());
            DataTable sheets = new DataTable();
            return TestEnv.Ui(() => ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0]);
        }

        static void Bills(Form frm, string bills) => Field<MemoEdit>(frm, "mem_Number").Text = bills;

        /// <summary>Picks the date type and types the period, as a user does above a screen's grid.</summary>
        static void Period(Form frm, string type, string begin, string end)
        {
            Field<ComboBoxEdit>(frm, "date_Type").Text = type;
            Field<DateEdit>(frm, "date_begin").Text = begin;
            Field<DateEdit>(frm, "date_end").Text = end;
        }

        static string[] Ids(GridView view) => Col(view, "EXCEPTIONID");

        // ------------------------------------------------------------------ 投诉查询

        [Fact]
        public void ComplaintQuery_ShowsTheComplaintsOfTheChosenStatusOrBills()
        {
            FrmComplaintQuery frm = TestEnv.Open<FrmComplaintQuery>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Field<ComboBoxEdit>(frm, "cb_STATUS").Text = "已回复";
                Period(frm, "登记时间", "2024-05-04 00:00:00", "2024-05-31 23:59:59");
                frm.Serach();
                Assert.Contains("EX20240504", Ids(view));
                Assert.DoesNotContain("EX20240503", Ids(view));
                Assert.All(Col(view, "STATUS"), s => Assert.Equal("2", s));

                Bills(frm, "880000000004" + Environment.NewLine + "880000000002");
                frm.Serach();
                Assert.Equal(new[] { "880000000004", "880000000002" }, Col(view, "BILL_CODE"));
            });
        }

        [Fact]
        public void ComplaintQuery_PeriodAppliesToTheChosenDateType()
        {
            FrmComplaintQuery frm = TestEnv.Open<FrmComplaintQuery>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Period(frm, "登记时间", "2024-05-04 12:00:00", "2024-05-05 12:00:00");
                frm.Serach();
                Assert.Equal(new[] { "EX20240505" }, Ids(view));
                Period(frm, "回复时间", "2024-05-04 12:00:00", "2024-05-05 12:00:00");
                frm.Serach();
                Assert.Equal(new[] { "EX20240504" }, Ids(view));
            });
        }

        [Fact]
        public void ComplaintQuery_ACentresUserSeesItsSitesComplaintsOfTheTickedTypes()
        {
            FrmComplaintQuery frm = TestEnv.Open<FrmComplaintQuery>("ZX001");
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Period(frm, "登记时间", "2024-05-01 00:00:00", "2024-05-31 23:59:59");
                frm.Serach();
                Assert.Contains("EX20240501", Ids(view));
                Assert.DoesNotContain("EX20240512", Ids(view));
                CheckedListBoxControl types = Field<CheckedListBoxControl>(frm, "chk_EXCEPTION_TYPE");
                types.SetItemChecked(Enumerable.Range(0, types.Items.Count).First(i => types.GetItemText(types.Items[i]) == "服务态度"), true);
                frm.Serach();
                Assert.Contains("EX20240501", Ids(view));
                Assert.All(Col(view, "EXCEPTION_TYPE"), t => Assert.Equal("服务态度", t));
            });
        }

        [Fact]
        public void ComplaintQuery_RefusesAnEmptyOrReversedPeriod()
        {
            FrmComplaintQuery frm = TestEnv.Open<FrmComplaintQuery>();
            TestEnv.Ui(() =>
            {
                Field<DateEdit>(frm, "date_begin").Text = "";
                frm.Serach();
                Assert.Contains("时间不能为空！", TestEnv.Messages);
            });
            TestEnv.Ui(() =>
            {
                Field<DateEdit>(frm, "date_begin").Text = "2024-05-02 00:00:00";
                Field<DateEdit>(frm, "date_end").Text = "2024-05-01 00:00:00";
                frm.Serach();
                Assert.Contains("结束时间不能早于开始时间！", TestEnv.Messages);
            });
        }

        [Fact]
        public void HandlingScreens_RefuseAReversedPeriod()
        {
            foreach (BaseFrm frm in new BaseFrm[] { TestEnv.Open<FrmCenterComplaintHandle>(), TestEnv.Open<FrmComplaintReply>(),
                TestEnv.Open<FrmComplaintReplyHQ>(), TestEnv.Open<FrmComplaintFinanceHandle>(), TestEnv.Open<FrmComplaintFinanceHandleHQ>() })
                TestEnv.Ui(() =>
                {
                    Period(frm, "登记时间", "2024-05-02 00:00:00", "2024-05-01 00:00:00");
                    frm.Serach();
                    Assert.Contains("结束时间不能早于开始时间！", TestEnv.Messages);
                });
        }

        [Fact]
        public void ComplaintQuery_DeleteRemovesANewComplaintOnly()
        {
            FrmComplaintQuery frm = TestEnv.Open<FrmComplaintQuery>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Bills(frm, "880000000004");
                frm.Serach();
                Select(view, "EX20240504");
                frm.Delete();
                Assert.Contains("只可以删除“新建”状态下的投诉信息！", TestEnv.Messages);
            });
            Assert.Single(Server("TAB_EXCEPTION", "EXCEPTIONID", "EX20240504"));
            TestEnv.Ui(() =>
            {
                Bills(frm, "880000000008");
                frm.Serach();
                Select(view, "EX20240508");
                frm.Delete();
                Assert.Contains("数据删除成功！", TestEnv.Messages);
            });
            Assert.Empty(Server("TAB_EXCEPTION", "EXCEPTIONID", "EX20240508"));
        }

        [Fact]
        public void ComplaintQuery_ExportWritesTheShownRows()
        {
            FrmComplaintQuery frm = TestEnv.Open<FrmComplaintQuery>();
            TestEnv.Ui(() => { Bills(frm, "880000000004"); frm.Serach(); });
            DataTable exported = ExportRows(frm);
            Assert.Contains(exported.Rows.Cast<DataRow>(), r => r.ItemArray.Contains("880000000004"));
        }

        [Fact]
        public void ComplaintQuery_LookShowsTheSelectedComplaintAndNeedsASelection()
        {
            FrmComplaintQuery frm = TestEnv.Open<FrmComplaintQuery>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Bills(frm, "880000000004");
                frm.Serach();
                foreach (int h in view.GetSelectedRows()) view.UnselectRow(h);
                Click(frm, "sb_Look_Click");
                Assert.Contains("请选择查询单号！", TestEnv.Messages);
            });
            string bill = null, question = null;
            WithDialog<FrmComplaintSee>(dlg => { bill = Text(dlg, "txt_BILL_CODE"); question = Text(dlg, "mem_QUESTION"); }, () =>
            {
                Select(view, "EX20240504");
                Click(frm, "sb_Look_Click");
            });
            Assert.Equal("880000000004", bill);
            Assert.Equal("约定时间未上门派送", question);
        }

        [Fact]
        public void ComplaintQuery_DoubleClickOpensTheBillTraceAndReusesIt()
        {
            FrmComplaintQuery frm = TestEnv.Open<FrmComplaintQuery>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                foreach (Form f in TestEnv.Main.MdiChildren.Where(f => f is FrmExpressTraceQuery)) f.Close();
                Bills(frm, "880000000004");
                frm.Serach();
                ClickCell(view, view.Columns["BILL_CODE"], 0, 2);
                FrmExpressTraceQuery trace = TestEnv.Main.MdiChildren.OfType<FrmExpressTraceQuery>().Single();
                GridView traceView = Field<GridView>(trace, "gv_1");
                Assert.Equal(4, traceView.RowCount);
                Assert.All(Col(traceView, "BILL_CODE"), b => Assert.Equal("880000000004", b));

                frm.Activate();
                Bills(frm, "880000000002");
                frm.Serach();
                ClickCell(view, view.Columns["BILL_CODE"], 0, 2);
                Assert.Single(TestEnv.Main.MdiChildren.OfType<FrmExpressTraceQuery>());
                Assert.Equal("880000000002", Field<TextEdit>(trace, "txt_BILL_CODE").Text);
                Assert.Equal(new[] { "收件", "发件", "到件", "派件" }, Col(traceView, "SCAN_TYPE"));
            });
        }

        [Fact]
        public void ExpressTrace_RefusesAnEmptyBillCode()
        {
            TestEnv.Login();
            TestEnv.Ui(() =>
            {
                FrmExpressTraceQuery trace = new FrmExpressTraceQuery("") { MdiParent = TestEnv.Main };
                trace.Show();
                trace.Serach();
                Assert.Contains("请输入运单编号！", TestEnv.Messages);
                trace.Close();
            });
        }

        // ------------------------------------------------------------------ 被投诉网点回复（中心用户）

        [Fact]
        public void CenterHandle_QueryShowsUnrepliedComplaintsToCentresAndNothingToHeadOffice()
        {
            FrmCenterComplaintHandle frm = TestEnv.Open<FrmCenterComplaintHandle>("ZX001");
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Period(frm, "登记时间", "2024-05-02 00:00:00", "2024-05-11 23:59:59");
                frm.Serach();
                Assert.Contains("EX20240502", Ids(view));
                Assert.DoesNotContain("EX20240512", Ids(view));
                Assert.All(Col(view, "RELY_FLAG"), f => Assert.Equal("0", f));
            });
            TestEnv.Ui(() =>
            {
                string type = BaseInfoCommon.CurrentUser.TYPE;
                BaseInfoCommon.CurrentUser.TYPE = "总部";
                try
                {
                    Field<ComboBoxEdit>(frm, "cb_Type").Text = "已回复";
                    frm.Serach();
                    Assert.DoesNotContain("EX20240504", Col(view, "EXCEPTIONID"));
                }
                finally { BaseInfoCommon.CurrentUser.TYPE = type; }
            });
        }

        [Fact]
        public void CenterHandle_ReplyStoresTheResultAndRefusesAnEmptyOrRepeatedReply()
        {
            FrmCenterComplaintHandle frm = TestEnv.Open<FrmCenterComplaintHandle>("ZX001");
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() => { Bills(frm, "880000000001"); frm.Serach(); });
            List<string> shown = null;
            WithDialog<FrmComplaintReplyOperation>(dlg =>
            {
                Assert.Equal("880000000001", Text(dlg, "txt_BILL_CODE"));
                Click(dlg, "sb_Save_Click");
                shown = TestEnv.Messages.ToList();
                Field<MemoEdit>(dlg, "mem_BEANTI_RESULT").Text = "派件员已道歉";
                Click(dlg, "sb_Save_Click");
            }, () =>
            {
                Select(view, "EX20240501");
                Click(frm, "sb_Reply_Click");
                Assert.Contains("回复成功！", TestEnv.Messages);
                DataRow row = view.GetDataRow(RowOf(view, "EX20240501"));
                Assert.Equal("派件员已道歉", row["BEANTI_RESULT"].ToString());
                Assert.Equal("1", row["RELY_FLAG"].ToString());
            });
            Assert.Contains("调查结果不能为空！", shown);
            DataRow saved = Complaint("EX20240501");
            Assert.Equal("派件员已道歉", saved["BEANTI_RESULT"].ToString());
            Assert.Equal("中心员工", saved["BEANTI_MAN"].ToString());
            Assert.Equal("2", saved["STATUS"].ToString());

            TestEnv.Ui(() =>
            {
                Select(view, "EX20240501");
                Click(frm, "sb_Reply_Click");
                Assert.Contains("该数据已回复！", TestEnv.Messages);
            });
        }

        [Fact]
        public void CenterHandle_LookAndExport()
        {
            FrmCenterComplaintHandle frm = TestEnv.Open<FrmCenterComplaintHandle>("ZX001");
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() => { Bills(frm, "880000000002"); frm.Serach(); });
            string type = null;
            WithDialog<FrmComplaintSee>(dlg => type = Text(dlg, "txt_EXCEPTION_TYPE"), () =>
            {
                Select(view, "EX20240502");
                Click(frm, "sb_look_Click");
            });
            Assert.Equal("派送延误", type);
            Assert.Contains(ExportRows(frm).Rows.Cast<DataRow>(), r => r.ItemArray.Contains("880000000002"));
        }

        // ------------------------------------------------------------------ 中心投诉处理 / 总部

        [Fact]
        public void ComplaintReply_QueryShowsTheDepartmentsUncheckedComplaints()
        {
            FrmComplaintReply frm = TestEnv.Open<FrmComplaintReply>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Period(frm, "登记时间", "2024-05-01 00:00:00", "2024-05-10 23:59:59");
                frm.Serach();
                Assert.Contains("EX20240502", Ids(view));
                Assert.DoesNotContain("EX20240504", Ids(view));
                Assert.DoesNotContain("EX20240511", Ids(view));
                Assert.All(Rows(view), r => Assert.Equal("综合部", r["BEANTI_DEPARTMENT"].ToString()));
                Assert.All(Rows(view), r => Assert.Equal("0", r["BL_CENTERCHECK"].ToString()));
            });
        }

        [Fact]
        public void ComplaintReply_ProcessingStoresTheResultAndChecksItsInput()
        {
            FrmComplaintReply frm = TestEnv.Open<FrmComplaintReply>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Bills(frm, "880000000011");
                frm.Serach();
                Select(view, "EX20240511");
                Click(frm, "sb_Reply_Click");
                Assert.Contains("该数据已处理！", TestEnv.Messages);
                Bills(frm, "880000000003");
                frm.Serach();
            });
            List<string> shown = new List<string>();
            WithDialog<FrmComplaintProcessing>(dlg =>
            {
                Assert.Equal("经核实，中转时挤压破损", Text(dlg, "mem_BEANTI_RESULT"));
                Click(dlg, "sb_Save_Click");
                shown.AddRange(TestEnv.Messages);
                Field<MemoEdit>(dlg, "mem_CENTER_RESULT").Text = "网点赔付";
                Field<TextEdit>(dlg, "txt_DUTY_MAN").Text = "上海张江网点";
                Field<TextEdit>(dlg, "txt_FEE1").Text = "一百";
                Click(dlg, "sb_Save_Click");
                shown.AddRange(TestEnv.Messages);
                Field<TextEdit>(dlg, "txt_FEE1").Text = "180";
                Field<TextEdit>(dlg, "txt_FORFEIT_FEE1").Text = "50";
                Click(dlg, "sb_Save_Click");
            }, () =>
            {
                Select(view, "EX20240503");
                Click(frm, "sb_Reply_Click");
                Assert.Contains("处理成功！", TestEnv.Messages);
                Assert.Equal("1", view.GetDataRow(RowOf(view, "EX20240503"))["BL_AGREE"].ToString());
            });
            Assert.Contains("处理结果不能为空！", shown);
            Assert.Contains("金额必须为数字！", shown);
            DataRow saved = Complaint("EX20240503");
            Assert.Equal("网点赔付", saved["CENTER_RESULT"].ToString());
            Assert.Equal("180", saved["FEE1"].ToString());
            Assert.Equal("3", saved["STATUS"].ToString());
            Assert.Equal("1", saved["BL_AGREE"].ToString());
            Assert.Equal("总部管理员", saved["CENTER_MAN"].ToString());
        }

        [Fact]
        public void ComplaintReply_SaveStoresAWithdrawnProcessingAndRevocationUndoesIt()
        {
            FrmComplaintReply frm = TestEnv.Open<FrmComplaintReply>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Bills(frm, "880000000010");
                frm.Serach();
                frm.Save();
                Assert.Contains("没有改变任何数据,因此不需要保存！", TestEnv.Messages);
                ClickCell(view, Field<GridColumn>(frm, "BL_AGREE"), 0, 1);
                Assert.Equal("0", view.GetDataRow(0)["BL_AGREE"].ToString());
                frm.Revocation();
                Assert.Equal("1", view.GetDataRow(0)["BL_AGREE"].ToString());
                ClickCell(view, Field<GridColumn>(frm, "BL_AGREE"), 0, 1);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("0", Complaint("EX20240510")["BL_AGREE"].ToString());
        }

        [Fact]
        public void ComplaintReply_LookAndExport()
        {
            FrmComplaintReply frm = TestEnv.Open<FrmComplaintReply>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() => { Bills(frm, "880000000002"); frm.Serach(); });
            string bill = null;
            WithDialog<FrmComplaintSee>(dlg => bill = Text(dlg, "txt_BILL_CODE"), () =>
            {
                Select(view, "EX20240502");
                Click(frm, "sb_look_Click");
            });
            Assert.Equal("880000000002", bill);
            Assert.Contains(ExportRows(frm).Rows.Cast<DataRow>(), r => r.ItemArray.Contains("880000000002"));
        }

        [Fact]
        public void ComplaintReplyHQ_ProcessingStoresTheHeadOfficeResult()
        {
            FrmComplaintReplyHQ frm = TestEnv.Open<FrmComplaintReplyHQ>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Period(frm, "回复时间", "2024-05-09 00:00:00", "2024-05-31 23:59:59");
                frm.Serach();
                Assert.Contains("EX20240509", Ids(view));
                Assert.DoesNotContain("EX20240504", Ids(view));
                Assert.DoesNotContain("EX20240503", Ids(view));
                Bills(frm, "880000000011");
                frm.Serach();
                Select(view, "EX20240511");
                Click(frm, "sb_Reply_Click");
                Assert.Contains("该数据已处理！", TestEnv.Messages);
                Bills(frm, "880000000009");
                frm.Serach();
            });
            WithDialog<FrmComplaintProcessing>(dlg =>
            {
                Field<MemoEdit>(dlg, "mem_CENTER_RESULT").Text = "总部裁定网点赔付";
                Field<TextEdit>(dlg, "txt_DUTY_MAN1").Text = "上海浦东网点";
                Click(dlg, "sb_Save_Click");
            }, () =>
            {
                Select(view, "EX20240509");
                Click(frm, "sb_Reply_Click");
                Assert.Equal("总部裁定网点赔付", view.GetDataRow(RowOf(view, "EX20240509"))["CENTER_RESULT1"].ToString());
            });
            DataRow saved = Complaint("EX20240509");
            Assert.Equal("总部裁定网点赔付", saved["CENTER_RESULT1"].ToString());
            Assert.Equal("1", saved["BL_AGREE1"].ToString());
            Assert.Equal("总部管理员", saved["CENTER_MAN1"].ToString());
            Assert.Equal("总部管理员", saved["CENTER_MAN2"].ToString());
        }

        [Fact]
        public void ComplaintReplyHQ_LookShowsTheHeadOfficeResultAndExport()
        {
            FrmComplaintReplyHQ frm = TestEnv.Open<FrmComplaintReplyHQ>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() => { Bills(frm, "880000000011"); frm.Serach(); });
            string result = null;
            WithDialog<FrmComplaintSee>(dlg => result = Text(dlg, "mem_CENTER_RESULT"), () =>
            {
                Select(view, "EX20240511");
                Click(frm, "sb_look_Click");
            });
            Assert.Equal("通报批评", result);
            Assert.Contains(ExportRows(frm).Rows.Cast<DataRow>(), r => r.ItemArray.Contains("880000000011"));
        }

        // ------------------------------------------------------------------ 投诉中心财务处理 / 总部

        [Fact]
        public void FinanceHandle_AuditIsSavedAndTheComplaintIsDeducted()
        {
            FrmComplaintFinanceHandle frm = TestEnv.Open<FrmComplaintFinanceHandle>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Period(frm, "处理时间", "2024-05-05 12:00:00", "2024-05-06 12:00:00");
                frm.Serach();
                Assert.Contains("EX20240505", Ids(view));
                Assert.DoesNotContain("EX20240506", Ids(view));
                Assert.All(Col(view, "STATUS"), s => Assert.Equal("5", s));
                frm.Save();
                Assert.Contains("没有记录需要保存", TestEnv.Messages);
                ClickCell(view, Field<GridColumn>(frm, "BL_CENTERCHECK"), RowOf(view, "EX20240505"), 1);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Complaint("EX20240505");
            Assert.Equal("1", saved["BL_CENTERCHECK"].ToString());
            Assert.Equal("4", saved["STATUS"].ToString());
            Assert.Equal("总部管理员", saved["CENTER_CHECK_MAN"].ToString());
            TestEnv.Ui(() => { frm.Serach(); Assert.DoesNotContain("EX20240505", Col(view, "EXCEPTIONID")); });
        }

        [Fact]
        public void FinanceHandle_AuditAllMarksEveryUncheckedRowAndUnmarksThemAgain()
        {
            FrmComplaintFinanceHandle frm = TestEnv.Open<FrmComplaintFinanceHandle>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Period(frm, "登记时间", "2024-05-01 00:00:00", "2024-05-31 23:59:59");
                frm.Serach();
                Assert.NotEqual(0, view.RowCount);
                CheckEdit all = Field<CheckEdit>(frm, "ck_AuditAll");
                all.Checked = true;
                Assert.All(Rows(view), r => Assert.Equal("1", r["BL_CENTERCHECK"].ToString()));
                Assert.All(Rows(view), r => Assert.Equal("总部管理员", r["CENTER_CHECK_MAN"].ToString()));
                Assert.All(Rows(view), r => Assert.Equal("4", r["STATUS"].ToString()));
                all.Checked = false;
                Assert.All(Rows(view), r => Assert.Equal("0", r["BL_CENTERCHECK"].ToString()));
            });
        }

        [Fact]
        public void FinanceHandle_ModifyShowsTheComplaintAndExport()
        {
            FrmComplaintFinanceHandle frm = TestEnv.Open<FrmComplaintFinanceHandle>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() => { Period(frm, "登记时间", "2024-05-01 00:00:00", "2024-05-31 23:59:59"); frm.Serach(); });
            string id = TestEnv.Ui(() => Col(view, "EXCEPTIONID").First());
            string shown = null;
            WithDialog<FrmComplaintSee>(dlg => shown = Text(dlg, "txt_EXCEPTIONID"), () =>
            {
                Select(view, id);
                frm.Modify();
            });
            Assert.Equal(id, shown);
            Assert.Contains(ExportRows(frm).Rows.Cast<DataRow>(), r => r.ItemArray.Contains(id));
        }

        [Fact]
        public void FinanceHandleHQ_AuditIsSavedAsTheHeadOfficeCheck()
        {
            FrmComplaintFinanceHandleHQ frm = TestEnv.Open<FrmComplaintFinanceHandleHQ>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Period(frm, "登记时间", "2024-05-06 00:00:00", "2024-05-09 23:59:59");
                frm.Serach();
                Assert.Contains("EX20240506", Ids(view));
                Assert.DoesNotContain("EX20240510", Ids(view));
                ClickCell(view, Field<GridColumn>(frm, "BL_CENTERCHECK1"), RowOf(view, "EX20240506"), 1);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Complaint("EX20240506");
            Assert.Equal("1", saved["BL_CENTERCHECK1"].ToString());
            Assert.Equal("总部", saved["CENTER_CHECK_SITE1"].ToString());
            Assert.Equal("4", saved["STATUS"].ToString());
        }

        [Fact]
        public void FinanceHandleHQ_LookShowsTheHeadOfficeCheckAndExport()
        {
            FrmComplaintFinanceHandleHQ frm = TestEnv.Open<FrmComplaintFinanceHandleHQ>();
            GridView view = Field<GridView>(frm, "gv_EXCEPTION");
            TestEnv.Ui(() =>
            {
                Field<ComboBoxEdit>(frm, "cb_AudiType").Text = "全部";
                Period(frm, "登记时间", "2024-05-01 00:00:00", "2024-05-31 23:59:59");
                frm.Serach();
            });
            string id = TestEnv.Ui(() => Col(view, "EXCEPTIONID").First());
            string shown = null;
            WithDialog<FrmComplaintSee>(dlg => shown = Text(dlg, "txt_EXCEPTIONID"), () =>
            {
                Select(view, id);
                Click(frm, "sb_Look_Click");
            });
            Assert.Equal(id, shown);
            Assert.Contains(ExportRows(frm).Rows.Cast<DataRow>(), r => r.ItemArray.Contains(id));
        }

        // ------------------------------------------------------------------ 中心部门通讯值班表 / 值班通讯查询

        [Fact]
        public void DutyRoster_QueryAddModifyAndDelete()
        {
            FrmCenterDepCommunicatDutyRoster frm = TestEnv.Open<FrmCenterDepCommunicatDutyRoster>();
            GridView view = Field<GridView>(frm, "gv_1");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Assert.Contains("张敏", Col(view, "DUTY_MAN"));
                Assert.All(Col(view, "CENTER_NAME"), c => Assert.Equal("总部", c));
                frm.Add();
                DataRow row = view.GetFocusedDataRow();
                Assert.Equal("总部", row["CENTER_NAME"].ToString());
                row["DEPT_NAME"] = "客服部";
                row["DUTY_MAN"] = "周新";
                row["PHONE"] = "021-60000009";
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Single(Server("TAB_DUTY", "DUTY_MAN", "周新"));
            TestEnv.Ui(() =>
            {
                frm.Serach();
                view.FocusedRowHandle = Col(view, "DUTY_MAN").ToList().IndexOf("周新");
                frm.Modify();
                view.GetFocusedDataRow()["REMARK"] = "周末班";
                frm.Save();
            });
            Assert.Equal("周末班", Server("TAB_DUTY", "DUTY_MAN", "周新").Single()["REMARK"].ToString());
            TestEnv.Ui(() =>
            {
                int row = Col(view, "DUTY_MAN").ToList().IndexOf("周新"), count = view.RowCount;
                foreach (int h in view.GetSelectedRows()) view.UnselectRow(h);
                view.FocusedRowHandle = row;
                view.SelectRow(row);
                frm.Delete();
                frm.Save();
                Assert.DoesNotContain("周新", Col(view, "DUTY_MAN"));
                Assert.Equal(count - 1, view.RowCount);
            });
            Assert.Empty(Server("TAB_DUTY", "DUTY_MAN", "周新"));
        }

        [Fact]
        public void DutyRoster_RevocationDropsTheNewRowAndExitAsksFirst()
        {
            FrmCenterDepCommunicatDutyRoster frm = TestEnv.Open<FrmCenterDepCommunicatDutyRoster>();
            GridView view = Field<GridView>(frm, "gv_1");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                int count = view.RowCount;
                frm.Add();
                view.GetFocusedDataRow()["DUTY_MAN"] = "临时";
                TestEnv.Answer = DialogResult.Cancel;
                try { frm.Exit(); } finally { TestEnv.Answer = DialogResult.OK; }
                Assert.Contains("有数据尚未保存，确定要离开吗？", TestEnv.Messages);
                Assert.False(frm.IsDisposed);
                frm.Revocation();
                Assert.Equal(count, view.RowCount);
                Assert.DoesNotContain("临时", Col(view, "DUTY_MAN"));
            });
            Assert.Empty(Server("TAB_DUTY", "DUTY_MAN", "临时"));
        }

        [Fact]
        public void DutyRoster_ExcelImportAddsTheSheetsRows()
        {
            FrmCenterDepCommunicatDutyRoster frm = TestEnv.Open<FrmCenterDepCommunicatDutyRoster>();
            GridView view = Field<GridView>(frm, "gv_1");
            DataTable sheet = new DataTable();
            foreach (string c in new[] { "DEPT_NAME", "DUTY_MAN", "PHONE", "MOBILE", "DUTY_TIME" }) sheet.Columns.Add(c);
            sheet.Rows.Add("综合部", "吴一", "021-1", "13800000001", "08:00-17:00");
            sheet.Rows.Add("财务部", "郑二", "021-2", "13800000002", "17:00-次日08:00");
            WithDialog<FrmExcelImport>(dlg =>
            {
                string file = Path.Combine(TestEnv.Dir, Guid.NewGuid().ToString("N") + ".xls");
                DataTable columns = new DataTable();
                columns.Columns.Add("Name");
                columns.Columns.Add("Caption");
                foreach (DataColumn c in sheet.Columns) columns.Rows.Add(c.ColumnName, view.Columns[c.ColumnName].Caption);
                Assert.True(ExcelHelper.ExportDataTableToExcel(file, sheet, "Sheet1", columns, null));
                DataTable sheets = Field<DataTable>(dlg, "dt_sheet");
                typeof(FrmExcelImport).GetField("ds_shorder", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, ExcelHelper.ImportDataSetFromExcel(file, ref sheets));
                ComboBoxEdit cb = Field<ComboBoxEdit>(dlg, "cb_sheet");
                foreach (DataRow r in sheets.Rows) cb.Properties.Items.Add(r["NAME"].ToString());
                cb.SelectedIndex = 0;
                Click(dlg, "btn_Import_Click");
            }, () =>
            {
                frm.Serach();
                Click(frm, "brn_excel_Click");
                Assert.Contains("吴一", Col(view, "DUTY_MAN"));
                // the rows shown before keep their creation date and are not changed
                Assert.Equal(DataRowState.Unchanged, Rows(view).First(r => r["DUTY_MAN"].ToString() == "陈静").RowState);
                Assert.Equal("总部", Rows(view).First(r => r["DUTY_MAN"].ToString() == "郑二")["CENTER_NAME"].ToString());
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("财务部", Server("TAB_DUTY", "DUTY_MAN", "郑二").Single()["DEPT_NAME"].ToString());
        }

        [Fact]
        public void DutyQuery_ShowsTheChosenDepartmentAndExports()
        {
            FrmCenterDepCommunicatDutyQuery frm = TestEnv.Open<FrmCenterDepCommunicatDutyQuery>();
            GridView view = Field<GridView>(frm, "gv_1");
            TestEnv.Ui(() =>
            {
                Assert.Equal("总部", Field<TextEdit>(frm, "txt_CENTER_NAME").Text);
                Field<ComboBoxEdit>(frm, "cbx_DEPT_NAME").Text = "客服部";
                frm.Serach();
                Assert.Equal(new[] { "张敏" }, Col(view, "DUTY_MAN"));
                Field<ComboBoxEdit>(frm, "cbx_DEPT_NAME").Text = "";
                frm.Serach();
                Assert.Contains("陈静", Col(view, "DUTY_MAN"));
            });
            Assert.Contains(ExportRows(frm).Rows.Cast<DataRow>(), r => r.ItemArray.Contains("陈静"));
        }
    }
}
