using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 018 (reports): its 7 report screens opened from the menu as 总部's user ZB001, their queries, exports,
    /// detail double clicks and mail buttons against the stand-in server (rows of seed.018.json).
    /// </summary>
    public class Part018Tests
    {
        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static void Click(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });

        static T Open<T>() where T : Form => TestEnv.Open<T>("ZB001");

        static List<DataRow> Rows(GridView view) => Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).ToList();

        static string[] Col(GridView view, string column) => Rows(view).Select(r => r[column].ToString()).ToArray();

        static void WithDialog(Func<Form, bool> handler, Action action)
        {
            TestEnv.OnDialog = handler;
            try { TestEnv.Ui(action); }
            finally { TestEnv.OnDialog = null; }
        }

        [Fact]
        public void CenterBill_Serach_ShowsTheCentersSegmentsWithTotals()
        {
            var frm = Open<FrmCenterBill>();
            GridView view = F<GridView>(frm, "gv_count");
            TestEnv.Ui(() => frm.Serach());
            Assert.Empty(TestEnv.Messages);
            string[] ranges = Col(view, "RANGE_NAME");
            Assert.Equal(2, ranges.Count(r => r == "华东"));
            Assert.Contains("华北", ranges);
            DataRow total = Rows(view).Single(r => r["RANGE_NAME"].ToString() == "总计" && r["WEIGHT_SEGMENT"].ToString() == "总合计");
            Assert.Equal(21d, Convert.ToDouble(total["NUMBER_VOTES"]));
            Assert.Equal(24d, Convert.ToDouble(total["PIECE_NUMBER"]));
            DataRow light = Rows(view).Single(r => r["RANGE_NAME"].ToString() == "总计" && r["WEIGHT_SEGMENT"].ToString() == "1公斤以下");
            Assert.Equal(10d, Convert.ToDouble(light["NUMBER_VOTES"]));
        }

        [Fact]
        public void DateChecks_RefuseEmptyReversedAndLongRanges()
        {
            var bill = Open<FrmCenterBill>();
            Action<string, string, string> check = (begin, end, message) => TestEnv.Ui(() =>
            {
                F<DateEdit>(bill, "date_begin").Text = begin;
                F<DateEdit>(bill, "date_end").Text = end;
                bill.Serach();
                Assert.Equal(new[] { message }, TestEnv.Messages.ToArray());
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm1 && f.Visible);
            });
            check("", "2024-01-02 00:00:00", "时间不能为空！");
            check("2024-01-02 00:00:00", "2024-01-01 00:00:00", "结束时间不能早于开始时间！");
            check("2024-01-01 00:00:00", "2024-03-01 00:00:00", "日期范围应在31天以内！");
            var income = Open<FrmIncomeProgressStatistics>();
            TestEnv.Ui(() => { F<DateEdit>(income, "date_Start").Text = ""; income.Serach(); });
            Assert.Equal(new[] { "开始时间不能为空！" }, TestEnv.Messages.ToArray());
            var cycle = Open<FrmQuantityByCycleStatistics>();
            TestEnv.Ui(() => { F<DateEdit>(cycle, "date_end").Text = ""; cycle.Serach(); });
            Assert.Equal(new[] { "时间不能为空！" }, TestEnv.Messages.ToArray());
            var sum = Open<FrmSendDispAccountSum>();
            TestEnv.Ui(() => { F<DateEdit>(sum, "date_Begin").Text = ""; sum.Serach(); });
            Assert.Equal(new[] { "时间不能为空！" }, TestEnv.Messages.ToArray());
            var hn = Open<FrmSiteBusinessDetaileHN>();
            TestEnv.Ui(() => { F<DateEdit>(hn, "date_End").Text = ""; hn.Serach(); });
            Assert.Equal(new[] { "结束时间不能为空！" }, TestEnv.Messages.ToArray());
            var disp = Open<FrmSiteDispProfitReport>();
            TestEnv.Ui(() => { F<DateEdit>(disp, "date_end").Text = ""; disp.Serach(); });
            Assert.Equal(new[] { "时间不能为空！" }, TestEnv.Messages.ToArray());
        }

        [Fact]
        public void IncomeProgress_Serach_ShowsTheFinanceCentersIncome()
        {
            var frm = Open<FrmIncomeProgressStatistics>();
            GridView view = F<GridView>(frm, "gv_Summary");
            TestEnv.Ui(() => frm.Serach());
            Assert.Empty(TestEnv.Messages);
            Assert.Equal(new[] { "101", "102", "103" }, Col(view, "LR").OrderBy(s => s).ToArray());
            TestEnv.Ui(() => { F<CurButtonEdit>(frm, "cbe_SITE_NAME").Text = "上海张江网点"; frm.Serach(); });
            Assert.Equal(new[] { "102" }, Col(view, "LR"));
        }

        [Fact]
        public void QuantityByCycle_Serach_ShowsTheSitesBillsPerWeek()
        {
            var frm = Open<FrmQuantityByCycleStatistics>();
            GridView view = F<GridView>(frm, "gv_Summary1");
            TestEnv.Ui(() =>
            {
                F<ComboBoxEdit>(frm, "cmb_StatisticsCycle").SelectedIndex = 1;
                F<ComboBoxEdit>(frm, "cmb_StatisticsType").SelectedIndex = 0;
                F<CurButtonEdit>(frm, "cub_SEND_SITE").Text = "总部";
                frm.Serach();
            });
            Assert.Empty(TestEnv.Messages);
            Assert.Equal(new[] { "星期一", "星期二", "星期三" }, Col(view, "WEEK").Where(w => w != "").ToArray());
        }

        [Fact]
        public void SqlReports_Serach_AnswerWithoutError()
        {
            // both screens send raw SQL, which the stand-in does not run: it answers with its rows of the request's table
            var sum = Open<FrmSendDispAccountSum>();
            TestEnv.Ui(() => sum.Serach());
            Assert.Empty(TestEnv.Messages);
            var hn = Open<FrmSiteBusinessDetaileHN>();
            TestEnv.Ui(() => hn.Serach());
            Assert.Empty(TestEnv.Messages);
        }

        [Fact]
        public void ProfitReports_Serach_AndDoubleClick_ShowSummaryAndSiteDetail()
        {
            Action<BaseFrm, string, string> check = (frm, siteColumn, tabs) =>
            {
                GridView sum = F<GridView>(frm, "gv_Summary2"), detail = F<GridView>(frm, "gv_Detail");
                TestEnv.Ui(() => frm.Serach());
                Assert.Empty(TestEnv.Messages);
                Assert.Equal(new[] { "上海浦东网点", "上海浦东网点", "上海张江网点" }.OrderBy(s => s), Rows(sum).Where(r => r["SITE_CODE"].ToString() != "").Select(r => r[siteColumn].ToString()).OrderBy(s => s));
                TestEnv.Ui(() =>
                {
                    int row = Rows(sum).FindIndex(r => r[siteColumn].ToString() == "上海张江网点");
                    sum.FocusedRowHandle = row;
                    frm.GetType().GetMethod("gv_Summary_RowClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(frm, new object[] { sum, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), row) });
                });
                Assert.Empty(TestEnv.Messages);
                Assert.Equal(1, TestEnv.Ui(() => F<XtraTabControl>(frm, tabs).SelectedTabPageIndex));
                Assert.Equal(new[] { "9018000005" }, Col(detail, "BILL_CODE"));
            };
            check(Open<FrmSiteDispProfitReport>(), "DISPATCH_SITE", "xtraTabControl1");
            check(Open<FrmSiteSendProfitReport>(), "SEND_SITE", "xtraTabControl2");
        }

        [Fact]
        public void Export_OffersTheShownRowsOfEachReport()
        {
            string file = Path.Combine(TestEnv.Dir ?? Path.GetTempPath(), "018export.xls");
            int offered = -1, written = -1;
            Func<Form, bool> export = f =>
            {
                if (!(f is FrmExportGrid)) return false;
                Click(f, "sbtn_SelectAll_Click");
                DataTable data = F<DataTable>(f, "dtInfo"), sum = F<DataTable>(f, "SumDt");
                offered = data.Rows.Count;
                Assert.True(ExcelHelper.ExportDataTableToExcel(file, data, "table1", F<DataTable>(f, "dtChoices"), sum));
                written = offered + (sum != null && sum.Rows.Count > 0 ? 1 : 0);
                f.DialogResult = DialogResult.Cancel;
                return true;
            };
            Action<BaseFrm, string> check = (frm, grid) =>
            {
                offered = -1;
                TestEnv.Ui(() => frm.Serach());
                WithDialog(export, frm.Export);
                Assert.Equal(TestEnv.Ui(() => F<GridView>(frm, grid).RowCount), offered);
                DataTable sheets = new DataTable();
                Assert.Equal(written, ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0].Rows.Count);
            };
            check(Open<FrmCenterBill>(), "gv_count");
            check(Open<FrmIncomeProgressStatistics>(), "gv_Summary");
            check(Open<FrmSiteDispProfitReport>(), "gv_Summary2");
            check(Open<FrmSiteSendProfitReport>(), "gv_Summary2");
            check(Open<FrmSendDispAccountSum>(), "gv_Sum1");
        }

        [Fact]
        public void SendMail_WritesTheWorkbookOrRefusesAnEmptyGrid()
        {
            // 总部 has no mail address in the seed, so the mail is refused before any connection
            string folder = AppDomain.CurrentDomain.BaseDirectory + "tempfile";
            var frm = Open<FrmIncomeProgressStatistics>();
            TestEnv.Ui(() => { F<CurButtonEdit>(frm, "cbe_SITE_NAME").Text = "无此网点"; frm.Serach(); Click(frm, "btn_SendMail_Click"); });
            Assert.Equal(new[] { "没有可发送的数据！请查询后再发！" }, TestEnv.Messages.ToArray());
            Action<BaseFrm, string> check = (f, name) =>
            {
                string file = Path.Combine(folder, name + ".xlsx");
                File.Delete(file);
                TestEnv.Ui(() => { f.Serach(); Click(f, "btn_SendMail_Click"); });
                Assert.Equal(new[] { "邮件发送失败！请在网点维护页面检查邮箱是否正确！" }, TestEnv.Messages.ToArray());
                DataTable sheets = new DataTable();
                Assert.True(ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0].Rows.Count > 0);
            };
            check(Open<FrmCenterBill>(), "本中心始发至各地区分段帐单数据汇总表");
            check(Open<FrmIncomeProgressStatistics>(), "收入考核表统计");
        }
    }
}
