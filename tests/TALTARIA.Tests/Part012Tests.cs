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
using DevExpress.XtraTab;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 012 (center payback): its 4 screens opened from the menu as 上海中心's user ZX001, their queries, saves,
    /// buttons and checks against the stand-in server (rows of seed.012.json). Tests run by name: the recheck's save
    /// (Save_...) stores the query helper fields of its rows as new columns at the stand-in, which later queries of
    /// TAB_GOODS_CUSTOMER then return and filter on, so it runs last. The seed's paybacks are dated June 2024 (9012000005
    /// registered and 9012000014 checked in May), the month the screens search.
    /// </summary>
    [TestCaseOrderer("TALTARIA.Tests.Part012Tests+ByName", "TALTARIA.Tests")]
    public class Part012Tests
    {
        public class ByName : Xunit.Sdk.ITestCaseOrderer
        {
            public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> cases) where T : Xunit.Abstractions.ITestCase =>
                cases.OrderBy(c => c.TestMethod.Method.Name, StringComparer.Ordinal);
        }

        const string CW = "华东财务中心", ZX = "上海中心";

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

        static T Open<T>() where T : Form => TestEnv.Open<T>("ZX001");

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

        /// <summary>Rows of a server table whose columns equal the given values.</summary>
        static DataTable Server(string table, params string[] pairs)
        {
            var dic = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) dic.Add(pairs[i], pairs[i + 1]);
            return TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY")).Tables[0]);
        }

        /// <summary>Searches the screen over June 2024, the month of the seed's paybacks.</summary>
        static void Search(BaseFrm frm)
        {
            F<Control>(frm, "date_Begin").Text = "2024-06-01 00:00:00";
            F<Control>(frm, "date_End").Text = "2024-06-30 23:59:59";
            frm.Serach();
        }

        static void WithDialog(Func<Form, bool> handler, Action action)
        {
            TestEnv.OnDialog = handler;
            try { TestEnv.Ui(action); }
            finally { TestEnv.OnDialog = null; }
        }

        [Fact]
        public void MenuOpensEveryScreenOfThePart()
        {
            TestEnv.Login("ZX001");
            TestEnv.Ui(() =>
            {
                foreach (Form f in TestEnv.Main.MdiChildren.Where(f => f.GetType().Assembly == typeof(FrmCenterPayBackQry).Assembly)) f.Close();
                MenuStrip menu = TestEnv.Main.Controls.OfType<MenuStrip>().First();
                ToolStripMenuItem group = menu.Items.OfType<ToolStripMenuItem>().First(i => i.DropDownItems.OfType<ToolStripMenuItem>()
                    .Any(d => d.Tag is DataRow r && r["A_PARAENTID"].ToString() == "12000"));
                Assert.Equal(4, group.DropDownItems.Count);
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
        public void Export_OffersTheShownRowsOfEachScreen()
        {
            string file = Path.Combine(TestEnv.Dir ?? Path.GetTempPath(), "012export.xls");
            int offered = -1;
            Func<Form, bool> export = f =>
            {
                if (!(f is FrmExportGrid)) return false;
                Click(f, "sbtn_SelectAll_Click");
                DataTable data = F<DataTable>(f, "dtInfo");
                offered = data.Rows.Count;
                Assert.True(ExcelHelper.ExportDataTableToExcel(file, data, "table1", F<DataTable>(f, "dtChoices"), F<DataTable>(f, "SumDt")));
                f.DialogResult = DialogResult.Cancel;
                return true;
            };
            Action<Action, GridView> check = (job, view) =>
            {
                offered = -1;
                WithDialog(export, job);
                Assert.Equal(view.RowCount, offered);
                DataTable sheets = new DataTable();
                Assert.True(ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0].Rows.Count >= offered);
            };
            var qry = Open<FrmCenterPayBackQry>();
            TestEnv.Ui(() => Search(qry));
            check(qry.Export, F<GridView>(qry, "gv_GoodsCustomer"));
            var reg = Open<FrmCenterPayBackReg>();
            TestEnv.Ui(() => Search(reg));
            check(reg.Export, F<GridView>(reg, "gv_GoodsCustomer1"));
            var audit = Open<FrmCusAccountNumAudit>();
            TestEnv.Ui(() => audit.Serach());
            check(audit.Export, F<GridView>(audit, "gv_Customer"));
            // the recheck screen exports the grid of the page shown
            var recheck = Open<FrmCenterPayBackRecheck>();
            TestEnv.Ui(() => Search(recheck));
            check(recheck.Export, F<GridView>(recheck, "gv_Summary"));
            TestEnv.Ui(() => ClickCell(F<GridView>(recheck, "gv_Summary"), F<GridColumn>(recheck, "CUSTOMER_NAME0"), 0, 2));
            check(recheck.Export, F<GridView>(recheck, "gv_Detail"));
            Assert.True(offered > 0);
        }

        [Fact]
        public void Qry_SearchFiltersByCriteriaAndBillCodes()
        {
            var frm = Open<FrmCenterPayBackQry>();
            TestEnv.Ui(() =>
            {
                GridView view = F<GridView>(frm, "gv_GoodsCustomer");
                Search(frm);
                Assert.True(view.RowCount >= 4);
                Assert.DoesNotContain("9012000005", Col(view, "BILL_CODE"));
                F<ComboBoxEdit>(frm, "cb_REBATE_TIME").Text = "T+2";
                frm.Serach();
                Assert.Contains("9012000003", Col(view, "BILL_CODE"));
                Assert.All(Col(view, "REBATE_TIME"), t => Assert.Equal("T+2", t));
                F<ComboBoxEdit>(frm, "cb_REBATE_TIME").Text = "全部";
                F<CurButtonEdit>(frm, "cur_SITE_NAME").Text = "上海浦东网点";
                frm.Serach();
                Assert.Equal(new[] { "9012000004" }, Col(view, "BILL_CODE"));
                // bill codes go before every other criterion; the clear button empties them
                MemoEdit bills = F<MemoEdit>(frm, "txt_BILL_CODE");
                bills.Text = " 9012000002 \n9012000005";
                frm.Serach();
                Assert.Equal(new[] { "9012000002", "9012000005" }, Col(view, "BILL_CODE"));
                Click(frm, "btn_Clear_Click");
                Assert.Equal("", bills.Text);
                Assert.Empty(TestEnv.Messages);
            });
        }

        [Fact]
        public void DateChecks_RefuseAnEmptyOrReversedPeriodOnEachQueryScreen()
        {
            Action<BaseFrm> check = frm => TestEnv.Ui(() =>
            {
                Control begin = F<Control>(frm, "date_Begin"), end = F<Control>(frm, "date_End");
                string b = begin.Text;
                begin.Text = "";
                frm.Serach();
                Assert.Contains("时间不能为空！", TestEnv.Messages);
                begin.Text = end.Text;
                end.Text = b;
                frm.Serach();
                Assert.Contains("结束时间不能早于开始时间！", TestEnv.Messages);
            });
            check(Open<FrmCenterPayBackQry>());
            check(Open<FrmCenterPayBackReg>());
            check(Open<FrmCenterPayBackRecheck>());
        }

        [Fact]
        public void Reg_SearchFiltersByCheckOrSignDateAndBillCodes()
        {
            var frm = Open<FrmCenterPayBackReg>();
            TestEnv.Ui(() =>
            {
                GridView view = F<GridView>(frm, "gv_GoodsCustomer1");
                // by 签收时间 instead of 对账时间: 9012000014, checked in May, signed in June
                F<ComboBoxEdit>(frm, "cb_DateType").Text = "签收时间";
                Search(frm);
                Assert.Equal(new[] { "9012000011", "9012000012", "9012000013", "9012000014" }, Col(view, "BILL_CODE"));
                F<CurButtonEdit>(frm, "cur_SITE_NAME").Text = "上海浦东网点";
                frm.Serach();
                Assert.Equal(new[] { "9012000013", "9012000014" }, Col(view, "BILL_CODE"));
                F<CurButtonEdit>(frm, "cur_SITE_NAME").Text = "";
                F<MemoEdit>(frm, "txt_BILL_CODE").Text = "9012000014\n9012000011";
                frm.Serach();
                Assert.Equal(new[] { "9012000011", "9012000014" }, Col(view, "BILL_CODE"));
                Assert.Empty(TestEnv.Messages);
            });
        }

        [Fact]
        public void Reg_MarkedRowsAreStoredAsPaybackGoods()
        {
            var frm = Open<FrmCenterPayBackReg>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(CW, F<CurButtonEdit>(frm, "cur_SEND_FINANCE_CENTER").Text);
                Search(frm);
                GridView view = F<GridView>(frm, "gv_GoodsCustomer1");
                Assert.Equal(new[] { "9012000011", "9012000012", "9012000013" }, Col(view, "BILL_CODE"));
                frm.Modify();
                ClickCell(view, F<GridColumn>(frm, "BL_BACK"), 0, 1);
                Assert.Equal("中心员工", view.GetDataRow(0)["CREATE_MAN"].ToString());
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                // the query the save runs shows it registered
                Assert.Equal("1", Rows(view).Single(r => r["BILL_CODE"].ToString() == "9012000011")["BL_BACK"].ToString());
            });
            DataTable saved = Server("TAB_GOODS_CUSTOMER", "BILL_CODE", "9012000011");
            Assert.Equal("1|中心员工|" + ZX, saved.Rows.Cast<DataRow>().Select(r => r["BL_BACK"] + "|" + r["CREATE_MAN"] + "|" + r["CREATE_SITE"]).Single());
            // a later save keeps the marked rows; an unmarked row is no longer registered
            TestEnv.Ui(() =>
            {
                GridView view = F<GridView>(frm, "gv_GoodsCustomer1");
                foreach (string bill in new[] { "9012000012", "9012000011" })
                {
                    int row = view.FocusedRowHandle = Rows(view).FindIndex(r => r["BILL_CODE"].ToString() == bill);
                    frm.Modify();
                    ClickCell(view, F<GridColumn>(frm, "BL_BACK"), row, 1);
                    frm.Save();
                }
                Assert.DoesNotContain("保存失败！", TestEnv.Messages);
            });
            Assert.Empty(Server("TAB_GOODS_CUSTOMER", "BILL_CODE", "9012000011").Rows);
            Assert.Single(Server("TAB_GOODS_CUSTOMER", "BILL_CODE", "9012000012").Rows);
        }

        [Fact]
        public void Reg_CheckAllAndUncheckAllMarkEveryRowAndModifyNeedsARow()
        {
            var frm = Open<FrmCenterPayBackReg>();
            TestEnv.Ui(() =>
            {
                frm.Modify();
                Assert.Contains("请选择操作行！", TestEnv.Messages);
                Search(frm);
                GridView view = F<GridView>(frm, "gv_GoodsCustomer1");
                F<CheckEdit>(frm, "ck_AllCheck").Checked = true;
                Assert.All(Rows(view), r => Assert.Equal("1|中心员工", r["BL_BACK"] + "|" + r["CREATE_MAN"]));
                F<CheckEdit>(frm, "ck_AllUnCheck").Checked = true;
                Assert.False(F<CheckEdit>(frm, "ck_AllCheck").Checked);
                Assert.All(Rows(view), r => Assert.Equal("0|", r["BL_BACK"] + "|" + r["CREATE_MAN"]));
                // a click on a marked row unmarks it; nothing marked: the revocation leaves the grid as queried
                frm.Modify();
                ClickCell(view, F<GridColumn>(frm, "BL_BACK"), 0, 1);
                Assert.Equal("1", view.GetDataRow(0)["BL_BACK"].ToString());
                ClickCell(view, F<GridColumn>(frm, "BL_BACK"), 0, 1);
                Assert.Equal("0", view.GetDataRow(0)["BL_BACK"].ToString());
                frm.Revocation();
                Assert.Equal(3, view.RowCount);
            });
        }

        [Fact]
        public void Recheck_SearchShowsTheSummaryAndADoubleClickItsBills()
        {
            var frm = Open<FrmCenterPayBackRecheck>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(CW, F<CurButtonEdit>(frm, "cur_CENTER_NAME").Text);
                Search(frm);
                GridView sum = F<GridView>(frm, "gv_Summary");
                Assert.True(sum.RowCount >= 4);
                Assert.DoesNotContain("9012000005", Col(sum, "BILL_CODE"));
                int row = Rows(sum).FindIndex(r => r["BILL_CODE"].ToString() == "9012000003");
                ClickCell(sum, F<GridColumn>(frm, "CUSTOMER_NAME0"), row, 2);
                Assert.Equal("page_Detail", F<XtraTabControl>(frm, "tab").SelectedTabPage.Name);
                Assert.Equal(new[] { "9012000003" }, Col(F<GridView>(frm, "gv_Detail"), "BILL_CODE"));
                Assert.Empty(TestEnv.Messages);
            });
        }

        [Fact]
        public void Save_RecheckBooksTenpayBatchesAndBankRefunds()
        {
            var frm = Open<FrmCenterPayBackRecheck>();
            TestEnv.Ui(() =>
            {
                Search(frm);
                GridView sum = F<GridView>(frm, "gv_Summary");
                List<DataRow> rows = Rows(sum);
                ClickCell(sum, F<GridColumn>(frm, "BL_CONFIRM"), rows.FindIndex(r => r["BILL_CODE"].ToString() == "9012000001"), 1);
                ClickCell(sum, F<GridColumn>(frm, "BL_REFUND"), rows.FindIndex(r => r["BILL_CODE"].ToString() == "9012000004"), 1);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            string batch = DateTime.Now.ToString("yyMMdd") + "0000001";
            DataTable balance = Server("TAB_CFT_BALANCE", "BATCH_NO", batch);
            Assert.Equal("退客户代收款|1|300|1000012001@tenpay", balance.Rows.Cast<DataRow>().Select(r => r["BALANCE_TYPE"] + "|" + r["BALANCE_NUMBER"] + "|" + r["BALANCE_MONEY"] + "|" + r["BALANCE_ACCOUNT"]).Single());
            Assert.Equal("上海中心直退客户甲|300|6225880000000001", Server("TAB_CFT_BALANCE_DETAIL", "BATCH_NO", batch).Rows.Cast<DataRow>()
                .Select(r => r["SITE_NAME"] + "|" + r["BALANCE_MONEY"] + "|" + r["ACCOUNT"]).Single());
            Assert.Equal("退款中|" + batch, Server("TAB_GOODS_CUSTOMER", "BILL_CODE", "9012000001").Rows.Cast<DataRow>().Select(r => r["REFUND_STATUS"] + "|" + r["REMARK"]).Single());
            Assert.Equal("退款成功", Server("TAB_GOODS_CUSTOMER", "BILL_CODE", "9012000004").Rows[0]["REFUND_STATUS"].ToString());
            Assert.Equal("-88|" + ZX, Server("TAB_BALANCE_DETAIL1", "REMARK", "银行卡退款").Rows.Cast<DataRow>().Select(r => r["BALANCE_CUR_MONEY"] + "|" + r["SITE_NAME"]).Single());
        }

        [Fact]
        public void Recheck_SelectAllButtonsMarkEveryRowAndNothingMarkedIsNotSaved()
        {
            var frm = Open<FrmCenterPayBackRecheck>();
            TestEnv.Ui(() =>
            {
                frm.Save();
                Assert.Contains("没有可保存的数据！", TestEnv.Messages);
                Search(frm);
                GridView sum = F<GridView>(frm, "gv_Summary");
                F<CheckEdit>(frm, "ck_AllCheck").Checked = true;
                Assert.All(Rows(sum), r => Assert.Equal("1|0|退款中", r["BL_CONFIRM"] + "|" + r["BL_REFUND"] + "|" + r["REFUND_STATUS"]));
                F<CheckEdit>(frm, "ck_AllBankCard").Checked = true;
                Assert.False(F<CheckEdit>(frm, "ck_AllCheck").Checked);
                Assert.All(Rows(sum), r => Assert.Equal("0|1|退款成功", r["BL_CONFIRM"] + "|" + r["BL_REFUND"] + "|" + r["REFUND_STATUS"]));
                F<CheckEdit>(frm, "ck_AllUnCheck").Checked = true;
                Assert.All(Rows(sum), r => Assert.Equal("0|0|", r["BL_CONFIRM"] + "|" + r["BL_REFUND"] + "|" + r["AUDIT_MAN"]));
                TestEnv.Messages.Clear();
                frm.Save();
                Assert.Contains("没有可保存的数据！", TestEnv.Messages);
            });
        }

        [Fact]
        public void Audit_SearchShowsTheSitesPaybackCustomersAndSaveStoresTheAudit()
        {
            var frm = Open<FrmCusAccountNumAudit>();
            TestEnv.Ui(() =>
            {
                GridView view = F<GridView>(frm, "gv_Customer");
                frm.Serach();
                Assert.Equal(new[] { "C300002", "C300003", "C300004", "C400002" }, Col(view, "CUSTOMER_CODE"));
                F<ComboBoxEdit>(frm, "cb_BL_AUDIT").Text = "未审核";
                frm.Serach();
                Assert.Equal(new[] { "C300002", "C300004", "C400002" }, Col(view, "CUSTOMER_CODE"));
                frm.Modify();
                ClickCell(view, F<GridColumn>(frm, "BL_AUDIT"), 0, 1);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("1|中心员工|" + ZX, Server("TAB_CUSTOMER", "CUSTOMER_CODE", "C300002").Rows.Cast<DataRow>()
                .Select(r => r["BL_AUDIT"] + "|" + r["AUDIT_MAN"] + "|" + r["AUDIT_SITE"]).Single());
        }

        [Fact]
        public void Audit_ModifyNeedsARowNothingChangedIsNotSavedAndRevocationUndoes()
        {
            var frm = Open<FrmCusAccountNumAudit>();
            TestEnv.Ui(() =>
            {
                frm.Modify();
                Assert.Contains("请选择操作行！", TestEnv.Messages);
                frm.Serach();
                frm.Save();
                Assert.Contains("没有改变任何数据,因此不需要保存！", TestEnv.Messages);
                GridView view = F<GridView>(frm, "gv_Customer");
                frm.Modify();
                ClickCell(view, F<GridColumn>(frm, "BL_AUDIT"), 0, 1);
                Assert.Equal("1", view.GetDataRow(0)["BL_AUDIT"].ToString());
                frm.Revocation();
                Assert.Equal("0", view.GetDataRow(0)["BL_AUDIT"].ToString());
            });
        }
    }
}
