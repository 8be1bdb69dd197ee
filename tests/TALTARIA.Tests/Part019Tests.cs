using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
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
    /// Part 019 (return bills): its 5 screens opened from the menu as 上海浦东网点's user WD001 (中心回单查询 as 上海中心's
    /// ZX001), their scans, edits, queries over the seeded dates (2024-06-05 to 07) and checks against the stand-in server
    /// (rows of seed.019.json).
    /// </summary>
    public class Part019Tests
    {
        const string PD = "上海浦东网点", ZX = "上海中心";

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

        [Fact]
        public void MenuOpensEveryScreenOfThePart()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                new SQLiteBusiness().sh.ExecuteSql("CREATE TABLE IF NOT EXISTS BASE_RETURNBILL (BILL_CODE NVARCHAR, SCAN_DATE NVARCHAR, SCAN_TYPE NVARCHAR, PRE_OR_NEXT_STATION NVARCHAR, FAST_TYPE NVARCHAR, TRANSFERE_BILL_CODE NVARCHAR, BUSLINE NVARCHAR, SCAN_SITE NVARCHAR, SCAN_MAN NVARCHAR, SCAN_MAN_CODE NVARCHAR, LISTING_CODE NVARCHAR, REMARK NVARCHAR)");
                foreach (Form f in TestEnv.Main.MdiChildren.Where(f => f.GetType().Assembly == typeof(FrmReturnBillEdit).Assembly)) f.Close();
                MenuStrip menu = TestEnv.Main.Controls.OfType<MenuStrip>().First();
                ToolStripMenuItem group = menu.Items.OfType<ToolStripMenuItem>().First(i => i.DropDownItems.OfType<ToolStripMenuItem>()
                    .Any(d => d.Tag is DataRow r && r["A_PARAENTID"].ToString() == "19000"));
                Assert.Equal(5, group.DropDownItems.Count);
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

        // ---------------------------------------------------------------- 回单查询

        static BaseFrm OpenQuery(Type t, string user = "WD001")
        {
            TestEnv.Login(user);
            return TestEnv.Ui(() =>
            {
                foreach (Form o in TestEnv.Main.MdiChildren.Where(o => o.GetType() == t)) o.Close();
                TestEnv.Main.OpenForm(t.FullName, t.Assembly.GetName().Name, t.Name);
                return (BaseFrm)TestEnv.Main.MdiChildren.First(o => o.GetType() == t);
            });
        }

        /// <summary>Searches the screen over 2024-06-05 to 2024-06-07 and gives the goods codes it shows.</summary>
        static string[] Search(BaseFrm f, Action criteria = null) => TestEnv.Ui(() =>
        {
            F<DateEdit>(f, "date_Start").Text = "2024-06-05 00:00:00";
            F<DateEdit>(f, "date_End").Text = "2024-06-07 23:59:59";
            criteria?.Invoke();
            f.Serach();
            return Col(F<GridView>(f, "gridView1"), "GOODS_CODE").OrderBy(c => c).ToArray();
        });

        // R9019000005 was sent on 2024-07-20, R9019000006 between 杭州中心's sites
        [Theory]
        [InlineData(typeof(FrmReturnQuerySend), "WD001", "R9019000001|R9019000002")]
        [InlineData(typeof(FrmReturnQueryDisp), "WD001", "R9019000003")]
        [InlineData(typeof(FrmReturnQueryCenter), "ZX001", "R9019000001|R9019000002|R9019000003")]
        public void Serach_ShowsTheReturnBillsOfTheUsersSitesInTheRange(Type screen, string user, string codes)
        {
            BaseFrm f = OpenQuery(screen, user);
            Assert.Equal(codes.Split('|'), Search(f));
            Assert.Empty(TestEnv.Messages);
        }

        [Fact]
        public void QuerySend_Serach_ShowsTheLastSendScanAndKeepsTheChosenState()
        {
            BaseFrm f = OpenQuery(typeof(FrmReturnQuerySend));
            Search(f);
            DataRow r1 = TestEnv.Ui(() => F<GridView>(f, "gridView1").GetDataRow(Col(F<GridView>(f, "gridView1"), "GOODS_CODE").ToList().IndexOf("R9019000001")));
            Assert.Equal("上海中心|上海张江网点", r1["SCAN_SITE"] + "|" + r1["PRE_OR_NEXT_STATION"]);
            Assert.Equal(new[] { "R9019000002" }, Search(f, () => F<ComboBoxEdit>(f, "cb_BL_SIGNS_MARKING").Text = "中心已收"));
        }

        [Fact]
        public void QueryCenter_Serach_TakesAListOfBillOrGoodsCodesOfTheCentersSites()
        {
            BaseFrm f = OpenQuery(typeof(FrmReturnQueryCenter), "ZX001");
            // the list leaves the dates aside; 9019000006 is 杭州中心's
            Assert.Equal(new[] { "R9019000001", "R9019000005" }, Search(f, () =>
            {
                F<DateEdit>(f, "date_Start").Text = "";
                F<MemoEdit>(f, "memo_BL_CODE").Text = "9019000001\r\n9019000005\r\n9019000006";
            }));
            Assert.Equal(new[] { "R9019000002" }, Search(f, () =>
            {
                F<RadioGroup>(f, "rg_type").SelectedIndex = 1;
                F<MemoEdit>(f, "memo_BL_CODE").Text = "r9019000002";
            }));
            Assert.Empty(TestEnv.Messages);
        }

        [Fact]
        public void Serach_RefusesEmptyOrReversedDates()
        {
            BaseFrm send = OpenQuery(typeof(FrmReturnQuerySend)), center = OpenQuery(typeof(FrmReturnQueryCenter));
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                F<DateEdit>(send, "date_Start").Text = "";
                send.Serach();
                F<DateEdit>(center, "date_End").Text = DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd HH:mm:ss");
                center.Serach();
                Assert.Equal(0, F<GridView>(center, "gridView1").RowCount);
            });
            Assert.Equal(new[] { "时间不能为空！", "结束时间不能早于开始时间！" }, TestEnv.Messages);
        }

        [Fact]
        public void Export_OffersTheShownRows()
        {
            BaseFrm f = OpenQuery(typeof(FrmReturnQueryDisp));
            int offered = -1;
            TestEnv.OnDialog = d =>
            {
                if (!(d is FrmExportGrid)) return false;
                Call(d, "sbtn_SelectAll_Click", null, EventArgs.Empty);
                offered = F<DataTable>(d, "dtInfo").Rows.Count;
                d.DialogResult = DialogResult.Cancel;
                return true;
            };
            try
            {
                Search(f);
                TestEnv.Ui(() =>
                {
                    f.Export();
                    Assert.Equal(1, offered);
                    Assert.Equal(F<GridView>(f, "gridView1").RowCount, offered);
                });
            }
            finally { TestEnv.OnDialog = null; }
        }

        // ---------------------------------------------------------------- 回单扫描

        /// <summary>
        /// Opens 回单扫描. Its local list BASE_RETURNBILL (SysInfo.db) is made by the screen's first scan; the screen builds
        /// it when the read gives null, but the core's SqlliteHelper gives an empty table for a missing one (see the
        /// report), so the list is created here as a first scan leaves it.
        /// </summary>
        static FrmReturnBillScan OpenScan()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() => new SQLiteBusiness().sh.ExecuteSql("CREATE TABLE IF NOT EXISTS BASE_RETURNBILL (BILL_CODE NVARCHAR, SCAN_DATE NVARCHAR, SCAN_TYPE NVARCHAR, PRE_OR_NEXT_STATION NVARCHAR, FAST_TYPE NVARCHAR, TRANSFERE_BILL_CODE NVARCHAR, BUSLINE NVARCHAR, SCAN_SITE NVARCHAR, SCAN_MAN NVARCHAR, SCAN_MAN_CODE NVARCHAR, LISTING_CODE NVARCHAR, REMARK NVARCHAR)"));
            return Open<FrmReturnBillScan>();
        }

        /// <summary>Scans the return bills on the 回单到件 (tab 0) or 回单发件 (tab 1) page with Enter in its bill box.</summary>
        static void Scan(FrmReturnBillScan f, int tab, string station, params string[] bills)
        {
            string s = tab == 0 ? "" : "1";
            F<XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex = tab;
            Call(f, "timer1_Tick", f, EventArgs.Empty);
            F<CurButtonEdit>(f, "cur_PRE_OR_NEXT_STATION" + s).Text = station;
            TextEdit code = F<TextEdit>(f, "txt_BILL_CODE" + s);
            foreach (string bill in bills)
            {
                code.Text = bill;
                Enter(f, "txt_BILL_CODE" + s + "_KeyDown", code);
            }
        }

        [Fact]
        public void ReturnBillScan_ComeScansAreKeptLocallyAndSaveUploadsThem()
        {
            var f = OpenScan();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                Scan(f, 0, ZX, "R9019000101", "R9019000102");
                Assert.Equal(new[] { "R9019000101", "R9019000102" }, Col(F<GridView>(f, "gv_FrmReturnBillScan"), "BILL_CODE").Where(b => b.StartsWith("R90190001")));
                int pending = F<GridView>(f, "gv_FrmReturnBillScan").RowCount;
                f.Save();
                Assert.Equal(new[] { "成功上传" + pending + "条数据,失败0条数据！" }, TestEnv.Messages);
                // uploaded scans leave the local list
                Assert.Equal(0, F<GridView>(f, "gv_FrmReturnBillScan").RowCount);
                TestEnv.Messages.Clear();
                f.Save();
                Assert.Equal(new[] { "没有数据保存！" }, TestEnv.Messages);
            });
            DataRow saved = Server("TAB_SCAN_COME", "BILL_CODE", "R9019000101").Rows.Cast<DataRow>().Single();
            Assert.Equal("回单到件|" + ZX + "|" + PD + "|WD001", string.Join("|", saved["SCAN_TYPE"], saved["PRE_OR_NEXT_STATION"], saved["SCAN_SITE"], saved["SCAN_MAN_CODE"]));
        }

        [Fact]
        public void ReturnBillScan_SendScansAreUploadedToTheSendTable()
        {
            var f = OpenScan();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                Scan(f, 1, ZX, "R9019000201");
                Assert.Contains("R9019000201", Col(F<GridView>(f, "gv_FrmReturnBillScan1"), "BILL_CODE"));
                int pending = F<GridView>(f, "gv_FrmReturnBillScan1").RowCount;
                f.Save();
                Assert.Equal(new[] { "成功上传" + pending + "条数据,失败0条数据！" }, TestEnv.Messages);
                Assert.Equal(0, F<GridView>(f, "gv_FrmReturnBillScan1").RowCount);
            });
            Assert.Equal("回单发件", Server("TAB_SCAN_SEND", "BILL_CODE", "R9019000201").Rows.Cast<DataRow>().Single()["SCAN_TYPE"]);
        }

        [Fact]
        public void ReturnBillScan_RefusesAMissingStationOrARepeatedBill()
        {
            var f = OpenScan();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                Scan(f, 0, "", "R9019000301");
                Scan(f, 0, ZX, "R9019000301", "R9019000301");
                Assert.Equal(1, Col(F<GridView>(f, "gv_FrmReturnBillScan"), "BILL_CODE").Count(b => b == "R9019000301"));
            });
            Assert.Equal(new[] { "上下站不能为空！", "单号不能重复！" }, TestEnv.Messages);
        }

        [Fact]
        public void ReturnBillScan_RefusesTheAllEntryAsFastType()
        {
            var f = OpenScan();
            TestEnv.Ui(() =>
            {
                F<ComboBoxEdit>(f, "luo_FAST_TYPE1").Text = "全部";
                Scan(f, 1, ZX, "R9019000901");
                Assert.DoesNotContain("R9019000901", Col(F<GridView>(f, "gv_FrmReturnBillScan1"), "BILL_CODE"));
                Assert.Equal(new[] { "快件类型不能为空！" }, TestEnv.Messages);
            });
        }

        [Fact]
        public void ReturnBillScan_DeleteRemovesTheFocusedScan()
        {
            var f = OpenScan();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                Scan(f, 0, ZX, "R9019000401");
                GridView view = F<GridView>(f, "gv_FrmReturnBillScan");
                view.FocusedRowHandle = Col(view, "BILL_CODE").ToList().IndexOf("R9019000401");
                f.Delete();
                Assert.DoesNotContain("R9019000401", Col(F<GridView>(f, "gv_FrmReturnBillScan"), "BILL_CODE"));
            });
            Assert.Empty(TestEnv.Messages);
        }

        // ---------------------------------------------------------------- 回单编辑

        [Fact]
        public void ReturnBillEdit_ChangesTheReturnCodeOfABillAndTheBillThenHasIt()
        {
            var f = Open<FrmReturnBillEdit>();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                TextEdit bill = F<TextEdit>(f, "txt_BILL_CODE"), ret = F<TextEdit>(f, "txt_ReturnBill");
                bill.Text = "9019000008";
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                Assert.Equal("R9019000008", ret.Text);
                ret.Text = "R9019000018";
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                GridView view = F<GridView>(f, "gv_ReturnBillEdit");
                Assert.Equal("9019000008|R9019000008|R9019000018", string.Join("|", Col(view, "BILL_CODE")[0], Col(view, "R_BILLCODE")[0], Col(view, "R_BILLCODE_NEW")[0]));
                f.Save();
                Assert.Equal(0, view.RowCount);
                // the bill entered again brings its new code
                bill.Text = "9019000008";
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                Assert.Equal("R9019000018", ret.Text);
            });
            Assert.Equal(new[] { "修改成功！" }, TestEnv.Messages);
        }

        /// <summary>回单编辑 renames the bill's return-bill record too: 中心回单查询 finds the bill under its new return code,
        /// and that code is then refused for another bill.</summary>
        [Fact]
        public void ReturnBillEdit_RenamesTheReturnBillThatTheCenterQueryShows()
        {
            var f = TestEnv.Open<FrmReturnBillEdit>("ZX001");
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                TextEdit bill = F<TextEdit>(f, "txt_BILL_CODE"), ret = F<TextEdit>(f, "txt_ReturnBill");
                bill.Text = "9019000007";
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                ret.Text = "R9019000097";
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                f.Save();
                bill.Text = "9019000004";
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                ret.Text = "R9019000097";
                Call(f, "txt_ReturnBill_Validating", ret, new CancelEventArgs());
            });
            Assert.Equal(new[] { "修改成功！", "货单编号已存在数据库，请重新输入！" }, TestEnv.Messages);
            BaseFrm center = OpenQuery(typeof(FrmReturnQueryCenter), "ZX001");
            Assert.Equal(new[] { "R9019000097" }, Search(center, () =>
            {
                F<DateEdit>(center, "date_Start").Text = "";
                F<MemoEdit>(center, "memo_BL_CODE").Text = "9019000007";
            }));
        }

        [Fact]
        public void ReturnBillEdit_RefusesUnknownBillsUsedCodesAndEmptySaves()
        {
            var f = Open<FrmReturnBillEdit>();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                f.Save();
                TextEdit bill = F<TextEdit>(f, "txt_BILL_CODE"), ret = F<TextEdit>(f, "txt_ReturnBill");
                bill.Text = "9019999999";
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                ret.Text = "R9019000002";
                Call(f, "txt_ReturnBill_Validating", ret, new CancelEventArgs());
                // the bill's own code kept: refused
                ret.Text = "";
                bill.Text = "9019000001";
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                Assert.Equal(0, F<GridView>(f, "gv_ReturnBillEdit").RowCount);
            });
            Assert.Equal(new[] { "没有需要保存的数据！", "该运单没有相应的录单记录，请重新输入！", "货单编号已存在数据库，请重新输入！", "回单编号没有修改，请重新输入！" }, TestEnv.Messages);
        }

        [Fact]
        public void ReturnBillEdit_UsedCodeLeftByTabIsRefusedOnceAndKeepsTheField()
        {
            var f = Open<FrmReturnBillEdit>();
            TestEnv.Ui(() =>
            {
                TextEdit bill = F<TextEdit>(f, "txt_BILL_CODE"), ret = F<TextEdit>(f, "txt_ReturnBill");
                bill.Text = "9019000001";
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                Timer guard = new Timer { Interval = 100 };    // a refusal without end stops once the field no longer validates
                guard.Tick += (s, e) => { if (TestEnv.Messages.Count > 2) ret.CausesValidation = false; };
                guard.Start();
                ret.Text = "R9019000002";
                f.SelectNextControl(ret.MaskBox, true, true, true, true);    // Tab
                for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                guard.Dispose();
                Assert.Equal(new[] { "货单编号已存在数据库，请重新输入！" }, TestEnv.Messages);
                Assert.Same(ret.MaskBox, f.ActiveControl);
            });
        }

        [Fact]
        public void ReturnBillEdit_DeleteDropsAnEnteredChange()
        {
            var f = Open<FrmReturnBillEdit>();
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                TextEdit bill = F<TextEdit>(f, "txt_BILL_CODE"), ret = F<TextEdit>(f, "txt_ReturnBill");
                bill.Text = "9019000004";
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                ret.Text = "R9019000014";
                Enter(f, "txt_BILL_CODE_KeyDown", bill);
                GridView view = F<GridView>(f, "gv_ReturnBillEdit");
                Assert.Equal(1, view.RowCount);
                view.FocusedRowHandle = 0;
                f.Delete();
                Assert.Equal(0, view.RowCount);
            });
            Assert.Empty(TestEnv.Messages);
        }
    }
}
