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
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 006 (cost adjustments): its 5 screens and the registration dialog, opened from the menu as 上海浦东网点's user
    /// WD001 (上海中心's ZX001 for the centre's site tree), against the stand-in server (rows of seed.006.json). The four
    /// query screens search with their own Oracle SQL, over the seed's day 2024-06-03 (0014 lies a week later, 0015 has no
    /// state, 0016 is 杭州中心's). Each test works on its own applications: 0001 modify, 0002 question reply, 0003 audit,
    /// 0004/0005 audit checks (0004 also as a confirmed one of the query screen), 0007 delete, 0008 centre modify/delete,
    /// 0011 confirm, 0012 question (both sent to 上海浦东网点); bills 0006/0010 are added, 0009/0013 imported.
    /// </summary>
    public class Part006Tests
    {
        const string PD = "上海浦东网点", ZJ = "上海张江网点", ME = "一级网点员工";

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

        static T Open<T>() where T : Form => TestEnv.Open<T>("WD001");

        static GridView View(Form f) => F<GridView>(f, "gv_FEE_APPLY");

        static List<DataRow> Rows(GridView view) => Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).ToList();

        static string[] Col(GridView view, string column) => Rows(view).Select(r => r[column].ToString()).ToArray();

        static DataRow Row(GridView view, string bill) => Rows(view).First(r => r["BILL_CODE"].ToString() == bill);

        /// <summary>Focuses (and so selects) the row of the bill.</summary>
        static int Focus(GridView view, string bill)
        {
            int row = Array.IndexOf(Col(view, "BILL_CODE"), bill);
            if (row < 0) throw new Exception(bill + " not shown");
            view.FocusedRowHandle = row;
            return row;
        }

        /// <summary>A click on a cell of the bill's row, as the grid raises it.</summary>
        static void ClickCell(GridView view, string bill, string column)
        {
            int row = Focus(view, bill);
            typeof(GridView).GetMethod("RaiseRowClicks", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0), row, view.Columns[column] });
        }

        /// <summary>The text a cell shows (after CustomColumnDisplayText).</summary>
        static string Shown(GridView view, string bill, string column) =>
            (string)typeof(GridView).GetMethod("GetRowCellDisplayText", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { Array.IndexOf(Col(view, "BILL_CODE"), bill), view.Columns[column] });

        /// <summary>Rows of a server table whose column equals the value (all rows when column is null).</summary>
        static DataTable Query(string table, string column, string value)
        {
            var dic = new Dictionary<string, string>();
            if (column != null) dic.Add(column, value);
            return HttpHelper.TransData(ServerName.Default, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY")).Tables[0];
        }

        /// <summary>The server's TAB_FEE_APPLY row of the bill (null when there is none).</summary>
        static DataRow Server(string bill)
        {
            DataTable t = TestEnv.Ui(() => Query("TAB_FEE_APPLY", "BILL_CODE", bill));
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        /// <summary>Searches the screen's applications registered (or confirmed …, as its date type says) on the day, as its
        /// 查询 button does.</summary>
        static void Search(BaseFrm frm, string day = "2024-06-03")
        {
            F<DateEdit>(frm, "date_begin").Text = day + " 00:00:00";
            F<DateEdit>(frm, "date_end").Text = day + " 23:59:59";
            frm.Serach();
        }

        static void WithDialog(Func<Form, bool> handler, Action action)
        {
            TestEnv.OnDialog = handler;
            try { TestEnv.Ui(action); }
            finally { TestEnv.OnDialog = null; }
        }

        /// <summary>Answers the registration dialog: runs fill (after the dialog's tick, so that its message boxes get
        /// answered), which may click 保存; a dialog still open afterwards is closed with 关闭.</summary>
        static Func<Form, bool> Dialog(Action<FrmCostAdjustment> fill)
        {
            return f =>
            {
                if (!(f is FrmCostAdjustment)) return false;
                if (f.Tag != null) return true;
                f.Tag = "answered";
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    fill((FrmCostAdjustment)f);
                    if (f.Visible) Click(f, "sb_Close_Click");
                }));
                return true;
            };
        }

        static void Fill(FrmCostAdjustment f, string bill, string site, string type, string oldFee, string newFee, string memo)
        {
            if (bill != null) F<TextEdit>(f, "txt_BILL_CODE").Text = bill;
            F<CurButtonEdit>(f, "cb_DEST_SITE").Text = site;
            F<ComboBoxEdit>(f, "cb_APPLY_TYPE").Text = type;
            F<TextEdit>(f, "txt_OLD_FEE").Text = oldFee;
            F<TextEdit>(f, "txt_NEW_FEE").Text = newFee;
            F<MemoEdit>(f, "me_APPLY_MEMO").Text = memo;
        }

        /// <summary>Chooses an Excel file with the given rows (captions of the import grid) in the import dialog and
        /// imports it (the file dialog itself is skipped).</summary>
        static Func<Form, bool> ImportFile(params string[][] rows)
        {
            return f =>
            {
                if (!(f is FrmExcelImport)) return false;
                if (f.Tag != null) return true;
                f.Tag = "chosen";
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    DataTable sheet = new DataTable();
                    foreach (string c in new[] { "运单编号", "接收网点", "调整后金额", "费用类型", "调整原因", "登记承包区" }) sheet.Columns.Add(c);
                    foreach (string[] r in rows) sheet.Rows.Add(r);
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
            };
        }

        [Fact]
        public void MenuOpensEveryScreenOfThePart()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                foreach (Form f in TestEnv.Main.MdiChildren.Where(f => f.GetType().Assembly == typeof(FrmCostAdjustment).Assembly)) f.Close();
                MenuStrip menu = TestEnv.Main.Controls.OfType<MenuStrip>().First();
                ToolStripMenuItem group = menu.Items.OfType<ToolStripMenuItem>().First(i => i.DropDownItems.OfType<ToolStripMenuItem>()
                    .Any(d => d.Tag is DataRow r && r["A_PARAENTID"].ToString() == "6000"));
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

        [Fact]
        public void Query_ShowsItsSitesApplicationsOfTheDayInTheChosenStateAndClearsTheCodes()
        {
            var frm = Open<FrmCostAdjustmentQuery>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Assert.Equal(PD, F<CurButtonEdit>(frm, "cb_APPLY_SITE").Text);
                Search(frm);
                string[] shown = Col(view, "BILL_CODE");
                Assert.Contains("9006000015", shown);
                Assert.DoesNotContain("9006000003", shown); // 上海张江网点's
                Assert.DoesNotContain("9006000014", shown); // a week later
                Assert.Equal("已申请|接收方认为有问题|已审核未产生预付款", Shown(view, "9006000001", "BL_DEST_AUDIT") + "|"
                    + Shown(view, "9006000002", "BL_DEST_AUDIT") + "|" + Shown(view, "9006000004", "BL_DEST_AUDIT"));
                // the state is compared through NVL: 0015 has none, so it counts as 已申请
                F<ComboBoxEdit>(frm, "cb_BL_CONFIRMED").Text = "已申请";
                frm.Serach();
                Assert.Contains("9006000015", Col(view, "BILL_CODE"));
                Assert.DoesNotContain("9006000002", Col(view, "BILL_CODE"));
                F<ComboBoxEdit>(frm, "cb_BL_CONFIRMED").Text = "接收方已确认";
                frm.Serach();
                Assert.Equal(new[] { "9006000005" }, Col(view, "BILL_CODE"));
                F<ComboBoxEdit>(frm, "cb_BL_CONFIRMED").Text = "全部";
                Search(frm, "2024-06-10");
                Assert.Equal(new[] { "9006000014" }, Col(view, "BILL_CODE"));
                MemoEdit codes = F<MemoEdit>(frm, "me_Number");
                codes.Lines = new[] { "9006000005", "9006000001" };
                Click(frm, "sb_Clear_Click");
                Assert.Equal("", codes.Text);
            });
        }

        [Fact]
        public void EachQueryScreen_RefusesAnEmptyDateAndAnEndBeforeTheStart()
        {
            foreach (BaseFrm frm in new BaseFrm[] { Open<FrmCostAdjustmentQuery>(), Open<FrmCostAdjustmentCenterQuery>(),
                Open<FrmCostAdjustmentConfirm>(), Open<FrmCostAdjustmentAuditing>() })
                TestEnv.Ui(() =>
                {
                    F<DateEdit>(frm, "date_begin").Text = "";
                    frm.Serach();
                    F<DateEdit>(frm, "date_begin").Text = "2024-06-10 00:00:00";
                    F<DateEdit>(frm, "date_end").Text = "2024-06-01 00:00:00";
                    frm.Serach();
                    Assert.Equal(new[] { "时间不能为空！", "结束时间不能早于开始时间！" }, TestEnv.Messages);
                });
        }

        [Fact]
        public void Query_SearchByCodesShowsTheApplicationsInTheOrderOfTheCodes()
        {
            var frm = Open<FrmCostAdjustmentQuery>();
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(frm, "me_Number").Lines = new[] { "9006000005", "9006000003", "9006000001" };
                frm.Serach();
                // 0003 is 上海张江网点's: a site searches its own applications only
                Assert.Equal(new[] { "9006000005", "9006000001" }, Col(View(frm), "BILL_CODE"));
            });
        }

        [Fact]
        public void CenterQuery_AsACentreShowsTheApplicationsOfTheSitesUnderIt()
        {
            var frm = TestEnv.Open<FrmCostAdjustmentCenterQuery>("ZX001");
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Assert.Equal("", F<CurButtonEdit>(frm, "cb_APPLY_SITE").Text);
                Search(frm);
                string[] shown = Col(view, "BILL_CODE");
                // 上海浦东网点 and, below it, 上海张江网点 lie under 上海中心; 杭州中心 does not
                Assert.Contains("9006000001", shown);
                Assert.Contains("9006000003", shown);
                Assert.DoesNotContain("9006000016", shown);
                F<MemoEdit>(frm, "me_Number").Lines = new[] { "9006000016", "9006000003" };
                frm.Serach();
                Assert.Equal(new[] { "9006000003" }, Col(view, "BILL_CODE"));
            });
        }

        [Fact]
        public void Query_AddSavesTheDialogsApplicationAndShowsIt()
        {
            var frm = Open<FrmCostAdjustmentQuery>();
            GridView view = View(frm);
            TestEnv.Ui(() => Search(frm));
            WithDialog(Dialog(f =>
            {
                Fill(f, "9006000006", ZJ, "租车费", "0", "120", "租车送大件");
                Click(f, "sb_Save_Click");
            }), () => frm.Add());
            Assert.Contains("保存成功！", TestEnv.Messages);
            TestEnv.Ui(() => Assert.Equal("租车费|120|" + ZJ, string.Join("|", new[] { "APPLY_TYPE", "NEW_FEE", "DEST_SITE" }.Select(c => Row(view, "9006000006")[c]))));
            DataRow saved = Server("9006000006");
            Assert.Equal(PD + "|" + ZJ + "|租车费|0|120|租车送大件|" + ME + "|华东财务中心", string.Join("|",
                new[] { "APPLY_SITE", "DEST_SITE", "APPLY_TYPE", "OLD_FEE", "NEW_FEE", "APPLY_MEMO", "APPLYER", "DEST_CENTERSITE" }.Select(c => saved[c])));
        }

        [Fact]
        public void Dialog_RefusesAMissingOrWrongInputAndASecondApplicationOfABill()
        {
            var frm = Open<FrmCostAdjustmentQuery>();
            WithDialog(Dialog(f =>
            {
                Click(f, "sb_Save_Click");
                Fill(f, "9006099999", "", "", "", "", "");
                Click(f, "sb_Save_Click");
                Fill(f, "9006000013", "", "", "", "", "");
                Click(f, "sb_Save_Click");
                Fill(f, null, "不存在的网点", "", "", "", "");
                Click(f, "sb_Save_Click");
                Fill(f, null, PD, "", "", "", "");
                Click(f, "sb_Save_Click");
                Fill(f, null, ZJ, "", "", "", "");
                Click(f, "sb_Save_Click");
                Fill(f, null, ZJ, "租车费", "abc", "", "");
                Click(f, "sb_Save_Click");
                Fill(f, null, ZJ, "租车费", "", "十元", "");
                Click(f, "sb_Save_Click");
                Fill(f, "9006000001", ZJ, "租车费", "", "10", "");
                Click(f, "sb_Save_Click");
            }), () => frm.Add());
            Assert.Equal(new[] { "运单编号不能为空！", "此运单编号未录单：9006099999！", "接收网点不能为空！", "接收网点不存在！", "接收网点不能等于登记网点！",
                "调整类型不能为空！", "调整前金额只能为数值类型！", "调整后金额只能为数值类型！", "保存失败:主键重复" }, TestEnv.Messages);
            Assert.Equal("到付款金额调整", Server("9006000001")["APPLY_TYPE"].ToString());
        }

        [Fact]
        public void Query_ModifyChangesTheChosenApplicationButNotAConfirmedOne()
        {
            var frm = Open<FrmCostAdjustmentQuery>();
            GridView view = View(frm);
            string shown = null;
            TestEnv.Ui(() =>
            {
                Search(frm);
                Focus(view, "9006000004");
                frm.Modify();
                Assert.Equal(new[] { "接收方已确认，不能修改！" }, TestEnv.Messages);
                Focus(view, "9006000001");
            });
            WithDialog(Dialog(f =>
            {
                shown = string.Join("|", F<TextEdit>(f, "txt_BILL_CODE").Text, F<TextEdit>(f, "txt_BILL_CODE").Properties.ReadOnly,
                    F<CurButtonEdit>(f, "cb_DEST_SITE").Text, F<ComboBoxEdit>(f, "cb_APPLY_TYPE").Text, F<TextEdit>(f, "txt_NEW_FEE").Text);
                F<TextEdit>(f, "txt_NEW_FEE").Text = "28";
                F<MemoEdit>(f, "me_APPLY_MEMO").Text = "到付款少收8元";
                Click(f, "sb_Save_Click");
            }), () => frm.Modify());
            Assert.Equal("9006000001|True|" + ZJ + "|到付款金额调整|25", shown);
            TestEnv.Ui(() => Assert.Equal("28|到付款少收8元", Row(view, "9006000001")["NEW_FEE"] + "|" + Row(view, "9006000001")["APPLY_MEMO"]));
            Assert.Equal("28|到付款少收8元|" + PD, Server("9006000001")["NEW_FEE"] + "|" + Server("9006000001")["APPLY_MEMO"] + "|" + Server("9006000001")["APPLY_SITE"]);
        }

        [Fact]
        public void Query_DeleteThenSaveRemovesTheApplicationButNotAConfirmedOne()
        {
            var frm = Open<FrmCostAdjustmentQuery>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Search(frm);
                Focus(view, "9006000004");
                frm.Delete();
                Assert.Contains("已确认的数据不可以删除！", TestEnv.Messages);
                Focus(view, "9006000007");
                frm.Delete();
                Assert.Contains("数据删除成功！", TestEnv.Messages);
                Assert.DoesNotContain("9006000007", Col(view, "BILL_CODE"));
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Null(Server("9006000007"));
            Assert.NotNull(Server("9006000004"));
        }

        [Fact]
        public void Query_QuestionReplyIsEditableOnlyOnAQuestionAndIsSaved()
        {
            var frm = Open<FrmCostAdjustmentQuery>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Search(frm);
                frm.Save();
                Assert.Contains("没有记录需要保存", TestEnv.Messages);
                ClickCell(view, "9006000001", "QUESTION_REPLY");
                Assert.False(view.Columns["QUESTION_REPLY"].OptionsColumn.AllowEdit);
                ClickCell(view, "9006000002", "QUESTION_REPLY");
                Assert.True(view.Columns["QUESTION_REPLY"].OptionsColumn.AllowEdit);
                view.SetFocusedRowCellValue(view.Columns["QUESTION_REPLY"], "已送货上楼");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("已送货上楼|1", Server("9006000002")["QUESTION_REPLY"] + "|" + Server("9006000002")["BL_QUESTION"]);
        }

        [Fact]
        public void CenterQuery_SearchAddModifyDeleteAndSave()
        {
            var frm = Open<FrmCostAdjustmentCenterQuery>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Search(frm);
                Assert.Contains("9006000008", Col(view, "BILL_CODE"));
            });
            WithDialog(Dialog(f =>
            {
                Fill(f, "9006000010", ZJ, "停车费", "", "15", "中心代登记");
                Click(f, "sb_Save_Click");
            }), () => frm.Add());
            Assert.Equal("停车费|15|" + PD, Server("9006000010")["APPLY_TYPE"] + "|" + Server("9006000010")["NEW_FEE"] + "|" + Server("9006000010")["APPLY_SITE"]);
            TestEnv.Ui(() => Assert.Equal("15", Row(view, "9006000010")["NEW_FEE"].ToString()));
            TestEnv.Ui(() => Focus(view, "9006000008"));
            WithDialog(Dialog(f =>
            {
                F<TextEdit>(f, "txt_NEW_FEE").Text = "6";
                Click(f, "sb_Save_Click");
            }), () => frm.Modify());
            Assert.Equal("6", Server("9006000008")["NEW_FEE"].ToString());
            TestEnv.Ui(() =>
            {
                Assert.Equal("6", Row(view, "9006000008")["NEW_FEE"].ToString());
                Focus(view, "9006000008");
                frm.Delete();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Null(Server("9006000008"));
        }

        [Fact]
        public void Confirm_ConfirmingAnApplicationStoresTheConfirmer()
        {
            var frm = Open<FrmCostAdjustmentConfirm>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Assert.Equal(PD, F<CurButtonEdit>(frm, "cb_DEST_SITE").Text);
                Search(frm);
                ClickCell(view, "9006000011", "BL_CONFIRMED");
                DataRow row = Row(view, "9006000011");
                Assert.Equal("1|1|" + PD + "|" + ME, row["BL_CONFIRMED"] + "|" + row["BL_DEST_AUDIT"] + "|" + row["COMFIRM_SITE"] + "|" + row["DEST_CONFIRMER"]);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Server("9006000011");
            Assert.Equal("1|1|" + PD + "|" + ME, saved["BL_CONFIRMED"] + "|" + saved["BL_DEST_AUDIT"] + "|" + saved["COMFIRM_SITE"] + "|" + saved["DEST_CONFIRMER"]);
            Assert.NotEqual("", saved["DEST_CONFIRM_DATE"].ToString());
        }

        [Fact]
        public void Confirm_AQuestionNeedsItsRemarkAndAConfirmedFeeCannotBeEdited()
        {
            var frm = Open<FrmCostAdjustmentConfirm>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Search(frm);
                ClickCell(view, "9006000003", "BL_QUESTION");
                Assert.Contains("已确认的费用不能编辑！", TestEnv.Messages);
                Assert.Equal("0", Row(view, "9006000003")["BL_QUESTION"].ToString());
                // a click on the remark of a confirmed fee keeps its confirmer and date
                ClickCell(view, "9006000003", "QUESTION_REMARK");
                Assert.Equal("2024-06-04 09:00:00", Row(view, "9006000003")["DEST_CONFIRM_DATE"].ToString());
                ClickCell(view, "9006000012", "BL_QUESTION");
                Assert.Equal("1|3", Row(view, "9006000012")["BL_QUESTION"] + "|" + Row(view, "9006000012")["BL_DEST_AUDIT"]);
                Assert.True(view.Columns["QUESTION_REMARK"].OptionsColumn.AllowEdit);
                frm.Save();
                Assert.Contains("问题说明不能为空！", TestEnv.Messages);
                view.SetFocusedRowCellValue(view.Columns["QUESTION_REMARK"], "件数不符");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("1|件数不符|3|0", Server("9006000012")["BL_QUESTION"] + "|" + Server("9006000012")["QUESTION_REMARK"] + "|"
                + Server("9006000012")["BL_DEST_AUDIT"] + "|" + Server("9006000012")["BL_CONFIRMED"]);
        }

        [Fact]
        public void Auditing_AgreeingIsSavedAndRevocationUndoesARefusalWithoutRemark()
        {
            var frm = Open<FrmCostAdjustmentAuditing>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Search(frm);
                ClickCell(view, "9006000003", "BL_AUDITED");
                Assert.Equal("1|4|" + ME, Row(view, "9006000003")["BL_AUDITED"] + "|" + Row(view, "9006000003")["BL_DEST_AUDIT"] + "|" + Row(view, "9006000003")["CENTER_AUDITER"]);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Search(frm);
                ClickCell(view, "9006000005", "BL_REFUSE");
                Assert.Equal("1|5", Row(view, "9006000005")["BL_REFUSE"] + "|" + Row(view, "9006000005")["BL_DEST_AUDIT"]);
                frm.Save();
                Assert.Contains("拒绝说明不能为空", TestEnv.Messages);
                frm.Revocation();
                Assert.Equal("0|1", Row(view, "9006000005")["BL_REFUSE"] + "|" + Row(view, "9006000005")["BL_DEST_AUDIT"]);
            });
            Assert.Equal("1|4|" + ME, Server("9006000003")["BL_AUDITED"] + "|" + Server("9006000003")["BL_DEST_AUDIT"] + "|" + Server("9006000003")["CENTER_AUDITER"]);
            Assert.Equal("0", Server("9006000005")["BL_REFUSE"].ToString());
        }

        [Fact]
        public void Auditing_RefusesToAgreeAnUnconfirmedFeeOrToUndoAnAgreedSpecialType()
        {
            var frm = Open<FrmCostAdjustmentAuditing>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Search(frm);
                ClickCell(view, "9006000002", "BL_AUDITED");
                Assert.Contains("不能同意未确认的记录！", TestEnv.Messages);
                Assert.Equal("0", Row(view, "9006000002")["BL_AUDITED"].ToString());
                ClickCell(view, "9006000004", "BL_REFUSE");
                Assert.Contains("该调整类型不能取消已同意的记录！", TestEnv.Messages);
                Assert.Equal("1|0", Row(view, "9006000004")["BL_AUDITED"] + "|" + Row(view, "9006000004")["BL_REFUSE"]);
            });
        }

        [Fact]
        public void Import_ReadsTheSheetDeletesARowAndSaveStoresTheRest()
        {
            var frm = Open<FrmCostAdjustmentImport>();
            GridView view = View(frm);
            WithDialog(ImportFile(new[] { "9006000009", ZJ, "50", "区内代收款调整", "代收款录错", "浦东一区" },
                new[] { "9006000013", ZJ, "40", "区内代收款调整", "", "" }), () => frm.Import());
            Assert.Contains("数据导入成功！", TestEnv.Messages);
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "9006000009", "9006000013" }, Col(view, "BILL_CODE"));
                Assert.Equal(PD + "|120|华东财务中心", Rows(view)[0]["APPLY_SITE"] + "|" + Rows(view)[0]["OLD_FEE"] + "|" + Rows(view)[0]["DEST_CENTERSITE"]);
                view.FocusedRowHandle = 1;
                frm.Delete();
                Assert.Equal(new[] { "9006000009" }, Col(view, "BILL_CODE"));
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Assert.Equal(0, view.RowCount);
            });
            DataRow saved = Server("9006000009");
            Assert.Equal(PD + "|" + ZJ + "|区内代收款调整|120|50|代收款录错|浦东一区|" + ME, string.Join("|",
                new[] { "APPLY_SITE", "DEST_SITE", "APPLY_TYPE", "OLD_FEE", "NEW_FEE", "APPLY_MEMO", "APPLY_SITERANGE", "APPLYER" }.Select(c => saved[c])));
            Assert.Null(Server("9006000013"));
        }

        [Fact]
        public void Import_RefusesWrongRowsWhenReadingAndWhenSaving()
        {
            var frm = Open<FrmCostAdjustmentImport>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                frm.Save();
                Assert.Contains("没有记录需要保存", TestEnv.Messages);
            });
            var refused = new List<string>();
            Action<string[]> import = row =>
            {
                WithDialog(ImportFile(row), () => frm.Import());
                refused.Add(TestEnv.Messages.Last());
            };
            import(new[] { "", ZJ, "5", "区内代收款调整", "", "" });
            import(new[] { "9006099999", ZJ, "5", "区内代收款调整", "", "" });
            import(new[] { "9006000013", "", "5", "区内代收款调整", "", "" });
            import(new[] { "9006000013", "不存在的网点", "5", "区内代收款调整", "", "" });
            import(new[] { "9006000013", PD, "5", "区内代收款调整", "", "" });
            import(new[] { "9006000013", ZJ, "5", "乱写的类型", "", "" });
            import(new[] { "9006000013", ZJ, "5", "区内代收款调整", "", "不存在的承包区" });
            Assert.Equal(new[] { "行号：1, 运单编号不能为空！", "行号：1, 此运单编号未录单：9006099999！", "行号：1, 接收网点不能为空！", "行号:1, 接收网点不存在！",
                "行号:1, 接收网点不能等于登记网点！", "行号：1, 费用类型不存在！", "行号：1, 登记承包区不存在！" }, refused);
            TestEnv.Ui(() => Assert.Equal(0, view.RowCount));
            // rows that pass the reading are checked again by the save: the centres of the sites and the prepayment accounts
            refused.Clear();
            Action<string[]> save = row =>
            {
                WithDialog(ImportFile(row), () => frm.Import());
                TestEnv.Ui(() =>
                {
                    Assert.Equal(1, view.RowCount);
                    frm.Save();
                    refused.Add(TestEnv.Messages.Last());
                });
            };
            save(new[] { "9006000013", ZJ, "5", "区外代收款调整", "", "" });
            save(new[] { "9006000013", ZJ, "-5", "区内代收款调整", "", "" });
            save(new[] { "9006000013", "上海闵行网点", "5", "代取件费用", "", "" });
            Assert.Equal(new[] { "行号:1, 只能登记跨中心之间流转代收款调整！", "行号:1, 调整后金额只能为正！", "行号:1, 接收方必须开通预付款！" }, refused);
            Assert.Null(Server("9006000013"));
        }

        [Fact]
        public void Export_OffersTheShownRowsOfEachScreen()
        {
            string file = Path.Combine(TestEnv.Dir ?? Path.GetTempPath(), "006export.xls");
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
            Action<BaseFrm> check = frm =>
            {
                offered = -1;
                TestEnv.Ui(() => Search(frm));
                WithDialog(export, frm.Export);
                Assert.Equal(View(frm).RowCount, offered);
                DataTable sheets = new DataTable();
                Assert.Equal(written, ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0].Rows.Count);
            };
            check(Open<FrmCostAdjustmentQuery>());
            check(Open<FrmCostAdjustmentCenterQuery>());
            check(Open<FrmCostAdjustmentConfirm>());
            check(Open<FrmCostAdjustmentAuditing>());
            var import = Open<FrmCostAdjustmentImport>();
            WithDialog(ImportFile(new[] { "9006000013", ZJ, "40", "区内代收款调整", "", "" }), () => import.Import());
            WithDialog(export, import.Export);
            Assert.Equal(1, offered);
        }

        [Fact]
        public void Exit_AsksBeforeClosingWithUnsavedChanges()
        {
            var frm = Open<FrmCostAdjustmentAuditing>();
            TestEnv.Ui(() =>
            {
                Search(frm);
                ClickCell(View(frm), "9006000005", "BL_REFUSE");
            });
            TestEnv.Answer = DialogResult.Cancel;
            try
            {
                TestEnv.Ui(() => frm.Exit());
                Assert.Equal(new[] { "有数据未保存，确定关闭吗？" }, TestEnv.Messages);
                Assert.False(frm.IsDisposed);
            }
            finally { TestEnv.Answer = DialogResult.OK; }
            TestEnv.Ui(() => frm.Exit());
            Assert.True(frm.IsDisposed);
            var confirm = Open<FrmCostAdjustmentConfirm>();
            TestEnv.Ui(() =>
            {
                confirm.Serach();
                confirm.Exit();
                Assert.Empty(TestEnv.Messages);
            });
            Assert.True(confirm.IsDisposed);
        }
    }
}
