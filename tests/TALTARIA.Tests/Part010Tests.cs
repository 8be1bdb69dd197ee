using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 010: the home page (tiles open screens by the rights rows, its charts and shared resources from seed.010.json)
    /// and the notices window (cached 问题件 rows).
    /// </summary>
    public class Part010Tests
    {
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        static FrmOperationGuide Home() => TestEnv.Main.MdiChildren.OfType<FrmOperationGuide>().First();

        static void CloseAll<T>() where T : Form
        {
            foreach (Form f in TestEnv.Main.MdiChildren.Where(f => f is T).ToArray()) f.Close();
        }

        [Fact]
        public void HomeTileOpensItsScreenWhenTheRightsAllow()
        {
            TestEnv.Login();
            TestEnv.Ui(() =>
            {
                CloseAll<FrmGetProblemQuery>();
                PictureEdit tile = Field<PictureEdit>(Home(), "pictureEdit7");
                Call(Home(), "pe_page_Click", tile, EventArgs.Empty);
                Form opened = TestEnv.Main.MdiChildren.OfType<FrmGetProblemQuery>().Single();
                Assert.Equal("问题件查询", opened.Text);
                Assert.Empty(TestEnv.Messages);
            });
        }

        [Fact]
        public void HomeTileIsRefusedWithoutRights()
        {
            TestEnv.Login();
            TestEnv.Ui(() =>
            {
                int before = TestEnv.Main.MdiChildren.Length;
                LabelControl link = Field<LabelControl>(Home(), "labelControl26");
                object tag = link.Tag;
                // a screen of the part that no rights row names
                link.Tag = "TALTARIA.FrmRegisterProblemQuery!009_TALTARIA!问题件回复查询";
                Call(Home(), "pe_page_Click", link, EventArgs.Empty);
                link.Tag = tag;
                Assert.Contains("您没有该页面操作权限", TestEnv.Messages);
                Assert.Equal(before, TestEnv.Main.MdiChildren.Length);
            });
        }

        [Fact]
        public void ChartsShowTheSevenDaysToTheChosenDayOfTheUsersSites()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                // the seed's bills lie from 2024-03-31 to 2024-04-08; 北京朝阳网点 is not under 上海浦东网点
                Field<DateEdit>(Home(), "dateEdit1").Text = "2024-04-07";
                ChartControl chart = Field<ChartControl>(Home(), "chartControl1");
                Assert.Equal(Enumerable.Range(1, 7).Select(d => "2024-04-0" + d), chart.Series[0].Points.Select(p => p.Argument.ToString()));
                Assert.Equal(new double[] { 4, 0, 1.5, 0, 0, 0, 2 }, chart.Series[0].Points.Select(p => p.Values[0]));
                Assert.Equal(new double[] { 4, 0, 0, 0, 0, 0, 5 }, chart.Series[1].Points.Select(p => p.Values[0]));
                // the chosen day: the user's sites' weight and their best rank among all sites
                Assert.Equal("(2) 第2名 (5) 第1名", string.Join(" ", new[] { "lbl_SendCount", "lbl_S_QPanking", "lbl_DispCount", "lbl_D_QPanking" }
                    .Select(n => Field<Label>(Home(), n).Text)));
                Assert.Empty(TestEnv.Messages);
            });
        }

        /// <summary>The workbench's 运营考核 counts the site's assessments of the last seven days, its 已处理 those that
        /// headquarters checked.</summary>
        [Fact]
        public void WorkbenchCountsTheSitesAssessmentsApartFromTheCheckedOnes()
        {
            TestEnv.Login("WD001");
            string day = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
            using (var cn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + System.IO.Path.Combine(TestEnv.Dir, "TransServer.db")))
            {
                cn.Open();
                new Mono.Data.Sqlite.SqliteCommand("ALTER TABLE TAB_EXCEPTION1 ADD COLUMN REGISTER_DATE TEXT", cn).ExecuteNonQuery();    // the seed's problems lack it
                new Mono.Data.Sqlite.SqliteCommand("CREATE TABLE IF NOT EXISTS TAB_OPERATE_ASSESSMENT_INFO (REGISTER_SITE TEXT, HQ_CHECK TEXT, REGISTER_DATE TEXT)", cn).ExecuteNonQuery();
                new Mono.Data.Sqlite.SqliteCommand("INSERT INTO TAB_OPERATE_ASSESSMENT_INFO VALUES ('上海浦东网点', '1', '" + day + "'), ('上海浦东网点', '0', '" + day + "')", cn).ExecuteNonQuery();
            }
            TestEnv.Ui(() =>
            {
                Home().GetScanData();
                Call(Home(), "BindScanData");
                Assert.Equal("2.00 1.00 50.00%", string.Join(" ", new[] { "labelControl57", "labelControl55", "labelControl38" }.Select(n => Field<LabelControl>(Home(), n).Text)));
                Assert.Empty(TestEnv.Messages);
            });
        }

        [Fact]
        public void ResourcesPageListsTheSharedFilesOfEachCentreAndTheNewestInItsBanner()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                BackstageViewButtonItem item = Field<BackstageViewButtonItem>(Home(), "backstageViewButtonItem4");
                Call(Home(), "backstageViewButtonItem1_ItemClick", item, new BackstageViewItemEventArgs(item));
                Func<string, string[]> names = grid => ((DataTable)Field<GridControl>(Home(), grid).DataSource).Rows.Cast<DataRow>().Select(r => r["NAME"].ToString()).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "代收款结算说明.xls", "操作手册.doc", "财务报销制度" }.OrderBy(n => n), names("gc6"));
                Assert.Equal(new[] { "操作手册.doc" }, names("gc3"));
                Assert.Equal(new[] { "运营周报.doc" }, names("gc8"));
                // the banner names the two newest uploads
                string notice = Field<LabelControl>(Home(), "lbl_Notice").Text;
                Assert.Matches("财务中心员工在2024-04-05,上传了文件:代收款结算说明.xls +总部管理员在2024-04-02,上传了文件: 操作手册.doc$", notice);
            });
        }

        [Fact]
        public void NoticesWindowListsCachedProblemNoticesAndOpensTheProblemQuery()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                CloseAll<FrmGetProblemQuery>();
                FrmMessageBox box = new FrmMessageBox { Owner = TestEnv.Main };
                box.Show();
                GridView view = Field<GridView>(box, "gridView5");
                Assert.Equal(2, view.RowCount);
                Assert.Equal("问题件(2)", Field<DevExpress.XtraTab.XtraTabPage>(box, "tab_Wtj").Text);

                int row = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["TITLE"].ToString().StartsWith("问题件：9000000001"));
                view.FocusedRowHandle = row;
                Call(box, "gvProblem_RowClick", view, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), row));
                Assert.True(box.IsDisposed);
                FrmGetProblemQuery query = TestEnv.Main.MdiChildren.OfType<FrmGetProblemQuery>().Single();
                DataTable shown = (DataTable)Field<CurDataSource>(query, "curDataSource1").DataSource;
                Assert.Equal(new[] { "9000000001" }, shown.Rows.Cast<DataRow>().Select(r => r["BILL_CODE"].ToString()).ToArray());
            });
        }

        /// <summary>Runs the action on the UI thread, then lets the popups it shows finish opening (their threads
        /// must not outlive the forms).</summary>
        static void UiThenWait(Action action)
        {
            TestEnv.Ui(action);
            System.Threading.Thread.Sleep(1000);
        }

        /// <summary>The main window as the program creates it after the login; its Load shows the popups (left open:
        /// they close themselves).</summary>
        static FrmMain StartMain()
        {
            FrmMain main = null;
            UiThenWait(() => { main = new FrmMain(); main.Show(); });
            return main;
        }

        [Fact]
        public void LoginPopupOpensTheProblemQueryOfTheDoubleClickedNotice()
        {
            TestEnv.Login("WD001");
            FrmMain main = StartMain();
            UiThenWait(() =>
            {
                FrmMessageBox box = Application.OpenForms.OfType<FrmMessageBox>().Single(f => f.Owner == main);
                GridView view = Field<GridView>(box, "gridView5");
                int row = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["TITLE"].ToString().StartsWith("问题件：9000000001"));
                view.FocusedRowHandle = row;
                Call(box, "gvProblem_RowClick", view, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), row));
                FrmGetProblemQuery query = main.MdiChildren.OfType<FrmGetProblemQuery>().Single();
                DataTable shown = (DataTable)Field<CurDataSource>(query, "curDataSource1").DataSource;
                Assert.Equal(new[] { "9000000001" }, shown.Rows.Cast<DataRow>().Select(r => r["BILL_CODE"].ToString()).ToArray());
            });
        }

        [Fact]
        public void EmergencyBillsPopUpAtLoginAfterTheProblemNotices()
        {
            TestEnv.Login("WD001");
            FrmMain main = StartMain();
            UiThenWait(() =>
            {
                Assert.Empty(Application.OpenForms.OfType<FrmEmergencyBillMsg>().Where(f => f.Owner == main));
                Application.OpenForms.OfType<FrmMessageBox>().Single(f => f.Owner == main).Close();
                FrmEmergencyBillMsg msg = Application.OpenForms.OfType<FrmEmergencyBillMsg>().Single(f => f.Owner == main);
                GridView view = Field<GridView>(msg, "gv_EmergencyBill");
                Assert.Equal(new[] { "9000000011", "9000000012", "9000000013", "9000000014" },
                    Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["BILL_CODE"].ToString()).OrderBy(c => c));
            });
        }

        [Fact]
        public void CacheDownloadHoldsOnlyTheNoticesAddressedToTheLoginSite()
        {
            TestEnv.Login("WD002");
            string[] recipients = new SQLiteBusiness().GetSqliteData("TAB_NOTICE").Rows.Cast<DataRow>().Select(r => r["REC_SITE"].ToString()).ToArray();
            Assert.DoesNotContain(";上海浦东网点;", recipients);
            Assert.Contains("全体", recipients);
        }

        [Fact]
        public void ProblemReplyNoticeOpensTheRegisteredProblemQuery()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                CloseAll<FrmRegisterProblemQuery>();
                FrmMessageBox box = new FrmMessageBox { Owner = TestEnv.Main };
                box.Show();
                GridView view = Field<GridView>(box, "gridView5");
                int row = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["TITLE"].ToString().StartsWith("问题件回复："));
                view.FocusedRowHandle = row;
                Call(box, "gvProblem_RowClick", view, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), row));
                FrmRegisterProblemQuery query = TestEnv.Main.MdiChildren.OfType<FrmRegisterProblemQuery>().Single();
                DataTable shown = (DataTable)Field<GridControl>(query, "gc_Problem").DataSource;
                Assert.Equal("9000000005", shown.Rows.Cast<DataRow>().Single()["BILL_CODE"].ToString());
            });
        }

        /// <summary>The 问题件 list of the popup that the main window shows after the user's login.</summary>
        static GridView PopupAfterLogin(string user, out FrmMain main)
        {
            TestEnv.Login(user);
            FrmMain m = main = StartMain();
            return TestEnv.Ui(() => Field<GridView>(Application.OpenForms.OfType<FrmMessageBox>().Single(f => f.Owner == m), "gridView5"));
        }

        [Fact]
        public void RegisteredProblemAndItsReplyReachTheLoginPopups()
        {
            FrmProblemRegister reg = TestEnv.Open<FrmProblemRegister>("ZX001");
            TestEnv.Ui(() =>
            {
                reg.Add();
                foreach (var v in new[] { new[] { "txt_PM_CODE", "9000000006" }, new[] { "ube_PM_TYPE", "破损" }, new[] { "ube_PM_SENDSITE", "上海张江网点" }, new[] { "txt_PM_CAUSE", "外箱压坏" } })
                {
                    Control c = Field<Control>(reg, v[0]);
                    c.Text = v[1];
                    foreach (Binding b in c.DataBindings) b.WriteValue();
                }
                reg.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            GridView view = PopupAfterLogin("WD002", out FrmMain main);
            UiThenWait(() =>
            {
                int row = Enumerable.Range(0, view.RowCount).Single(i => view.GetDataRow(i)["TITLE"].ToString() == "问题件：9000000006:外箱压坏");
                view.FocusedRowHandle = row;
                Call(view.GridControl.FindForm(), "gvProblem_RowClick", view, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), row));
                FrmGetProblemQuery query = main.MdiChildren.OfType<FrmGetProblemQuery>().Single();
                GridView problems = Field<GridView>(query, "gv_Problem1");
                problems.FocusedRowHandle = Enumerable.Range(0, problems.RowCount).Single(i => problems.GetDataRow(i)["BILL_CODE"].ToString() == "9000000006");
                Field<MemoEdit>(query, "txt_PM_REVERSION").Text = "已联系收件人补发";
                Field<CheckEdit>(query, "ck_PM_CHECKOK").Checked = true;
                Call(query, "btn_Save_Click", query, EventArgs.Empty);
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            view = PopupAfterLogin("ZX001", out main);
            Assert.Contains("问题件回复：9000000006:已联系收件人补发", TestEnv.Ui(() => Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["TITLE"].ToString()).ToArray()));
        }

        [Fact]
        public void NoticeOfTodayIsInTheHomePageTree()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "saveTAB_NOTICE", JsonConvertHelper.DicToTableJson(new System.Collections.Generic.Dictionary<string, string> {
                { "GUID", "N010-0001" }, { "NOTICE_NAME", "公告" }, { "TITLE", "今日公告" }, { "NOTICE_DATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") },
                { "SEND_SITE", "总部" }, { "PERSON", "总部管理员" }, { "REC_SITE", "全体" } }, "TAB_NOTICE_ADD")));
            TestEnv.Ui(() =>
            {
                Call(Home(), "SerachNoSee");
                Func<DevExpress.XtraTreeList.Nodes.TreeListNodes, System.Collections.Generic.IEnumerable<object>> titles = null;
                titles = nodes => nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().SelectMany(n => new[] { n.GetValue(1) }.Concat(titles(n.Nodes)));
                Assert.Contains("今日公告", titles(Field<DevExpress.XtraTreeList.TreeList>(Home(), "tree_GG").Nodes));
            });
        }

        [Fact]
        public void NoticeOnTheHomePageOpensTheMessageProcessAndIsMarkedSeen()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(Home(), "tree_GG");
                tree.FocusedNode = tree.AppendNode(new object[] { "N009-0004", "关于春节期间收派件安排的通知" }, (DevExpress.XtraTreeList.Nodes.TreeListNode)null);
                Call(Home(), "tree_GG_DoubleClick", tree, EventArgs.Empty);
                FrmMessageProcess frm = TestEnv.Main.MdiChildren.OfType<FrmMessageProcess>().Single();
                Assert.Equal("关于春节期间收派件安排的通知", Field<TextEdit>(frm, "txt_TITLE").Text);
                Assert.Contains("春节期间正常收派件", Field<UserRichEdit>(frm, "ure_CONTENT").RichEditControl.Text);
                frm.Close();
            });
            DataTable seen = TestEnv.Ui(() => HttpHelper.TransData(ServerName.GService, MethodName.qryTAB_NOTICE_SEE,
                JsonConvertHelper.DicToTableJson(new System.Collections.Generic.Dictionary<string, string> { { "GUID", "N009-0004" }, { "SITE_NAME", "上海浦东网点" } }, "TAB_NOTICE_SEE_QRY")).Tables[0]);
            Assert.Equal(2, seen.Rows.Count);
        }
    }
}
