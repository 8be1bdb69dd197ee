using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 015 (monitoring): its 18 screens opened from the menu as 上海中心's user ZX001, their queries, drill-downs,
    /// exports, the fine button and their input checks against the stand-in server (rows of seed.015.json).
    /// </summary>
    public class Part015Tests
    {
        const string ZX = "上海中心", PD = "上海浦东网点", ZJ = "上海张江网点";
        /// <summary>The day of the range screens' seed rows (rows of 2026-12-10 lie outside it).</summary>
        const string D0 = "2026-12-15 00:00:00", D1 = "2026-12-15 23:59:59";
        /// <summary>The day of the 过滤子单 rows: a main bill and its sub bill ("-1") in TAB_SCAN, TAB_SCAN_SEND and TAB_SCAN_COME.</summary>
        const string E0 = "2026-12-14 00:00:00", E1 = "2026-12-14 23:59:59";

        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);

        static void Set(object o, string control, string text) => F<Control>(o, control).Text = text;

        static T Open<T>() where T : Form => TestEnv.Open<T>("ZX001");

        /// <summary>Bill codes of this part's seed rows (other parts' seeds share the tables).</summary>
        static string[] Mine(string[] codes) => codes.Where(c => c.StartsWith("9015")).OrderBy(c => c).ToArray();

        static string[] Col(GridView view, string column) =>
            Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)[column].ToString()).ToArray();

        /// <summary>A click (clicks 1) or double click (2) on a cell of the grid, as the grid raises it.</summary>
        static void ClickCell(GridView view, GridColumn column, int row, int clicks)
        {
            view.FocusedRowHandle = row;
            view.FocusedColumn = column;
            DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().First();
            DataGridViewColumn dc = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == column);
            Rectangle r = grid.GetCellDisplayRectangle(dc.Index, row, false);
            typeof(GridView).GetMethod("RaiseRowClicks", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, r.X + 2, r.Y + 2, 0), row, column });
        }

        /// <summary>Rows of a server table whose columns equal the given values.</summary>
        static DataTable Server(string table, params string[] pairs)
        {
            var dic = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) dic.Add(pairs[i], pairs[i + 1]);
            return TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY")).Tables[0]);
        }

        /// <summary>Opens the screen, sets its inputs (control, text, ...), runs its query and returns the bill codes of the view.</summary>
        static string[] Query<T>(string view, params string[] inputs) where T : BaseFrm
        {
            T frm = Open<T>();
            return TestEnv.Ui(() =>
            {
                for (int i = 0; i < inputs.Length; i += 2) Set(frm, inputs[i], inputs[i + 1]);
                frm.Serach();
                Assert.Empty(TestEnv.Messages);
                return Col(F<GridView>(frm, view), "BILL_CODE");
            });
        }

        /// <summary>The query with the 过滤子单 box ticked shows the main bill and not its sub bill (the server's main-bill rule); unticked, both.</summary>
        static void FiltersSubBills(BaseFrm frm, string box, string view, string main)
        {
            foreach (bool on in new[] { true, false })
            {
                F<CheckEdit>(frm, box).Checked = on;
                frm.Serach();
                Assert.Empty(TestEnv.Messages);
                string[] bills = Col(F<GridView>(frm, view), "BILL_CODE");
                Assert.Contains(main, bills);
                Assert.Equal(!on, bills.Contains(main + "-1"));
            }
        }

        static void FiltersSubBills<T>(string box, string view, string main, params string[] inputs) where T : BaseFrm
        {
            T frm = Open<T>();
            TestEnv.Ui(() => { SetAll(frm, inputs); FiltersSubBills(frm, box, view, main); });
        }

        [Fact]
        public void Menu_OffersEveryScreenOfThePart()
        {
            TestEnv.Login("ZX001");
            string[] keys = TestEnv.Ui(() => new SQLiteBusiness().GetSqliteData("T_BASE_AUTHORITY", " and A_PARAENTID = '15000'"))
                .Rows.Cast<DataRow>().Select(r => r["A_KEY"].ToString()).ToArray();
            Type[] screens = typeof(FrmSendNoScan).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseFrm))).ToArray();
            Assert.Equal(18, keys.Length);
            Assert.Equal(screens.Select(t => t.FullName).OrderBy(n => n), keys.OrderBy(n => n));
            foreach (Type t in screens)
            {
                TestEnv.Ui(() => TestEnv.Main.OpenForm(t.FullName, "015_TALTARIA", t.Name));
                Assert.Contains(TestEnv.Ui(() => TestEnv.Main.MdiChildren.Select(f => f.GetType()).ToArray()), x => x == t);
            }
        }

        [Fact]
        public void CenterScanMonitoring_QueryShowsTheCentreSendScansAndADoubleClickTheirDetails()
        {
            var frm = Open<FrmCenterScanMonitoring>();
            TestEnv.Ui(() =>
            {
                SetAll(frm, new[] { "date_Start", D0, "date_End", D1, "cbe_SCAN_SITE", ZX, "cbe_PRE_OR_NEXT_STATION", PD });
                frm.Serach();
                GridView sum = F<GridView>(frm, "gv_ScanSum1");
                Assert.Equal(new[] { "9015000001", "9015000003" }, Col(sum, "BILL_CODE").OrderBy(c => c));
                Set(frm, "cbe_PRE_OR_NEXT_STATION", "");
                ClickCell(sum, F<GridColumn>(frm, "SITECOMECOUNT"), 0, 2);
                GridView detail = F<GridView>(frm, "gridDetail");
                Assert.Equal(PD, Col(detail, "PRE_OR_NEXT_STATION").Distinct().Single());
                // 全选 ticks every detail row and unticking clears them again
                F<CheckEdit>(frm, "ck_All_Select").Checked = true;
                Assert.All(Col(detail, "STATUS"), s => Assert.Equal("1", s));
                F<CheckEdit>(frm, "ck_All_Select").Checked = false;
                Assert.All(Col(detail, "STATUS"), s => Assert.Equal("0", s));
            });
            FiltersSubBills<FrmCenterScanMonitoring>("ck_son", "gv_ScanSum1", "9015000006", "date_Start", E0, "date_End", E1, "cbe_SCAN_SITE", ZX, "cbe_PRE_OR_NEXT_STATION", PD);
        }

        // These screens send Oracle SQL text (DATABASE_QRY, SIGN_QRY), which the stand-in runs on the seed tables;
        // seed.015.json's rows for them lie on 2026-12-16.
        static readonly string[] NoSignInputs = { "date_begin", "2026-12-15 18:00:00", "date_end", "2026-12-16 11:00:00", "date_SignEnd", "2026-12-16 23:59:59", "cb_ScanSite", ZX };
        static readonly string[] CompareInputs = { "date_begin", "2026-12-16 00:00:00", "date_end", "2026-12-16 23:59:59", "cb_ScanSite", ZX, "cb_ScanType", "发件" };
        static readonly string[] MonitorInputs = { "date_Start", "2026-12-16 00:00:00", "date_End", "2026-12-16 23:59:59" };

        static void SetAll(object frm, string[] inputs)
        {
            for (int i = 0; i < inputs.Length; i += 2) Set(frm, inputs[i], inputs[i + 1]);
        }

        /// <summary>Main bills (REGEXP_INSTR '^(88|66)[0-9]{10}$') that the centre sent to a site in the range, on file and
        /// unsigned by the sign end: not a 10-digit bill, one sent after the range or one signed.</summary>
        [Fact]
        public void CenterSendSiteNoSign_QueryShowsTheCentreSendsWithoutSign() =>
            Assert.Equal(new[] { "880155000101", "880155000102" }, Query<FrmCenterSendSiteNoSign>("gv_count", NoSignInputs).OrderBy(c => c));

        [Fact]
        public void HaveSubBillHaventMainBill_QueryShowsTheSubBillsOfTheCentreOfTheScanType()
        {
            var frm = Open<FrmHaveSubBillHaventMainBill>();
            Func<string, string[]> subs = type => TestEnv.Ui(() =>
            {
                SetAll(frm, new[] { "date_Start", D0, "date_End", D1, "cbe_ScanSite", ZX, "cbe_nextSta", ZJ, "cb_BL_CONFIRM", type });
                frm.Serach();
                return Col(F<GridView>(frm, "gv_FineSta"), "BILL_CODE_SUB");
            });
            Assert.Equal(new[] { "9015400005-1" }, subs("到件"));
            Assert.Equal(new[] { "9015400002-1" }, subs("发件"));
        }

        [Fact]
        public void MainLineConfirmColander_QueryShowsTheTrunkArrivalsOfTheCentre()
        {
            Assert.Equal(new[] { "9015200001", "9015200003" },
                Query<FrmMainLineConfirmColander>("gv_Line", "date_Start", D0, "date_End", D1, "cbe_SCAN_SITE", ZX, "cbe_PRE_OR_NEXT_STATION", PD).OrderBy(c => c));
            FiltersSubBills<FrmMainLineConfirmColander>("chk_Filtering", "gv_Line", "9015200005", "date_Start", E0, "date_End", E1, "cbe_SCAN_SITE", ZX, "cbe_PRE_OR_NEXT_STATION", PD);
        }

        [Fact]
        public void MainSendConfirmLeak_QueryShowsTheTrunkSendsOfTheCentre()
        {
            Assert.Equal(new[] { "9015100002" }, Query<FrmMainSendConfirmLeak>("gv_Send", "date_Start", D0, "date_End", D1, "txt_SCAN_SITE", ZX, "txt_PRE_OR_NEXT_STATION", ZJ));
            FiltersSubBills<FrmMainSendConfirmLeak>("ck_change", "gv_Send", "9015100005", "date_Start", E0, "date_End", E1, "txt_SCAN_SITE", ZX, "txt_PRE_OR_NEXT_STATION", ZJ);
        }

        [Fact]
        public void NetworkSend_QueryShowsTheCentreScans()
        {
            Assert.Contains("9015000002", Query<FrmNetworkSend>("gv_NetworkSend", "date_Start", D0, "date_End", D1, "cbe_SCAN_SITE", ZX, "cbe_PRE_OR_NEXT_STATION", ZJ));
            FiltersSubBills<FrmNetworkSend>("ck_son", "gv_NetworkSend", "9015000006", "date_Start", E0, "date_End", E1, "cbe_SCAN_SITE", ZX, "cbe_PRE_OR_NEXT_STATION", PD);
        }

        [Fact]
        public void NoSendComeQuery_QueryShowsTheScansOfTheSite()
        {
            Assert.Equal(new[] { "9015100001", "9015100003" },
                Query<FrmNoSendComeQuery>("gv_Scan", "ComeDate_Start", D0, "ComeDate_End", D1, "ube_SCAN_SITE", ZX, "ube_PRE_OR_NEXT_STATION", PD).OrderBy(c => c));
            FiltersSubBills<FrmNoSendComeQuery>("ck_NoSubBill", "gv_Scan", "9015100005", "ComeDate_Start", E0, "ComeDate_End", E1, "ube_SCAN_SITE", ZX, "ube_PRE_OR_NEXT_STATION", ZJ);
        }

        [Fact]
        public void SendNoComeQuery_QueryShowsTheScansOfTheSite()
        {
            Assert.Equal(new[] { "9015100002" }, Query<FrmSendNoComeQuery>("gv_Scan", "SendDate_Start", D0, "SendDate_End", D1, "ube_SCAN_SITE", ZX, "ube_PRE_OR_NEXT_STATION", ZJ));
            FiltersSubBills<FrmSendNoComeQuery>("ck_NoSubBill", "gv_Scan", "9015100005", "SendDate_Start", E0, "SendDate_End", E1, "ube_SCAN_SITE", ZX, "ube_PRE_OR_NEXT_STATION", ZJ);
        }

        [Fact]
        public void NodeSend_QueryShowsTheSummaryAndADoubleClickTheDetails()
        {
            var frm = Open<FrmNodeSend>();
            TestEnv.Ui(() =>
            {
                SetAll(frm, new[] { "dateBegin", D0, "dateEnd", D1, "cbe_SCAN_SITE", ZX, "cbe_PRE_OR_NEXT_STATION", ZJ });
                frm.Serach();
                GridView node = F<GridView>(frm, "gv_Node");
                Assert.Equal(new[] { "9015100002" }, Col(node, "BILL_CODE"));
                Set(frm, "dateBegin", "");
                frm.Serach();    // refused: the details keep the filters of the rows shown
                ClickCell(node, F<GridColumn>(frm, "SITEDISPCOUNT"), 0, 2);
                Assert.Equal(new[] { "9015100002" }, Col(F<GridView>(frm, "gv_CenterStructurc"), "BILL_CODE"));
            });
            FiltersSubBills<FrmNodeSend>("chk_ChildFiltering", "gv_Node", "9015100005", "dateBegin", E0, "dateEnd", E1, "cbe_SCAN_SITE", ZX, "cbe_PRE_OR_NEXT_STATION", ZJ);
        }

        [Fact]
        public void PointSend_QueryShowsTheSummaryAndADoubleClickTheDetails()
        {
            var frm = Open<FrmPointSend>();
            TestEnv.Ui(() =>
            {
                SetAll(frm, new[] { "dateBegin", D0, "dateEnd", D1, "cbe_SCAN_SITE", ZX, "cbe_PRE_OR_NEXT_STATION", PD });
                frm.Serach();
                GridView point = F<GridView>(frm, "gv_Point");
                Assert.Equal(2, point.RowCount);
                Set(frm, "dateBegin", "");
                frm.Serach();    // refused: the details keep the filters of the rows shown
                ClickCell(point, F<GridColumn>(frm, "SITECOMECOUNT"), 0, 2);
                Assert.Equal(new[] { "9015100001", "9015100003" }, Col(F<GridView>(frm, "gv_Structurc3"), "BILL_CODE").OrderBy(c => c));
            });
            FiltersSubBills<FrmPointSend>("chk_ChildFiltering", "gv_Point", "9015100005", "dateBegin", E0, "dateEnd", E1, "cbe_SCAN_SITE", ZX, "cbe_PRE_OR_NEXT_STATION", ZJ);
        }

        [Fact]
        public void OwnerSiteDeliverNoSign_QueryShowsTheBillsSentByTheSite() =>
            Assert.Equal(new[] { "9015300001", "9015300002" },
                Query<FrmOwnerSiteDeliverNoSign>("gv_FineSta", "date_Start", D0, "date_End", D1, "cbe_SEND_SITE", ZX, "cbe_CUSTOMER_NAME", "浦东客户").OrderBy(c => c));

        [Fact]
        public void OwnerSiteOutportSignRate_QueryShowsTheRatesAndADoubleClickTheSignedBills()
        {
            var frm = Open<FrmOwnerSiteOutportSignRate>();
            TestEnv.Ui(() =>
            {
                SetAll(frm, new[] { "date_Start", D0, "date_End", D1, "cbe_SEND_SITE", ZX, "cbe_DISPATCH_SITE", ZJ });
                frm.Serach();
                GridView rate = F<GridView>(frm, "gv_FineSta");
                Assert.Equal(new[] { "80%" }, Col(rate, "SIGN_RATE"));
                ClickCell(rate, F<GridColumn>(frm, "SIGNCOUNT"), 0, 2);
                Assert.Equal(new[] { "9015000002" }, Col(F<GridView>(frm, "gv_Detail1"), "BILL_CODE"));
            });
        }

        [Fact]
        public void SendNoScan_QueryShowsBothDirectionsOfTheCentreAndTheSite()
        {
            var frm = Open<FrmSendNoScan>();
            TestEnv.Ui(() =>
            {
                SetAll(frm, new[] { "date_Begin", D0, "date_End", D1, "date_Begin1", D0, "date_End1", D1, "cur_PRE_OR_NEXT_STATION1", ZX });
                Set(frm, "cur_PRE_OR_NEXT_STATION", PD);
                Call(frm, "cur_PRE_OR_NEXT_STATION_Leave", null, EventArgs.Empty);
                frm.Serach();
                Assert.Equal(new[] { "9015000004" }, Mine(Col(F<GridView>(frm, "gv_SendNoCome"), "BILL_CODE")));
                Assert.Equal(new[] { "9015000001", "9015000003" }, Mine(Col(F<GridView>(frm, "gv_SendCome"), "BILL_CODE")));
                SetAll(frm, new[] { "date_Begin", E0, "date_End", E1, "date_Begin1", E0, "date_End1", E1 });
                FiltersSubBills(frm, "ck_isPattern", "gv_SendCome", "9015000006");
            });
        }

        [Fact]
        public void SignAndCenterSendCompare_QueryShowsTheCentreSends() =>
            Assert.Equal(new[] { "9015100002" }, Query<FrmSignAndCenterSendCompare>("gv_Bill2", "date_begin", D0, "date_end", D1, "cb_ScanSite", ZX, "cb_SiteName", ZJ));

        /// <summary>Signs away from the next site of the bill's last send scan to a site (ROW_NUMBER() OVER): by bills, whatever
        /// their sign date, or by the sign date range and the centre.</summary>
        [Fact]
        public void SignScanSend_QueryByBillCodesOrBySignDateShowsTheBillsSignedAwayFromTheirLastSendScan()
        {
            Assert.Equal(new[] { "9015600001", "9015600004" },
                Query<FrmSignScanSend>("gv_sign", "mme_ACCD_BILLCODE", "9015600001\r\n9015600003\r\n9015600004").OrderBy(c => c));
            Assert.Equal(new[] { "9015600001", "9015600002" }, Mine(Query<FrmSignScanSend>("gv_sign",
                "date_Begin", "2026-12-16 00:00:00", "date_End", "2026-12-16 23:59:59", "cur_SCAN_SITE", ZX)));
        }

        [Fact]
        public void SiteSignPackage_QueryShowsTheRatesAndADoubleClickTheBills()
        {
            var frm = Open<FrmSiteSignPackage>();
            TestEnv.Ui(() =>
            {
                SetAll(frm, new[] { "date_Begin", D0, "date_End", D1, "cur_SCAN_SITE", ZX });
                frm.Serach();
                GridView sum = F<GridView>(frm, "gv_Summary");
                Assert.Equal(new[] { "9015000001", "9015000002", "9015000003" }, Mine(Col(sum, "BILL_CODE")));
                int zj = Array.IndexOf(Col(sum, "PRE_OR_NEXT_STATION"), ZJ);
                ClickCell(sum, F<GridColumn>(frm, "COUNT1"), zj, 2);
                Assert.Equal(new[] { "9015000002" }, Mine(Col(F<GridView>(frm, "gv_Detail1"), "BILL_CODE")));
            });
        }

        [Fact]
        public void SendComeContrastMonitor_QueryOnAWorkerThreadAndADoubleClickShowTheRows()
        {
            var frm = Open<FrmSendComeContrastMonitor>();
            string json = TestEnv.Ui(() => { SetAll(frm, MonitorInputs); return frm.BindJson("有发未到", false, false, ""); });
            // DoSerach runs the query on the calling (worker) thread and binds the grid on the screen's thread
            Thread worker = new Thread(() => frm.DoSerach(json));
            worker.Start();
            Assert.True(worker.Join(30000));
            TestEnv.Ui(() =>
            {
                GridView sum = F<GridView>(frm, "gv_Summary");
                Assert.Equal(new[] { ZX }, Col(sum, "SCAN_SITE"));
                frm.Serach();
                // bills outside the main-bill rule (REGEXP_INSTR … = 0), each counted once; one of them has arrived
                Assert.Equal(new[] { "3", "2" }, new[] { Col(sum, "SEND_COUNT")[0], Col(sum, "SEND_NOTCOME_COUNT")[0] });
                ClickCell(sum, F<GridColumn>(frm, "SEND_NOTCOME_COUNT"), 0, 2);
                Assert.Equal(new[] { "9015500301-1", "9015500303-1" }, Col(F<GridView>(frm, "gv_Detail"), "BILL_CODE").OrderBy(c => c));
                // by bills instead of the range: a bill sent on another day
                Set(frm, "mme_code", "9015500304-1");
                frm.Serach();
                Assert.Equal(new[] { "1" }, Col(sum, "SEND_COUNT"));
            });
        }

        [Fact]
        public void SendComeContrastMonitor_AProvinceUserSearchesItsProvince()
        {
            var frm = TestEnv.Open<FrmSendComeContrastMonitor>("SQ001");
            TestEnv.Ui(() =>
            {
                SetAll(frm, MonitorInputs);
                frm.Serach();
                Assert.Empty(TestEnv.Messages);
            });
        }

        [Fact]
        public void ScanAndBillInsertCompare_FineButtonStoresTheTickedBillsAndAFinedBillStaysFined()
        {
            var frm = Open<FrmScanAndBillInsertCompare>();
            TestEnv.Ui(() =>
            {
                SetAll(frm, CompareInputs);
                frm.Serach();
                GridView count = F<GridView>(frm, "gv_count");
                // scans of bills not on file whose number range was last issued (ROWNUM = 1) to a site under the centre
                Assert.Equal(new[] { "880155000201", "880155000202" }, Col(count, "BILL_CODE").OrderBy(c => c));
                int first = Array.IndexOf(Col(count, "BILL_CODE"), "880155000201");
                int fined = Array.IndexOf(Col(count, "BILL_CODE"), "880155000202");
                ClickCell(count, F<GridColumn>(frm, "ISFINE"), first, 1);
                ClickCell(count, F<GridColumn>(frm, "ISFINE"), fined, 1);
                Assert.Equal("已罚款不能取消罚款！", TestEnv.Messages.Single());
                Assert.Equal("1", count.GetDataRow(fined)["ISFINE"].ToString());
                Click(frm, "simpleButton1_Click");
            });
            Assert.Contains("保存成功！", TestEnv.Messages);
            DataTable saved = Server("TAB_NOBILLFINE", "BILL_CODE", "880155000201");
            Assert.Equal(PD, saved.Rows.Cast<DataRow>().Single()["FINE_SITE"].ToString());
        }

        /// <summary>全部: the bills of every kind of scan at the centre (收件, 发件, other) that are not on file, each once; a double click
        /// on a bill shows its scans at the centre in the range, of every kind or of the chosen one; 过滤子单 leaves a sub bill out.</summary>
        [Fact]
        public void ScanAndBillInsertCompare_AllKindsListTheBillsAndADoubleClickTheirScans()
        {
            var frm = Open<FrmScanAndBillInsertCompare>();
            TestEnv.Ui(() =>
            {
                SetAll(frm, CompareInputs.Take(6).ToArray());
                frm.Serach();
                GridView count = F<GridView>(frm, "gv_count");
                // not 207 scanned by a site, 203 on file, 205 a sub bill on file, 204 of another day
                Assert.Equal(new[] { "10155001", "880155000201", "880155000202", "880155000206", "880155000208" }, Col(count, "BILL_CODE").OrderBy(c => c));
                Func<string, string[]> scans = bill =>
                {
                    ClickCell(count, F<GridColumn>(frm, "BILL_CODE1"), Array.IndexOf(Col(count, "BILL_CODE"), bill), 2);
                    return Col(F<GridView>(frm, "gv_Scan"), "SCAN_TYPE").OrderBy(c => c, StringComparer.Ordinal).ToArray();
                };
                Assert.Equal(new[] { "到件", "发件" }, scans("880155000201"));    // not its 到件 at 上海浦东网点
                Set(frm, "cb_ScanType", "发件");
                Assert.Equal(new[] { "发件" }, scans("880155000201"));
                Set(frm, "cb_ScanType", "全部");
                Assert.Equal(new[] { "收件" }, scans("10155001"));
                Assert.Empty(TestEnv.Messages);
                F<CheckEdit>(frm, "isFilterSubBill").Checked = true;
                scans("10155001");
                Assert.Equal("访问服务器失败！", TestEnv.Messages.Single());    // no scans of a sub bill
                frm.Serach();
                Assert.DoesNotContain("10155001", Col(count, "BILL_CODE"));
            });
        }

        [Fact]
        public void Export_OffersTheShownRowsOfEachScreen()
        {
            string file = Path.Combine(TestEnv.Dir ?? Path.GetTempPath(), "015export.xls");
            int offered = -1, written = -1;
            Func<Form, bool> export = f =>
            {
                if (!(f is FrmExportGrid)) return false;
                Click(f, "sbtn_SelectAll_Click");
                DataTable data = F<DataTable>(f, "dtInfo");
                offered = data.Rows.Count;
                DataTable sum = F<DataTable>(f, "SumDt");
                Assert.True(ExcelHelper.ExportDataTableToExcel(file, data, "table1", F<DataTable>(f, "dtChoices"), sum));
                written = data.Rows.Count + (sum != null && sum.Rows.Count > 0 ? 1 : 0);
                f.DialogResult = DialogResult.Cancel;
                return true;
            };
            Action<BaseFrm, Action, string> check = (frm, job, view) =>
            {
                offered = -1;
                TestEnv.OnDialog = export;
                try { TestEnv.Ui(job); }
                finally { TestEnv.OnDialog = null; }
                Assert.True(offered > 0, frm.Name + " " + string.Join("|", TestEnv.Messages));
                Assert.Equal(TestEnv.Ui(() => F<GridView>(frm, view).RowCount), offered);
                DataTable sheets = new DataTable();
                Assert.Equal(written, ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0].Rows.Count);
            };
            var monitor = Open<FrmSendComeContrastMonitor>();
            TestEnv.Ui(() => { SetAll(monitor, MonitorInputs); monitor.Serach(); });
            check(monitor, monitor.Export, "gv_Summary");
            var leak = Open<FrmMainSendConfirmLeak>();
            TestEnv.Ui(() => { SetAll(leak, new[] { "date_Start", D0, "date_End", D1, "txt_SCAN_SITE", ZX }); leak.Serach(); });
            check(leak, leak.Export, "gv_Send");
            check(leak, () => Click(leak, "btn_SitesendCentercome_Click"), "gv_Send");
            var point = Open<FrmPointSend>();
            TestEnv.Ui(() => { SetAll(point, new[] { "dateBegin", D0, "dateEnd", D1, "cbe_SCAN_SITE", ZX, "cbe_PRE_OR_NEXT_STATION", PD }); point.Serach(); });
            check(point, () => Click(point, "btn_ExportNode_Click"), "gv_Point");
            var scan = Open<FrmCenterScanMonitoring>();
            TestEnv.Ui(() => { SetAll(scan, new[] { "date_Start", D0, "date_End", D1, "cbe_SCAN_SITE", ZX }); scan.Serach(); });
            check(scan, () => Click(scan, "btn_count_Click"), "gv_ScanSum1");
            var compare = Open<FrmScanAndBillInsertCompare>();
            TestEnv.Ui(() => { SetAll(compare, CompareInputs); compare.Serach(); });
            check(compare, () => Click(compare, "sm_Export_Click"), "gv_count");
        }

        /// <summary>With a shift chosen, clearing the day and then changing the shift leaves the range as it was.</summary>
        [Fact]
        public void ShiftScreens_AnEmptyDayLeavesTheRange()
        {
            Action<BaseFrm, string, string, string> keeps = (frm, day, shift, begin) => TestEnv.Ui(() =>
            {
                SetAll(frm, new[] { day, "2026-12-15", shift, "晚班", day, "", shift, "中班" });
                Assert.Equal("2026-12-15 21:00:00", F<Control>(frm, begin).Text);
            });
            keeps(Open<FrmCenterScanMonitoring>(), "cbx_SEND_DATE", "cbx_CLASS", "date_Start");
            keeps(Open<FrmNetworkSend>(), "cbx_SEND_DATE", "cbx_CLASS", "date_Start");
            keeps(Open<FrmOwnerSiteOutportSignRate>(), "cbx_SEND_DATE", "cbx_CLASS", "date_Start");
            keeps(Open<FrmNodeSend>(), "cbe_date", "cbe_Class", "dateBegin");
            keeps(Open<FrmPointSend>(), "cbe_date", "cbe_Class", "dateBegin");
            keeps(Open<FrmSiteSignPackage>(), "date_change", "cbe_CLASS", "date_Begin");
        }

        [Fact]
        public void Queries_RefuseAnEmptyCentreOrSiteAndAWrongTimeRange()
        {
            Action<BaseFrm, string, string> refuses = (frm, view, message) => TestEnv.Ui(() =>
            {
                frm.Serach();
                Assert.Equal(message, TestEnv.Messages.Single());
                Assert.Equal(0, F<GridView>(frm, view).RowCount);
            });
            refuses(Open<FrmCenterScanMonitoring>(), "gv_ScanSum1", "扫描中心不能为空！");
            refuses(Open<FrmNodeSend>(), "gv_Node", "扫描中心不能为空，请输入扫描中心！");
            var leak = Open<FrmMainSendConfirmLeak>();
            refuses(leak, "gv_Send", "扫描网点不能为空！");
            TestEnv.Ui(() => SetAll(leak, new[] { "date_Start", D0, "date_End", "2026-12-18 23:59:59" }));    // 3 days 23:59:59
            refuses(leak, "gv_Send", "日期范围应在3天以内！");
            refuses(Open<FrmSendNoScan>(), "gv_SendNoCome", "上一站不能为空！");
            refuses(Open<FrmSiteSignPackage>(), "gv_Summary", "扫描网点不能为空！");
            var monitor = Open<FrmSendComeContrastMonitor>();
            TestEnv.Ui(() => monitor.Controls.Find("txt_SCAN_SITE_ID", true)[0].Text = "");
            refuses(monitor, "gv_Summary", "【分拨中心】不能为空！");
            TestEnv.Ui(() => { Set(monitor, "txt_SCAN_SITE_ID", ZX); Set(monitor, "date_End", DateTime.Now.AddDays(3).ToString("yyyy-MM-dd 23:59:59")); });
            refuses(monitor, "gv_Summary", "日期范围应在1天以内！");
            var sign = Open<FrmSignScanSend>();
            TestEnv.Ui(() => { Set(sign, "date_Begin", "2026-12-16 00:00:00"); Set(sign, "date_End", "2026-12-15 00:00:00"); });
            refuses(sign, "gv_sign", "结束时间不能早于开始时间！");
            var noSign = Open<FrmCenterSendSiteNoSign>();
            TestEnv.Ui(() => SetAll(noSign, new[] { "date_begin", "2026-12-16 11:00:00", "date_end", "2026-12-15 18:00:00" }));
            refuses(noSign, "gv_count", "结束时间不能早于开始时间！");
        }
    }
}
