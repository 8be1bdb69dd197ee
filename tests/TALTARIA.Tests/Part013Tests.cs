using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 013 (goods payments): its 14 screens opened from the menu as 上海浦东网点's user WD001, their queries,
    /// saves, buttons and checks against the stand-in server (rows of seed.013.json).
    /// </summary>
    public class Part013Tests
    {
        const string PD = "上海浦东网点", ZJ = "上海张江网点", CW = "华东财务中心";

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

        static void Enter(object o, string handler, Control sender) => Call(o, handler, sender, new KeyEventArgs(Keys.Enter));

        /// <summary>Types into an editor of a screen's edit panel and leaves it (its binding writes the row).</summary>
        static void Type(Control c, string text)
        {
            c.Text = text;
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        static T Open<T>() where T : Form => TestEnv.Open<T>("WD001");

        /// <summary>Types June 2024 (the month of the seed's goods payments) into a screen's date range date_Start…/date_End….</summary>
        static void June(Form f, string range = "")
        {
            F<DateEdit>(f, "date_Start" + range).Text = "2024-06-01 00:00:00";
            F<DateEdit>(f, "date_End" + range).Text = "2024-06-30 23:59:59";
        }

        static List<DataRow> Rows(GridView view) => Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).ToList();

        static string[] Col(GridView view, string column) => Rows(view).Select(r => r[column].ToString()).ToArray();

        /// <summary>The grid's rows as "a|b|…" of the given columns (a summary's groups and sums).</summary>
        static string[] Sums(GridView view, params string[] columns) => Rows(view).Select(r => string.Join("|", columns.Select(c => r[c].ToString()))).ToArray();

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

        /// <summary>Runs the action while the given handler answers the modal dialogs it opens.</summary>
        static void WithDialog(Func<Form, bool> handler, Action action)
        {
            TestEnv.OnDialog = handler;
            try { TestEnv.Ui(action); }
            finally { TestEnv.OnDialog = null; }
        }

        /// <summary>Chooses an Excel file with the given sheet in the screen's import dialog and imports it, as a user
        /// would (the file dialog itself is skipped). Runs after the dialog's tick so that its message boxes get answered.</summary>
        static bool ImportFile(Form f, DataTable sheet)
        {
            if (!(f is FrmExcelImport)) return false;
            if (f.Tag != null) return true;
            f.Tag = "chosen";
            f.BeginInvoke(new MethodInvoker(() =>
            {
                string file = Path.Combine(TestEnv.Dir, Guid.NewGuid().ToString("N") + ".xls");
                DataTable columns = new DataTable();
                columns.Columns.Add("Name");
                columns.Columns.Add("Caption");
                foreach (DataColumn c in sheet.Columns) columns.Rows.Add(c.ColumnName, c.ColumnName);
                ExcelHelper.ExportDataTableToExcel(file, sheet, "Sheet1", columns, null);
                DataTable sheets = F<DataTable>(f, "dt_sheet");
                typeof(FrmExcelImport).GetField("ds_shorder", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, ExcelHelper.ImportDataSetFromExcel(file, ref sheets));
                ComboBoxEdit cb = F<ComboBoxEdit>(f, "cb_sheet");
                foreach (DataRow r in sheets.Rows) cb.Properties.Items.Add(r["NAME"].ToString());
                cb.SelectedIndex = 0;
                Click(f, "btn_Import_Click");
                if (f.Visible) f.DialogResult = DialogResult.Cancel;
            }));
            return true;
        }

        [Fact]
        public void MenuOpensEveryScreenOfThePart()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                foreach (Form f in TestEnv.Main.MdiChildren.Where(f => f.GetType().Assembly == typeof(GatheringReceipt).Assembly)) f.Close();
                MenuStrip menu = TestEnv.Main.Controls.OfType<MenuStrip>().First();
                ToolStripMenuItem group = menu.Items.OfType<ToolStripMenuItem>().First(i => i.DropDownItems.OfType<ToolStripMenuItem>()
                    .Any(d => d.Tag is DataRow r && r["A_PARAENTID"].ToString() == "13000"));
                Assert.Equal(14, group.DropDownItems.Count);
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
        public void Export_OffersTheShownRowsOfEachQueryScreen()
        {
            string file = Path.Combine(TestEnv.Dir ?? Path.GetTempPath(), "013export.xls");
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
            Action<Action, GridView> check = (job, view) =>
            {
                offered = -1;
                WithDialog(export, job);
                Assert.Equal(view.RowCount, offered);
                DataTable sheets = new DataTable();
                Assert.Equal(written, ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0].Rows.Count);
            };
            var send = Open<FrmSendSiteGoodsPaymentQuery>();
            TestEnv.Ui(() => { June(send); send.Serach(); });
            check(send.Export, F<GridView>(send, "gv_SendGoods1"));
            var adjust = Open<FrmGoodsPaymentAdjustQuery>();
            TestEnv.Ui(() => { June(adjust); adjust.Serach(); });
            check(adjust.Export, F<GridView>(adjust, "gv_Adjust"));
            var limit = Open<FrmGoodsPaymentLimitSet>();
            TestEnv.Ui(() => { F<CurButtonEdit>(limit, "cur_FinanceCenter").Text = CW; limit.Serach(); });
            check(limit.Export, F<GridView>(limit, "gv_Info"));
            // the hedge screen exports the grid chosen in its list with its own button
            var hedge = Open<FrmCenterGoodsPaymentHedge>();
            TestEnv.Ui(() =>
            {
                June(hedge);
                hedge.Serach();
                GridView sum = F<GridView>(hedge, "gv_Hedge");
                ClickCell(sum, F<GridColumn>(hedge, "SEND_COUNT"), Col(sum, "SITE_NAME").ToList().IndexOf(PD), 2);
                F<ComboBoxEdit>(hedge, "ddl_Export").SelectedIndex = 1;
            });
            check(() => Click(hedge, "btn_Export_Click"), F<GridView>(hedge, "gv_SendDetail"));
            Assert.Equal(3, offered);
        }

        [Fact]
        public void AdjustRegister_BillLookupFillsTheSitesAndSaveStoresOneRowPerSite()
        {
            var frm = Open<FrmCenterGoodsPaymentAdjustRegister>();
            TestEnv.Ui(() =>
            {
                TextEdit bill = F<TextEdit>(frm, "txt_BillCode");
                bill.Text = "9013000003";
                Enter(frm, "txt_BillCode_KeyDown", bill);
                Assert.Equal(PD, F<CurButtonEdit>(frm, "cur_SendSite").Text);
                Assert.Equal(ZJ, F<CurButtonEdit>(frm, "cur_DispSite").Text);
                Assert.Equal("200", F<TextEdit>(frm, "txt_HedgeMoney").Text);
                F<TextEdit>(frm, "txt_SendSiteMoney").Text = "15";
                Assert.Equal("-15", F<TextEdit>(frm, "txt_DispSiteMoney").Text);
                F<TextEdit>(frm, "txt_AdjustReson").Text = "金额录错";
                Click(frm, "btn_SaveGoOn_Click");
                Assert.Contains("保存成功", TestEnv.Messages);
                Assert.Equal("", bill.Text);
                // another bill typed after a lookup is not saved with the looked-up bill's 承包区
                bill.Text = "9013000003";
                Enter(frm, "txt_BillCode_KeyDown", bill);
                bill.Text = "9013000002";
                F<TextEdit>(frm, "txt_SendSiteMoney").Text = "5";
                Click(frm, "btn_SaveGoOn_Click");
                Assert.Contains("运单编号已更改,请按回车重新查询运单信息", TestEnv.Messages);
            });
            DataTable saved = Server("TAB_GOODS_ADJUST", "BILL_CODE", "9013000003");
            Assert.Equal(new[] { "15|" + PD + "|寄件/转件网点|浦东承包区甲", "-15|" + ZJ + "|派件网点|张江承包区甲" },
                saved.Rows.Cast<DataRow>().Select(r => r["MONEY"] + "|" + r["SITE_NAME"] + "|" + r["SITE_TYPE"] + "|" + r["OWNER_RANGE"]).OrderBy(s => s.StartsWith("-")).ToArray());
            // 代收款调整查询 by 登记时间 (today) finds both rows, stamped
            var query = Open<FrmGoodsPaymentAdjustQuery>();
            TestEnv.Ui(() =>
            {
                F<ComboBoxEdit>(query, "ddl_SelectDate").SelectedIndex = 1;
                query.Serach();
                GridView view = F<GridView>(query, "gv_Adjust");
                Assert.Equal(new[] { "9013000003", "9013000003" }, Col(view, "BILL_CODE"));
                Assert.All(Col(view, "REGISTER_DATE"), d => Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), d));
            });
        }

        [Fact]
        public void AdjustRegister_MinusEightTypedKeyByKeyGivesTheDispatchSiteEightAndALetterIsRefused()
        {
            var frm = Open<FrmCenterGoodsPaymentAdjustRegister>();
            TestEnv.Ui(() =>
            {
                TextEdit bill = F<TextEdit>(frm, "txt_BillCode"), money = F<TextEdit>(frm, "txt_SendSiteMoney");
                bill.Text = "9013000003";
                Enter(frm, "txt_BillCode_KeyDown", bill);
                money.Focus();
                // each key reaches the editor's box as the keyboard's character message (WM_CHAR)
                foreach (char c in "-8a")
                    typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(money.MaskBox, new object[] { Message.Create(money.MaskBox.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
                Assert.Equal("-8", money.Text);
                Assert.Equal("8", F<TextEdit>(frm, "txt_DispSiteMoney").Text);
                // a Backspace that would leave only the minus leaves -0
                typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(money.MaskBox, new object[] { Message.Create(money.MaskBox.Handle, 0x102, (IntPtr)'\b', IntPtr.Zero) });
                Assert.Equal("-0", money.Text);
                Assert.Equal("0", F<TextEdit>(frm, "txt_DispSiteMoney").Text);
            });
        }

        [Fact]
        public void AdjustRegister_RefusesAMissingOrWrongInputAndAsksBeforeASecondAdjustment()
        {
            var frm = Open<FrmCenterGoodsPaymentAdjustRegister>();
            TestEnv.Ui(() =>
            {
                TextEdit bill = F<TextEdit>(frm, "txt_BillCode");
                Click(frm, "btn_Save_Click");
                Assert.Contains("运单编号不能为空", TestEnv.Messages);
                bill.Text = "12345";
                Click(frm, "btn_Save_Click");
                Assert.Contains("运单编号位数不正确，允许输入的运单位数为派[8-20]位!", TestEnv.Messages);
                bill.Text = "9013099999";
                Enter(frm, "txt_BillCode_KeyDown", bill);
                Assert.Contains("该单号未录单", TestEnv.Messages);
                bill.Text = "9013000001";
                Click(frm, "btn_Save_Click");
                Assert.Contains("寄件网点不能为空", TestEnv.Messages);
                F<CurButtonEdit>(frm, "cur_SendSite").Text = PD;
                Click(frm, "btn_Save_Click");
                Assert.Contains("寄件网点调整金额不能为空", TestEnv.Messages);
            });
            // 9013000001 was adjusted before (seed): the question is answered with Cancel, so nothing is stored
            TestEnv.Answer = DialogResult.Cancel;
            try
            {
                TestEnv.Ui(() =>
                {
                    F<TextEdit>(frm, "txt_SendSiteMoney").Text = "3";
                    Click(frm, "btn_Save_Click");
                    Assert.Contains(TestEnv.Messages, m => m.StartsWith("单号[9013000001]已在 "));
                    Assert.DoesNotContain("保存成功", TestEnv.Messages);
                });
            }
            finally { TestEnv.Answer = DialogResult.OK; }
            Assert.Equal(2, Server("TAB_GOODS_ADJUST", "BILL_CODE", "9013000001").Rows.Count);
        }

        [Fact]
        public void Hedge_SearchShowsTheSummaryAndDoubleClicksShowTheSentAndDispatchedBills()
        {
            var frm = Open<FrmCenterGoodsPaymentHedge>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(CW, F<CurButtonEdit>(frm, "cur_FinanceCenter").Text);
                June(frm);
                frm.Serach();
                GridView sum = F<GridView>(frm, "gv_Hedge");
                // per site: its sent and dispatched bills and their balance; 9013000008 (浦东 both ways, 70) is dispatched
                // in July, 9013000009 belongs to another finance centre
                Assert.Equal(new[] { ZJ + "|4|600|3|400|200", PD + "|3|400|4|600|-200" },
                    Sums(sum, "SITE_NAME", "SEND_COUNT", "SEND_MONEY", "DISPATCH_COUNT", "DISPATCH_MONEY", "HEDGING_MONEY"));
                ClickCell(sum, F<GridColumn>(frm, "SEND_COUNT"), 1, 2);
                Assert.Equal(new[] { "9013000001", "9013000002", "9013000003" }, Col(F<GridView>(frm, "gv_SendDetail"), "BILL_CODE"));
                ClickCell(sum, sum.Columns["DISPATCH_MONEY"], 1, 2);
                Assert.Equal(new[] { "9013000004", "9013000005", "9013000006", "90130007" }, Col(F<GridView>(frm, "gv_DispDetail"), "BILL_CODE"));
                Assert.Equal(1, F<DevExpress.XtraTab.XtraTabControl>(frm, "tab_Detail").SelectedTabPageIndex);
            });
        }

        [Fact]
        public void Hedge_RefusesABadTimeRangeAndAnEarlierHedgeDate()
        {
            var frm = Open<FrmCenterGoodsPaymentHedge>();
            TestEnv.Ui(() =>
            {
                DateEdit start = F<DateEdit>(frm, "date_Start"), end = F<DateEdit>(frm, "date_End");
                F<DateEdit>(frm, "date_HedgeDate").Text = "2024-06-01";
                Assert.Contains("对冲日期必须大于2024-06-01", string.Join("|", TestEnv.Messages).Replace(" 00:00:00", ""));
                start.Text = "";
                frm.Serach();
                Assert.Contains("时间不能为空！", TestEnv.Messages);
                start.Text = "2024-06-10 15:00:00";
                end.Text = "2024-06-09 14:59:00";
                frm.Serach();
                Assert.Contains("结束时间不能早于开始时间！", TestEnv.Messages);
                end.Text = "2024-07-20 14:59:00";
                frm.Serach();
                Assert.Contains("查询时间范围应小于31天！", TestEnv.Messages);
                Assert.Equal(0, F<GridView>(frm, "gv_Hedge").RowCount);
            });
        }

        [Fact]
        public void ContractBalance_AddSaveDeleteAndRevocation()
        {
            var frm = Open<FrmContractPaymentBalanceRegister>();
            GridView view = F<GridView>(frm, "gv_Recharge");
            TestEnv.Ui(() =>
            {
                string[] areas = F<DataTable>(frm, "dtSite").Rows.Cast<DataRow>().Select(r => r["EMPLOYEE_NAME"].ToString()).ToArray();
                Assert.Contains("浦东承包区甲", areas);
                Assert.DoesNotContain("张江承包区甲", areas);
                Control area = F<Control>(frm, "cur_Contract"), type = F<Control>(frm, "ddl_PayType"), money = F<Control>(frm, "txt_Money");
                frm.Add();
                frm.Save();
                Assert.Contains("承包区不能为空！", TestEnv.Messages);
                Type(area, "浦东承包区乙");
                Type(type, "货款充值");
                Type(money, "500.5");
                Type(F<Control>(frm, "txt_BillCode"), "9013000004");
                frm.Add();
                Type(area, "浦东承包区甲");
                Type(type, "货款提现");
                Type(money, "20");
                view.SelectRow(view.FocusedRowHandle);
                frm.Delete();
                Assert.Equal(1, view.RowCount);
                frm.Modify();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Assert.Equal(0, view.RowCount);
                frm.Add();
                Type(area, "浦东承包区甲");
                frm.Revocation();
                Assert.Equal(0, view.RowCount);
            });
            DataRow saved = Server("TAB_GOODS_SETTLEMENT1", "SITE_NAME", "浦东承包区乙").Rows.Cast<DataRow>().Single();
            Assert.Equal("货款充值|500.5|9013000004|一级网点员工|" + PD, saved["GOODS_TYPE"] + "|" + saved["MONEY"] + "|" + saved["BILL_CODE"] + "|" + saved["REGISTER_MAN"] + "|" + saved["REGISTER_SITE"]);
            Assert.Equal(0, Server("TAB_GOODS_SETTLEMENT1", "SITE_NAME", "浦东承包区甲").Rows.Count);
        }

        [Fact]
        public void ContractBalance_ImportTakesTheValidRowsAndListsTheOthers()
        {
            var frm = Open<FrmContractPaymentBalanceRegister>();
            DataTable sheet = new DataTable();
            foreach (string c in new[] { "承包区", "收支类型", "金额", "运单编号", "备注" }) sheet.Columns.Add(c);
            sheet.Rows.Add("浦东承包区甲", "寄件货款", "30", "9013000001", "导入");
            sheet.Rows.Add("不存在的承包区", "寄件货款", "30", "", "");
            sheet.Rows.Add("浦东承包区乙", "乱写的类型", "30", "", "");
            string tip = null;
            WithDialog(f =>
            {
                if (f is FrmExcelTip) { tip = F<MemoEdit>(f, "memoMessage").Text; f.Close(); return true; }
                return ImportFile(f, sheet);
            }, () => Click(frm, "btn_Import_Click"));
            TestEnv.Ui(() =>
            {
                GridView view = F<GridView>(frm, "gv_Recharge");
                Assert.Equal(new[] { "浦东承包区甲" }, Col(view, "SITE_NAME"));
                Assert.Equal("30", Rows(view)[0]["MONEY"].ToString());
            });
            Assert.Contains("不存在的承包区:详细：承包区不存在！", tip);
            Assert.Contains("浦东承包区乙:详细：收支类型不存在！", tip);
        }

        [Fact]
        public void DispSitePayment_SearchRegisterAProblemAndSave()
        {
            var frm = Open<FrmDispSitePaymentQueryAndProRegister>();
            GridView view = F<GridView>(frm, "gv_DispGoos1");
            TestEnv.Ui(() =>
            {
                June(frm);
                frm.Serach();
                Assert.Equal(new[] { "9013000004", "9013000005", "9013000006", "90130007" }, Col(view, "BILL_CODE"));
                ClickCell(view, F<GridColumn>(frm, "BL_QUESTION_ID"), 0, 1);
                Assert.Equal("1", Rows(view)[0]["BL_QUESTION_ID"].ToString());
                frm.Revocation();
                Assert.Equal("0", Rows(view)[0]["BL_QUESTION_ID"].ToString());
                ClickCell(view, F<GridColumn>(frm, "BL_QUESTION_ID"), 1, 1);
                Assert.Equal("1|一级网点员工", Rows(view)[1]["BL_QUESTION_ID"] + "|" + Rows(view)[1]["PROBLEM_REGIST_MAN"]);
                frm.Save();
                Assert.Contains("勾选为问题件的代收款，必须填写问题件原因", TestEnv.Messages);
                view.SetRowCellValue(1, "PROBLEM_CAUSE", "收件人拒付");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Server("TAB_GOODS", "BILL_CODE", "9013000005").Rows[0];
            Assert.Equal("1|收件人拒付|一级网点员工|WD001", saved["BL_QUESTION_ID"] + "|" + saved["PROBLEM_CAUSE"] + "|" + saved["PROBLEM_REGIST_MAN"] + "|" + saved["MODIFIER_CODE"]);
            TestEnv.Ui(() =>
            {
                frm.Serach();
                ClickCell(view, F<GridColumn>(frm, "BL_QUESTION_ID"), 1, 1);
                Assert.Contains("对不起,已标识为问题件的代收款不能取消问题件标识。\n如需取消,请委托中心代为修改。", TestEnv.Messages);
                Assert.Equal("1", Rows(view)[1]["BL_QUESTION_ID"].ToString());
                frm.Save();
                Assert.Contains("没有改变任何数据,因此不需要保存！", TestEnv.Messages);
            });
        }

        [Fact]
        public void DispSitePayment_SearchByBillCodesKeepsTheirOrderAndChecksTheTimeRange()
        {
            var frm = Open<FrmDispSitePaymentQueryAndProRegister>();
            TestEnv.Ui(() =>
            {
                MemoEdit codes = F<MemoEdit>(frm, "mme_code");
                // 9013000001 is dispatched by 上海张江网点, not by the user's site
                codes.Lines = new[] { "9013000008", "9013000001", "9013000005" };
                frm.Serach();
                Assert.Equal(new[] { "9013000008", "9013000005" }, Col(F<GridView>(frm, "gv_DispGoos1"), "BILL_CODE"));
                Click(frm, "btn_ClearCode_Click");
                Assert.Equal("", codes.Text);
                F<DateEdit>(frm, "date_End").Text = "";
                frm.Serach();
                Assert.Contains("时间不能为空！", TestEnv.Messages);
            });
        }

        [Fact]
        public void AdjustQuery_SearchesByCodesOrByFiltersAndChecksTheTimeRange()
        {
            var frm = Open<FrmGoodsPaymentAdjustQuery>();
            GridView view = F<GridView>(frm, "gv_Adjust");
            TestEnv.Ui(() =>
            {
                June(frm);
                frm.Serach();
                // 9013000008 was adjusted in July, 9013000009 at 北京朝阳网点 (outside the user's sites)
                Assert.Equal(new[] { "9013000001", "9013000004" }, Col(view, "BILL_CODE").Distinct().OrderBy(c => c));
                F<CurButtonEdit>(frm, "cur_SiteName").Text = ZJ;
                frm.Serach();
                Assert.True(Col(view, "SITE_NAME").All(s => s == ZJ) && view.RowCount == 2);
                F<MemoEdit>(frm, "mem_Code").Lines = new[] { "9013000009", "9013000004" };
                frm.Serach();
                Assert.Equal(new[] { ZJ, PD }, Col(view, "SITE_NAME"));
                Click(frm, "btn_ClearCode_Click");
                F<DateEdit>(frm, "date_Start").Text = "2024-06-01 00:00:00";
                F<DateEdit>(frm, "date_End").Text = "2024-07-05 00:00:00";
                frm.Serach();
                Assert.Contains("查询时间范围应小于31天！", TestEnv.Messages);
            });
        }

        [Fact]
        public void AdvanceQuery_DetailsConfirmedBySiteAreSavedAndPrinted()
        {
            var frm = Open<FrmGoodsPaymentAdvanceQuery>();
            GridView view = F<GridView>(frm, "gv_BalanceDetail");
            string preview = null;
            TestEnv.Ui(() =>
            {
                Assert.False(F<CurButtonEdit>(frm, "cur_SiteName").Enabled);
                June(frm);
                frm.Serach();
                Assert.Equal(new[] { "BD24060001", "BD24060002", "BD24060003", "BD24060004" }, Col(view, "BALANCE_ORDER").Where(o => o.StartsWith("BD")));
                Assert.True(Col(view, "SITE_NAME").All(s => s == PD));
                Click(frm, "btn_Save_Click");
                Assert.Contains("没有改变任何数据,因此不需要保存！", TestEnv.Messages);
                ClickCell(view, F<GridColumn>(frm, "BL_SITE"), 2, 1);
                Assert.Equal("1", Rows(view)[2]["BL_SITE"].ToString());
                Click(frm, "btn_Save_Click");
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Server("TAB_BALANCE_DETAIL1", "GUID", "013BD00003").Rows[0];
            Assert.Equal("1|0", saved["BL_SITE"] + "|" + saved["BL_CENTER"]);
            WithDialog(f =>
            {
                if (f.GetType() != typeof(Form)) return false;
                preview = string.Join("|", f.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).Select(c => c.Text));
                f.Close();
                return true;
            }, () =>
            {
                view.FocusedRowHandle = 2;
                view.SelectRow(2);
                Click(frm, "btn_print_Click");
            });
            Assert.Contains("壹仟元整", preview);
            Assert.Contains(PD, preview);
        }

        [Fact]
        public void GatheringReceipt_WritesZerosOnceAndNoWholeAfterFen()
        {
            DataRow row = Server("TAB_BALANCE_DETAIL1", "GUID", "013BD00003").Rows[0];
            Func<string, string> big = money =>
            {
                row["BALANCE_CUR_MONEY"] = money;
                return TestEnv.Ui(() => F<DevExpress.XtraReports.UI.XRLabel>(new GatheringReceipt(row), "txt_MoneyBig").Text);
            };
            Assert.Equal("贰佰万零叁佰元整", big("2000300"));
            Assert.Equal("壹拾贰元叁角肆分", big("12.34"));
            Assert.Equal("零元整", big("0"));
        }

        [Fact]
        public void AdvanceQuery_BalanceDailyAndSiteTabsAndTheirDetails()
        {
            var frm = Open<FrmGoodsPaymentAdvanceQuery>();
            var tabs = F<DevExpress.XtraTab.XtraTabControl>(frm, "tab_All");
            TestEnv.Ui(() =>
            {
                tabs.SelectedTabPageIndex = 0;
                frm.Serach();
                GridView balance = F<GridView>(frm, "gvAcount");
                Assert.True(balance.RowCount > 0 && Col(balance, "SITE_NAME").All(s => s == PD));
                tabs.SelectedTabPageIndex = 2;
                June(frm, "Day");
                frm.Serach();
                GridView day = F<GridView>(frm, "gv_DayCount");
                // the site's sums per day and kind (货款充值 in PAYMENT3, 货款调整 in PAYMENT5); July's recharge stays out
                Assert.Equal(new[] { "2024-06-03 00:00:00|" + PD + "|120|0|0|0|120", "2024-06-04 00:00:00|" + PD + "|0|-150|1000|0|850", "2024-06-06 00:00:00|" + PD + "|0|0|0|10|10" },
                    Sums(day, "SETTLE_DATE", "SITE_NAME", "SEND_GOODSPAYMENT", "DISP_GOODSPAYMENT", "PAYMENT3", "PAYMENT5", "TOTAL"));
                ClickCell(day, F<GridColumn>(frm, "PAYMENT3"), 1, 2);
                GridView dayDetail = F<GridView>(frm, "gv_DayDetail");
                Assert.Contains("BD24060003", Col(dayDetail, "BALANCE_ORDER"));
                Assert.True(Col(dayDetail, "BALANCE_TYPE").All(t => t == "货款充值"));
                tabs.SelectedTabPageIndex = 3;
                June(frm, "Count");
                frm.Serach();
                GridView site = F<GridView>(frm, "gv_SiteCount");
                Assert.Equal(new[] { PD + "|120|-150|1000|10|980" }, Sums(site, "SITE_NAME", "SEND_GOODSPAYMENT", "DISP_GOODSPAYMENT", "PAYMENT3", "PAYMENT5", "TOTAL"));
                ClickCell(site, F<GridColumn>(frm, "SEND_GOODSPAYMENT1"), 0, 2);
                GridView siteDetail = F<GridView>(frm, "gv_SiteDetail");
                Assert.Contains("BD24060001", Col(siteDetail, "BALANCE_ORDER"));
                Assert.True(Col(siteDetail, "BALANCE_TYPE").All(t => t == "寄件货款"));
                F<DateEdit>(frm, "date_EndCount").Text = "2000-01-01 00:00:00";
                frm.Serach();
                Assert.Contains("结束时间不能早于开始时间！", TestEnv.Messages);
            });
            // a centre's user: 分拨中心 keeps the sites whose account lies under it (北京朝阳网点 has no account)
            var centre = TestEnv.Open<FrmGoodsPaymentAdvanceQuery>("ZX001");
            TestEnv.Ui(() =>
            {
                F<DevExpress.XtraTab.XtraTabControl>(centre, "tab_All").SelectedTabPageIndex = 3;
                June(centre, "Count");
                centre.Serach();
                GridView site = F<GridView>(centre, "gv_SiteCount");
                Assert.Equal(new[] { ZJ + "|650", PD + "|980", "北京朝阳网点|40" }, Sums(site, "SITE_NAME", "TOTAL"));
                F<CurButtonEdit>(centre, "cur_FenboCenterCount").Text = "上海中心";
                centre.Serach();
                Assert.Equal(new[] { ZJ, PD }, Col(site, "SITE_NAME"));
            });
        }

        [Fact]
        public void Check_ScannedBillsAreCheckedOffAndSaved()
        {
            var frm = Open<FrmGoodsPaymentCheck>();
            GridView view = F<GridView>(frm, "gv_GoodsVerification1");
            TestEnv.Ui(() =>
            {
                MemoEdit scan = F<MemoEdit>(frm, "mme_ScanCode"), problems = F<MemoEdit>(frm, "mme_ProblemCode");
                CurButtonEdit man = F<CurButtonEdit>(frm, "btn_BackMan");
                Assert.True(man.Visible);
                scan.Text = "9013000730";
                Enter(frm, "mme_ScanCode_KeyDown", scan);
                Assert.Contains("现金核销，返款员不允许为空！", TestEnv.Messages);
                man.Text = "浦东承包区甲";
                // cash: the last two digits are check digits of the bill code; a bad one, a checked bill or one scanned twice is a problem
                scan.Lines = new[] { "9013000730", "9013000799", "9013000620", "9013000730" };
                Enter(frm, "mme_ScanCode_KeyDown", scan);
                Assert.Equal(new[] { "90130007" }, Col(view, "BILL_CODE"));
                Assert.Equal("现金退款|浦东承包区甲|1", Rows(view)[0]["GOODS_STATE"] + "|" + Rows(view)[0]["DISPATCH_SITE_STATE_MODIFIER"] + "|" + Rows(view)[0]["BL_DISP_CONFIRM"]);
                // bank: only bills paid through the bank (BL_NET) are taken
                F<RadioGroup>(frm, "rg_type").EditValue = "银行";
                scan.Lines = new[] { "9013000004", "9013000001", "9013000004" };
                Enter(frm, "mme_ScanCode_KeyDown", scan);
                Assert.Equal(new[] { "90130007", "9013000004" }, Col(view, "BILL_CODE"));
                Assert.Equal("网银退款", Rows(view)[1]["GOODS_STATE"].ToString());
                Assert.Equal(new[] { "9013000799", "9013000620", "9013000730", "9013000001", "9013000004" }, problems.Lines.Where(l => l != "").ToArray());
                Click(frm, "btn_clearProblemCode_Click");
                Assert.Equal("", problems.Text);
                view.FocusedRowHandle = 1;
                view.SelectRow(1);
                frm.Delete();
                Assert.Equal(new[] { "90130007" }, Col(view, "BILL_CODE"));
                frm.Save();
                Assert.Contains("核销成功！", TestEnv.Messages);
                Assert.Equal(0, view.RowCount);
                frm.Save();
                Assert.Contains("没有数据需要保存！", TestEnv.Messages);
            });
            DataRow saved = Server("TAB_GOODS", "BILL_CODE", "90130007").Rows[0];
            Assert.Equal("1|浦东承包区甲|一级网点员工|现金退款", saved["BL_DISP_CONFIRM"] + "|" + saved["DISPATCH_SITE_STATE_MODIFIER"] + "|" + saved["DISP_CONFIRM_MAN"] + "|" + saved["GOODS_STATE"]);
            Assert.Equal("0", Server("TAB_GOODS", "BILL_CODE", "9013000004").Rows[0]["BL_DISP_CONFIRM"].ToString());
        }

        [Fact]
        public void CheckQuery_SummaryAndConfirmedDetailsOfTheSite()
        {
            var frm = Open<FrmGoodsPaymentCheckQuery>();
            TestEnv.Ui(() =>
            {
                June(frm);
                frm.Serach();
                GridView sum = F<GridView>(frm, "gv_Sum1");
                // per sending site: all, checked off and not (张江's 9013000006, and 90130007 once 货款核销 saved it);
                // 9013000008 (浦东, 70) is sent in July
                string[] sums = { "SEND_FINANCE_CENTER", "SEND_SITE", "ALLCOUNT", "ALLMONEY", "CONFIRMCOUNT", "CONFIRMMONEY", "NOTCONFIRMCOUNT", "NOTDONFIRMMONEY" };
                Assert.Equal(CW + "|" + PD + "|3|400|0|0|3|400", Sums(sum, sums)[1]);
                Assert.Equal(CW + "|" + ZJ + "|4|600", Sums(sum, sums.Take(4).ToArray())[0]);
                int row = Col(sum, "SEND_SITE").ToList().IndexOf(ZJ);
                sum.FocusedColumn = sum.Columns.Cast<GridColumn>().First(c => c.Name == "CONFIRMCOUNT");
                ClickCell(sum, sum.FocusedColumn, row, 2);
                GridView detail = F<GridView>(frm, "gv_Detail1");
                Assert.Contains("9013000006", Col(detail, "BILL_CODE"));
                Assert.True(Rows(detail).All(r => r["BL_DISP_CONFIRM"].ToString() == "1" && r["SEND_SITE"].ToString() == ZJ));
                // bills: those of the user's site, whatever their dates
                F<MemoEdit>(frm, "txt_BILL_CODE").Lines = new[] { "9013000009", "9013000008" };
                frm.Serach();
                Assert.Equal(new[] { CW + "|" + PD + "|1|70|0|0|1|70" }, Sums(sum, sums));
                F<MemoEdit>(frm, "txt_BILL_CODE").Text = "";
                F<DateEdit>(frm, "date_Start").Text = "";
                frm.Serach();
                Assert.Contains("开始时间不能为空！", TestEnv.Messages);
            });
        }

        /// <summary>7 typed, a key at a time, into an emptied 实际转银行 cell is 7 (the editor's 0 for an empty text
        /// is not put into the cell while keys are typed); a cell left empty is 0, as its editor's Validating leaves it.</summary>
        [Fact]
        public void FinancePayConfirm_AnAmountTypedIntoTheEmptiedCellStaysAndAnEmptyOneIs0()
        {
            var frm = Open<FrmGoodsPaymentFinancePayConfirm>();
            GridView view = F<GridView>(frm, "gv_Info1");
            TestEnv.Ui(() =>
            {
                F<DateEdit>(frm, "date_Hedge").Text = "2024-06-10";
                frm.Serach();
                DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().First();
                grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == F<GridColumn>(frm, "CUR_CONFIRM_MONEY")).Index];
                grid.BeginEdit(true);
                var box = (TextBox)grid.EditingControl;
                box.Text = "";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.D7) });
                box.SelectedText = "7";
                grid.EndEdit();
                Assert.Equal("7", view.GetRowCellValue(0, "CUR_CONFIRM_MONEY").ToString());
                grid.BeginEdit(true);
                grid.EditingControl.Text = "";
                grid.EndEdit();
                Assert.Equal("0", view.GetRowCellValue(0, "CUR_CONFIRM_MONEY").ToString());
            });
        }

        [Fact]
        public void FinancePayConfirm_AuditedTransfersArePaidAndLeaveTheList()
        {
            var frm = Open<FrmGoodsPaymentFinancePayConfirm>();
            GridView view = F<GridView>(frm, "gv_Info1");
            TestEnv.Ui(() =>
            {
                DateEdit date = F<DateEdit>(frm, "date_Hedge");
                date.Text = "";
                frm.Serach();
                Assert.Contains("请选择日期", TestEnv.Messages);
                date.Text = "2024-06-10";
                frm.Serach();
                Assert.Equal(3, view.RowCount);
                frm.Save();
                Assert.Contains("没有可保存的数据！", TestEnv.Messages);
                ClickCell(view, F<GridColumn>(frm, "BL_AUDIT"), 0, 1);
                Assert.Equal("1|0|申请中", Rows(view)[0]["BL_AUDIT"] + "|" + Rows(view)[0]["BL_BANK"] + "|" + Rows(view)[0]["STATUS"]);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Assert.Equal(2, view.RowCount);
            });
            DataRow paid = Server("TAB_CFT_BALANCE_DETAIL", "GUID", "013TR0001").Rows[0];
            Assert.Equal(PD + "|320|已审核|3", paid["SITE_NAME"] + "|" + paid["BALANCE_MONEY"] + "|" + paid["PAY_STATUS"] + "|" + paid["SOURCE_TYPE"]);
            DataRow batch = Server("TAB_CFT_BALANCE", "BATCH_NO", paid["BATCH_NO"].ToString()).Rows[0];
            Assert.Equal("退网点代收款|1|320|" + CW, batch["BALANCE_TYPE"] + "|" + batch["BALANCE_NUMBER"] + "|" + batch["BALANCE_MONEY"] + "|" + batch["CENTER_NAME"]);
            Assert.Equal("1", Server("TAB_GOODS_TRANSFER", "GUID", "013TR0001").Rows[0]["BL_AUDIT"].ToString());
        }

        [Fact]
        public void FinancePayConfirm_CheckAllBankAllAndUncheckAllAndRevocation()
        {
            var frm = Open<FrmGoodsPaymentFinancePayConfirm>();
            GridView view = F<GridView>(frm, "gv_Info1");
            TestEnv.Ui(() =>
            {
                F<DateEdit>(frm, "date_Hedge").Text = "2024-06-10";
                F<CurButtonEdit>(frm, "cur_SiteName").Text = ZJ;
                frm.Serach();
                Assert.Equal(new[] { ZJ }, Col(view, "SITE_NAME"));
                F<CheckEdit>(frm, "ck_AllBank").Checked = true;
                Assert.Equal("1|0|退款成功", Rows(view)[0]["BL_BANK"] + "|" + Rows(view)[0]["BL_AUDIT"] + "|" + Rows(view)[0]["STATUS"]);
                F<CheckEdit>(frm, "chk_CheckAll").Checked = true;
                Assert.Equal("0|1|申请中", Rows(view)[0]["BL_BANK"] + "|" + Rows(view)[0]["BL_AUDIT"] + "|" + Rows(view)[0]["STATUS"]);
                Assert.False(F<CheckEdit>(frm, "ck_AllBank").Checked);
                F<CheckEdit>(frm, "ck_AllUnCheck").Checked = true;
                Assert.Equal("0|0|", Rows(view)[0]["BL_BANK"] + "|" + Rows(view)[0]["BL_AUDIT"] + "|" + Rows(view)[0]["AUDIT_MAN"]);
                frm.Revocation();
                Assert.Equal(DataRowState.Unchanged, Rows(view)[0].RowState);
            });
        }

        [Fact]
        public void LimitSet_UpdateTheLimitOfTheCurrentSiteAndSave()
        {
            var frm = Open<FrmGoodsPaymentLimitSet>();
            GridView view = F<GridView>(frm, "gv_Info");
            TestEnv.Ui(() =>
            {
                Assert.Equal(0, view.RowCount);
                F<CurButtonEdit>(frm, "cur_FinanceCenter").Text = CW;
                frm.Serach();
                Assert.Equal(3, view.RowCount);
                int zj = Col(view, "SITE_NAME").ToList().IndexOf(ZJ);
                view.FocusedRowHandle = zj;
                F<TextEdit>(frm, "txt_Money").Text = "6000";
                F<CheckEdit>(frm, "chk_NotUpdate").Checked = true;
                Click(frm, "btn_Update_Click");
                Assert.Equal("0", Rows(view)[zj]["VIPGOODSPAYMENT_LIMIT"].ToString());
                F<CheckEdit>(frm, "chk_NotUpdate").Checked = false;
                Click(frm, "btn_Update_Click");
                Assert.Equal("6000", Rows(view)[zj]["VIPGOODSPAYMENT_LIMIT"].ToString());
                frm.Revocation();
                Assert.Equal("0", Rows(view)[zj]["VIPGOODSPAYMENT_LIMIT"].ToString());
                Click(frm, "btn_Update_Click");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                frm.Save();
                Assert.Contains("没有改变任何数据,因此不需要保存！", TestEnv.Messages);
                F<TextEdit>(frm, "txt_SelctMoney").Text = "abc";
                frm.Serach();
                Assert.Contains("代收款限额格式不正确", TestEnv.Messages);
            });
            Assert.Equal("6000", Server("TAB_GOODS_LIMIT", "SITE_NAME", ZJ).Rows[0]["VIPGOODSPAYMENT_LIMIT"].ToString());
        }

        [Fact]
        public void RealPayImport_ImportValidatesTheRowsAndSaveStoresThem()
        {
            var frm = Open<FrmGoodsPaymentRealPayImport>();
            DataTable sheet = new DataTable();
            foreach (string c in new[] { "网点", "费用类型", "收付金额", "备注" }) sheet.Columns.Add(c);
            sheet.Rows.Add(PD, "货款充值", "88.5", "实收导入");
            sheet.Rows.Add(PD, "货款提现", "-40", "");
            sheet.Rows.Add("外地网点", "货款充值", "1", "");
            sheet.Rows.Add(PD, "运费", "1", "");
            sheet.Rows.Add(PD, "货款充值", "一百", "");
            WithDialog(f => ImportFile(f, sheet), () => Click(frm, "sb_ImportExcel_Click"));
            GridView view = F<GridView>(frm, "gv_Import");
            string error = string.Join("|", TestEnv.Messages);
            Assert.Contains("外地网点：网点只能为当前登录网点及下属网点！", error);
            Assert.Contains(PD + "：费用类型错误", error);
            Assert.Contains(PD + "：收付金额格式错误，应输入数字类型值！", error);
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "货款充值", "货款提现" }, Col(view, "BALANCE_TYPE"));
                view.FocusedRowHandle = 1;
                view.SelectRow(1);
                frm.Delete();
                Assert.Contains("确定要删除吗？", TestEnv.Messages);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Assert.Equal(0, view.RowCount);
                frm.Save();
                Assert.Contains("没有改变任何数据,因此不需要保存！", TestEnv.Messages);
            });
            DataRow saved = Server("TAB_BALANCE_DETAIL1", "REMARK", "实收导入").Rows.Cast<DataRow>().Single();
            Assert.Equal(PD + "|货款充值|88.5|88.5|" + CW + "|用户|WD001", saved["SITE_NAME"] + "|" + saved["BALANCE_TYPE"] + "|" + saved["BALANCE_CUR_MONEY"] + "|"
                + saved["BALANCE_CONFIRM_MONEY"] + "|" + saved["CENTER_NAME"] + "|" + saved["SOURCE_TYPE"] + "|" + saved["BALANCE_MAN_CODE"]);
            Assert.Equal(0, Server("TAB_BALANCE_DETAIL1", "BALANCE_TYPE", "货款提现").Rows.Count);
        }

        [Fact]
        public void NoReturn_SummaryAndProblemDetailsOfASite()
        {
            var frm = Open<FrmNoReturnPaymentQuery>();
            TestEnv.Ui(() =>
            {
                Assert.Equal(CW, F<CurButtonEdit>(frm, "cur_DispCenter").Text);
                June(frm);
                frm.Serach();
                GridView sum = F<GridView>(frm, "gv_Count");
                // 现金 per dispatching site: not 9013000005 (a cheque), 9013000008 (浦东, 70, July) or 9013000009 (another centre)
                Assert.Equal(new[] { CW + "|" + ZJ + "|400|3|0|1|80|2|320", CW + "|" + PD + "|540|3|0|0|0|3|540" }, Sums(sum, "CENTER_NAME", "DISPATCH_SITE",
                    "GOODS_PAYMENT", "VOTES", "OPERATE_FEE", "PROBLEM_VOTES", "PROBLEM_MONEY", "NOTPROBLEM_VOTES", "NOTPROBLEM_MONEY"));
                ClickCell(sum, F<GridColumn>(frm, "PROBLEM_VOTES"), 0, 2);
                Assert.Equal(new[] { "9013000002" }, Col(F<GridView>(frm, "gv_Detail"), "BILL_CODE"));
                Assert.Equal(1, F<DevExpress.XtraTab.XtraTabControl>(frm, "tab_All").SelectedTabPageIndex);
                F<ComboBoxEdit>(frm, "ddl_GoodsPaymentType").SelectedIndex = 1;
                frm.Serach();
                Assert.Equal(new[] { PD + "|60|1" }, Sums(sum, "DISPATCH_SITE", "GOODS_PAYMENT", "VOTES"));
                F<DateEdit>(frm, "date_End").Text = "2024-05-31 23:59:59";
                frm.Serach();
                Assert.Contains("结束时间不能早于开始时间！", TestEnv.Messages);
            });
        }

        /// <summary>The screen opens, without a range list, for a login site that the local site table lacks.</summary>
        [Fact]
        public void NoReturn_OpensWhenTheLocalSiteTableLacksTheLoginSite()
        {
            TestEnv.Login("WD001");
            SQLiteBusiness local = TestEnv.Ui(() => new SQLiteBusiness());
            TestEnv.Ui(() => local.sh.ExecuteSql("update loginSiteOwner set SITE_NAME = SITE_NAME || '#' where SITE_NAME = '" + PD + "'"));
            try
            {
                var frm = Open<FrmNoReturnPaymentQuery>();
                Assert.Empty(TestEnv.Messages);
                TestEnv.Ui(() => Assert.Equal(CW, F<CurButtonEdit>(frm, "cur_DispCenter").Text));
            }
            finally
            {
                TestEnv.Ui(() => local.sh.ExecuteSql("update loginSiteOwner set SITE_NAME = '" + PD + "' where SITE_NAME = '" + PD + "#'"));
            }
        }

        [Fact]
        public void OpenAccountCheck_LockAllAndSave()
        {
            var frm = Open<FrmOpenPaymentAdvanceAcountCheck>();
            GridView view = F<GridView>(frm, "gvAcount");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Assert.True(view.RowCount > 0 && Col(view, "SITE_NAME").All(s => s == PD));
                frm.Save();
                Assert.Contains("没有改变任何数据,因此不需要保存！", TestEnv.Messages);
                // 上海中心's account is not opened: it shows with 全部 only
                F<CurButtonEdit>(frm, "cur_SiteName").Text = "上海中心";
                frm.Serach();
                Assert.Equal(0, view.RowCount);
                F<ComboBoxEdit>(frm, "cb_BL_OPEN").Text = "全部";
                frm.Serach();
                Assert.Equal(new[] { "上海中心" }, Col(view, "SITE_NAME"));
                F<CheckEdit>(frm, "chk_AllSelect").Checked = true;
                Assert.Equal("1", Rows(view)[0]["BL_LOCK"].ToString());
                frm.Revocation();
                Assert.Equal("0", Rows(view)[0]["BL_LOCK"].ToString());
                F<CheckEdit>(frm, "chk_AllSelect").Checked = false;
                F<CheckEdit>(frm, "chk_AllSelect").Checked = true;
                ClickCell(view, F<GridColumn>(frm, "BL_OPEN"), 0, 1);
                Assert.Equal("1", Rows(view)[0]["BL_OPEN"].ToString());
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Server("TAB_BALANCE_ACCOUNT1", "SITE_NAME", "上海中心").Rows[0];
            Assert.Equal("1|1", saved["BL_LOCK"] + "|" + saved["BL_OPEN"]);
        }

        [Fact]
        public void Exit_AsksBeforeClosingWithUnsavedChanges()
        {
            var check = Open<FrmGoodsPaymentCheck>();
            var send = Open<FrmSendSiteGoodsPaymentQuery>();
            TestEnv.Ui(() =>
            {
                F<CurButtonEdit>(check, "btn_BackMan").Text = "浦东承包区甲";
                F<RadioGroup>(check, "rg_type").EditValue = "银行";
                F<MemoEdit>(check, "mme_ScanCode").Text = "9013000005";
                Enter(check, "mme_ScanCode_KeyDown", F<MemoEdit>(check, "mme_ScanCode"));
                Assert.Equal(1, F<GridView>(check, "gv_GoodsVerification1").RowCount);
                June(send);
                send.Serach();
                F<GridView>(send, "gv_SendGoods1").SetRowCellValue(0, "SEND_OWNER_RANGE", "浦东承包区乙");
            });
            try
            {
                TestEnv.Answer = DialogResult.No;
                TestEnv.Ui(() => check.Exit());
                Assert.Equal(new[] { "本地有核销数据尚未保存，确定要离开吗？" }, TestEnv.Messages);
                TestEnv.Answer = DialogResult.Cancel;
                TestEnv.Ui(() => send.Exit());
                Assert.Equal(new[] { "有数据未保存，确定关闭吗？" }, TestEnv.Messages);
                Assert.False(check.IsDisposed || send.IsDisposed);
            }
            finally { TestEnv.Answer = DialogResult.OK; }
            TestEnv.Ui(() =>
            {
                check.Exit();
                send.Exit();
                Assert.True(check.IsDisposed && send.IsDisposed);
            });
        }

        [Fact]
        public void SendSite_ContractAreaEditedInTheGridIsSaved()
        {
            var frm = Open<FrmSendSiteGoodsPaymentQuery>();
            GridView view = F<GridView>(frm, "gv_SendGoods1");
            TestEnv.Ui(() =>
            {
                frm.Save();
                Assert.Contains("没有数据改动", TestEnv.Messages);
                June(frm);
                frm.Serach();
                // 9013000008 is sent in July
                Assert.Equal(new[] { "9013000001", "9013000002", "9013000003" }, Col(view, "BILL_CODE"));
                view.SetRowCellValue(0, "SEND_OWNER_RANGE", "浦东承包区乙");
                frm.Revocation();
                Assert.Equal(new[] { "", "", "" }, Col(view, "SEND_OWNER_RANGE"));
                view.SetRowCellValue(0, "SEND_OWNER_RANGE", "浦东承包区甲");
                view.SetRowCellValue(2, "SEND_OWNER_RANGE", "浦东承包区乙");
                frm.Save();
                Assert.Contains("保存成功", TestEnv.Messages);
                F<MemoEdit>(frm, "mme_code").Text = "9013000003";
                frm.Serach();
                Assert.Equal(new[] { "浦东承包区乙" }, Col(view, "SEND_OWNER_RANGE"));
                F<MemoEdit>(frm, "mme_code").Text = "";
                F<DateEdit>(frm, "date_Start").Text = "";
                frm.Serach();
                Assert.Contains("时间不能为空！", TestEnv.Messages);
            });
            Assert.Equal("浦东承包区甲", Server("TAB_GOODS", "BILL_CODE", "9013000001").Rows[0]["SEND_OWNER_RANGE"].ToString());
            Assert.Equal("", Server("TAB_GOODS", "BILL_CODE", "9013000002").Rows[0]["SEND_OWNER_RANGE"].ToString());
        }

    }
}
