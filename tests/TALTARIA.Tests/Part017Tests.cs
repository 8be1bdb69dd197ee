using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 017 (shuttle buses and trucks): its 8 screens opened from the menu as 总部's user ZB001, their jobs and checks
    /// against the stand-in server (rows of seed.017.json), searching with their own Oracle SQL. The lists QD0001-QD0003
    /// leave on 2026-12-15, -16 and -17; QD0003 runs 上海中心 → 上海浦东网点 → 上海张江网点 with its scans (上海中心's scanned
    /// twice), QD0002 has not arrived, line L004 is a temporary one (IS_ADD).
    /// </summary>
    public class Part017Tests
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

        static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);

        /// <summary>Types into an editor of a screen's edit panel and leaves it (its binding writes the row).</summary>
        static void Type(Control c, string text)
        {
            c.Text = text;
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        /// <summary>Rows of a server table whose columns equal the given values.</summary>
        static DataTable Server(string table, params string[] pairs)
        {
            var dic = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) dic.Add(pairs[i], pairs[i + 1]);
            return TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY")).Tables[0]);
        }

        static void Focus(GridView view, string column, string value)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (view.GetDataRow(i)[column].ToString() == value) { view.FocusedRowHandle = i; return; }
            throw new Exception(value + " not shown");
        }

        static T Open<T>() where T : Form => TestEnv.Open<T>();

        [Fact]
        public void MenuOpensEveryScreenOfThePart()
        {
            TestEnv.Login();
            TestEnv.Ui(() =>
            {
                foreach (Form f in TestEnv.Main.MdiChildren.Where(f => f.GetType().Assembly == typeof(FrmTruckInfoManage).Assembly)) f.Close();
                MenuStrip menu = TestEnv.Main.Controls.OfType<MenuStrip>().First();
                ToolStripMenuItem group = menu.Items.OfType<ToolStripMenuItem>().First(i => i.DropDownItems.OfType<ToolStripMenuItem>()
                    .Any(d => d.Tag is DataRow r && r["A_PARAENTID"].ToString() == "17000"));
                Assert.Equal(8, group.DropDownItems.Count);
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

        /// <summary>Searches the screen's lists of the days (its date editors named begin and end), as its 查询 button does.</summary>
        static void Search(BaseFrm frm, string from, string to, string begin = "date_Begin", string end = "date_End")
        {
            F<DateEdit>(frm, begin).Text = from + " 00:00:00";
            F<DateEdit>(frm, end).Text = to + " 23:59:59";
            frm.Serach();
        }

        static string[] Col(GridView view, string column) => Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)[column].ToString()).ToArray();

        /// <summary>The text of the label bound to the column in a panel of 班车作业明细's detail page.</summary>
        static string Label(Control panel, string column) => panel.Controls.OfType<LabelControl>().First(l => (l.Tag as string) == column).Text;

        [Fact]
        public void MaintenanceScreens_SearchByTheirCriteriaAndLeaveOutTemporaryLines()
        {
            var info = Open<FrmTruckInfoManage>();
            TestEnv.Ui(() =>
            {
                F<TextEdit>(info, "txtCardCode").Text = "0002";
                info.Serach();
                GridView gv = F<GridView>(info, "gv_info");
                Assert.Equal(new[] { "K0002" }, Col(gv, "CARD_CODE"));
                Assert.Equal("1200", Col(gv, "CUR_MONEY")[0]);
            });
            var account = Open<FrmTruckAccountManage>();
            TestEnv.Ui(() =>
            {
                F<TextEdit>(account, "txtTruckNum").Text = "沪C34567";
                account.Serach();
                Assert.Equal(new[] { "K0003" }, Col(F<GridView>(account, "gv_info"), "CARD_CODE"));
            });
            var line = Open<FrmTruckLineManage>();
            TestEnv.Ui(() =>
            {
                GridView gv = F<GridView>(line, "gv_info1");
                Assert.DoesNotContain("L004", Col(gv, "LINE_CODE"));
                Assert.Equal("上海浦东网点", gv.GetDataRow(Array.IndexOf(Col(gv, "LINE_CODE"), "L003"))["STOP_SITE"]);
                F<TextEdit>(line, "txtLineName").Text = "上海中心";
                line.Serach();
                Assert.Equal(new[] { "L002", "L003" }, Col(gv, "LINE_CODE"));
            });
        }

        [Fact]
        public void TruckLists_ShowTheListsOfTheDaysAndTheReportSumsTheirFeesByTruck()
        {
            var list = Open<FrmTruckListManage>();
            TestEnv.Ui(() =>
            {
                Search(list, "2026-12-15", "2026-12-16");
                GridView gv = F<GridView>(list, "gv_info");
                Assert.Equal(new[] { "QD0001", "QD0002" }, Col(gv, "LIST_CODE"));
                Assert.Equal("2026-12-15 12:00:00", Col(gv, "ARRIVE_DATE")[0]);
            });
            var report = Open<FrmTruckListReport>();
            TestEnv.Ui(() =>
            {
                Search(report, "2026-12-16", "2026-12-17");
                GridView gv = F<GridView>(report, "gv_List");
                Assert.Equal(new[] { "K0002|李师傅|300|1", "K0003|张师傅|400|1" }, Enumerable.Range(0, gv.RowCount).Select(gv.GetDataRow)
                    .Select(r => string.Join("|", r["LIST_CARD"], r["TRCUK_OWER"], r["CLASS_FEE"], r["LINE_SUM"])).ToArray());
            });
        }

        [Fact]
        public void ShuttleBus_SearchShowsTheListsOfTheDaysWithTheirDaysOnTheRoadAndTheLateFlagThroughNvl()
        {
            var frm = Open<FrmShuttleBusCostQuery>();
            TestEnv.Ui(() =>
            {
                GridView gv = F<GridView>(frm, "gv1");
                Search(frm, "2026-12-15", "2026-12-16", "date_Start");
                Assert.Equal(new[] { "QD0001", "QD0002" }, Col(gv, "LIST_CODE"));
                // arrival less departure in days (TO_CHAR of the date difference); none while a date is missing (NVL to SYSDATE)
                Assert.Equal(new[] { "0.17", "无" }, Col(gv, "SJ_DATE"));
                // QD0003 has no late flag: NVL counts it as not late
                F<ComboBoxEdit>(frm, "cbo_BL_LATE").Text = "未晚点";
                Search(frm, "2026-12-15", "2026-12-17", "date_Start");
                Assert.Equal(new[] { "QD0002", "QD0003" }, Col(gv, "LIST_CODE"));
            });
        }

        [Fact]
        public void ShuttleBus_DoubleClickShowsTheLatestScansAndTheHoursOfEachLeg()
        {
            var frm = Open<FrmShuttleBusCostQuery>();
            TestEnv.Ui(() =>
            {
                Search(frm, "2026-12-17", "2026-12-17", "date_Start");
                GridView gv = F<GridView>(frm, "gv1");
                Focus(gv, "LIST_CODE", "QD0003");
                typeof(GridView).GetMethod("RaiseRowClicks", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(gv, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 2, 2, 0), gv.FocusedRowHandle, null });
                Assert.Empty(TestEnv.Messages);
                // ROW_NUMBER keeps 上海中心's later departure scan
                Assert.Equal("钱二", Label(F<Control>(frm, "Send1"), "SCAN_MAN"));
                // planned and actual hours of each leg (date differences × 24) and their sums (TO_NUMBER)
                Control stop = F<Control>(frm, "Come1"), end = F<Control>(frm, "Come_End");
                Assert.Equal("李四|2|2.25|周五|1.5|1.75", string.Join("|", Label(stop, "SCAN_MAN"), Label(stop, "ARRIVE_TIME"), Label(stop, "SJ_DATE"),
                    Label(end, "SCAN_MAN"), Label(end, "ARRIVE_TIME"), Label(end, "SJ_DATE")));
                Assert.Equal("3.5|4", F<LabelControl>(frm, "labelControl25").Text + "|" + F<LabelControl>(frm, "labelControl29").Text);
                Assert.Equal("通过", Label(F<Control>(frm, "xtraScrollableControl3"), "BL_CHECK_Z"));
            });
        }

        [Fact]
        public void TruckInfo_SaveStoresTheTruckAndItsButtonGeneratesTheAccount()
        {
            var frm = Open<FrmTruckInfoManage>();
            TestEnv.Ui(() =>
            {
                frm.Add();
                Type(F<TextEdit>(frm, "txt_CardCode"), "K0900");
                Type(F<TextEdit>(frm, "txt_TruckName"), "测试班车");
                Type(F<TextEdit>(frm, "txt_TruckOwer"), "赵师傅");
                Type(F<TextEdit>(frm, "txt_TruckNum"), "沪D90000");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataTable saved = Server("TAB_TRUCK_INFO", "CARD_CODE", "K0900");
            Assert.Equal("测试班车|赵师傅|沪D90000", string.Join("|", saved.Rows[0]["TRUCK_NAME"], saved.Rows[0]["TRUCK_OWER"], saved.Rows[0]["TRUCK_NUM"]));
            TestEnv.Ui(() =>
            {
                Focus(F<GridView>(frm, "gv_info"), "CARD_CODE", "K0900");
                Click(frm, "simpleButton1_Click");
                Assert.Equal(new[] { "您确定要生成当前账户信息吗？", "生成成功！" }, TestEnv.Messages);
            });
            Assert.Equal("沪D90000", Server("TAB_TRUCK_ACCOUNT", "CARD_CODE", "K0900").Rows[0]["TRCUK_NUM"]);
        }

        [Fact]
        public void TruckInfo_SaveRefusesNoChangesAndAnEmptyInput()
        {
            var frm = Open<FrmTruckInfoManage>();
            TestEnv.Ui(() =>
            {
                frm.Save();
                Assert.Equal(new[] { "没有数据保存！" }, TestEnv.Messages);
                TestEnv.Messages.Clear();
                frm.Add();
                frm.Save();
                Assert.Equal(new[] { "卡号不能为空！" }, TestEnv.Messages);
                TestEnv.Messages.Clear();
                Type(F<TextEdit>(frm, "txt_CardCode"), "K0901");
                frm.Save();
                Assert.Equal(new[] { "班车名称不能为空！" }, TestEnv.Messages);
                frm.Revocation();
            });
            Assert.Equal(0, Server("TAB_TRUCK_INFO", "CARD_CODE", "K0901").Rows.Count);
        }

        [Fact]
        public void TruckInfo_LineButtonOffersTheLinesWithTheFieldsTickedAndKeepsTheChosenOnes()
        {
            var frm = Open<FrmTruckInfoManage>();
            string offered = null;
            TestEnv.OnDialog = f =>
            {
                if (!(f is FrmSelectLine)) return false;
                // the lines but the temporary one, the field's lines ticked
                DataTable lines = F<DataTable>(f, "dtInfo");
                offered = string.Join("|", lines.Rows.Cast<DataRow>().Select(r => r["LINE_CODE"] + ":" + r["ISSELECT"]));
                lines.Rows.Cast<DataRow>().First(r => r["LINE_CODE"].ToString() == "L003")["ISSELECT"] = "1";
                Click(f, "btn_OK_Click");
                return true;
            };
            try
            {
                TestEnv.Ui(() =>
                {
                    ButtonEdit line = F<ButtonEdit>(frm, "txt_TruckLine");
                    line.Text = "L001,";
                    Call(frm, "txt_TruckLine_ButtonClick", line, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton()));
                    Assert.Equal("L001,L003,", line.Text);
                });
            }
            finally { TestEnv.OnDialog = null; }
            Assert.Equal("L001:1|L002:0|L003:0", offered);
        }

        [Fact]
        public void TruckAccount_AddModifyDeleteAreStored()
        {
            var frm = Open<FrmTruckAccountManage>();
            TestEnv.Ui(() =>
            {
                frm.Add();
                frm.Save();
                Assert.Equal(new[] { "卡号不能为空！" }, TestEnv.Messages);
                Type(F<TextEdit>(frm, "txt_CardCode"), "K0950");
                Type(F<TextEdit>(frm, "txt_TruckName"), "账户班车");
                Type(F<TextEdit>(frm, "txt_TruckNum"), "沪E95000");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("账户班车", Server("TAB_TRUCK_ACCOUNT", "CARD_CODE", "K0950").Rows[0]["TRUCK_NAME"]);
            TestEnv.Ui(() =>
            {
                F<TextEdit>(frm, "txtTruckNum").Text = "沪E95000";
                frm.Serach();
                GridView gv = F<GridView>(frm, "gv_info");
                Assert.Equal(new[] { "K0950" }, Col(gv, "CARD_CODE"));
                Focus(gv, "CARD_CODE", "K0950");
                frm.Modify();
                Type(F<TextEdit>(frm, "txt_TruckName"), "改名班车");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("改名班车", Server("TAB_TRUCK_ACCOUNT", "CARD_CODE", "K0950").Rows[0]["TRUCK_NAME"]);
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Focus(F<GridView>(frm, "gv_info"), "CARD_CODE", "K0950");
                frm.Delete();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal(0, Server("TAB_TRUCK_ACCOUNT", "CARD_CODE", "K0950").Rows.Count);
        }

        [Fact]
        public void TruckLine_AddShowsItsTravelTimeIsStoredAndDeleteRemovesIt()
        {
            var frm = Open<FrmTruckLineManage>();
            TestEnv.Ui(() =>
            {
                frm.Add();
                Type(F<TextEdit>(frm, "txtLine"), "L900");
                Type(F<TextEdit>(frm, "txt_LineName"), "测试线");
                Type(F<CurButtonEdit>(frm, "cur_SendSite"), "上海中心");
                Type(F<CurButtonEdit>(frm, "cur_ComeSite"), "上海张江网点");
                DateEdit come = F<DateEdit>(frm, "text_COME_DATE");
                come.Text = "2001-01-01 04:30:00";
                Assert.Equal("4.5", F<TextEdit>(frm, "txt_ArriveTime").Text);
                Type(come, come.Text);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataTable saved = Server("TAB_TRUCK_LINE", "LINE_CODE", "L900");
            Assert.Equal("测试线|上海中心|上海张江网点", string.Join("|", saved.Rows[0]["LINE_NAME"], saved.Rows[0]["SEND_SITE"], saved.Rows[0]["COME_SITE"]));
            TestEnv.Ui(() =>
            {
                Focus(F<GridView>(frm, "gv_info1"), "LINE_CODE", "L900");
                frm.Delete();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal(0, Server("TAB_TRUCK_LINE", "LINE_CODE", "L900").Rows.Count);
            Assert.Equal(4, Server("TAB_TRUCK_LINE").Rows.Count);
        }

        [Fact]
        public void TruckLine_SaveRefusesAnEmptyInputAndAWrongTime()
        {
            var frm = Open<FrmTruckLineManage>();
            TestEnv.Ui(() =>
            {
                frm.Add();
                frm.Save();
                Assert.Equal(new[] { "路线编号不能为空！" }, TestEnv.Messages);
                TestEnv.Messages.Clear();
                Type(F<TextEdit>(frm, "txtLine"), "L901");
                Type(F<TextEdit>(frm, "txt_LineName"), "错时线");
                Type(F<CurButtonEdit>(frm, "cur_SendSite"), "上海中心");
                Type(F<CurButtonEdit>(frm, "cur_ComeSite"), "上海张江网点");
                Type(F<DateEdit>(frm, "date_SendTime"), "2001-01-01 08:00:00");
                Type(F<DateEdit>(frm, "text_COME_DATE"), "2001-01-01 06:00:00");
                frm.Save();
                Assert.Equal(new[] { "到达时间不可以小于出发时间！" }, TestEnv.Messages);
                TestEnv.Messages.Clear();
                Type(F<DateEdit>(frm, "date_SendTime"), "2002-01-01 08:00:00");
                frm.Save();
                Assert.Equal(new[] { "最早出发时间的基数年月日一定要是‘2001-01-01’！" }, TestEnv.Messages);
                frm.Revocation();
            });
            Assert.Equal(0, Server("TAB_TRUCK_LINE", "LINE_CODE", "L901").Rows.Count);
        }

        [Fact]
        public void TruckLineAndAccount_ARefusedSaveLeavesTheToolbarEditing()
        {
            foreach (BaseFrm frm in new BaseFrm[] { Open<FrmTruckLineManage>(), Open<FrmTruckAccountManage>() })
                TestEnv.Ui(() =>
                {
                    frm.Add();
                    BaseFrm.Istool = true;
                    frm.Save();
                    // the toolbar keeps 保存 for the corrected input only when the screen reports the refusal
                    Assert.False(BaseFrm.Istool, frm.Name);
                    frm.Revocation();
                });
        }

        [Fact]
        public void TruckLists_QueryTheDateRangeAndRefuseAWrongOne()
        {
            foreach (Form frm in new Form[] { Open<FrmTruckListManage>(), Open<FrmTruckListReport>() })
                TestEnv.Ui(() =>
                {
                    BaseFrm screen = (BaseFrm)frm;
                    screen.Serach();
                    Assert.Empty(TestEnv.Messages);
                    DateEdit begin = F<DateEdit>(frm, "date_Begin"), end = F<DateEdit>(frm, "date_End");
                    end.Text = DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd 00:00:00");
                    screen.Serach();
                    Assert.Equal(new[] { "结束时间不能早于开始时间！" }, TestEnv.Messages);
                    TestEnv.Messages.Clear();
                    begin.Text = DateTime.Now.AddDays(-40).ToString("yyyy-MM-dd 00:00:00");
                    end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
                    screen.Serach();
                    Assert.Equal(new[] { "日期范围应在31天以内！" }, TestEnv.Messages);
                    TestEnv.Messages.Clear();
                    begin.Text = "";
                    screen.Serach();
                    Assert.Equal(new[] { "时间不能为空！" }, TestEnv.Messages);
                });
        }

        [Fact]
        public void TruckScans_RefuseAnEmptyOrUnknownPlateAndHaveNothingToSaveOrDelete()
        {
            foreach (Form frm in new Form[] { Open<FrmTruckScanSend>(), Open<FrmTruckScanCome>() })
                TestEnv.Ui(() =>
                {
                    BaseFrm screen = (BaseFrm)frm;
                    TextEdit card = F<TextEdit>(frm, "txt_ScanCard");
                    Call(frm, "txt_ScanCard_KeyDown", card, new KeyEventArgs(Keys.Enter));
                    Assert.Equal(new[] { "车牌号不能为空！" }, TestEnv.Messages);
                    TestEnv.Messages.Clear();
                    screen.Save();
                    Assert.Equal(new[] { "没有可保存的数据！" }, TestEnv.Messages);
                    TestEnv.Messages.Clear();
                    screen.Delete();
                    Assert.Equal(new[] { "没有数据可删除！" }, TestEnv.Messages);
                    TestEnv.Messages.Clear();
                    // the plate is looked up among the trucks: an unknown one is refused, a known one needs its site next
                    card.Text = "沪Z00000";
                    Call(frm, "txt_ScanCard_KeyDown", card, new KeyEventArgs(Keys.Enter));
                    card.Text = "沪B23456";
                    Call(frm, "txt_ScanCard_KeyDown", card, new KeyEventArgs(Keys.Enter));
                    Assert.Equal(new[] { "该车牌号不存在！", "扫描网点不能为空！" }, TestEnv.Messages);
                });
        }

        /// <summary>A branch's user (上海浦东网点, its site box fixed) scans two trucks one after the other; the uploaded
        /// arrivals are gone from the screen when it opens again, and deleted departures leave it empty.</summary>
        [Fact]
        public void TruckScans_ABranchScansTrucksInARowAndUploadedOrDeletedScansDoNotComeBack()
        {
            try
            {
                foreach (Func<BaseFrm> open in new Func<BaseFrm>[] { () => TestEnv.Open<FrmTruckScanSend>("WD001"), () => TestEnv.Open<FrmTruckScanCome>("WD001") })
                {
                    BaseFrm frm = open();
                    TestEnv.Ui(() =>
                    {
                        TextEdit card = F<TextEdit>(frm, "txt_ScanCard");
                        foreach (string plate in new[] { "沪B23456", "沪A12345" })
                        {
                            card.Text = plate;
                            Call(frm, "txt_ScanCard_KeyDown", card, new KeyEventArgs(Keys.Enter));
                        }
                        Assert.Empty(TestEnv.Messages);
                        GridView gv = F<GridView>(frm, "gv_SendScan");
                        Assert.Equal(new[] { "上海浦东网点", "上海浦东网点" }, Col(gv, "SCAN_SITE"));
                        if (frm is FrmTruckScanCome)
                        {
                            frm.Save();
                            Assert.Equal(new[] { "保存成功！" }, TestEnv.Messages);
                        }
                        else
                        {
                            gv.SelectAll();
                            frm.Delete();
                            Assert.Equal(0, gv.DataRowCount);
                        }
                    });
                    Assert.Equal(0, TestEnv.Ui(() => F<GridView>(open(), "gv_SendScan").DataRowCount));
                }
            }
            finally
            {
                TestEnv.Ui(() => { new SQLiteBusiness().DelTable("TAB_TRUCK_SEND1"); new SQLiteBusiness().DelTable("TAB_TRUCK_COME1"); });
            }
        }

        [Fact]
        public void TruckLine_ALineWithItsUnusedStopDatesEmptyIsStored()
        {
            var frm = Open<FrmTruckLineManage>();
            TestEnv.Ui(() =>
            {
                frm.Add();
                Type(F<TextEdit>(frm, "txtLine"), "L902");
                Type(F<TextEdit>(frm, "txt_LineName"), "无经停线");
                Type(F<CurButtonEdit>(frm, "cur_SendSite"), "上海中心");
                Type(F<CurButtonEdit>(frm, "cur_ComeSite"), "上海张江网点");
                Type(F<DateEdit>(frm, "text_COME_DATE"), "2001-01-01 04:00:00");
                foreach (string stop in new[] { "1", "2", "3" })
                {
                    Type(F<DateEdit>(frm, "date_STOP_SITE" + stop + "_SEND_DATE"), "");
                    Type(F<DateEdit>(frm, "date_STOP_SITE" + stop + "_COME_DATE"), "");
                }
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Focus(F<GridView>(frm, "gv_info1"), "LINE_CODE", "L902");
                frm.Delete();
                frm.Save();
            });
            Assert.Equal(0, Server("TAB_TRUCK_LINE", "LINE_CODE", "L902").Rows.Count);
        }

        [Fact]
        public void ShuttleBus_LegsOfAListAreSplitAtItsStopsWithTheirLateness()
        {
            DataTable list = new DataTable();
            foreach (string c in new[] { "SEND_SITE", "SEND_DATE", "SEND_TIME", "COME_SITE", "COME_DATE", "COME_TIME", "STOP_SITE1", "STOP_SITE1_COME_DATE",
                "STOP_SITE1_COME_TIME", "STOP_SITE1_SEND_DATE", "STOP_SITE1_SEND_TIME", "STOP_SITE2", "STOP_SITE3" })
                list.Columns.Add(c);
            list.Rows.Add("上海中心", "2026-12-15 08:30:00", "2026-12-15 08:00:00", "上海张江网点", "2026-12-15 12:00:00", "2026-12-15 12:00:00",
                "上海浦东网点", "2026-12-15 10:00:00", "2026-12-15 10:00:00", "2026-12-15 10:15:00", "2026-12-15 10:30:00", "*", "");
            list.Rows.Add("上海中心", "2026-12-16 08:00:00", "2026-12-16 08:00:00", "上海浦东网点", "2026-12-16 11:00:00", "2026-12-16 10:00:00", "", "", "", "", "", "", "");
            ShuttleBusServer.HandleData(list);
            DataRow a = list.Rows[0], b = list.Rows[1];
            Assert.Equal("上海中心>上海浦东网点|上海浦东网点>上海张江网点|", a["START_SITE1"] + ">" + a["ARRIVE_SITE1"] + "|" + a["START_SITE2"] + ">" + a["ARRIVE_SITE2"] + "|" + a["START_SITE3"]);
            Assert.Equal("是|0.50|否|2.00|1.50", string.Join("|", a["LATE_SEND1"], a["LATE_SEND_TIME1"], a["LATE_COME1"], a["PLAN_TIME1"], a["ACTUAL_TIME1"]));
            Assert.Equal("否|否|1.75", string.Join("|", a["LATE_SEND2"], a["LATE_COME2"], a["ACTUAL_TIME2"]));
            Assert.Equal("上海中心>上海浦东网点|否|是|1.00|", b["START_SITE1"] + ">" + b["ARRIVE_SITE1"] + "|" + b["LATE_SEND1"] + "|" + b["LATE_COME1"] + "|" + b["LATE_COME_TIME1"] + "|" + b["START_SITE2"]);
        }

        [Fact]
        public void ShuttleBus_QueryRefusesAWrongRangeAndClearEmptiesTheListCodes()
        {
            var frm = Open<FrmShuttleBusCostQuery>();
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Assert.Empty(TestEnv.Messages);
                DateEdit start = F<DateEdit>(frm, "date_Start"), end = F<DateEdit>(frm, "date_End");
                start.Text = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd 00:00:00");
                frm.Serach();
                Assert.Equal(new[] { "结束时间不能早于开始时间！" }, TestEnv.Messages);
                TestEnv.Messages.Clear();
                start.Text = DateTime.Now.AddDays(-40).ToString("yyyy-MM-dd 00:00:00");
                frm.Serach();
                Assert.Equal(new[] { "日期范围应在31天以内！" }, TestEnv.Messages);
                TestEnv.Messages.Clear();
                start.Text = "";
                frm.Serach();
                Assert.Equal(new[] { "时间不能为空！" }, TestEnv.Messages);
                TestEnv.Messages.Clear();
                MemoEdit codes = F<MemoEdit>(frm, "memoEdit1");
                codes.Text = string.Join(Environment.NewLine, Enumerable.Range(1, 1001).Select(i => "QD" + i));
                frm.Serach();
                Assert.Equal(new[] { "按单号查询不能超过1000个！" }, TestEnv.Messages);
                Click(frm, "simpleButton1_Click");
                Assert.Equal("", codes.Text);
                // a typed "*" or "[" is looked for as it is in the site picker, not read as a pattern
                F<CurComBoxGrid>(frm, "cur_send_site").Text = "上海*[浦东";
            });
        }

        [Fact]
        public void ShuttleBus_ExportWritesTheShownListsAndPictureButtonsSayWhenThereIsNone()
        {
            var frm = Open<FrmShuttleBusCostQuery>();
            string file = Path.Combine(TestEnv.Dir, "017export.xls");
            int offered = -1, written = -1;
            TestEnv.OnDialog = f =>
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
            try
            {
                TestEnv.Ui(() =>
                {
                    Search(frm, "2026-12-15", "2026-12-17", "date_Start");
                    frm.Export();
                    Click(frm, "Btn_send_tu_Click");
                    Assert.Equal(new[] { "暂无图片！" }, TestEnv.Messages);
                });
            }
            finally { TestEnv.OnDialog = null; }
            Assert.Equal(3, offered);
            DataTable sheets = new DataTable();
            Assert.Equal(written, ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0].Rows.Count);
        }
    }
}
