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
using DevExpress.XtraTab;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 020 (scans): its 19 screens opened from the menu as 上海浦东网点's user WD001, their local scans and uploads,
    /// queries and checks against the stand-in server (rows of seed.020.json).
    /// </summary>
    public class Part020Tests : IDisposable
    {
        const string PD = "上海浦东网点", ZX = "上海中心", ZJ = "上海张江网点";

        /// <summary>The scan screens make a Scan folder (read files, backups) beside the program, here beside the test runner.</summary>
        static readonly string ScanDir = Path.Combine(Application.StartupPath, "Scan");
        readonly bool hadScanDir = Directory.Exists(ScanDir);

        public void Dispose()
        {
            if (!hadScanDir && Directory.Exists(ScanDir)) Directory.Delete(ScanDir, true);
        }

        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);

        static void Enter(object o, string handler, Control sender) => Call(o, handler, sender, new KeyEventArgs(Keys.Enter));

        static T Open<T>() where T : Form => TestEnv.Open<T>("WD001");

        static string[] Col(GridView view, string column) =>
            Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)[column].ToString()).ToArray();

        /// <summary>Rows of a server table whose columns equal the given values.</summary>
        static DataTable Server(string table, params string[] pairs)
        {
            var dic = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) dic.Add(pairs[i], pairs[i + 1]);
            return TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY")).Tables[0]);
        }

        /// <summary>Rows of a table of the local scan store (BussInfo.db).</summary>
        static DataTable Local(string table, string where) => TestEnv.Ui(() => new SQLiteBusiness(true).GetSqliteData(table, where));

        [Fact]
        public void MenuOpensEveryScreenOfThePart()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                foreach (Form f in TestEnv.Main.MdiChildren.Where(f => f.GetType().Assembly == typeof(FrmLiuBin).Assembly)) f.Close();
                MenuStrip menu = TestEnv.Main.Controls.OfType<MenuStrip>().First();
                ToolStripMenuItem group = menu.Items.OfType<ToolStripMenuItem>().First(i => i.DropDownItems.OfType<ToolStripMenuItem>()
                    .Any(d => d.Tag is DataRow r && r["A_PARAENTID"].ToString() == "20000"));
                Assert.Equal(19, group.DropDownItems.Count);
                foreach (ToolStripMenuItem item in group.DropDownItems)
                {
                    item.PerformClick();
                    Form opened = TestEnv.Main.ActiveMdiChild;
                    Assert.True(((DataRow)item.Tag)["A_KEY"].ToString() == opened.GetType().FullName, item.Text + ": " + string.Join("|", TestEnv.Messages));
                    Assert.Equal(item.Text, opened.Text);
                    opened.Close();
                }
                Assert.Empty(TestEnv.Messages);
            });
        }

        // ---------------------------------------------------------------- 手工扫描录入

        /// <summary>Selects a tab of the wired scan desk; the time of its scans follows the clock.</summary>
        static void Tab(FrmWiredSpearScanOperation f, string page)
        {
            XtraTabControl tabs = F<XtraTabControl>(f, "xtc_SaoMiao");
            tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().First(p => p.Name == page);
            Call(f, "timer1_Tick", f, EventArgs.Empty);
        }

        [Fact]
        public void WiredScan_EnterStoresTheScanLocallyAndSaveUploadsIt()
        {
            var f = Open<FrmWiredSpearScanOperation>();
            TestEnv.Ui(() =>
            {
                Tab(f, "收件扫描");
                F<CurButtonEdit>(f, "ube_REC_DISPATCH_OR_SEND_MAN").Text = "一级网点员工";
                TextEdit code = F<TextEdit>(f, "txt_REC_BILLCODE");
                foreach (string bill in new[] { "9020000101", "9020000102" })
                {
                    code.Text = bill;
                    Enter(f, "txt_REC_BILLCODE_KeyDown", code);
                }
                Assert.Empty(TestEnv.Messages);
                Assert.Equal(new[] { "9020000101", "9020000102" }, Col(F<GridView>(f, "gv_RecScan"), "BILL_CODE").OrderBy(s => s));
                Assert.Equal("", code.Text);
            });
            Assert.Equal(2, Local("TAB_SCAN_REC", " and BILL_CODE like '902000010%'").Rows.Count);
            TestEnv.Ui(() =>
            {
                f.Save();
                Assert.Contains("成功上传2条数据,失败0条数据！", TestEnv.Messages);
                Assert.Equal(0, F<GridView>(f, "gv_RecScan").RowCount);
            });
            DataRow saved = Server("TAB_SCAN_REC", "BILL_CODE", "9020000101").Rows.Cast<DataRow>().Single();
            Assert.Equal("收件|" + PD + "|WD001|一级网点员工|电脑", string.Join("|", saved["SCAN_TYPE"], saved["SCAN_SITE"], saved["SCAN_MAN_CODE"], saved["DISPATCH_OR_SEND_MAN"], saved["DATA_FROM"]));
            Assert.Equal(0, Local("TAB_SCAN_REC", " and BILL_CODE like '902000010%'").Rows.Count);
        }

        /// <summary>An uploaded scan also lands in TAB_SCAN, which 合同客户 → 扫描记录查询 reads, with the time the server took it.</summary>
        [Fact]
        public void WiredScan_UploadedScanIsListedByTheScanRecordQuery()
        {
            var f = Open<FrmWiredSpearScanOperation>();
            TestEnv.Ui(() =>
            {
                Tab(f, "收件扫描");
                F<CurButtonEdit>(f, "ube_REC_DISPATCH_OR_SEND_MAN").Text = "一级网点员工";
                TextEdit code = F<TextEdit>(f, "txt_REC_BILLCODE");
                code.Text = "9020000111";
                Enter(f, "txt_REC_BILLCODE_KeyDown", code);
                f.Save();
                Assert.Contains("成功上传1条数据,失败0条数据！", TestEnv.Messages);
            });
            var q = Open<FrmScanRecordQueryContract>();
            TestEnv.Ui(() =>
            {
                F<CheckEdit>(q, "ck_BILL_CODE").Checked = true;
                F<Control>(q, "memo_BILL_CODE").Text = "9020000111";
                q.Serach();
                DataRow r = F<GridView>(q, "gv_ScanRecordQuery").GetDataRow(0);
                Assert.Equal("9020000111|收件|" + PD + "|一级网点员工", string.Join("|", r["BILL_CODE"], r["SCAN_TYPE"], r["SCAN_SITE"], r["DISPATCH_OR_SEND_MAN"]));
                Assert.True(DateTime.Now - Convert.ToDateTime(r["REGISTER_DATE"]) < TimeSpan.FromMinutes(5));
            });
        }
        // ---------------------------------------------------------------- 查询界面

        /// <summary>The day of the search screens' seed rows (rows of 2024-07-03 lie outside it).</summary>
        const string D0 = "2024-07-01 00:00:00", D1 = "2024-07-01 23:59:59";

        static BaseFrm Open(Type t) => (BaseFrm)typeof(TestEnv).GetMethod("Open").MakeGenericMethod(t).Invoke(null, new object[] { "WD001" });

        /// <summary>Fills the inputs (control name, text) and runs the screen's search; the values of a column of its grid.</summary>
        static string[] Search(BaseFrm f, string grid, string column, params string[] inputs)
        {
            for (int i = 0; i < inputs.Length; i += 2) F<Control>(f, inputs[i]).Text = inputs[i + 1];
            f.Serach();
            Assert.Empty(TestEnv.Messages);
            return Col(F<GridView>(f, grid), column);
        }

        static string[] Sorted(IEnumerable<string> s) => s.OrderBy(x => x, StringComparer.Ordinal).ToArray();

        static void DoubleClick(BaseFrm f, string grid, string handler, int row)
        {
            F<GridView>(f, grid).FocusedRowHandle = row;
            Call(f, handler, f, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0), row));
        }

        /// <summary>Sends from the centre to the user's site on the day; one to another site and one of 07-03 stay out.</summary>
        [Fact]
        public void ComeForecastQuery_ShowsTheSendsToTheSiteOnTheDay()
        {
            var f = Open<FrmComeForecastQuery>();
            TestEnv.Ui(() => Assert.Equal(new[] { "9020000011", "9020000019-1", "9020000022" },
                Sorted(Search(f, "gv_ComeForecastQuery", "BILL_CODE", "date_Start", D0, "date_End", D1))));
        }

        /// <summary>By date: the site's sends to the next site; by bills: the user's site's sends that have not come back to it.</summary>
        [Fact]
        public void SendNotComeQuery_ShowsTheSendsByDateOrByBills()
        {
            var f = Open<FrmSendNotComeQuery>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "9020000011", "9020000019-1", "9020000022" },
                    Sorted(Search(f, "gvw", "BILL_CODE", "date_Start", D0, "date_end_time", D1, "cub_SCAN_SITES", ZX, "cub_next_site", PD)));
                F<CheckEdit>(f, "chec_ID").Checked = true;
                Assert.Equal(new[] { "9020000014" }, Search(f, "gvw", "BILL_CODE", "memo_text", "9020000014\r\n9020000016\r\n9020000012"));
            });
        }

        /// <summary>By date, a site's sends that already arrived there (9020000016) stay out, as by bills.</summary>
        [Fact]
        public void SendNotComeQuery_ByDateLeavesOutTheSendsThatArrived()
        {
            var f = Open<FrmSendNotComeQuery>();
            TestEnv.Ui(() => Assert.Equal(new[] { "9020000014" }, Search(f, "gvw", "BILL_CODE", "date_Start", D0, "date_end_time", D1, "cub_SCAN_SITES", PD)));
        }

        /// <summary>By date: arrivals from the previous site; by bills: arrivals from the user's site that it never sent.</summary>
        [Fact]
        public void ComeNotSendQuery_ShowsTheArrivalsByDateOrByBills()
        {
            var f = Open<FrmComeNotSendQuery>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "9020000011", "9020000012", "9020000016", "9020000018" },
                    Sorted(Search(f, "gvw", "BILL_CODE", "date_Start", D0, "date_end_time", D1, "cub_next_site", ZX).Distinct()));
                F<CheckEdit>(f, "check_ID").Checked = true;
                Assert.Equal(new[] { "9020000017" }, Search(f, "gvw", "BILL_CODE", "memo_text", "9020000014\r\n9020000017"));
            });
        }

        /// <summary>The range with 全部 (qryTAB_SCAN_ELECTRONIC), or one scan type (scanTabFlag of qryTAB_SCAN_CSR_ELECTRONIC).</summary>
        [Fact]
        public void ElectronScanQuery_ShowsTheSiteScansOfTheRangeOfAllOrOneType()
        {
            var f = Open<FrmElectronScanQuery>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "到件", "发件", "收件" }, Sorted(Search(f, "gv_DispList", "SCAN_TYPE", "date_Start", D0, "date_End", D1, "ube_SCAN_SITE", PD)));
                Assert.Equal(new[] { "9020000001" }, Search(f, "gv_DispList", "BILL_CODE", "cbo_SCAN_TYPE", "收件"));
            });
        }

        [Fact]
        public void LiuBin_ShowsTheKeptBillsOfTheSiteItsTreeOrTheGivenBills()
        {
            var f = Open<FrmLiuBin>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "9020000003" }, Search(f, "gv_ScanCome", "BILL_CODE", "date_Start", D0, "date_End", D1));
                // no site: the sites under the user's (START WITH … CONNECT BY), not 上海中心
                Assert.Equal(new[] { "9020000002", "9020000003" }, Sorted(Search(f, "gv_ScanCome", "BILL_CODE", "ube_SCAN_SITE", "")));
                Assert.Equal(new[] { "9020000001" }, Search(f, "gv_ScanCome", "BILL_CODE", "memo_ID", "9020000001"));
            });
        }

        /// <summary>Bills registered by the site on the day, with the site of their last 接件 scan, or the next site of their last 出库 send.</summary>
        [Fact]
        public void RegisterSiteCheck_ShowsTheSiteBillsWithTheirReceivingSite()
        {
            var f = Open<FrmRegisterSiteCheck>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "9020000012" }, Search(f, "gv_2", "BILL_CODE", "date_Start", D0, "date_End", D1, "ube_REGISTER_SITE", PD));
                Assert.Equal(new[] { ZJ }, Col(F<GridView>(f, "gv_2"), "SCAN_DISPATCH_SITE"));
                Assert.Equal(new[] { ZJ }, Search(f, "gv_2", "SCAN_DISPATCH_SITE", "rg_Type", "对比中心出库"));
            });
        }

        /// <summary>A search that finds nothing after one that found bills shows no rows.</summary>
        [Fact]
        public void RegisterSiteCheck_ASearchThatFindsNothingEmptiesTheGrid()
        {
            var f = Open<FrmRegisterSiteCheck>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "9020000012" }, Search(f, "gv_2", "BILL_CODE", "date_Start", D0, "date_End", D1, "ube_REGISTER_SITE", PD));
                Assert.Empty(Search(f, "gv_2", "BILL_CODE", "ube_REGISTER_SITE", ZX));
            });
        }

        [Fact]
        public void ScanCollect_CountsTheArrivalsOfTheSiteByDay()
        {
            var f = Open<FrmScanCollect>();
            TestEnv.Ui(() =>
            {
                Search(f, "gv_Count", "SCAN_SITE", "txt_Scan_type", "到件", "date_Begin", D0, "date_End", D1, "txt_SEND_SITE", PD);
                DataRow r = F<GridView>(f, "gv_Count").GetDataRow(0);
                Assert.Equal("2024-07-01|4|8", r["SCAN_DATE"] + "|" + r["ZPS"] + "|" + r["SETTLEMENT_WEIGHT"]);
            });
        }

        /// <summary>Summary by site and day of the fines of the day (other sites' bills 录单 by 张江), and a double click its bills.</summary>
        [Fact]
        public void InputBillFine_SumsTheFinesBySiteAndADoubleClickShowsThem()
        {
            var f = Open<FrmInputBillFine>();
            TestEnv.Ui(() =>
            {
                Search(f, "gv_Count", "INPUT_SITE", "date_Start", D0, "date_End", D1);
                GridView sum = F<GridView>(f, "gv_Count");
                Assert.Equal(new[] { ZJ + " 2 4", PD + " 1 3" }, Sorted(Enumerable.Range(0, sum.RowCount).Select(sum.GetDataRow).Select(r => r["INPUT_SITE"] + " " + r["PS"] + " " + r["PENALTY"])));
                DoubleClick(f, "gv_Count", "gv_Count_Sign_RowClick", Col(sum, "INPUT_SITE").ToList().IndexOf(ZJ));
                Assert.Equal(new[] { "9020000011", "9020000018" }, Sorted(Col(F<GridView>(f, "gv_Detail"), "BILL_CODE")));
            });
        }

        /// <summary>到件 fines of the day by site (a 总部-billed one and one of 07-03 stay out), penalties of the second stage only where
        /// they count; a double click shows the site's bills.</summary>
        [Fact]
        public void ArriveOverTime_SumsTheArrivalFinesAndADoubleClickShowsThem()
        {
            var f = Open<FrmArriveOverTime>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { PD }, Search(f, "gv_Count", "SITE_NAME", "date_Start", D0, "date_End", D1, "ube_PROVINCE", "上海"));
                DataRow r = F<GridView>(f, "gv_Count").GetDataRow(0);
                Assert.Equal("2|10|13", r["BILL_COUNT"] + "|" + r["DELAY_MONEY"] + "|" + r["SUMMONEY"]);
                DoubleClick(f, "gv_Count", "gv_Count_RowClick", 0);
                Assert.Equal(new[] { "9020000011", "9020000018" }, Sorted(Col(F<GridView>(f, "gv_Detail"), "BILL_CODE")));
            });
        }

        [Fact]
        public void SignOverTimeQry_SumsTheSignFinesOfTheProvinceAndADoubleClickShowsThem()
        {
            var f = Open<FrmSignOverTimeQry>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { ZJ }, Search(f, "gv_Count_Sign", "SITE_NAME", "date_Start", D0, "date_End", D1, "ube_PROVINCE", "上海"));
                Assert.Equal("10", F<GridView>(f, "gv_Count_Sign").GetDataRow(0)["SUMMONEY"].ToString());
                DoubleClick(f, "gv_Count_Sign", "gv_Count_Sign_RowClick", 0);
                Assert.Equal(new[] { "9020000001" }, Col(F<GridView>(f, "gv_Detail_Sign"), "BILL_CODE"));
            });
        }

        /// <summary>A chosen site keeps the fine summary to that site (here one without fines of the day).</summary>
        [Theory]
        [InlineData(typeof(FrmArriveOverTime), "gv_Count", ZJ)]
        [InlineData(typeof(FrmSignOverTimeQry), "gv_Count_Sign", PD)]
        public void OverTimeFines_KeepToTheChosenSite(Type screen, string grid, string site)
        {
            BaseFrm f = Open(screen);
            TestEnv.Ui(() => Assert.Empty(Search(f, grid, "SITE_NAME", "date_Start", D0, "date_End", D1, "ube_PROVINCE", "上海", "ube_SITE_NAME", site)));
        }

        /// <summary>A search on the detail tab with no summary row chosen shows the range's fines.</summary>
        [Fact]
        public void SignOverTimeQry_DetailTabSearchShowsTheFinesOfTheRange()
        {
            var f = Open<FrmSignOverTimeQry>();
            TestEnv.Ui(() =>
            {
                XtraTabControl tabs = F<XtraTabControl>(f, "tabInfo");
                tabs.SelectedTabPage = F<XtraTabPage>(f, "tabDetail");
                Assert.Equal(new[] { "9020000001" }, Search(f, "gv_Detail_Sign", "BILL_CODE", "date_Start", D0, "date_End", D1, "ube_PROVINCE", "上海"));
            });
        }

        /// <summary>Main bills (REGEXP_INSTR of the MainBill rule) a centre (F_SITE_TYPE) sent on the day to the sites (INSTR …
        /// '网点') under the user's, signed there before the sign end, by site or by the sites' centre (F_SITE_FB_CENTER); a double
        /// click on a count shows its bills with their problems (WM_CONCAT).</summary>
        [Fact]
        public void SignRateContrast_CountsTheCentreSendsAndTheirSignsBySiteOrCentre()
        {
            var f = Open<FrmSignRateContrast>();
            TestEnv.Ui(() =>
            {
                string[] sites = Search(f, "gv_Info", "SITE_NAME", "date_Start", D0, "date_End", D1, "de_Sign_End", "2024-07-10 00:00:00");
                GridView info = F<GridView>(f, "gv_Info");
                Func<GridView, string[]> counts = v => Sorted(Enumerable.Range(0, v.RowCount).Select(i => v.GetDataRow(i)).Select(r => r["SITE_NAME"] + " " + r["SEND_COUNT"] + " " + r["SIGN_COUNT"] + " " + r["SIGN_RATE"]));
                Assert.Equal(new[] { ZJ + " 1 0 0%", PD + " 2 1 50%" }, counts(info));
                info.FocusedRowHandle = Array.IndexOf(sites, PD);
                Call(f, "gv_Info_RowCellClick", f, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0), info.FocusedRowHandle, F<GridColumn>(f, "SEND_COUNT"), null));
                GridView detail = F<GridView>(f, "gv_Detail");
                Assert.Equal(new[] { "9020000011", "9020000022" }, Sorted(Col(detail, "BILL_CODE")));
                Assert.Equal("地址不详,电话无人接听", detail.GetDataRow(Array.IndexOf(Col(detail, "BILL_CODE"), "9020000011"))["PROBLEM_CAUSE"]);
                Call(f, "gv_Info_RowCellClick", f, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0), info.FocusedRowHandle, F<GridColumn>(f, "SIGN_COUNT"), null));
                Assert.Equal(new[] { "9020000011" }, Col(detail, "BILL_CODE"));
                F<XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex = 1;
                f.Serach();
                Assert.Equal(new[] { ZX + " 3 1 33.33%" }, counts(F<GridView>(f, "gv_InfoCenter")));
            });
        }

        [Fact]
        public void ScanRecordEditedQuery_AShorterSecondQueryShowsItsRowsWithoutAnError()
        {
            var f = Open<FrmScanRecordEditedQuery>();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                f.Serach();
                GridView gv = F<GridView>(f, "gv_ScanEdit");
                gv.FocusedRowHandle = gv.RowCount - 1;
                F<MemoEdit>(f, "memo_PM_CODE").Text = "9020000003";
                f.Serach();
                Assert.Equal(new[] { "9020000003" }, Col(gv, "BILL_CODE").Distinct());
            });
            Assert.Empty(TestEnv.Messages);
        }

        [Fact]
        public void Serach_RefusesMissingOrReversedCriteria()
        {
            var come = Open<FrmComeNotSendQuery>();
            var send = Open<FrmSendNotComeQuery>();
            var fore = Open<FrmComeForecastQuery>();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                come.Serach();
                send.Serach();
                F<DateEdit>(fore, "date_End").Text = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd HH:mm:ss");
                fore.Serach();
                F<DateEdit>(fore, "date_Start").Text = "";
                fore.Serach();
            });
            Assert.Equal(new[] { "下一站不能为空！", "扫描网点不能为空！", "结束时间不能早于开始时间！", "时间不能为空！" }, TestEnv.Messages);
            Assert.Equal(0, F<GridView>(come, "gvw").RowCount);
        }

        /// <summary>The other search screens refuse an end before the start.</summary>
        [Fact]
        public void Serach_RefusesAnEndBeforeTheStart()
        {
            foreach (Type t in new[] { typeof(FrmArriveOverTime), typeof(FrmDispatchNoDestnationReplacement), typeof(FrmElectronScanQuery), typeof(FrmInputBillFine),
                typeof(FrmLiuBin), typeof(FrmRegisterSiteCheck), typeof(FrmScanCollect), typeof(FrmSignOverTimeQry), typeof(FrmSignRateContrast) })
            {
                BaseFrm f = Open(t);
                TestEnv.Ui(() =>
                {
                    F<Control>(f, t == typeof(FrmScanCollect) ? "date_Begin" : "date_Start").Text = D1;
                    F<Control>(f, "date_End").Text = D0;
                    f.Serach();
                    Assert.True(new[] { "结束时间不能早于开始时间！" }.SequenceEqual(TestEnv.Messages), t.Name + ": " + string.Join("|", TestEnv.Messages));
                });
            }
        }

        [Fact]
        public void Export_OffersTheShownRows()
        {
            int offered = -1;
            TestEnv.OnDialog = d =>
            {
                if (!(d is FrmExportGrid)) return false;
                Click(d, "sbtn_SelectAll_Click");
                offered = F<DataTable>(d, "dtInfo").Rows.Count;
                d.DialogResult = DialogResult.Cancel;
                return true;
            };
            try
            {
                foreach (var sg in new[] { Tuple.Create(typeof(FrmLiuBin), "gv_ScanCome"), Tuple.Create(typeof(FrmComeForecastQuery), "gv_ComeForecastQuery"), Tuple.Create(typeof(FrmRegisterSiteCheck), "gv_2"), Tuple.Create(typeof(FrmScanRecordEditedQuery), "gv_ScanEdit") })
                {
                    Type t = sg.Item1;
                    TestEnv.Login("WD001");
                    TestEnv.Ui(() =>
                    {
                        foreach (Form o in TestEnv.Main.MdiChildren.Where(o => o.GetType() == t)) o.Close();
                        TestEnv.Main.OpenForm(t.FullName, t.Assembly.GetName().Name, t.Name);
                        BaseFrm f = (BaseFrm)TestEnv.Main.MdiChildren.First(o => o.GetType() == t);
                        if (t != typeof(FrmScanRecordEditedQuery)) { F<Control>(f, "date_Start").Text = D0; F<Control>(f, "date_End").Text = D1; }
                        else { F<Control>(f, "date_begin").Text = "2024-06-01 00:00:00"; F<Control>(f, "date_end").Text = "2024-06-03 23:59:59"; }
                        f.Serach();
                        offered = -1;
                        f.Export();
                        Assert.True(offered > 0 && F<GridView>(f, sg.Item2).RowCount == offered, t.Name);
                        f.Close();
                    });
                }
            }
            finally { TestEnv.OnDialog = null; }
        }
        // ---------------------------------------------------------------- 电子称录单 / 收 / 发 / 到

        /// <summary>
        /// The electronic-scale screens keep their pending scans in these local tables of SysInfo.db, which the
        /// installed program's database holds empty; the program's start does not create them yet (see the report).
        /// </summary>
        static readonly Dictionary<string, string> ScaleStores = new Dictionary<string, string>
        {
            { "TAB_SCAN_REC_ELECTRON", "BILL_CODE BL_NO_INPUT_BILL_ID BL_RETURN_BILL_ID BL_RETURN_WRITE_ID BL_UNTREAD_PIECE_ID CLASSTYPE DESTINATION DISPATCH_OR_SEND_MAN DISPATCH_SITE FAST_TYPE GOODS_TYPE LISTING_CODE OTHER_FEE1 OTHER_FEE2 PIECE REMARK SCAN_DATE SCAN_MAN SCAN_MAN_CODE SCAN_SITE SCAN_TYPE SEND_SITE SUB_BILL_CODE WEIGHT" },
            { "TAB_SCAN_SEND_ELECTRON", "BILL_CODE BL_RETURN_WRITE_ID CLASSTYPE DESTINATION DISPATCH_SITE FAST_TYPE GOODS_TYPE LISTING_CODE OTHER_FEE1 OTHER_FEE2 PIECE PRE_OR_NEXT_STATION REMARK SCAN_DATE SCAN_MAN SCAN_MAN_CODE SCAN_SITE SCAN_TYPE SEND_SITE SUB_BILL_CODE TRANSFERE_BILL_CODE TRUCK_NUM WEIGHT" },
            { "TAB_SCAN_COME_ELECTRON", "BILL_CODE BL_NO_INPUT_BILL_ID BL_RETURN_BILL_ID BL_RETURN_WRITE_ID BL_UNTREAD_PIECE_ID CLASSTYPE DESTINATION DISPATCH_SITE FAST_TYPE GOODS_TYPE LISTING_CODE NET_MANAGE_FEE OPERA_FEE OTHER_FEE OTHER_FEE1 OTHER_FEE2 PIECE PRE_OR_NEXT_STATION REMARK SCAN_DATE SCAN_MAN SCAN_MAN_CODE SCAN_SITE SCAN_TYPE SEND_SITE SUB_BILL_CODE TRANSFER_OR_DISPATCH_FEE TRUCK_NUM WEIGHT" },
        };

        static T OpenScale<T>() where T : Form
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                foreach (var t in ScaleStores)
                    new SQLiteBusiness().sh.ExecuteSql("CREATE TABLE IF NOT EXISTS " + t.Key + " (" + string.Join(", ", t.Value.Split(' ').Select(c => c + " NVARCHAR")) + ")");
            });
            return Open<T>();
        }

        /// <summary>Answers the sub-bill dialog of a bill of two pieces with one sub-bill code.</summary>
        static bool SubBill(Form d, string code)
        {
            if (!(d is FrmRecScanSon)) return false;
            TextEdit sub = F<TextEdit>(d, "txt_SUB_BILL_CODE");
            sub.Text = code;
            Enter(d, "txt_SUB_BILL_CODE_KeyDown", sub);
            Click(d, "btn_OK_Click");
            return true;
        }

        /// <summary>Scans the bills on an electronic-scale screen (Enter in its bill box), then saves them.</summary>
        static void ScaleScan(BaseFrm f, string grid, int rows, Action fill, params string[] bills)
        {
            TestEnv.OnDialog = d => SubBill(d, bills[0] + "-1");
            try
            {
                TestEnv.Ui(() =>
                {
                    TextEdit code = F<TextEdit>(f, "txt_BILL_CODE");
                    foreach (string bill in bills)
                    {
                        Call(f, "timer1_Tick", f, EventArgs.Empty);
                        F<ComboBoxEdit>(f, "cbo_GOODS_TYPE").Text = "包裹";
                        F<ComboBoxEdit>(f, "cbo_CLASSTYPE").Text = "汽运";
                        fill();
                        code.Text = bill;
                        Enter(f, "txt_BILL_CODE_KeyDown", code);
                    }
                    Assert.Empty(TestEnv.Messages);
                    Assert.Equal(rows, F<GridView>(f, grid).RowCount);
                    f.Save();
                    Assert.Equal(new[] { "保存成功！" }, TestEnv.Messages);
                    Assert.Equal(0, F<GridView>(f, grid).RowCount);
                });
            }
            finally { TestEnv.OnDialog = null; }
        }

        [Fact]
        public void ElectronRecScan_ScansBillsWithTheirSubBillsAndSaveUploadsThem()
        {
            var f = OpenScale<FrmElectronRecScan>();
            TestEnv.Messages.Clear();
            ScaleScan(f, "gv_ScanRec", 3, () => F<SpinEdit>(f, "txt_WEIGHT").Text = "2.5", "9020000002", "9020000001");
            DataTable saved = Server("TAB_SCAN_REC", "SCAN_TYPE", "收件", "SCAN_SITE", PD);
            Assert.Contains("9020000002-1", saved.Rows.Cast<DataRow>().Select(r => r["BILL_CODE"].ToString()));
            DataRow main = saved.Rows.Cast<DataRow>().First(r => r["BILL_CODE"].ToString() == "9020000001");
            Assert.Equal("上海|一级网点员工", main["DESTINATION"] + "|" + main["DISPATCH_OR_SEND_MAN"]);
        }

        [Fact]
        public void ElectronSendScan_ScansBillsAndSaveUploadsThem()
        {
            var f = OpenScale<FrmElectronSendScan>();
            TestEnv.Messages.Clear();
            ScaleScan(f, "gv_ScanSend", 1, () =>
            {
                F<SpinEdit>(f, "txt_WEIGHT").Text = "2.5";
                F<CurButtonEdit>(f, "ube_PRE_OR_NEXT_STATION").Text = ZX;
            }, "9020000003");
            DataRow saved = Server("TAB_SCAN_SEND", "BILL_CODE", "9020000003", "SCAN_TYPE", "发件").Rows.Cast<DataRow>().Single();
            Assert.Equal(PD + "|" + ZX, saved["SCAN_SITE"] + "|" + saved["PRE_OR_NEXT_STATION"]);
        }

        [Fact]
        public void ElectronComeScan_ScansBillsAndSaveUploadsThem()
        {
            var f = OpenScale<FrmElectronComeScan>();
            TestEnv.Messages.Clear();
            ScaleScan(f, "gv_ScanCome", 1, () =>
            {
                F<SpinEdit>(f, "txt_WEIGHT").Text = "2.5";
                F<CurButtonEdit>(f, "ube_PRE_OR_NEXT_STATION").Text = ZX;
            }, "9020000003");
            // the previous station is taken from the bill's sending site
            DataRow saved = Server("TAB_SCAN_COME", "BILL_CODE", "9020000003", "SCAN_TYPE", "到件").Rows.Cast<DataRow>().Single();
            Assert.Equal(PD + "|" + PD, saved["SCAN_SITE"] + "|" + saved["PRE_OR_NEXT_STATION"]);
        }

        [Fact]
        public void ElectronComeScan_KeepsAfternoonTimesOfKeptAndNewScans()
        {
            OpenScale<FrmElectronComeScan>();
            // a scan that the screen kept locally at 14:30 is shown again when the screen opens
            TestEnv.Ui(() => new SQLiteBusiness().sh.ExecuteSql("INSERT INTO TAB_SCAN_COME_ELECTRON (BILL_CODE, SCAN_DATE, SCAN_TYPE, SCAN_SITE) VALUES ('9020000002', '2024-06-10 14:30:00', '到件', '" + PD + "')"));
            var f = Open<FrmElectronComeScan>();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                F<ComboBoxEdit>(f, "cbo_GOODS_TYPE").Text = "包裹";
                F<ComboBoxEdit>(f, "cbo_CLASSTYPE").Text = "汽运";
                F<SpinEdit>(f, "txt_WEIGHT").Text = "2.5";
                F<CurButtonEdit>(f, "ube_PRE_OR_NEXT_STATION").Text = ZX;
                F<DateEdit>(f, "de_SCAN_DATE").Text = "2024-06-10 15:00:00";
                TextEdit code = F<TextEdit>(f, "txt_BILL_CODE");
                code.Text = "9020000001";
                Enter(f, "txt_BILL_CODE_KeyDown", code);
                Assert.Equal(new[] { "2024-06-10 14:30:00", "2024-06-10 15:00:00" }, Col(F<GridView>(f, "gv_ScanCome"), "SCAN_DATE").OrderBy(s => s));
                f.Save();
            });
            Assert.Equal(new[] { "保存成功！" }, TestEnv.Messages);
            Assert.Equal("2024-06-10 15:00:00", Server("TAB_SCAN_COME", "BILL_CODE", "9020000001", "SCAN_TYPE", "到件").Rows[0]["SCAN_DATE"].ToString());
        }

        /// <summary>A piece count typed with decimals, as the piece box shows it (1.00), still adds the bill.</summary>
        [Theory]
        [InlineData(typeof(FrmElectronRecScan), "gv_ScanRec")]
        [InlineData(typeof(FrmElectronSendScan), "gv_ScanSend")]
        [InlineData(typeof(FrmElectronComeScan), "gv_ScanCome")]
        public void ElectronScales_AddABillWhosePieceCountShowsDecimals(Type screen, string grid)
        {
            var f = (BaseFrm)typeof(Part020Tests).GetMethod("OpenScale", BindingFlags.Static | BindingFlags.NonPublic).MakeGenericMethod(screen).Invoke(null, null);
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                Call(f, "timer1_Tick", f, EventArgs.Empty);
                F<CheckEdit>(f, "ck_BILL").Checked = false;
                F<ComboBoxEdit>(f, "cbo_GOODS_TYPE").Text = "包裹";
                F<ComboBoxEdit>(f, "cbo_CLASSTYPE").Text = "汽运";
                if (screen == typeof(FrmElectronSendScan)) F<CurButtonEdit>(f, "ube_PRE_OR_NEXT_STATION").Text = ZX;
                F<CurButtonEdit>(f, "ube_DESTINATION").Text = "上海";
                F<SpinEdit>(f, "txt_WEIGHT").Text = "2.5";
                F<SpinEdit>(f, "txt_PIECE").Text = "1.00";
                TextEdit code = F<TextEdit>(f, "txt_BILL_CODE");
                code.Text = "9020000003";
                Enter(f, "txt_BILL_CODE_KeyDown", code);
                Assert.Empty(TestEnv.Messages);
                Assert.Equal(new[] { "9020000003" }, Col(F<GridView>(f, grid), "BILL_CODE"));
                F<GridView>(f, grid).FocusedRowHandle = 0;
                f.Delete();
            });
        }

        /// <summary>
        /// 电子称到: a scan that takes the balance below the watch limit blocks the save; once its row is deleted and
        /// the balance is back above the limit, the next bill saves.
        /// </summary>
        [Fact]
        public void ElectronComeScan_SavesAgainOnceADeletedRowBringsTheBalanceBack()
        {
            DataRow account = Server("TAB_BALANCE_ACCOUNT", "SITE_NAME", PD).Rows[0];
            TestEnv.ServerSql("UPDATE TAB_BALANCE_ACCOUNT SET CONFIRM_MONEY = 150, WATCH_MONEY = 100 WHERE SITE_NAME = '" + PD + "'");
            try
            {
                var f = OpenScale<FrmElectronComeScan>();
                TestEnv.Messages.Clear();
                TestEnv.Ui(() =>
                {
                    TextEdit code = F<TextEdit>(f, "txt_BILL_CODE");
                    foreach (var bill in new[] { Tuple.Create("9020000441", "80"), Tuple.Create("9020000442", "0") })
                    {
                        Call(f, "timer1_Tick", f, EventArgs.Empty);
                        F<CheckEdit>(f, "ck_BL_NO_INPUT_BILL_ID").Checked = true;
                        F<ComboBoxEdit>(f, "cbo_GOODS_TYPE").Text = "包裹";
                        F<ComboBoxEdit>(f, "cbo_CLASSTYPE").Text = "汽运";
                        F<CurButtonEdit>(f, "ube_PRE_OR_NEXT_STATION").Text = ZX;
                        F<CurButtonEdit>(f, "ube_DESTINATION").Text = "上海";
                        F<SpinEdit>(f, "txt_PIECE").Text = "1";
                        F<SpinEdit>(f, "txt_WEIGHT").Text = "2.5";
                        F<SpinEdit>(f, "txt_OTHER_FEE2").Text = bill.Item2;
                        code.Text = bill.Item1;
                        Enter(f, "txt_BILL_CODE_KeyDown", code);
                        if (bill.Item1 != "9020000441") continue;
                        F<GridView>(f, "gv_ScanCome").FocusedRowHandle = 0;
                        f.Delete();
                    }
                    Assert.Equal(new[] { "9020000442" }, Col(F<GridView>(f, "gv_ScanCome"), "BILL_CODE"));
                    f.Save();
                });
                Assert.Equal(new[] { "余额不足请充值！", "是否删除编号为：9020000441的数据？", "保存成功！" }, TestEnv.Messages);
            }
            finally
            {
                TestEnv.ServerSql("UPDATE TAB_BALANCE_ACCOUNT SET CONFIRM_MONEY = " + account["CONFIRM_MONEY"] + ", WATCH_MONEY = " + account["WATCH_MONEY"] + " WHERE SITE_NAME = '" + PD + "'");
                TestEnv.ServerSql("DELETE FROM TAB_SCAN_COME WHERE BILL_CODE = '9020000442'");
                TestEnv.ServerSql("DELETE FROM TAB_SCAN WHERE BILL_CODE = '9020000442'");
            }
        }

        [Fact]
        public void ElectronScans_RefuseEmptySavesUnknownOrRepeatedBillsAndDeleteARow()
        {
            var f = OpenScale<FrmElectronRecScan>();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                f.Save();
                TextEdit code = F<TextEdit>(f, "txt_BILL_CODE");
                Call(f, "timer1_Tick", f, EventArgs.Empty);
                F<ComboBoxEdit>(f, "cbo_GOODS_TYPE").Text = "包裹";
                F<ComboBoxEdit>(f, "cbo_CLASSTYPE").Text = "汽运";
                F<SpinEdit>(f, "txt_WEIGHT").Text = "1";
                code.Text = "9029999999";
                Enter(f, "txt_BILL_CODE_KeyDown", code);
                code.Text = "9020000003";
                Enter(f, "txt_BILL_CODE_KeyDown", code);
                F<SpinEdit>(f, "txt_WEIGHT").Text = "1";
                code.Text = "9020000003";
                Enter(f, "txt_BILL_CODE_KeyDown", code);
                Assert.Equal(1, F<GridView>(f, "gv_ScanRec").RowCount);
                F<GridView>(f, "gv_ScanRec").FocusedRowHandle = 0;
                f.Delete();
                Assert.Equal(0, F<GridView>(f, "gv_ScanRec").RowCount);
            });
            Assert.Equal(new[] { "没有数据需要保存！", "对不起，该单号没有录单，请先录单！", "运单编号在列表中已存在！", "是否删除编号为：9020000003的数据？" }, TestEnv.Messages);
        }
        [Fact]
        public void ElectronBillEntry_EntersNewBillsRefusesRegisteredOnesAndSaveUploadsThem()
        {
            var f = Open<FrmElectronBillEntry>();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                TextEdit code = F<TextEdit>(f, "txt_BILL_CODE");
                foreach (string bill in new[] { "9020000001", "9020000201" })
                {
                    Call(f, "timer1_Tick", f, EventArgs.Empty);
                    F<ComboBoxEdit>(f, "cbo_SOON_PIECE_TYPE").Text = "普通件";
                    F<ComboBoxEdit>(f, "cbo_GOODS_TYPE").Text = "包裹";
                    F<ComboBoxEdit>(f, "cbo_DISPATCH_MODE").Text = "汽运";
                    F<ComboBoxEdit>(f, "cbo_PAYMENT_TYPE").Text = "寄付月结";
                    F<CurButtonEdit>(f, "ube_TAKE_PIECE_EMPLOYEE").Text = "一级网点员工";
                    F<SpinEdit>(f, "txt_PIECE_NUMBER").Text = "1";
                    F<CurButtonEdit>(f, "ube_DESTINATION").Text = "上海";
                    F<CurButtonEdit>(f, "ube_DISPATCH_SITE").Text = "上海张江网点";
                    F<SpinEdit>(f, "txt_SETTLEMENT_WEIGHT").Text = "3.5";
                    code.Text = bill;
                    Enter(f, "txt_BILL_CODE_KeyDown", code);
                }
                Assert.Equal(new[] { "运单编号：9020000001已录入数据库！" }, TestEnv.Messages);
                Assert.Equal(new[] { "9020000201" }, Col(F<GridView>(f, "gv_ElectronEntry"), "BILL_CODE"));
                f.Save();
                Assert.Equal(0, F<GridView>(f, "gv_ElectronEntry").RowCount);
            });
            Assert.Equal("保存成功！", TestEnv.Messages.Last());
            DataRow saved = Server("TAB_BILL_ELECTRONIC", "BILL_CODE", "9020000201").Rows.Cast<DataRow>().Single();
            Assert.Equal(PD + "|上海张江网点|3.5", saved["SEND_SITE"] + "|" + saved["DISPATCH_SITE"] + "|" + saved["SETTLEMENT_WEIGHT"]);
        }

        /// <summary>A bill left unsent at the exit is kept locally and shown again, with its afternoon time, when the screen opens.</summary>
        [Fact]
        public void ElectronBillEntry_ShowsTheBillsKeptAtTheExitWithTheirTime()
        {
            var f = Open<FrmElectronBillEntry>();
            TestEnv.Ui(() =>
            {
                Call(f, "timer1_Tick", f, EventArgs.Empty);
                F<ComboBoxEdit>(f, "cbo_SOON_PIECE_TYPE").Text = "普通件";
                F<ComboBoxEdit>(f, "cbo_GOODS_TYPE").Text = "包裹";
                F<ComboBoxEdit>(f, "cbo_DISPATCH_MODE").Text = "汽运";
                F<ComboBoxEdit>(f, "cbo_PAYMENT_TYPE").Text = "寄付月结";
                F<CurButtonEdit>(f, "ube_TAKE_PIECE_EMPLOYEE").Text = "一级网点员工";
                F<SpinEdit>(f, "txt_PIECE_NUMBER").Text = "1";
                F<CurButtonEdit>(f, "ube_DESTINATION").Text = "上海";
                F<CurButtonEdit>(f, "ube_DISPATCH_SITE").Text = "上海张江网点";
                F<SpinEdit>(f, "txt_SETTLEMENT_WEIGHT").Text = "3.5";
                F<DateEdit>(f, "de_SCAN_DATE").Text = "2024-07-01 15:30:00";
                TextEdit code = F<TextEdit>(f, "txt_BILL_CODE");
                code.Text = "9020000202";
                Enter(f, "txt_BILL_CODE_KeyDown", code);
                f.Exit();
            });
            var g = Open<FrmElectronBillEntry>();
            TestEnv.Ui(() =>
            {
                GridView view = F<GridView>(g, "gv_ElectronEntry");
                Assert.Equal(new[] { "9020000202|2024-07-01 15:30:00" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["BILL_CODE"] + "|" + view.GetDataRow(i)["SEND_DATE"]));
                g.Save();
                Assert.Equal(0, view.RowCount);
            });
        }
        // ---------------------------------------------------------------- 有到未发件—补发件

        [Fact]
        public void NoDestinationReplacement_MakesSendScansOfTheQueriedBillsAndSavesThem()
        {
            var f = Open<FrmDispatchNoDestnationReplacement>();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                f.Save();
                // the day's arrivals at the site that it has not sent on (9020000016 has been sent), one scanned twice
                F<DateEdit>(f, "date_Start").Text = D0;
                F<DateEdit>(f, "date_End").Text = D1;
                f.Serach();
                Assert.Equal(new[] { "9020000011", "9020000011", "9020000018" }, Sorted(Col(F<GridView>(f, "gv_c1"), "BILL_CODE")));
                int found = F<GridView>(f, "gv_c1").RowCount;
                Click(f, "button1_Click");
                GridView made = F<GridView>(f, "gv_cc1");
                Assert.Equal(found, made.RowCount);
                Assert.All(Enumerable.Range(0, made.RowCount).Select(made.GetDataRow), r => Assert.Equal("发件|补录到件|" + PD, r["SCAN_TYPE"] + "|" + r["REMARK"] + "|" + r["SCAN_SITE"]));
                f.Add();
                Assert.Equal(found + 1, made.RowCount);
                f.Revocation();
                Assert.Equal(found, made.RowCount);
                // the same bill twice: the second row is deleted before the save
                made.FocusedRowHandle = Col(made, "BILL_CODE").ToList().LastIndexOf("9020000011");
                Click(f, "button3_Click");
                Assert.Equal(found - 1, made.RowCount);
                f.Save();
            });
            Assert.Equal(new[] { "没有修改数据，不需要保存！", "您确定要删除当前记录吗？", "保存成功！" }, TestEnv.Messages);
            Assert.Equal(new[] { "9020000011", "9020000018" }, Server("TAB_SCAN_SEND", "REMARK", "补录到件").Rows.Cast<DataRow>().Select(r => r["BILL_CODE"].ToString()).OrderBy(b => b));
        }
        // ---------------------------------------------------------------- 无线巴枪扫描上传

        /// <summary>A line of a scanner's file: type code, site/employee code, time, fast type, bill, scanner, reason.</summary>
        static string GunLine(string type, string who, string bill) =>
            type + who.PadRight(14) + "20240610093000" + " 1" + bill.PadRight(26) + "WD001".PadRight(9) + "00";

        [Fact]
        public void SpearScanUploading_OpensScannerFilesSavesThemLocallyAndUploadsThem()
        {
            string dir = Path.Combine(Path.GetTempPath(), "020gun" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "WD001.txt");
            File.WriteAllLines(file, new[] { GunLine("01", "WD001", "9020000401"), GunLine("01", "WD001", "9020000402"), "bad" }, System.Text.Encoding.GetEncoding("gb2312"));
            var f = Open<FrmSpearScanUploading>();
            TestEnv.Messages.Clear();
            TestEnv.OnDialog = d => PickFile(d, file);
            try
            {
                TestEnv.Ui(() =>
                {
                    Click(f, "sbtn_UploadServers_Click");
                    Click(f, "sbtn_OpenFile_Click");
                    GridView view = F<GridView>(f, "gv_SpearScanUploading");
                    Assert.Equal(new[] { "9020000401", "9020000402" }, Col(view, "BILL_CODE").OrderBy(b => b));
                    Assert.Equal("收件|一级网点员工|" + PD, string.Join("|", view.GetDataRow(0)["SCAN_TYPE"], view.GetDataRow(0)["DISPATCH_OR_SEND_MAN"], view.GetDataRow(0)["SCAN_SITE"]));
                    Click(f, "sbtn_NativeSave_Click");
                    // the screen keeps its read scans in the cache db (SysInfo.db), not in the scan store
                    Assert.Equal(2, new SQLiteBusiness().GetSqliteData("T_BUSS_SPEARSCANREAD", "").Rows.Count);
                    Click(f, "sbtn_UploadServers_Click");
                    Assert.Equal(0, view.RowCount);
                    Assert.Equal(0, new SQLiteBusiness().GetSqliteData("T_BUSS_SPEARSCANREAD", "").Rows.Count);
                });
            }
            finally { TestEnv.OnDialog = null; }
            Assert.Equal(new[] { "没有可保存的数据", "打开成功2条,失败1条！", "保存成功2条！", "保存成功！" }, TestEnv.Messages);
            Assert.Equal(2, Server("TAB_SCAN_REC", "SCAN_DATE", "2024-06-10 09:30:00").Rows.Count);
        }

        /// <summary>Scans saved locally in two goes all stay in the local table, and a screen opened later shows them.</summary>
        [Fact]
        public void SpearScanUploading_KeepsAndShowsTheScansSavedBefore()
        {
            string dir = Path.Combine(Path.GetTempPath(), "020gun" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string first = Path.Combine(dir, "WD001.txt"), second = Path.Combine(dir, "WD002.txt");
            File.WriteAllLines(first, new[] { GunLine("01", "WD001", "9020000411"), GunLine("01", "WD001", "9020000412") }, System.Text.Encoding.GetEncoding("gb2312"));
            File.WriteAllLines(second, new[] { GunLine("01", "WD001", "9020000413") }, System.Text.Encoding.GetEncoding("gb2312"));
            var f = Open<FrmSpearScanUploading>();
            string file = first;
            TestEnv.OnDialog = d => PickFile(d, file);
            try
            {
                TestEnv.Ui(() =>
                {
                    Click(f, "sbtn_OpenFile_Click");
                    Click(f, "sbtn_NativeSave_Click");
                    file = second;
                    Click(f, "sbtn_OpenFile_Click");
                    Click(f, "sbtn_NativeSave_Click");
                    Assert.Equal(3, new SQLiteBusiness().GetSqliteData("T_BUSS_SPEARSCANREAD", "").Rows.Count);
                });
                f = Open<FrmSpearScanUploading>();
                TestEnv.Ui(() =>
                {
                    Assert.Equal(new[] { "9020000411", "9020000412", "9020000413" }, Sorted(Col(F<GridView>(f, "gv_SpearScanUploading"), "BILL_CODE")));
                });
            }
            finally
            {
                TestEnv.OnDialog = null;
                TestEnv.Ui(() => new SQLiteBusiness().DelTable("T_BUSS_SPEARSCANREAD"));
            }
        }

        /// <summary>When the receive scans fail to upload and the dispatch scans then succeed, the scans stay in the list and the local table.</summary>
        [Fact]
        public void SpearScanUploading_KeepsTheScansWhenOneKindFailsToUpload()
        {
            string dir = Path.Combine(Path.GetTempPath(), "020gun" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "WD001.txt");
            File.WriteAllLines(file, new[] { GunLine("01", "WD001", "9020000421"), GunLine("04", "WD001", "9020000422") }, System.Text.Encoding.GetEncoding("gb2312"));
            var f = Open<FrmSpearScanUploading>();
            TestEnv.OnDialog = d => PickFile(d, file);
            TestEnv.ServerSql("CREATE TRIGGER NO_REC_9020000421 BEFORE INSERT ON TAB_SCAN_REC WHEN NEW.BILL_CODE = '9020000421' BEGIN SELECT RAISE(ABORT, 'refused'); END");
            try
            {
                TestEnv.Ui(() =>
                {
                    Click(f, "sbtn_OpenFile_Click");
                    Click(f, "sbtn_NativeSave_Click");
                    TestEnv.Messages.Clear();
                    Click(f, "sbtn_UploadServers_Click");
                    Assert.Equal(new[] { "访问服务器失败！", "保存成功！" }, TestEnv.Messages);
                    Assert.Equal(new[] { "9020000421", "9020000422" }, Sorted(Col(F<GridView>(f, "gv_SpearScanUploading"), "BILL_CODE")));
                    Assert.Equal(2, new SQLiteBusiness().GetSqliteData("T_BUSS_SPEARSCANREAD", "").Rows.Count);
                });
            }
            finally
            {
                TestEnv.OnDialog = null;
                TestEnv.ServerSql("DROP TRIGGER IF EXISTS NO_REC_9020000421");
                TestEnv.Ui(() => new SQLiteBusiness().DelTable("T_BUSS_SPEARSCANREAD"));
            }
        }

        /// <summary>A scanner line's one-character fast type code (before the bill code) shows as the fast type's name.</summary>
        [Fact]
        public void SpearScanUploading_ShowsTheNameOfTheLinesFastType()
        {
            string dir = Path.Combine(Path.GetTempPath(), "020gun" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "WD001.txt");
            File.WriteAllLines(file, new[] { GunLine("01", "WD001", "9020000431") }, System.Text.Encoding.GetEncoding("gb2312"));
            var f = Open<FrmSpearScanUploading>();
            TestEnv.Ui(() => new SQLiteBusiness().sh.ExecuteSql("INSERT INTO TAB_FAST_TYPE (TYPE_CODE, TYPE_NAME) VALUES ('1', '当日达')"));
            TestEnv.OnDialog = d => PickFile(d, file);
            try
            {
                TestEnv.Ui(() =>
                {
                    Click(f, "sbtn_OpenFile_Click");
                    Assert.Equal(new[] { "当日达" }, Col(F<GridView>(f, "gv_SpearScanUploading"), "FAST_TYPE"));
                });
            }
            finally
            {
                TestEnv.OnDialog = null;
                TestEnv.Ui(() => new SQLiteBusiness().sh.ExecuteSql("DELETE FROM TAB_FAST_TYPE WHERE TYPE_CODE = '1'"));
            }
        }

        /// <summary>Answers an open file dialog with the given file, as the user types it and presses its button.</summary>
        static bool PickFile(Form dialog, string path)
        {
            FieldInfo owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
            if (!(owner?.GetValue(dialog) is FileDialog fd)) return false;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fd)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fd)).PerformClick();
            return true;
        }
        [Fact]
        public void WiredScan_DeleteRemovesTheSelectedLocalScans()
        {
            var f = Open<FrmWiredSpearScanOperation>();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                Tab(f, "收件扫描");
                f.Delete();
                F<CurButtonEdit>(f, "ube_REC_DISPATCH_OR_SEND_MAN").Text = "一级网点员工";
                TextEdit code = F<TextEdit>(f, "txt_REC_BILLCODE");
                code.Text = "9020000501";
                Enter(f, "txt_REC_BILLCODE_KeyDown", code);
                GridView view = F<GridView>(f, "gv_RecScan");
                view.FocusedRowHandle = Col(view, "BILL_CODE").ToList().IndexOf("9020000501");
                // through the main window's toolbar, which stays as it was for this entry screen
                f.Activate();
                ToolStrip bar = TestEnv.Main.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip) && !(t is StatusStrip));
                bar.Items["btnDelete"].PerformClick();
                Assert.DoesNotContain("9020000501", Col(F<GridView>(f, "gv_RecScan"), "BILL_CODE"));
                Assert.True(bar.Items["btnDelete"].Enabled && bar.Items["btnExport"].Enabled);
            });
            Assert.Equal(new[] { "没有数据可删除！", "确认删除？" }, TestEnv.Messages);
            Assert.Equal(0, Local("TAB_SCAN_REC", " and BILL_CODE = '9020000501'").Rows.Count);
        }

        /// <summary>The remark typed on the send tab is stored with the scan.</summary>
        [Fact]
        public void WiredScan_SendScanKeepsItsRemark()
        {
            var f = Open<FrmWiredSpearScanOperation>();
            TestEnv.Ui(() =>
            {
                Tab(f, "发件扫描");
                F<CurButtonEdit>(f, "ube_SEND_PRE_OR_NEXT_STATION").Text = ZX;
                F<TextEdit>(f, "txt_SEND_REMARK").Text = "易碎";
                TextEdit code = F<TextEdit>(f, "txt_SEND_BILLCODE");
                code.Text = "9020000601";
                Enter(f, "txt_SEND_BILLCODE_KeyDown", code);
                Assert.Empty(TestEnv.Messages);
            });
            Assert.Equal("易碎", Local("TAB_SCAN_SEND", " and BILL_CODE = '9020000601'").Rows.Cast<DataRow>().Single()["REMARK"].ToString());
        }

        [Fact]
        public void WiredScan_SendForecastListsTheSitesPendingBills()
        {
            var f = Open<FrmWiredSpearScanOperation>();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                Tab(f, "发件扫描");
                F<ComboBoxEdit>(f, "cb_BL_SendState").SelectedIndex = 1;
                F<ComboBoxEdit>(f, "cb_SendAging").Text = "";
                Click(f, "sb_SendForecast_Click");
                Assert.Contains("9020000002", Col(F<GridView>(f, "gv_Send"), "BILL_CODE"));
            });
            Assert.Empty(TestEnv.Messages);
        }
    }
}
