using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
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
    /// Part 022 (sign entry and pictures): its 2 screens opened from the menu as 上海浦东网点's user WD001, the sign
    /// entry's bill checks, local list and upload, the picture upload to the stand-in's file store and its server
    /// speed test (rows of seed.022.json).
    /// </summary>
    public class Part022Tests
    {
        const string PD = "上海浦东网点";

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

        static T Open<T>() where T : Form => TestEnv.Open<T>("WD001");

        static List<DataRow> Rows(GridView view) => Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).ToList();

        static string[] Col(GridView view, string column) => Rows(view).Select(r => r[column].ToString()).ToArray();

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

        static DataTable Server(string table, params string[] pairs)
        {
            var dic = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) dic.Add(pairs[i], pairs[i + 1]);
            return TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY")).Tables[0]);
        }

        static void WithDialog(Func<Form, bool> handler, Action action)
        {
            TestEnv.OnDialog = handler;
            try { TestEnv.Ui(action); }
            finally { TestEnv.OnDialog = null; }
        }

        /// <summary>Types a bill code into the sign entry and presses Enter, with the dispatcher and the signer given.</summary>
        static void EnterBill(FrmSignEntry frm, string code, string signer = "王五")
        {
            F<CurButtonEdit>(frm, "ube_DISPATCH_NAME").Text = "一级网点员工";
            F<TextEdit>(frm, "txt_SIGN_MAN").Text = signer;
            F<TextEdit>(frm, "txt_BILL_CODE").Text = code;
            Call(frm, "txt_BILL_CODE_KeyDown", F<TextEdit>(frm, "txt_BILL_CODE"), new KeyEventArgs(Keys.Enter));
        }

        /// <summary>An opened sign entry with an empty local list.</summary>
        static FrmSignEntry OpenSign()
        {
            var frm = Open<FrmSignEntry>();
            TestEnv.Ui(() =>
            {
                F<DataTable>(frm, "dt_sign").Clear();
                new SQLiteBusiness().AddNewTable(F<DataTable>(frm, "dt_sign"), "TAB_SIGN");
            });
            return frm;
        }

        [Fact]
        public void MenuOpensEveryScreenOfThePart()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                foreach (Form f in TestEnv.Main.MdiChildren.Where(f => f.GetType().Assembly == typeof(FrmSignEntry).Assembly)) f.Close();
                MenuStrip menu = TestEnv.Main.Controls.OfType<MenuStrip>().First();
                ToolStripMenuItem group = menu.Items.OfType<ToolStripMenuItem>().First(i => i.DropDownItems.OfType<ToolStripMenuItem>()
                    .Any(d => d.Tag is DataRow r && r["A_PARAENTID"].ToString() == "22000"));
                Assert.Equal(2, group.DropDownItems.Count);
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

        [Fact]
        public void Sign_UnsignedListShowsTheSitesDispatchScansAndADoubleClickTakesABill()
        {
            var frm = OpenSign();
            TestEnv.Ui(() =>
            {
                Click(frm, "usbtn_NoSign_Select_Click");
                GridView disp = F<GridView>(frm, "gv_disp");
                Assert.Contains("9022000001", Col(disp, "BILL_CODE"));
                Assert.Contains("9022000002", Col(disp, "BILL_CODE"));
                // a signed bill's dispatch scan and a pick-up scan are not listed
                Assert.DoesNotContain("9022000003", Col(disp, "BILL_CODE"));
                Assert.DoesNotContain("9022000004", Col(disp, "BILL_CODE"));
                F<CurButtonEdit>(frm, "ube_DISPATCH_NAME").Text = "一级网点员工";
                F<TextEdit>(frm, "txt_SIGN_MAN").Text = "李四";
                int row = Col(disp, "BILL_CODE").ToList().IndexOf("9022000002");
                ClickCell(disp, F<GridColumn>(frm, "BILL_CODE1"), row, 2);
                Assert.Equal(new[] { "9022000002|李四|1.2|上海张江网点" }, Rows(F<GridView>(frm, "gv_Sign")).Select(r => r["BILL_CODE"] + "|" + r["SIGN_MAN"] + "|" + r["WEIGHT"] + "|" + r["SEND_SITE"]).ToArray());
                Assert.Empty(TestEnv.Messages);
            });
        }

        [Fact]
        public void Sign_EnteredBillsAreKeptLocallyAndSaveUploadsThem()
        {
            var frm = OpenSign();
            TestEnv.Ui(() =>
            {
                EnterBill(frm, "9022000001");
                Assert.Empty(TestEnv.Messages);
                Assert.Equal("", F<TextEdit>(frm, "txt_BILL_CODE").Text);
                Assert.Equal(new[] { "9022000001|王五|一级网点员工|" + PD }, new SQLiteBusiness().GetSqliteData("TAB_SIGN").Rows.Cast<DataRow>()
                    .Select(r => r["BILL_CODE"] + "|" + r["SIGN_MAN"] + "|" + r["DISPATCH_NAME"] + "|" + r["SIGN_SITE"]).ToArray());
                frm.Save();
                Assert.Contains("成功上传1条数据,失败0条数据！", TestEnv.Messages);
                Assert.Equal(0, F<GridView>(frm, "gv_Sign").RowCount);
            });
            Assert.Equal("王五|一级网点员工|" + PD + "|一级网点员工", Server("TAB_SIGN", "BILL_CODE", "9022000001").Rows.Cast<DataRow>()
                .Select(r => r["SIGN_MAN"] + "|" + r["DISPATCH_NAME"] + "|" + r["SIGN_SITE"] + "|" + r["RECORD_MAN"]).Single());
            // the saved sign marks its bill signed (已录派件单; a second sign of it is refused), and 派件单查询 and 有签收无账单对比
            // show it by their default (today's) range
            TestEnv.Ui(() =>
            {
                EnterBill(frm, "9022000001");
                Assert.Equal("已录派件单", F<TextEdit>(frm, "txt_DISP_STATUS").Text);
                Assert.Contains("该运单已签收！", TestEnv.Messages);
                Assert.Equal(0, F<GridView>(frm, "gv_Sign").RowCount);
            });
            var query = Open<FrmSignQuerySignContract>();
            TestEnv.Ui(() => query.Serach());
            Assert.Equal("9022000001|王五|" + PD + "|系统手工录入", Rows(F<GridView>(query, "gv_SIGN")).Select(r => r["BILL_CODE"] + "|" + r["SIGN_MAN"] + "|" + r["DISPATCH_SITE"] + "|" + r["DATA_FROM"]).Single());
            var compare = Open<FrmCheckAndBillSignCompare>();
            TestEnv.Ui(() => compare.Serach());
            Assert.Equal("9022000001|上海张江网点|" + PD + "|一级网点员工", Rows(F<CurDataSource>(compare, "curDataSource1").CurGridView).Select(r => r["BILL_CODE"] + "|" + r["SEND_SITE"] + "|" + r["RECORD_SITE"] + "|" + r["RECORD_MAN"]).Single());
            // 签收率对比 (分拨中心) counts the sign of a centre's send to the site by the sign's INSERT_DATE
            using (var cn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(TestEnv.Dir, "TransServer.db")))
            {
                cn.Open();
                new Mono.Data.Sqlite.SqliteCommand("INSERT INTO TAB_SCAN_SEND (BILL_CODE, SCAN_TYPE, SCAN_SITE, SCAN_DATE, REGISTER_DATE, PRE_OR_NEXT_STATION) VALUES ('9022000001', '发件', '上海中心', '2026-12-11 10:00:00', '2026-12-11 10:00:00', '" + PD + "')", cn).ExecuteNonQuery();
            }
            var rate = Open<FrmSignRateContrast>();
            TestEnv.Ui(() =>
            {
                F<DateEdit>(rate, "date_Start").Text = "2026-12-11 00:00:00";
                F<DateEdit>(rate, "date_End").Text = "2026-12-11 23:59:59";
                F<DateEdit>(rate, "de_Sign_End").Text = "2099-01-01 00:00:00";
                F<DevExpress.XtraTab.XtraTabControl>(rate, "xtraTabControl1").SelectedTabPageIndex = 1;
                rate.Serach();
            });
            DataRow centre = Rows(F<GridView>(rate, "gv_InfoCenter")).Single();
            Assert.Equal("上海中心 1 1", centre["SITE_NAME"] + " " + centre["SEND_COUNT"] + " " + centre["SIGN_COUNT"]);
        }

        [Fact]
        public void Sign_RefusesUnknownSignedOwnAndRepeatedBillsAndMissingInput()
        {
            var frm = OpenSign();
            TestEnv.Ui(() =>
            {
                frm.Save();
                Assert.Contains("没有数据需要保存！", TestEnv.Messages);
                EnterBill(frm, "9022099999");
                Assert.Contains("未录单，不能派件录入！", TestEnv.Messages);
                EnterBill(frm, "9022000003");
                Assert.Contains("该运单已签收！", TestEnv.Messages);
                EnterBill(frm, "9022000004");
                Assert.Contains("寄件录入站点不允许签收！", TestEnv.Messages);
                EnterBill(frm, "9022000002", "");
                Assert.Contains("签收人不能为空！", TestEnv.Messages);
                F<CurButtonEdit>(frm, "ube_DISPATCH_NAME").Text = "";
                F<TextEdit>(frm, "txt_SIGN_MAN").Text = "李四";
                Call(frm, "txt_BILL_CODE_KeyDown", F<TextEdit>(frm, "txt_BILL_CODE"), new KeyEventArgs(Keys.Enter));
                Assert.Contains("派件员不能为空！", TestEnv.Messages);
                Assert.Equal(0, F<GridView>(frm, "gv_Sign").RowCount);
                EnterBill(frm, "9022000002");
                TestEnv.Messages.Clear();
                EnterBill(frm, "9022000002");
                Assert.Contains("运单编号在列表中已存在！", TestEnv.Messages);
                Assert.Equal(1, F<GridView>(frm, "gv_Sign").RowCount);
            });
        }

        [Fact]
        public void Sign_RefusesASignerOfTheCachedRestrictedList()
        {
            var frm = OpenSign();
            TestEnv.Ui(() =>
            {
                EnterBill(frm, "9022000002", "门卫");
                Assert.Contains("签收人受到限制！", TestEnv.Messages);
                Assert.Equal(0, F<GridView>(frm, "gv_Sign").RowCount);
            });
        }

        [Fact]
        public void Sign_DeleteRemovesTheRowFromTheLocalListAndExportOffersIt()
        {
            var frm = OpenSign();
            int offered = -1;
            WithDialog(f =>
            {
                if (!(f is FrmExportGrid)) return false;
                offered = F<DataTable>(f, "dtInfo").Rows.Count;
                f.DialogResult = DialogResult.Cancel;
                return true;
            }, () =>
            {
                EnterBill(frm, "9022000002");
                frm.Export();
            });
            Assert.Equal(1, offered);
            TestEnv.Ui(() =>
            {
                frm.Delete();
                Assert.Contains("是否删除编号为：9022000002的数据？", TestEnv.Messages);
                Assert.Equal(0, F<GridView>(frm, "gv_Sign").RowCount);
                Assert.Equal(0, new SQLiteBusiness().GetSqliteData("TAB_SIGN").Rows.Count);
            });
        }

        [Fact]
        public void Pictures_SpeedTestPingsTheServersAndPicksTheFastest()
        {
            var frm = Open<FrmPicScanUpload>();
            PicServerSpeedTest test = null;
            WithDialog(f =>
            {
                if (!(f is PicServerSpeedTest t) || test != null) return f is PicServerSpeedTest;
                test = t;
                Click(t, "sbtn_StartTest_Click");
                Click(t, "sbtn_GetFastServer_Click");
                return true;
            }, () =>
            {
                ComboBoxEdit servers = F<ComboBoxEdit>(frm, "cb_PictrueServer");
                Assert.Equal(new[] { "图片服务器一", "图片服务器二", "图片服务器三" }, servers.Properties.Items.Cast<object>().Select(o => o.ToString()).ToArray());
                Assert.Equal("图片服务器三", servers.Text);
                // the first server's address cannot be resolved: it stays untested and the fastest of the others is taken
                F<DataTable>(frm, "dt_Server").Rows[0]["FTPADDRESS"] = "nohost.invalid";
                Click(frm, "usbtn_Speed_Test_Click");
                Assert.Equal("127.0.0.1", test.ResultRow["FTPADDRESS"].ToString());
                Assert.EndsWith("毫秒", test.ResultRow["SPEEDREMARK"].ToString());
                Assert.Equal(test.ResultRow["COMPUTER_NAME"].ToString(), servers.Text);
            });
        }

        [Fact]
        public void Pictures_LoadChecksTheBillsAndUploadsTheSignPictures()
        {
            string dir = Path.Combine(TestEnv.Dir ?? Path.GetTempPath(), "pics022");
            Directory.CreateDirectory(dir);
            // a picture of a bill dispatched by the site (the stand-in matches the loaded bills by one code only)
            using (Bitmap b = new Bitmap(800, 600))
            {
                Random rnd = new Random(22);
                for (int x = 0; x < 800; x += 20) for (int y = 0; y < 600; y += 20)
                        using (Brush br = new SolidBrush(Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256)))) using (Graphics g = Graphics.FromImage(b)) g.FillRectangle(br, x, y, 20, 20);
                b.Save(Path.Combine(dir, "9022000001.jpg"), ImageFormat.Jpeg);
            }
            var frm = Open<FrmPicScanUpload>();
            TestEnv.Ui(() =>
            {
                frm.Save();
                Assert.Contains("请选择文件路径加载图片！", TestEnv.Messages);
                F<ButtonEdit>(frm, "ubtn_PicturePath_Faction").Text = dir;
                Click(frm, "usbtn_Picture_Load_Click");
                GridView view = F<GridView>(frm, "gv_PictureScanUpload");
                Assert.Equal(new[] { "9022000001|签收|等待上传" }, Rows(view).Select(r => r["PIC_CODE"] + "|" + r["PIC_TYPE"] + "|" + r["PIC_STATE"]).ToArray());
                frm.Save();
                Assert.Contains("是否确认要上传【签收照片！！！】?", TestEnv.Messages);
                Assert.Contains("成功上传1条,失败0条。", TestEnv.Messages);
                Assert.Equal(0, view.RowCount);
            });
            DataTable saved = Server("TAB_PIC_SCAN", "BILL_CODE", "9022000001");
            string pos = saved.Rows.Cast<DataRow>().Select(r => r["SAVE_POS"].ToString()).Single();
            Assert.Equal("1|" + PD + "|一级网点员工", saved.Rows.Cast<DataRow>().Select(r => r["PIC_TYPE"] + "|" + r["SCAN_SITE"] + "|" + r["DISPATCH_MAN"]).Single());
            Assert.True(File.Exists(Path.Combine(TestEnv.Dir, "files", pos)), pos);
        }

        [Fact]
        public void Pictures_TooSmallPicturesAreNotUploadedDeleteRemovesOneAndExportOffersTheList()
        {
            string dir = Path.Combine(TestEnv.Dir ?? Path.GetTempPath(), "pics022b");
            Directory.CreateDirectory(dir);
            foreach (string code in new[] { "9022000002", "9022000004" })
                using (Bitmap b = new Bitmap(80, 60)) b.Save(Path.Combine(dir, code + ".jpg"), ImageFormat.Jpeg);
            var frm = Open<FrmPicScanUpload>();
            int offered = -1;
            WithDialog(f =>
            {
                if (!(f is FrmExportGrid)) return false;
                offered = F<DataTable>(f, "dtInfo").Rows.Count;
                f.DialogResult = DialogResult.Cancel;
                return true;
            }, () =>
            {
                F<ButtonEdit>(frm, "ubtn_PicturePath_Faction").Text = dir;
                Click(frm, "usbtn_Picture_Load_Click");
                frm.Export();
            });
            Assert.Equal(2, offered);
            TestEnv.Ui(() =>
            {
                GridView view = F<GridView>(frm, "gv_PictureScanUpload");
                frm.Save();
                Assert.Contains("没有符合条件的上传数据", TestEnv.Messages);
                Assert.All(Col(view, "PIC_STATE"), t => Assert.Equal("上传失败,小于10K'", t));
                string first = view.GetDataRow(0)["PIC_CODE"].ToString();
                frm.Delete();
                Assert.Contains("你确定要删除【签收照片】当前记录吗", TestEnv.Messages);
                Assert.Equal(1, view.RowCount);
                Assert.DoesNotContain(first, Col(view, "PIC_CODE"));
            });
        }
    }
}
