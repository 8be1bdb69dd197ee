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
    /// Part 018 (reports): its 7 report screens opened from the menu (as 总部's ZB001, the profit and account reports as
    /// 华东财务中心's CW001, 华南网点业务量明细 as 上海中心's ZX001), their searches over the seeded dates (2024-04-10; the
    /// bills of the two SQL reports 2024-04-20), footer totals, exports, detail double clicks and mail buttons against the
    /// stand-in server (rows of seed.018.json).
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

        static double Total(GridView view, string column) => TestEnv.Ui(() => Convert.ToDouble(view.Columns[column].SummaryItem.SummaryValue));

        /// <summary>Sets the screen's date range (its date_begin/date_Start … and date_end/date_End boxes).</summary>
        static void Dates(Form frm, string begin, string end) => TestEnv.Ui(() =>
        {
            foreach (string n in new[] { "date_begin", "date_Begin", "date_start", "date_Start" })
                if (frm.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic) != null) F<DateEdit>(frm, n).Text = begin;
            foreach (string n in new[] { "date_end", "date_End" })
                if (frm.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic) != null) F<DateEdit>(frm, n).Text = end;
        });

        const string Begin = "2024-04-10 08:00:00", End = "2024-04-11 07:59:59";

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
            var send = Open<FrmSiteSendProfitReport>();
            TestEnv.Ui(() => { Dates(send, "2024-04-11 00:00:00", "2024-04-10 00:00:00"); send.Serach(); });
            Assert.Equal(new[] { "结束时间不能早于开始时间！" }, TestEnv.Messages.ToArray());
        }

        [Fact]
        public void IncomeProgress_Serach_ShowsTheFinanceCentersIncome()
        {
            var frm = Open<FrmIncomeProgressStatistics>();
            GridView view = F<GridView>(frm, "gv_Summary");
            Dates(frm, Begin, End);
            TestEnv.Ui(() => frm.Serach());
            Assert.Empty(TestEnv.Messages);
            // the bill of 2024-04-11 09:00 (LR 104) lies after the range
            Assert.Equal(new[] { "101", "102", "103" }, Col(view, "LR").OrderBy(s => s).ToArray());
            Assert.Equal(306d, Total(view, "LR"));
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
                F<DateEdit>(frm, "date_start").Text = "2024-04-10";
                F<DateEdit>(frm, "date_end").Text = "2024-04-11";
                frm.Serach();
            });
            Assert.Empty(TestEnv.Messages);
            // the range ends at 7:59 (its default hour): 星期四's bills were sent at 9:00
            Assert.Equal(new[] { "星期一", "星期二", "星期三" }, Col(view, "WEEK"));
            Assert.Equal(36d, Total(view, "BILL_NUMBER"));
        }

        [Fact]
        public void SendDispAccountSum_Serach_SumsTheBillsOfTheUsersSitesInTheRange()
        {
            var frm = TestEnv.Open<FrmSendDispAccountSum>("CW001");
            GridView view = F<GridView>(frm, "gv_Sum1");
            Dates(frm, "2024-04-20 00:00:00", "2024-04-20 23:59:59");
            TestEnv.Ui(() => frm.Serach());
            Assert.Empty(TestEnv.Messages);
            // 杭州中心 lies outside 华东财务中心's tree; 9018200004 was sent on 2024-04-22
            Assert.Equal(new[] { "上海张江网点", "上海浦东网点", "北京朝阳网点" }.OrderBy(s => s), Col(view, "SITE_NAME").OrderBy(s => s));
            DataRow pd = Rows(view).Single(r => r["SITE_NAME"].ToString() == "上海浦东网点");
            Assert.Equal("2|2|0.5", string.Join("|", pd["SENDPIECE"], pd["DISPPIECE"], pd["SEND_CAR_FEE"]));
            Assert.Equal(new[] { 3d, 4d, 30d, 16d, 14d }, new[] { "SENDPIECE", "DISPPIECE", "SEND_TRANSFER_FEE", "DISP_BL_PAY_DISPATCH_FEE", "SUM_FEE" }.Select(c => Total(view, c)));
        }

        [Fact]
        public void SiteBusinessDetaileHN_Serach_CountsTheBillsOfTheCentersSites()
        {
            var frm = TestEnv.Open<FrmSiteBusinessDetaileHN>("ZX001");
            GridView view = F<GridView>(frm, "gv_SummaryNew1");
            Dates(frm, "2024-04-20 00:00:00", "2024-04-20 23:59:59");
            TestEnv.Ui(() => frm.Serach());
            Assert.Empty(TestEnv.Messages);
            // every site under 上海中心 (not 杭州中心), with the bills registered on 2024-04-20
            Assert.Equal(new[] { "上海中心", "上海浦东网点", "上海张江网点", "上海金桥网点", "上海闵行网点", "北京朝阳网点", "广州天河网点" }.OrderBy(s => s), Col(view, "SITE_NAME").OrderBy(s => s));
            DataRow pd = Rows(view).Single(r => r["SITE_NAME"].ToString() == "上海浦东网点");
            Assert.Equal("2|5|2|8|综合部", string.Join("|", pd["SENDCOUNT"], pd["SENDWEIGHT"], pd["DISPCOUNT"], pd["DISPWEIGHT"], pd["DEPT_NAME"]));
            Assert.Equal(new[] { 3d, 4d, 6d }, new[] { "SENDCOUNT", "DISPCOUNT", "SENDPIECE" }.Select(c => Total(view, c)));
        }

        [Fact]
        public void ProfitReports_Serach_AndDoubleClick_ShowSummaryAndSiteDetail()
        {
            Action<BaseFrm, string, string> check = (frm, siteColumn, tabs) =>
            {
                GridView sum = F<GridView>(frm, "gv_Summary2"), detail = F<GridView>(frm, "gv_Detail");
                Dates(frm, Begin, End);
                TestEnv.Ui(() => frm.Serach());
                Assert.Empty(TestEnv.Messages);
                // 华东财务中心's bills of the range (9018000007 comes on 2024-04-11 09:00)
                Assert.Equal(new[] { "上海浦东网点", "上海浦东网点", "上海张江网点" }.OrderBy(s => s), Col(sum, siteColumn).OrderBy(s => s));
                Assert.Equal(51d, Total(sum, "LR"));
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
            check(TestEnv.Open<FrmSiteDispProfitReport>("CW001"), "DISPATCH_SITE", "xtraTabControl1");
            check(TestEnv.Open<FrmSiteSendProfitReport>("CW001"), "SEND_SITE", "xtraTabControl2");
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
            Action<BaseFrm, string, string> check = (frm, grid, day) =>
            {
                offered = -1;
                Dates(frm, day + " 08:00:00", day + " 23:59:59");
                TestEnv.Ui(() => frm.Serach());
                WithDialog(export, frm.Export);
                Assert.NotEqual(0, offered);
                Assert.Equal(TestEnv.Ui(() => F<GridView>(frm, grid).RowCount), offered);
                DataTable sheets = new DataTable();
                Assert.Equal(written, ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0].Rows.Count);
            };
            check(Open<FrmCenterBill>(), "gv_count", "2024-04-10");
            check(Open<FrmIncomeProgressStatistics>(), "gv_Summary", "2024-04-10");
            check(TestEnv.Open<FrmSiteDispProfitReport>("CW001"), "gv_Summary2", "2024-04-10");
            check(TestEnv.Open<FrmSiteSendProfitReport>("CW001"), "gv_Summary2", "2024-04-10");
            check(TestEnv.Open<FrmSendDispAccountSum>("CW001"), "gv_Sum1", "2024-04-20");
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
                Dates(f, Begin, End);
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
