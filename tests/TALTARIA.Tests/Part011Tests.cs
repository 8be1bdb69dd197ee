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
    /// Part 011 (fines): its 6 screens and the dialogs 罚款登记 / 罚款明细, opened from the menu as 上海浦东网点's user WD001
    /// against the stand-in server (rows of seed.011.json: TAB_AMERCE, TAB_AMERCE_TYPE of 华东财务中心).
    /// Each test works on its own fines: 0001 modify, 0002 approve, 0003 audit, 0004 audited, 0005 reward, 0006 delete,
    /// 0007 refuse; bills 0008/0009 are added or imported; types 1101 modify, 1102 delete, 1105 add. The fines are
    /// registered on 2024-06-03 (0011 on 2024-05-20, approved on 2024-06-04); the screens search June 2024.
    /// </summary>
    public class Part011Tests
    {
        const string PD = "上海浦东网点", ZJ = "上海张江网点", ME = "一级网点员工", CW = "华东财务中心";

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

        static GridView View(Form f) => F<GridView>(f, f is FrmFineProjectPriceManage ? "gv_FineBillImport" : "gv_AMERCE");

        static List<DataRow> Rows(GridView view) => Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).ToList();

        static string[] Col(GridView view, string column) => Rows(view).Select(r => r[column].ToString()).ToArray();

        /// <summary>Searches the screen over June 2024, the month of the seed's fines.</summary>
        static void Search(BaseFrm frm)
        {
            F<DateEdit>(frm, "date_begin").Text = "2024-06-01 00:00:00";
            F<DateEdit>(frm, "date_end").Text = "2024-06-30 23:59:59";
            frm.Serach();
        }

        static DataRow Row(GridView view, string bill) => Rows(view).First(r => r["BILL_CODE"].ToString() == bill);

        static int Focus(GridView view, string bill, string column = "BILL_CODE")
        {
            int row = Array.IndexOf(Col(view, column), bill);
            view.FocusedRowHandle = row;
            return row;
        }

        /// <summary>A click on a cell of the bill's row, as the grid raises it.</summary>
        static void ClickCell(GridView view, string bill, string column)
        {
            int row = Focus(view, bill);
            typeof(GridView).GetMethod("RaiseRowClicks", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0), row, view.Columns.Cast<GridColumn>().First(c => c.Name == column) });
        }

        /// <summary>The server's row of a table for one column value (null when there is none).</summary>
        static DataRow Server(string table, string column, string value)
        {
            var dic = new Dictionary<string, string> { { column, value } };
            DataTable t = TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY")).Tables[0]);
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        static DataRow Fine(string bill) => Server("TAB_AMERCE", "BILL_CODE", bill);

        static void WithDialog(Func<Form, bool> handler, Action action)
        {
            TestEnv.OnDialog = handler;
            try { TestEnv.Ui(action); }
            finally { TestEnv.OnDialog = null; }
        }

        /// <summary>Answers a dialog of type T: runs act after the dialog's tick (so that its message boxes get answered);
        /// a dialog still open afterwards is closed.</summary>
        static Func<Form, bool> Dialog<T>(Action<T> act) where T : Form
        {
            return f =>
            {
                if (!(f is T)) return false;
                if (f.Tag != null) return true;
                f.Tag = "answered";
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    act((T)f);
                    if (f.Visible) f.DialogResult = DialogResult.Cancel;
                }));
                return true;
            };
        }

        static void Fill(FrmFineRegister f, string site, string money, string type, string reason, string bill = null)
        {
            if (!F<CurButtonEdit>(f, "cb_SITE_NAME").BindText(site)) F<CurButtonEdit>(f, "cb_SITE_NAME").Text = site;
            F<TextEdit>(f, "txt_AMERCE_MONEY").Text = money;
            F<CurButtonEdit>(f, "cb_AMERCE_TYPE").Text = type;
            F<MemoEdit>(f, "memo_AMERCE_REASON").Text = reason;
            if (bill != null) F<MemoEdit>(f, "mem_BILL_CODE").Text = bill;
        }

        /// <summary>Chooses an Excel file with the given rows (captions of the import grid) in the import dialog and
        /// imports it (the file dialog itself is skipped).</summary>
        static Func<Form, bool> ImportFile(params string[][] rows)
        {
            return Dialog<FrmExcelImport>(f =>
            {
                DataTable sheet = new DataTable();
                foreach (string c in new[] { "被罚网点", "被罚金额", "奖励网点", "奖励金额", "罚款类型", "运单编号", "罚款原因", "备注" }) sheet.Columns.Add(c);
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
            });
        }

        [Fact]
        public void Edit_SearchShowsTheFinesOfABillOrOfTheTimeRange()
        {
            var frm = Open<FrmFineEdit>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Search(frm);
                Assert.Contains("9011000001", Col(view, "BILL_CODE"));
                Assert.DoesNotContain("9011000011", Col(view, "BILL_CODE"));
                F<ComboBoxEdit>(frm, "cb_BL_APPROVE").Text = "已通过";
                frm.Serach();
                Assert.Contains("9011000005", Col(view, "BILL_CODE"));
                Assert.All(Rows(view), r => Assert.Equal("1", r["BL_APPROVE"].ToString()));
                // bills (one a line) go before the time range and the other criteria
                F<MemoEdit>(frm, "me_Number").Text = "9011000003\n9011000011";
                frm.Serach();
                Assert.Equal(new[] { "9011000003", "9011000011" }, Col(view, "BILL_CODE"));
                Focus(view, "9011000003");
                Assert.Equal("超时未派送", F<MemoEdit>(frm, "mem_AMERCE_REASON").Text);
                Click(frm, "sb_Clear_Click");
                Assert.Equal("", F<MemoEdit>(frm, "me_Number").Text);
            });
        }

        [Fact]
        public void DateChecks_RefuseAnEmptyOrReversedPeriodOnEachSearchScreen()
        {
            Action<BaseFrm> check = frm => TestEnv.Ui(() =>
            {
                F<DateEdit>(frm, "date_begin").Text = "";
                frm.Serach();
                F<DateEdit>(frm, "date_begin").Text = "2024-06-30 00:00:00";
                F<DateEdit>(frm, "date_end").Text = "2024-06-01 00:00:00";
                frm.Serach();
                Assert.Equal(new[] { "时间不能为空！", "结束时间不能早于开始时间！" }, TestEnv.Messages);
            });
            check(Open<FrmFineEdit>());
            check(Open<FrmFineManagerCheck>());
            check(Open<FrmFineFinanceCheck>());
            check(Open<FrmRewardFineQuery>());
        }

        [Fact]
        public void Edit_AddSavesTheRegisteredFineSendsANoticeAndANewSearchShowsIt()
        {
            var frm = Open<FrmFineEdit>();
            GridView view = View(frm);
            TestEnv.Ui(() => frm.Serach());
            WithDialog(Dialog<FrmFineRegister>(f =>
            {
                Fill(f, PD, "30", "延误派送", "超时两天未派送", "9011000008");
                Click(f, "btnSave_Click");
            }), () => frm.Add());
            Assert.Contains("保存成功！", TestEnv.Messages);
            TestEnv.Ui(() => Assert.Equal(PD + "|30", Row(view, "9011000008")["SITE_NAME"] + "|" + Row(view, "9011000008")["AMERCE_MONEY"]));
            DataRow saved = Fine("9011000008");
            Assert.Equal("1|" + PD + "|30|延误派送|超时两天未派送|" + PD + "|" + ME + "|综合部|" + CW + "|" + CW + "|1", string.Join("|",
                new[] { "TYPE_NAME", "SITE_NAME", "AMERCE_MONEY", "AMERCE_TYPE", "AMERCE_REASON", "OPT_SITE", "OPT_MAN", "OPT_DEPT", "AMERCE_CENTER", "CENTER_NAME", "BL_MESSAGE" }.Select(c => saved[c])));
            DataRow notice = Server("TAB_NOTICE", "NOTICE_NAME", "奖罚");
            Assert.Equal(";" + PD + ";|" + PD + "|" + ME, notice["REC_SITE"] + "|" + notice["SEND_SITE"] + "|" + notice["PERSON"]);
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(frm, "me_Number").Text = "9011000008";
                frm.Serach();
                Assert.Equal(new[] { "9011000008" }, Col(view, "BILL_CODE"));
            });
        }

        [Fact]
        public void Register_RefusesAFineWithoutSiteMoneyTypeOrReason()
        {
            var frm = Open<FrmFineEdit>();
            TestEnv.Ui(() => frm.Serach());
            WithDialog(Dialog<FrmFineRegister>(f =>
            {
                Action<string, string, string, string> save = (site, money, type, reason) =>
                {
                    Fill(f, site, money, type, reason);
                    Click(f, "btnSave_Click");
                };
                save("", "0", "延误派送", "x");
                save(PD, "0", "延误派送", "x");
                F<CurButtonEdit>(f, "cb_REWARD_NAME").Text = PD;
                F<TextEdit>(f, "txt_REWARD_MONEY").Text = "5";
                save("", "5", "延误派送", "x");
                F<CurButtonEdit>(f, "cb_REWARD_NAME").Text = "";
                F<TextEdit>(f, "txt_REWARD_MONEY").Text = "0";
                save(PD, "5", "", "x");
                save(PD, "5", "延误派送", "");
                F<RadioGroup>(f, "rg_TYPE_NAME").SelectedIndex = 1;
                save(PD, "0", "破损赔付", "x");
            }), () => frm.Add());
            Assert.Equal(new[] { "被罚网点和奖励网点不能同时为空，请选择!", "被罚网点不为空，罚款金额必须大于0！", "罚款金额大于0，被罚网点则不能为空，请选择!",
                "罚款类型不能为空，请选择！", "奖罚原因不能为空，请输入！", "付款网点不为空，付款金额必须大于0！" }, TestEnv.Messages);
        }

        [Fact]
        public void Edit_ModifyChangesAnOpenFineButNotAnApprovedOne()
        {
            var frm = Open<FrmFineEdit>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Search(frm);
                Focus(view, "9011000004");
                frm.Modify();
                Assert.Equal(new[] { "已确认的数据不能修改！" }, TestEnv.Messages);
                Focus(view, "9011000001");
            });
            string shown = null;
            WithDialog(Dialog<FrmFineRegister>(f =>
            {
                shown = F<CurButtonEdit>(f, "cb_SITE_NAME").Text + "|" + F<TextEdit>(f, "txt_AMERCE_MONEY").Text + "|" + F<MemoEdit>(f, "mem_BILL_CODE").Enabled;
                F<TextEdit>(f, "txt_AMERCE_MONEY").Text = "25";
                F<MemoEdit>(f, "memo_AMERCE_REASON").Text = "超时三天";
                Click(f, "btnSave_Click");
            }), () => frm.Modify());
            Assert.Equal(PD + "|20|False", shown);
            TestEnv.Ui(() => Assert.Equal("25|超时三天", Row(view, "9011000001")["AMERCE_MONEY"] + "|" + Row(view, "9011000001")["AMERCE_REASON"]));
            DataRow saved = Fine("9011000001");
            Assert.Equal("25|超时三天|" + ME + "|" + PD, saved["AMERCE_MONEY"] + "|" + saved["AMERCE_REASON"] + "|" + saved["MODIFY_MAN"] + "|" + saved["MODIFY_SITE"]);
        }

        [Fact]
        public void Edit_DeleteRemovesAnOpenFineButNotAnApprovedOne()
        {
            var frm = Open<FrmFineEdit>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Search(frm);
                Focus(view, "9011000003");
                frm.Delete();
                Assert.Contains("已审核的数据不可以删除！", TestEnv.Messages);
                Focus(view, "9011000006");
                frm.Delete();
                Assert.Contains("数据删除成功！", TestEnv.Messages);
                Assert.DoesNotContain("9011000006", Col(view, "BILL_CODE"));
            });
            Assert.Null(Fine("9011000006"));
            Assert.NotNull(Fine("9011000003"));
        }

        [Fact]
        public void Edit_LookShowsTheChosenFineReadOnly()
        {
            var frm = Open<FrmFineEdit>();
            GridView view = View(frm);
            TestEnv.Ui(() => { Search(frm); Focus(view, "9011000002"); });
            string shown = null;
            WithDialog(Dialog<FrmFineSee>(f =>
            {
                shown = string.Join("|", F<CurButtonEdit>(f, "cb_SITE_NAME").Text, F<TextEdit>(f, "txt_AMERCE_MONEY").Text, F<CurButtonEdit>(f, "cb_REWARD_NAME").Text,
                    F<TextEdit>(f, "txt_REWARD_MONEY").Text, F<MemoEdit>(f, "memo_AMERCE_REASON").Text, F<CheckEdit>(f, "ck_BL_MESSAGE").Checked, F<RadioGroup>(f, "rg_TYPE_NAME").Enabled);
            }), () => Click(frm, "sb_Look_Click"));
            Assert.Equal(ZJ + "|50|" + PD + "|50|未送达即签收|True|False", shown);
        }

        [Fact]
        public void ManagerCheck_ApprovingAFineIsSaved()
        {
            var frm = Open<FrmFineManagerCheck>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Search(frm);
                Assert.All(Rows(view), r => Assert.Equal("0", r["BL_APPROVE"].ToString()));
                ClickCell(view, "9011000002", "BL_APPROVE");
                DataRow row = Row(view, "9011000002");
                Assert.Equal("1|" + PD + "|" + ME, row["BL_APPROVE"] + "|" + row["APPROVE_SITE"] + "|" + row["APPROVE_MAN"]);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Fine("9011000002");
            Assert.Equal("1|" + PD + "|" + ME, saved["BL_APPROVE"] + "|" + saved["APPROVE_SITE"] + "|" + saved["APPROVE_MAN"]);
            Assert.NotEqual("", saved["APPROVE_DATE"].ToString());
        }

        [Fact]
        public void ManagerCheck_RefusingOpensTheRemarkApproveAllAndAnAuditedFineStays()
        {
            var frm = Open<FrmFineManagerCheck>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                F<ComboBoxEdit>(frm, "cb_BL_APPROVE").Text = "--全部--";
                Search(frm);
                frm.Save();
                Assert.Contains("没有记录需要保存", TestEnv.Messages);
                ClickCell(view, "9011000004", "BL_APPROVE1");
                Assert.Contains("该数据已经审核！", TestEnv.Messages);
                ClickCell(view, "9011000007", "BL_APPROVE1");
                Assert.Equal("2", Row(view, "9011000007")["BL_APPROVE"].ToString());
                Assert.True(view.Columns["APPROVE_REMARK"].OptionsColumn.AllowEdit);
                view.SetFocusedRowCellValue(view.Columns["APPROVE_REMARK"], "证据不足");
                ClickCell(view, "9011000007", "BL_APPROVE1");
                Assert.Equal("0|", Row(view, "9011000007")["BL_APPROVE"] + "|" + Row(view, "9011000007")["APPROVE_REMARK"]);
                F<CheckEdit>(frm, "ck_AuditAll").Checked = true;
                Assert.All(Rows(view), r => Assert.NotEqual("0", r["BL_APPROVE"].ToString()));
                F<CheckEdit>(frm, "ck_AuditAll").Checked = false;
                Assert.Equal("0|0|1", Row(view, "9011000007")["BL_APPROVE"] + "|" + Row(view, "9011000001")["BL_APPROVE"] + "|" + Row(view, "9011000003")["BL_APPROVE"]);
            });
        }

        [Fact]
        public void FinanceCheck_SearchShowsApprovedFinesAndAuditingIsSaved()
        {
            var frm = Open<FrmFineFinanceCheck>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                Search(frm);
                Assert.Contains("9011000011", Col(view, "BILL_CODE"));
                Assert.DoesNotContain("9011000007", Col(view, "BILL_CODE"));
                Assert.All(Rows(view), r => Assert.Equal("1|0", r["BL_APPROVE"] + "|" + r["BL_AUDITED"]));
                // by 登记时间 instead of 通过时间: 0011, registered in May, is left out
                F<ComboBoxEdit>(frm, "cbox_Date").Text = "登记时间";
                frm.Serach();
                Assert.Contains("9011000003", Col(view, "BILL_CODE"));
                Assert.DoesNotContain("9011000011", Col(view, "BILL_CODE"));
                // 罚款金额大于奖励金额: 0005 (a reward of 30, no fine) is left out
                Assert.Contains("9011000005", Col(view, "BILL_CODE"));
                F<CheckEdit>(frm, "ck_money").Checked = true;
                frm.Serach();
                Assert.DoesNotContain("9011000005", Col(view, "BILL_CODE"));
                Assert.Contains("9011000003", Col(view, "BILL_CODE"));
                ClickCell(view, "9011000003", "BL_AUDITED");
                Assert.Equal("1|" + PD + "|" + ME, Row(view, "9011000003")["BL_AUDITED"] + "|" + Row(view, "9011000003")["AUDIT_SITE"] + "|" + Row(view, "9011000003")["AUDIT_MAN"]);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("1|" + ME, Fine("9011000003")["BL_AUDITED"] + "|" + Fine("9011000003")["AUDIT_MAN"]);
        }

        /// <summary>A fine registered today is open (BL_APPROVE and BL_AUDITED '0'): 部门主管审核's default 未通过 shows
        /// it, 通过 passes it, and 奖罚财务审核's default 未扣款 then shows it.</summary>
        [Fact]
        public void Register_ANewFineReachesTheManagerCheckAndThenTheFinanceCheck()
        {
            var edit = Open<FrmFineEdit>();
            WithDialog(Dialog<FrmFineRegister>(f =>
            {
                Fill(f, ZJ, "35", "延误派送", "延误两天", "9011000013");
                Click(f, "btnSave_Click");
            }), () => edit.Add());
            var manager = Open<FrmFineManagerCheck>();
            TestEnv.Ui(() =>
            {
                manager.Serach();
                Assert.Equal("0", Row(View(manager), "9011000013")["BL_APPROVE"].ToString());
                ClickCell(View(manager), "9011000013", "BL_APPROVE");
                manager.Save();
            });
            var finance = Open<FrmFineFinanceCheck>();
            TestEnv.Ui(() =>
            {
                finance.Serach();
                Assert.Equal("1|0", Row(View(finance), "9011000013")["BL_APPROVE"] + "|" + Row(View(finance), "9011000013")["BL_AUDITED"]);
            });
        }

        [Fact]
        public void FinanceCheck_RefusesAnAuditedFineAndAuditAllMarksOnlyTheOpenOnes()
        {
            var frm = Open<FrmFineFinanceCheck>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                F<ComboBoxEdit>(frm, "cb_BL_AUDITED").Text = "--全部--";
                Search(frm);
                frm.Save();
                Assert.Contains("没有记录需要保存", TestEnv.Messages);
                ClickCell(view, "9011000004", "BL_AUDITED");
                Assert.Contains("该数据已经审核！", TestEnv.Messages);
                Assert.Equal("财务中心员工", Row(view, "9011000004")["AUDIT_MAN"].ToString());
                F<CheckEdit>(frm, "ck_AuditAll").Checked = true;
                Assert.All(Rows(view), r => Assert.Equal("1", r["BL_AUDITED"].ToString()));
                Assert.Equal(ME + "|财务中心员工", Row(view, "9011000005")["AUDIT_MAN"] + "|" + Row(view, "9011000004")["AUDIT_MAN"]);
                F<CheckEdit>(frm, "ck_AuditAll").Checked = false;
                Assert.Equal("0|1", Row(view, "9011000005")["BL_AUDITED"] + "|" + Row(view, "9011000004")["BL_AUDITED"]);
            });
        }

        [Fact]
        public void RewardQuery_ShowsTheFinesOrTheRewardsOfASite()
        {
            var frm = Open<FrmRewardFineQuery>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                F<CurButtonEdit>(frm, "cb_OPT_SITE").Text = ZJ;
                Search(frm);
                Assert.Contains("9011000002", Col(view, "BILL_CODE"));
                Assert.DoesNotContain("9011000011", Col(view, "BILL_CODE"));
                Assert.All(Rows(view), r => Assert.Equal(ZJ, r["SITE_NAME"].ToString()));
                Assert.False(view.Columns["REWARD_MONEY"].Visible);
                F<ComboBoxEdit>(frm, "cb_type").Text = "奖励查询";
                F<CurButtonEdit>(frm, "cb_OPT_SITE").Text = "";
                frm.Serach();
                Assert.Equal(new[] { "9011000002" }, Col(view, "BILL_CODE"));
                Assert.True(view.Columns["REWARD_MONEY"].Visible);
                Assert.False(view.Columns["AMERCE_MONEY"].Visible);
                // 全部: the fines and the rewards of the login site
                F<ComboBoxEdit>(frm, "cb_type").Text = "全部";
                frm.Serach();
                Assert.Equal(new[] { "9011000001", "9011000002", "9011000006" }, Col(view, "BILL_CODE").OrderBy(b => b).ToArray());
            });
        }

        [Fact]
        public void BillImport_ReadsTheSheetDeletesARowAndSavesTheRest()
        {
            var frm = Open<FrmFineBillImport>();
            GridView view = View(frm);
            WithDialog(ImportFile(new[] { ZJ, "15", "", "", "延误派送", "9011000009", "超时", "第一次" },
                new[] { "", "", ZJ, "30", "服务表扬", "9011000010", "表扬", "" }), () => frm.Import());
            Assert.Contains("成功导入2条数据，失败0条数据！", TestEnv.Messages);
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "9011000009", "9011000010" }, Col(view, "BILL_CODE"));
                Assert.Equal("1|" + CW + "|综合部", Rows(view)[0]["TYPE_NAME"] + "|" + Rows(view)[0]["AMERCE_CENTER"] + "|" + Rows(view)[0]["OPT_DEPT"]);
                view.FocusedRowHandle = 1;
                frm.Delete();
                Assert.Equal(new[] { "9011000009" }, Col(view, "BILL_CODE"));
                frm.Save();
                Assert.Contains("成功保存1条数据，失败0条数据！", TestEnv.Messages);
                Assert.Equal(0, view.RowCount);
            });
            DataRow saved = Fine("9011000009");
            Assert.Equal(ZJ + "|15|延误派送|超时|第一次|" + PD + "|" + ME + "|1", string.Join("|",
                new[] { "SITE_NAME", "AMERCE_MONEY", "AMERCE_TYPE", "AMERCE_REASON", "AMERCE_REMARK", "OPT_SITE", "OPT_MAN", "BL_MESSAGE" }.Select(c => saved[c])));
            Assert.Null(Fine("9011000010"));
        }

        [Fact]
        public void BillImport_RefusesWrongRows()
        {
            var frm = Open<FrmFineBillImport>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                frm.Save();
                Assert.Contains("没有记录需要保存！", TestEnv.Messages);
            });
            WithDialog(ImportFile(
                new[] { "", "5", "", "", "延误派送", "", "超时", "" },
                new[] { "不存在的网点", "5", "", "", "延误派送", "", "超时", "" },
                new[] { ZJ, "0", "", "", "延误派送", "", "超时", "" },
                new[] { ZJ, "5", PD, "", "延误派送", "", "超时", "" },
                new[] { ZJ, "5", "", "", "", "", "超时", "" },
                new[] { ZJ, "5", "", "", "乱写的类型", "", "超时", "" },
                new[] { ZJ, "5", "", "", "延误派送", "", "", "" }), () => frm.Import());
            Assert.Equal(new[] { "行号：1，被罚网点和奖励网点不能同时为空！\n行号：2，被罚网点和奖励网点都不存在！\n行号：3，被罚网点不为空，罚款金额必须大于0！\n"
                + "行号：4，奖励网点不为空，奖励金额必须大于0！\n行号：5, 罚款类型不能为空！\n行号：6, 罚款类型不存在！\n行号：7, 罚款原因不能为空！\n",
                "成功导入0条数据，失败7条数据！" }, TestEnv.Messages);
            TestEnv.Ui(() => Assert.Equal(0, view.RowCount));
        }

        [Fact]
        public void PriceManage_AddModifyDeleteAndRevocationOfTheFineTypes()
        {
            var frm = Open<FrmFineProjectPriceManage>();
            GridView view = View(frm);
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Assert.Equal(new[] { "1101", "1102", "1103", "1104" }, Col(view, "TYPE_CODE").Where(c => c.StartsWith("110")).ToArray());
                Assert.All(Rows(view), r => Assert.Equal(CW, r["CENTER_NAME"].ToString()));
                frm.Add();
                view.SetFocusedRowCellValue(view.Columns["TYPE_CODE"], "1105");
                view.SetFocusedRowCellValue(view.Columns["TYPE_NAME"], "乱收费");
                view.SetFocusedRowCellValue(view.Columns["TYPE_MONEY"], "80");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            TestEnv.Ui(() =>
            {
                Focus(view, "1101", "TYPE_CODE");
                Assert.Equal("1101", view.GetFocusedRowCellValue("TYPE_CODE").ToString());
                frm.Modify();
                view.SetFocusedRowCellValue(view.Columns["TYPE_MONEY"], "25");
                frm.Save();
                Assert.Equal(new[] { "保存成功！" }, TestEnv.Messages);
            });
            TestEnv.Ui(() =>
            {
                Focus(view, "1102", "TYPE_CODE");
                frm.Delete();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                frm.Add();
                view.SetFocusedRowCellValue(view.Columns["TYPE_CODE"], "1106");
                frm.Revocation();
                Assert.DoesNotContain("1106", Col(view, "TYPE_CODE"));
            });
            DataRow added = Server("TAB_AMERCE_TYPE", "TYPE_CODE", "1105");
            Assert.Equal("乱收费|80|" + CW + "|" + ME, added["TYPE_NAME"] + "|" + added["TYPE_MONEY"] + "|" + added["CENTER_NAME"] + "|" + added["CREATE_MAN"]);
            Assert.Equal("25|" + ME, Server("TAB_AMERCE_TYPE", "TYPE_CODE", "1101")["TYPE_MONEY"] + "|" + Server("TAB_AMERCE_TYPE", "TYPE_CODE", "1101")["MODIFY_MAN"]);
            Assert.Null(Server("TAB_AMERCE_TYPE", "TYPE_CODE", "1102"));
            Assert.Null(Server("TAB_AMERCE_TYPE", "TYPE_CODE", "1106"));
        }

        [Fact]
        public void PriceManage_RefusesATypeWithoutCodeOrNameAndADuplicateCode()
        {
            var frm = Open<FrmFineProjectPriceManage>();
            GridView view = View(frm);
            var refused = new List<string>();
            TestEnv.Ui(() =>
            {
                frm.Serach();
                frm.Add();
                frm.Save();
                refused.Add(TestEnv.Messages.Last());
                view.SetFocusedRowCellValue(view.Columns["TYPE_CODE"], "1103");
                frm.Save();
                refused.Add(TestEnv.Messages.Last());
                view.SetFocusedRowCellValue(view.Columns["TYPE_NAME"], "破损");
                frm.Save();
                refused.Add(TestEnv.Messages.Last());
                frm.Revocation();
            });
            Assert.Equal(new[] { "罚款编号不能为空", "罚款类型名称不能为空", "罚款编号，罚款名称和财务中心重复！" }, refused);
            Assert.Equal("破损赔付", Server("TAB_AMERCE_TYPE", "TYPE_CODE", "1103")["TYPE_NAME"].ToString());
        }

        [Fact]
        public void Export_OffersTheShownRowsOfEachScreen()
        {
            string file = Path.Combine(TestEnv.Dir ?? Path.GetTempPath(), "011export.xls");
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
                TestEnv.Ui(() => { if (frm is FrmFineProjectPriceManage) frm.Serach(); else Search(frm); });
                WithDialog(export, frm.Export);
                Assert.Equal(View(frm).RowCount, offered);
                DataTable sheets = new DataTable();
                Assert.Equal(written, ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0].Rows.Count);
            };
            check(Open<FrmFineEdit>());
            check(Open<FrmFineManagerCheck>());
            check(Open<FrmFineFinanceCheck>());
            check(Open<FrmRewardFineQuery>());
            check(Open<FrmFineProjectPriceManage>());
        }
    }
}
