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
    /// bills of the two SQL reports 2024-04-16), the sums the server makes of the detail rows in the range, footer totals,
    /// exports, detail double clicks and mail buttons against the stand-in server (rows of seed.018.json).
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
        public void CenterBill_Serach_SumsTheCentersBillsPerRangeAndWeightSegment()
        {
            var frm = Open<FrmCenterBill>();
            GridView view = F<GridView>(frm, "gv_count");
            Func<string, string, string> row = (range, segment) => Rows(view).Where(r => r["RANGE_NAME"].ToString() == range && r["WEIGHT_SEGMENT"].ToString() == segment)
                .Select(r => r["NUMBER_VOTES"] + "|" + r["PIECE_NUMBER"] + "|" + r["WEIGHT"]).SingleOrDefault();
            Dates(frm, Begin, End);
            TestEnv.Ui(() => frm.Serach());
            Assert.Empty(TestEnv.Messages);
            // 华东's two bills of 0.5 kg, one of 6 kg and its 合计; 华北's one of 15 kg
            Assert.Equal(new[] { "2|3|1", "1|3|6", "3|6|7", "1|1|15", "1|1|15" },
                new[] { row("华东", "1公斤以下"), row("华东", "1-10公斤"), row("华东", "合计"), row("华北", "10-20公斤"), row("华北", "合计") });
            Assert.Equal(new[] { "2|3|1", "4|7|22" }, new[] { row("总计", "1公斤以下"), row("总计", "总合计") });
            // the bill registered on 2024-04-11 09:00 joins when the range reaches it
            TestEnv.Ui(() => { F<DateEdit>(frm, "date_end").Text = "2024-04-11 23:59:59"; frm.Serach(); });
            Assert.Equal(new[] { "3|4|1.5", "5|8|22.5" }, new[] { row("总计", "1公斤以下"), row("总计", "总合计") });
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
        public void IncomeProgress_Serach_SumsTheBalanceDetailsPerRange()
        {
            var frm = Open<FrmIncomeProgressStatistics>();
            GridView view = F<GridView>(frm, "gv_Summary");
            Func<string> sums = () => string.Join(" ", Rows(view).Select(r => r["RANGE_NAME"] + ":" + r["WGF"] + "|" + r["SMF"] + "|" + r["CXF"]));
            Dates(frm, Begin, End);
            TestEnv.Ui(() => frm.Serach());
            Assert.Empty(TestEnv.Messages);
            // 网管费 of 上海浦东网点 (10) and 上海张江网点 (20), 扫描费 1; 杭州中心's 车线费 under 杭州区域
            Assert.Equal("华东:30|1|0 杭州区域:0|0|3", sums());
            Assert.Equal(30d, Total(view, "WGF"));
            // 上海浦东网点's 网管费 of 2024-04-11 09:00 lies after the range until the range reaches it
            TestEnv.Ui(() => { F<DateEdit>(frm, "date_End").Text = "2024-04-11 23:59:59"; frm.Serach(); });
            Assert.Equal(70d, Total(view, "WGF"));
            TestEnv.Ui(() => { F<CurButtonEdit>(frm, "cbe_SITE_NAME").Text = "上海张江网点"; frm.Serach(); });
            Assert.Equal("华东:20|0|0", sums());
        }

        [Fact]
        public void QuantityByCycle_Serach_SumsTheSitesBillsPerPeriod()
        {
            var frm = Open<FrmQuantityByCycleStatistics>();
            GridView view = F<GridView>(frm, "gv_Summary1");
            Func<string> sums = () => string.Join(" ", Rows(view).Select(r => string.Join("|", r["WEEK"], r["SITE_NAME"], r["BILL_NUMBER"], r["PIECE_NUMBER"],
                r["TOPAYMENT_NUMBER"], r["TOPAYMENT_MONEY"], r["GOODS_PAYMENT_NUMBER"], r["GOODS_PAYMENT_MONEY"])));
            Action<int, int, string> search = (cycle, type, end) => TestEnv.Ui(() =>
            {
                F<ComboBoxEdit>(frm, "cmb_StatisticsCycle").SelectedIndex = cycle;
                F<ComboBoxEdit>(frm, "cmb_StatisticsType").SelectedIndex = type;
                F<CurButtonEdit>(frm, "cub_SEND_SITE").Text = "上海浦东网点";
                F<DateEdit>(frm, "date_start").Text = "2024-04-10";
                F<DateEdit>(frm, "date_end").Text = end;
                frm.Serach();
            });
            search(0, 0, "2024-04-11");
            Assert.Empty(TestEnv.Messages);
            // the range ends at 7:59 (its default hour): the bill sent on 2024-04-11 09:00 joins the next day's range
            Assert.Equal("2024-04-10|上海浦东网点|2|3|1|50|1|300 2024-04-11|上海浦东网点|1|1|0|0|0|0", sums());
            search(0, 0, "2024-04-12");
            Assert.Equal(2d, Convert.ToDouble(Rows(view).Single(r => r["WEEK"].ToString() == "2024-04-11")["BILL_NUMBER"]));
            search(0, 1, "2024-04-11");
            Assert.Equal(new[] { "2024-04-10|上海张江网点", "2024-04-10|北京朝阳网点", "2024-04-11|上海张江网点" }.OrderBy(x => x),
                Rows(view).Select(r => r["WEEK"] + "|" + r["SITE_NAME"]).OrderBy(x => x));
            search(2, 0, "2024-04-11");
            Assert.Equal("2024-04|上海浦东网点|3|4|1|50|1|300", sums());
            search(3, 0, "2024-04-11");
            Assert.Equal("2024-2|上海浦东网点|3|4|1|50|1|300", sums());
            // 寄件区域: the sending site's range
            TestEnv.Ui(() => F<CurButtonEdit>(frm, "cub_SendRANGENAME").Text = "华北");
            search(0, 0, "2024-04-11");
            Assert.Equal(0, TestEnv.Ui(() => view.RowCount));
        }

        [Fact]
        public void SendDispAccountSum_Serach_SumsTheBillsOfTheUsersSitesInTheRange()
        {
            var frm = TestEnv.Open<FrmSendDispAccountSum>("CW001");
            GridView view = F<GridView>(frm, "gv_Sum1");
            Dates(frm, "2024-04-16 00:00:00", "2024-04-16 23:59:59");
            TestEnv.Ui(() => frm.Serach());
            Assert.Empty(TestEnv.Messages);
            // 杭州中心 lies outside 华东财务中心's tree; 9018200004 was sent on 2024-04-17
            Assert.Equal(new[] { "上海张江网点", "上海浦东网点", "北京朝阳网点" }.OrderBy(s => s), Col(view, "SITE_NAME").OrderBy(s => s));
            DataRow pd = Rows(view).Single(r => r["SITE_NAME"].ToString() == "上海浦东网点");
            Assert.Equal("2|2|0.5", string.Join("|", pd["SENDPIECE"], pd["DISPPIECE"], pd["SEND_CAR_FEE"]));
            Assert.Equal(new[] { 3d, 4d, 30d, 16d, 14d }, new[] { "SENDPIECE", "DISPPIECE", "SEND_TRANSFER_FEE", "DISP_BL_PAY_DISPATCH_FEE", "SUM_FEE" }.Select(c => Total(view, c)));
        }

        [Fact]
        public void SendDispAccountSum_Serach_WeightRangeComparesNumbers()
        {
            var frm = TestEnv.Open<FrmSendDispAccountSum>("CW001");
            GridView view = F<GridView>(frm, "gv_Sum1");
            Dates(frm, "2024-04-16 00:00:00", "2024-04-16 23:59:59");
            // 重量 5 至 10: the bill of 6.0 kg (9018200003), sent by 上海张江网点 to 上海浦东网点 ('6.0' lies after '10' as text)
            TestEnv.Ui(() => { F<ComboBoxEdit>(frm, "cmb_SIGNSTATUS").Text = "重量"; F<TextEdit>(frm, "txt_begin").Text = "5"; F<TextEdit>(frm, "txt_end").Text = "10"; frm.Serach(); });
            Assert.Equal(new[] { "上海张江网点:1|0", "上海浦东网点:0|1" }.OrderBy(s => s), Rows(view).Select(r => r["SITE_NAME"] + ":" + r["SENDPIECE"] + "|" + r["DISPPIECE"]).OrderBy(s => s));
        }

        [Fact]
        public void SendDispAccountSum_Serach_AWeightThatIsNoNumberFindsNothingButRuns()
        {
            var frm = TestEnv.Open<FrmSendDispAccountSum>("CW001");
            Dates(frm, "2024-04-16 00:00:00", "2024-04-16 23:59:59");
            TestEnv.Ui(() => { F<ComboBoxEdit>(frm, "cmb_SIGNSTATUS").Text = "重量"; F<TextEdit>(frm, "txt_begin").Text = "5kg"; F<TextEdit>(frm, "txt_end").Text = ""; frm.Serach(); });
            Assert.Empty(TestEnv.Messages);
            Assert.Equal(0, TestEnv.Ui(() => F<GridView>(frm, "gv_Sum1").RowCount));
        }

        [Fact]
        public void SiteBusinessDetaileHN_Serach_CountsTheBillsOfTheCentersSites()
        {
            var frm = TestEnv.Open<FrmSiteBusinessDetaileHN>("ZX001");
            GridView view = F<GridView>(frm, "gv_SummaryNew1");
            Dates(frm, "2024-04-16 00:00:00", "2024-04-16 23:59:59");
            TestEnv.Ui(() => frm.Serach());
            Assert.Empty(TestEnv.Messages);
            // every site under 上海中心 (not 杭州中心), with the bills registered on 2024-04-16
            Assert.Equal(new[] { "上海中心", "上海浦东网点", "上海张江网点", "上海金桥网点", "上海闵行网点", "北京朝阳网点", "广州天河网点" }.OrderBy(s => s), Col(view, "SITE_NAME").OrderBy(s => s));
            DataRow pd = Rows(view).Single(r => r["SITE_NAME"].ToString() == "上海浦东网点");
            Assert.Equal("2|5|2|8|综合部", string.Join("|", pd["SENDCOUNT"], pd["SENDWEIGHT"], pd["DISPCOUNT"], pd["DISPWEIGHT"], pd["DEPT_NAME"]));
            Assert.Equal(new[] { 3d, 4d, 6d }, new[] { "SENDCOUNT", "DISPCOUNT", "SENDPIECE" }.Select(c => Total(view, c)));
        }

        [Fact]
        public void ProfitReports_Serach_AndDoubleClick_SumTheSitesBillsAndShowTheirDetail()
        {
            Action<BaseFrm, string, string, string, string[]> check = (frm, siteColumn, tabs, site, bills) =>
            {
                GridView sum = F<GridView>(frm, "gv_Summary2"), detail = F<GridView>(frm, "gv_Detail");
                Dates(frm, Begin, End);
                TestEnv.Ui(() => frm.Serach());
                Assert.Empty(TestEnv.Messages);
                // four of 华东财务中心's bills lie in the range, each with 收入 13 and 成本 5 (9018000007 comes on 2024-04-11 09:00)
                Assert.Equal(4d, Total(sum, "PS"));
                Assert.Equal(32d, Total(sum, "LR"));
                DataRow pd = Rows(sum).Single(r => r[siteColumn].ToString() == site);
                Assert.Equal("华东|上海中心|2|26|10|16", string.Join("|", pd["RANGE_NAME"], pd["SUPERIOR_SITE"], pd["PS"], pd["SRXJ"], pd["CBXJ"], pd["LR"]));
                TestEnv.Ui(() =>
                {
                    int row = Rows(sum).FindIndex(r => r[siteColumn].ToString() == site);
                    sum.FocusedRowHandle = row;
                    frm.GetType().GetMethod("gv_Summary_RowClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(frm, new object[] { sum, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), row) });
                });
                Assert.Empty(TestEnv.Messages);
                Assert.Equal(1, TestEnv.Ui(() => F<XtraTabControl>(frm, tabs).SelectedTabPageIndex));
                Assert.Equal(bills, Col(detail, "BILL_CODE").OrderBy(b => b));
                TestEnv.Ui(() => { F<DateEdit>(frm, "date_end").Text = "2024-04-11 23:59:59"; frm.Serach(); });
                Assert.Equal(40d, Total(sum, "LR"));
            };
            check(TestEnv.Open<FrmSiteSendProfitReport>("CW001"), "SEND_SITE", "xtraTabControl2", "上海浦东网点", new[] { "9018000004", "9018000006" });
            check(TestEnv.Open<FrmSiteDispProfitReport>("CW001"), "DISPATCH_SITE", "xtraTabControl1", "北京朝阳网点", new[] { "9018000004", "9018000010" });
        }

        [Fact]
        public void SiteSendProfit_StatisticsTypeAndBlankSiteFilter_PickTheBills()
        {
            var frm = TestEnv.Open<FrmSiteSendProfitReport>("CW001");
            GridView sum = F<GridView>(frm, "gv_Summary2");
            Func<string, bool, string> sites = (type, noBlank) =>
            {
                TestEnv.Ui(() => { F<ComboBoxEdit>(frm, "cbe_StaType").Text = type; F<CheckEdit>(frm, "ck_SITE_IS_NULL").Checked = noBlank; frm.Serach(); });
                return string.Join(",", Rows(sum).Select(r => r["SEND_SITE"] + ":" + r["PS"]).OrderBy(x => x));
            };
            Dates(frm, Begin, End);
            Assert.Equal(":1,上海浦东网点:2,广州天河网点:1", sites("全部", false));
            Assert.Equal("上海浦东网点:2,广州天河网点:1", sites("全部", true));
            // 发往省内: the dispatching site lies in the province of 华东财务中心 (上海); the others go to 北京
            Assert.Equal("上海浦东网点:1,广州天河网点:1", sites("发往省内", false));
            Assert.Equal(":1,上海浦东网点:1", sites("发往省外", false));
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
            check(TestEnv.Open<FrmSendDispAccountSum>("CW001"), "gv_Sum1", "2024-04-16");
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
