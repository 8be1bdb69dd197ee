using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 007 (aging and settings): its screens opened from the menu as 上海浦东网点's user WD001, their queries,
    /// saves, dialogs and checks against the stand-in server (rows of seed.007.json).
    /// </summary>
    public class Part007Tests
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

        static T Open<T>() where T : Form => TestEnv.Open<T>("WD001");

        static List<DataRow> Rows(GridView view) => Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).ToList();

        static string[] Col(GridView view, string column) => Rows(view).Select(r => r[column].ToString()).ToArray();

        /// <summary>Types into an editor of a screen's edit panel and leaves it (its binding writes the row).</summary>
        static void Type(Control c, string text)
        {
            c.Text = text;
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        /// <summary>Types into an editor and leaves it: a site box keeps only a site of its list, and the screen's
        /// Leave handler writes the value into the row.</summary>
        static void Leave(Control c, string text)
        {
            c.Text = text;
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Focuses a row, deletes it with the toolbar and saves.</summary>
        static void DeleteAndSave(BaseFrm frm, GridView view, string column, string value)
        {
            TestEnv.Ui(() =>
            {
                Focus(view, column, value);
                frm.Delete();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
        }

        /// <summary>Focuses the first grid row whose column holds the value and returns it.</summary>
        static DataRow Focus(GridView view, string column, string value)
        {
            int i = Rows(view).FindIndex(r => r[column].ToString() == value);
            Assert.True(i >= 0, value);
            view.FocusedRowHandle = i;
            return view.GetDataRow(i);
        }

        /// <summary>A dialog handler: fills the dialog of type T once (after its Load) and closes it if it is still open.</summary>
        static Func<Form, bool> Fill<T>(Action<T> fill) where T : Form => f =>
        {
            if (!(f is T)) return false;
            if ("filled".Equals(f.Tag)) return true;
            f.Tag = "filled";
            f.BeginInvoke(new MethodInvoker(() =>
            {
                try { fill((T)f); }
                catch (Exception ex) { dialogError = ex; }
                if (!f.IsDisposed && f.Visible) f.Close();
            }));
            return true;
        };

        static Exception dialogError;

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
            dialogError = null;
            try { TestEnv.Ui(action); }
            finally { TestEnv.OnDialog = null; }
            if (dialogError != null) throw new Exception(dialogError.Message, dialogError);
        }

        [Fact]
        public void MenuOpensEveryScreenOfThePart()
        {
            TestEnv.Login("WD001");
            TestEnv.Ui(() =>
            {
                foreach (Form f in TestEnv.Main.MdiChildren.Where(f => f.GetType().Assembly == typeof(FrmSignAgingSet).Assembly)) f.Close();
                MenuStrip menu = TestEnv.Main.Controls.OfType<MenuStrip>().First();
                ToolStripMenuItem group = menu.Items.OfType<ToolStripMenuItem>().First(i => i.DropDownItems.OfType<ToolStripMenuItem>()
                    .Any(d => d.Tag is DataRow r && r["A_PARAENTID"].ToString() == "7000"));
                Assert.Equal(21, group.DropDownItems.Count);
                foreach (ToolStripMenuItem item in group.DropDownItems)
                {
                    item.PerformClick();
                    Form opened = TestEnv.Main.ActiveMdiChild;
                    Assert.True(((DataRow)item.Tag)["A_KEY"].ToString() == opened.GetType().FullName, item.Text);
                    // 比率设置: the shell maximizes a screen before showing it, which under Mono focuses its first editor before
                    // Load disables it, so that editor's Leave check speaks up
                    if (item.Text != "比率设置") Assert.True(TestEnv.Messages.Count == 0, item.Text + ": " + string.Join("|", TestEnv.Messages));
                    opened.Close();
                    TestEnv.Messages.Clear();
                }
            });
        }
            [Fact]
        public void GoodsCodes_QueryShowsTheServerRows()
        {
            var frm = Open<FrmGoodsCodeManage>();
            TestEnv.Ui(() => frm.Serach());
            Assert.Contains("化妆品", Col(F<GridView>(frm, "gv_Goods"), "GOODS_NAME"));
        }

        [Fact]
        public void GoodsCodes_AddModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmGoodsCodeManage>();
            GridView view = F<GridView>(frm, "gv_Goods");
            TestEnv.Ui(() =>
            {
                frm.Add();
                Type(F<TextEdit>(frm, "txt_GOODS_CODE1"), "71");
                Type(F<TextEdit>(frm, "txt_GOODS_NAME1"), "茶叶");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("茶叶", Server("TAB_GOODS_CODES", "GOODS_CODE", "71").Rows[0]["GOODS_NAME"]);
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Focus(view, "GOODS_CODE", "71");
                frm.Modify();
                Type(F<TextEdit>(frm, "txt_GOODS_NAME1"), "绿茶");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("绿茶", Server("TAB_GOODS_CODES", "GOODS_CODE", "71").Rows[0]["GOODS_NAME"]);
            TestEnv.Ui(() =>
            {
                Focus(view, "GOODS_CODE", "71");
                frm.Delete();
                frm.Save();
            });
            Assert.Equal(0, Server("TAB_GOODS_CODES", "GOODS_CODE", "71").Rows.Count);
        }

        [Fact]
        public void GoodsCodes_SaveRefusesAnEmptyCodeOrName()
        {
            var frm = Open<FrmGoodsCodeManage>();
            TestEnv.Ui(() =>
            {
                frm.Add();
                Type(F<TextEdit>(frm, "txt_GOODS_NAME1"), "空编号");
                frm.Save();
                Assert.Equal(new[] { "货物编号不能为空" }, TestEnv.Messages);
                Type(F<TextEdit>(frm, "txt_GOODS_CODE1"), "72");
                Type(F<TextEdit>(frm, "txt_GOODS_NAME1"), "");
                frm.Save();
                Assert.Equal(new[] { "货物编号不能为空", "货物名称不能为空" }, TestEnv.Messages);
                frm.Revocation();
            });
            Assert.Equal(0, Server("TAB_GOODS_CODES", "GOODS_CODE", "72").Rows.Count);
        }

        [Fact]
        public void Hints_QueryAddDeleteAndTheEmptyContentCheck()
        {
            var frm = Open<FrmImportantMessageHint>();
            GridView view = F<GridView>(frm, "gv_Hint");
            Assert.Contains("台风天气沪浙线路延误一天", Col(view, "HINT_CONTENT"));
            TestEnv.Ui(() =>
            {
                frm.Add();
                Type(F<TextEdit>(frm, "txt_HINT_ORDER"), "9");
                frm.Save();
                Assert.Equal(new[] { "提示内容不能为空！" }, TestEnv.Messages);
                Type(F<Control>(frm, "txt_HINT_CONTENT"), "国庆期间正常派送");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("国庆期间正常派送", Server("TAB_HINT", "HINT_ORDER", "9").Rows[0]["HINT_CONTENT"]);
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Focus(view, "HINT_ORDER", "9");
                frm.Delete();
                frm.Save();
            });
            Assert.Equal(0, Server("TAB_HINT", "HINT_ORDER", "9").Rows.Count);
        }

        [Fact]
        public void Vehicles_QueryBySiteAndUse()
        {
            var frm = Open<FrmMaintenanceVehicles>();
            GridView view = F<GridView>(frm, "gv_MaintenanceVehicles");
            TestEnv.Ui(() =>
            {
                F<Control>(frm, "ube_Site1").Text = "上海中心";
                frm.Serach();
                Assert.Contains("沪杭干线", Col(view, "TRUCK_NAME"));
                Assert.All(Col(view, "OWNER_SITE"), s => Assert.Equal("上海中心", s));
                F<Control>(frm, "ube_Site1").Text = "";
                F<ComboBoxEdit>(frm, "cmb_BL_USE1").Text = "否";
                frm.Serach();
                Assert.Equal(new[] { "浦东支线" }, Col(view, "TRUCK_NAME"));
            });
        }

        [Fact]
        public void Vehicles_AddSavesAndAnEmptySiteIsRefused()
        {
            var frm = Open<FrmMaintenanceVehicles>();
            TestEnv.Ui(() =>
            {
                frm.Add();
                Type(F<Control>(frm, "ube_TRUCK_NAME"), "沪苏干线");
                frm.Save();
                Assert.Equal(new[] { "请输入网点名称！" }, TestEnv.Messages);
                Type(F<Control>(frm, "ube_OWNER_SITE"), "上海张江网点");
                Type(F<ComboBoxEdit>(frm, "cmb_CLASS"), "早班");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataTable saved = Server("TAB_TRUCK_SCHEDULES", "TRUCK_NAME", "沪苏干线");
            Assert.Equal("上海张江网点", saved.Rows[0]["OWNER_SITE"]);
        }

        [Fact]
        public void Vehicles_ModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmMaintenanceVehicles>();
            GridView view = F<GridView>(frm, "gv_MaintenanceVehicles");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Focus(view, "TRUCK_NAME", "沪宁干线");
                frm.Modify();
                Type(F<TextEdit>(frm, "txt_LOAD_TIME"), "45");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("45", Server("TAB_TRUCK_SCHEDULES", "TRUCK_NAME", "沪宁干线").Rows[0]["LOAD_TIME"].ToString());
            TestEnv.Ui(() =>
            {
                Focus(view, "TRUCK_NAME", "沪宁干线");
                frm.Delete();
                frm.Save();
            });
            Assert.Equal(0, Server("TAB_TRUCK_SCHEDULES", "TRUCK_NAME", "沪宁干线").Rows.Count);
        }

        [Fact]
        public void Vehicles_UpdaterBoxShowsTheModifierOfTheRow()
        {
            var frm = Open<FrmMaintenanceVehicles>();
            GridView view = F<GridView>(frm, "gv_MaintenanceVehicles");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Focus(view, "TRUCK_NAME", "沪杭干线");
                Assert.Equal(view.GetFocusedDataRow()["MODIFIER"].ToString(), F<TextEdit>(frm, "txt_MODIFIER").Text);
                Assert.Equal(view.GetFocusedDataRow()["CREATE_MAN"].ToString(), F<TextEdit>(frm, "txt_CREATE_MAN1").Text);
            });
        }

        [Fact]
        public void CreditScores_QueryAndModifiedScoreIsSaved()
        {
            var frm = Open<FrmCreditScoresAssess>();
            GridView view = F<GridView>(frm, "gv_CreditScoresAssess");
            TestEnv.Ui(() =>
            {
                F<Control>(frm, "ube_Site").Text = "上海张江网点";
                frm.Serach();
                Assert.Equal(new[] { "78" }, Col(view, "SERVICE_QUALITY"));
                frm.Modify();
                view.SetRowCellValue(0, "SERVICE_QUALITY", "82");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("82", Server("TAB_SITE", "SITE_NAME", "上海张江网点").Rows[0]["SERVICE_QUALITY"].ToString());
        }

        [Fact]
        public void SalesScores_QueryAndModifiedScoreIsSaved()
        {
            var frm = Open<FrmSalesScoresAssess>();
            GridView view = F<GridView>(frm, "gv_CreditScoresAssess");
            TestEnv.Ui(() =>
            {
                F<Control>(frm, "ube_Site").Text = "上海浦东网点";
                frm.Serach();
                Assert.Equal(new[] { "92" }, Col(view, "SALES_QUALITY"));
                frm.Modify();
                view.SetRowCellValue(0, "SALES_QUALITY", "95");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("95", Server("TAB_SITE", "SITE_NAME", "上海浦东网点").Rows[0]["SALES_QUALITY"].ToString());
        }
            [Fact]
        public void ArrivalAging_QueryShowsTheArrivalRows()
        {
            var frm = Open<FrmArrivalAgingSet>();
            GridView view = F<GridView>(frm, "gv_ArrivalAgingSet");
            TestEnv.Ui(() => frm.Serach());
            Assert.Contains("沪杭到件时效", Col(view, "SIGN_TIME_NAME"));
            Assert.All(Col(view, "SIGN_TYPE"), t => Assert.Equal("到件", t));
        }

        static void FillArrival(FrmArrivalAgingSetOpa d, string name)
        {
            F<TextEdit>(d, "txt_SIGN_TIME_NAME").Text = name;
            F<TextEdit>(d, "txt_GROUP_NAME").Text = "华东组";
            F<MemoEdit>(d, "mme_TRANSFER_CENTER").Text = "上海中心";
            F<TextEdit>(d, "txt_OVERTIME").Text = "2";
            F<TimeEdit>(d, "txt_START_TIME").Text = "08:00:00";
            F<ComboBoxEdit>(d, "txt_END_DATE").Text = "2012-01-01";
            F<TimeEdit>(d, "txt_END_TIME").Text = "18:00:00";
            F<ComboBoxEdit>(d, "txt_SIGN_END_DATE").Text = "2012-01-02";
            F<TimeEdit>(d, "txt_SIGN_END_TIME").Text = "10:00:00";
        }

        [Fact]
        public void ArrivalAging_AddThroughTheDialogIsSaved()
        {
            var frm = Open<FrmArrivalAgingSet>();
            WithDialog(Fill<FrmArrivalAgingSetOpa>(d => { FillArrival(d, "苏州到件时效"); Click(d, "sb_Save_Click"); }), () =>
            {
                frm.Add();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Server("TAB_SIGN_TIME1", "SIGN_TIME_NAME", "苏州到件时效").Rows[0];
            Assert.Equal("到件|2012-01-01 18:00:00|2012-01-02 10:00:00|16", saved["SIGN_TYPE"] + "|" + saved["END_TIME"] + "|" + saved["SIGN_END_TIME"] + "|" + saved["SIGN_TIME"]);
        }

        [Fact]
        public void ArrivalAging_DialogRefusesAnEmptyNameAndAnEndBeforeTheStart()
        {
            var frm = Open<FrmArrivalAgingSet>();
            GridView view = F<GridView>(frm, "gv_ArrivalAgingSet");
            int rows = view.RowCount;
            WithDialog(Fill<FrmArrivalAgingSetOpa>(d =>
            {
                FillArrival(d, "");
                Click(d, "sb_Save_Click");
                F<TextEdit>(d, "txt_SIGN_TIME_NAME").Text = "倒置时效";
                F<TimeEdit>(d, "txt_END_TIME").Text = "07:00:00";
                Click(d, "sb_Save_Click");
            }), () => frm.Add());
            Assert.Contains("请输入时效名称！", TestEnv.Messages);
            Assert.Contains("中心操作结束时间不能小于开始时间！", TestEnv.Messages);
            Assert.Equal(rows, view.RowCount);
        }

        [Fact]
        public void ArrivalAging_ModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmArrivalAgingSet>();
            GridView view = F<GridView>(frm, "gv_ArrivalAgingSet");
            WithDialog(Fill<FrmArrivalAgingSetOpa>(d =>
            {
                Assert.Equal("沪内到件时效", F<TextEdit>(d, "txt_SIGN_TIME_NAME").Text);
                F<TextEdit>(d, "txt_GROUP_NAME").Text = "沪内组";
                Click(d, "sb_Save_Click");
            }), () =>
            {
                frm.Serach();
                Focus(view, "SIGN_TIME_NAME", "沪内到件时效");
                frm.Modify();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("沪内组", Server("TAB_SIGN_TIME1", "SIGN_TIME_NAME", "沪内到件时效").Rows[0]["GROUP_NAME"]);
            TestEnv.Ui(() =>
            {
                Focus(view, "SIGN_TIME_NAME", "沪内到件时效");
                frm.Delete();
                frm.Save();
            });
            Assert.Equal(0, Server("TAB_SIGN_TIME1", "SIGN_TIME_NAME", "沪内到件时效").Rows.Count);
        }

        [Fact]
        public void ArrivalAgingDialog_LoadsARowWithAnEmptyMondayDelay()
        {
            DataRow row = Server("TAB_SIGN_TIME1", "SIGN_TIME_NAME", "沪杭到件时效").Rows[0];
            row["MON_DELAY"] = "";
            WithDialog(Fill<FrmArrivalAgingSetOpa>(d =>
            {
                Assert.Equal("不延后", F<ComboBoxEdit>(d, "cb_MON_DELAY").Text);
                Assert.Equal("不统计", F<ComboBoxEdit>(d, "cb_SUN_DELAY").Text);
            }), () => new FrmArrivalAgingSetOpa(row.Table, row, 2).ShowDialog());
        }

        [Fact]
        public void InputTimeAging_QueryAddAndTheEmptyGroupCheck()
        {
            var frm = Open<FrmInputTimeAgingUp>();
            GridView view = F<GridView>(frm, "gv_InputTimeAgingUp");
            TestEnv.Ui(() => frm.Serach());
            Assert.Contains("张江录单时效", Col(view, "SIGN_TIME_NAME"));
            Assert.All(Col(view, "SIGN_TYPE"), t => Assert.Equal("录单", t));
            Action<FrmInputTimeAgingUpOpa, string> fill = (d, group) =>
            {
                F<TextEdit>(d, "txt_SIGN_TIME_NAME").Text = "嘉定录单时效";
                F<TextEdit>(d, "txt_GROUP_NAME").Text = group;
                F<MemoEdit>(d, "mme_TRANSFER_CENTER").Text = "上海中心";
                F<TimeEdit>(d, "txt_START_TIME").Text = "09:00:00";
                F<ComboBoxEdit>(d, "cbe_END_DATE").Text = "2012-01-01";
                F<TimeEdit>(d, "txt_END_TIME").Text = "21:00:00";
                Click(d, "sb_Save_Click");
            };
            WithDialog(Fill<FrmInputTimeAgingUpOpa>(d => fill(d, "")), () => frm.Add());
            Assert.Equal(new[] { "请输入分组名称！" }, TestEnv.Messages);
            WithDialog(Fill<FrmInputTimeAgingUpOpa>(d => fill(d, "华东组")), () =>
            {
                frm.Add();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Server("TAB_SIGN_TIME1", "SIGN_TIME_NAME", "嘉定录单时效").Rows[0];
            Assert.Equal("录单|上海浦东网点|2012-01-01 21:00:00", saved["SIGN_TYPE"] + "|" + saved["USER_SITE"] + "|" + saved["END_TIME"]);
        }

        [Fact]
        public void InputTimeAging_ModifyShowsTheRowAndIsSaved()
        {
            var frm = Open<FrmInputTimeAgingUp>();
            GridView view = F<GridView>(frm, "gv_InputTimeAgingUp");
            WithDialog(Fill<FrmInputTimeAgingUpOpa>(d =>
            {
                Assert.Equal("2012-01-01", F<ComboBoxEdit>(d, "cbe_END_DATE").Text);
                F<TextEdit>(d, "txt_PENALTY").Text = "1.5";
                Click(d, "sb_Save_Click");
            }), () =>
            {
                frm.Serach();
                Focus(view, "SIGN_TIME_NAME", "浦东录单时效");
                frm.Modify();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("1.5", Server("TAB_SIGN_TIME1", "SIGN_TIME_NAME", "浦东录单时效").Rows[0]["PENALTY"].ToString());
        }

        [Fact]
        public void SignAging_QueryAddAndTheEmptyTransferCenterCheck()
        {
            var frm = Open<FrmSignAgingSet>();
            GridView view = F<GridView>(frm, "gv_SignAgingSet");
            Assert.Contains("浦东签收时效", Col(view, "SIGN_TIME_NAME"));
            Assert.All(Col(view, "SIGN_TYPE"), t => Assert.Equal("签收", t));
            Action<FrmSignAgingSetOpaB, string> fill = (d, center) =>
            {
                F<TextEdit>(d, "txt_SIGN_TIME_NAME").Text = "嘉定签收时效";
                F<MemoEdit>(d, "mme_TRANSFER_CENTER").Text = center;
                F<TextEdit>(d, "txt_GROUP_NAME").Text = "华东组";
                F<TimeEdit>(d, "txt_START_TIME").Text = "08:00:00";
                F<ComboBoxEdit>(d, "txt_END_DATE").Text = "2012-01-01";
                F<TimeEdit>(d, "txt_END_TIME").Text = "18:00:00";
                F<ComboBoxEdit>(d, "txt_PROBLEM_START_DATE").Text = "2012-01-01";
                F<TimeEdit>(d, "txt_PROBLEM_START_TIME").Text = "18:00:00";
                F<ComboBoxEdit>(d, "txt_PROBLEM_END_DATE").Text = "2012-01-02";
                F<TimeEdit>(d, "txt_PROBLEM_END_TIME").Text = "12:00:00";
                F<ComboBoxEdit>(d, "txt_SIGN_END_DATE").Text = "2012-01-02";
                F<TimeEdit>(d, "txt_SIGN_END_TIME").Text = "20:00:00";
                Click(d, "sb_Save_Click");
            };
            WithDialog(Fill<FrmSignAgingSetOpaB>(d => fill(d, "")), () => frm.Add());
            Assert.Equal("请输入中转站！", TestEnv.Messages[0]);
            WithDialog(Fill<FrmSignAgingSetOpaB>(d => fill(d, "上海中心")), () =>
            {
                frm.Add();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Server("TAB_SIGN_TIME1", "SIGN_TIME_NAME", "嘉定签收时效").Rows[0];
            Assert.Equal("签收|上海中心|2012-01-02 20:00:00", saved["SIGN_TYPE"] + "|" + saved["TRANSFER_CENTER"] + "|" + saved["SIGN_END_TIME"]);
        }

        [Fact]
        public void SignAging_ModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmSignAgingSet>();
            GridView view = F<GridView>(frm, "gv_SignAgingSet");
            WithDialog(Fill<FrmSignAgingSetOpaB>(d =>
            {
                Assert.Equal("上海中心", F<MemoEdit>(d, "mme_TRANSFER_CENTER").Text);
                F<TextEdit>(d, "txt_GROUP_NAME").Text = "沪杭组";
                Click(d, "sb_Save_Click");
            }), () =>
            {
                Focus(view, "SIGN_TIME_NAME", "沪杭签收时效");
                frm.Modify();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow changed = Server("TAB_SIGN_TIME1", "SIGN_TIME_NAME", "沪杭签收时效").Rows[0];
            // the weekday delays stay as stored: 不延后 on a counted Monday, 不统计 on an uncounted Saturday
            Assert.Equal("沪杭组|陆运|不延后|不统计", changed["GROUP_NAME"] + "|" + changed["TRANSPORT_WAY"] + "|" + changed["MON_DELAY"] + "|" + changed["SAT_DELAY"]);
            TestEnv.Ui(() =>
            {
                Focus(view, "SIGN_TIME_NAME", "沪杭签收时效");
                frm.Delete();
                frm.Save();
            });
            Assert.Equal(0, Server("TAB_SIGN_TIME1", "SIGN_TIME_NAME", "沪杭签收时效").Rows.Count);
        }

        static void FillComeSign(FrmComeSignAgingUpOpa d, string rule)
        {
            F<TextEdit>(d, "txt_SIGN_TIME_NAME").Text = "嘉定到件签收时效";
            F<MemoEdit>(d, "mme_BILL_RULE").Text = rule;
            F<TextEdit>(d, "txt_GROUP_NAME").Text = "华东组";
            F<ComboBoxEdit>(d, "cbe_TRANSPORT_WAY").Text = "陆运";
            F<ComboBoxEdit>(d, "txt_SIGN_END_DATE").Text = "2012-01-02";
            F<TimeEdit>(d, "txt_SIGN_END_TIME1").Text = "10:00:00";
            F<SpinEdit>(d, "txt_SIGN_TIME").Text = "24";
            Click(d, "sb_Save_Click");
        }

        [Fact]
        public void ComeSignAging_QueryAddAndTheEmptyBillRuleCheck()
        {
            var frm = Open<FrmComeSignAgingUp>();
            GridView view = F<GridView>(frm, "gv_ComeSignAgingUp");
            TestEnv.Ui(() => frm.Serach());
            Assert.Contains("浦东到件签收时效", Col(view, "SIGN_TIME_NAME"));
            WithDialog(Fill<FrmComeSignAgingUpOpa>(d => FillComeSign(d, "")), () => frm.Add());
            Assert.Equal("请输入单号规则！", TestEnv.Messages[0]);
            WithDialog(Fill<FrmComeSignAgingUpOpa>(d => FillComeSign(d, "^[0-9]{12}$")), () =>
            {
                frm.Add();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Server("TAB_SIGN_TIME2", "SIGN_TIME_NAME", "嘉定到件签收时效").Rows[0];
            Assert.Equal("到件签收|2012-01-02 10:00:00|1", saved["SIGN_TYPE"] + "|" + saved["SIGN_END_TIME"] + "|" + saved["SIGN_END_INTERVAL"]);
        }

        [Fact]
        public void ComeSignAging_ModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmComeSignAgingUp>();
            GridView view = F<GridView>(frm, "gv_ComeSignAgingUp");
            WithDialog(Fill<FrmComeSignAgingUpOpa>(d =>
            {
                Assert.Equal("张江到件签收时效", F<TextEdit>(d, "txt_SIGN_TIME_NAME").Text);
                F<SpinEdit>(d, "txt_WEIGHT").Text = "8";
                Click(d, "sb_Save_Click");
            }), () =>
            {
                frm.Serach();
                Focus(view, "SIGN_TIME_NAME", "张江到件签收时效");
                frm.Modify();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("8", Server("TAB_SIGN_TIME2", "SIGN_TIME_NAME", "张江到件签收时效").Rows[0]["WEIGHT"].ToString());
            TestEnv.Ui(() =>
            {
                Focus(view, "SIGN_TIME_NAME", "张江到件签收时效");
                frm.Delete();
                frm.Save();
            });
            Assert.Equal(0, Server("TAB_SIGN_TIME2", "SIGN_TIME_NAME", "张江到件签收时效").Rows.Count);
        }
            static IEnumerable<TreeListNode> AllNodes(IEnumerable<TreeListNode> nodes) => nodes.SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes.Cast<TreeListNode>())));

        [Fact]
        public void ArrivalAging_SiteBoxTakesTheSitesChosenInTheTree()
        {
            var frm = Open<FrmArrivalAgingSet>();
            MemoEdit sites = F<MemoEdit>(frm, "memo_site");
            WithDialog(Fill<FrmSendSiteTree>(d =>
            {
                TreeList tree = F<TreeList>(d, "tree_DispList");
                AllNodes(tree.Nodes.Cast<TreeListNode>()).First(n => n.GetValue(0).ToString() == "上海张江网点").Checked = true;
                Click(d, "sb_Choose_Click");
            }), () =>
            {
                sites.Text = "";
                Click(frm, "memo_site_DoubleClick");
                Assert.Equal(";上海张江网点;", sites.Text);
            });
        }

        [Fact]
        public void Export_OffersTheShownRowsOfTheScreen()
        {
            int offered = -1;
            Func<Form, bool> export = f =>
            {
                if (!(f is FrmExportGrid)) return false;
                offered = F<DataTable>(f, "dtInfo").Rows.Count;
                f.DialogResult = DialogResult.Cancel;
                return true;
            };
            var arrival = Open<FrmArrivalAgingSet>();
            WithDialog(export, () => { arrival.Serach(); arrival.Export(); });
            Assert.Equal(F<GridView>(arrival, "gv_ArrivalAgingSet").RowCount, offered);
            var hint = Open<FrmImportantMessageHint>();
            WithDialog(export, () => { hint.Serach(); hint.Export(); });
            Assert.Equal(F<GridView>(hint, "gv_Hint").RowCount, offered);
            Assert.True(offered > 1);
        }

        [Fact]
        public void SignRewardsAging_QueryAddModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmSignRewardsAgingSet>();
            GridView view = F<GridView>(frm, "BDgv_SignRewardsAgingSet");
            Assert.Contains("张江签收奖励时效", Col(view, "SIGN_TIME_NAME"));
            TestEnv.Ui(() =>
            {
                frm.Add();
                Type(F<TextEdit>(frm, "txt_SIGN_TIME_NAME"), "嘉定签收奖励时效");
                Type(F<TextEdit>(frm, "txt_USER_SITE"), "上海浦东网点");
                Type(F<MemoEdit>(frm, "mme_SEND_SITE"), "上海中心");
                Type(F<TextEdit>(frm, "txt_GROUP_NAME"), "华东组");
                Type(F<TextEdit>(frm, "txt_INTERVAL_DAY"), "1");
                Type(F<TextEdit>(frm, "txt_INTERVAL_DAY1"), "2");
                Type(F<TextEdit>(frm, "txt_SIGN_TIME"), "24");
                Type(F<MemoEdit>(frm, "memoEdit1"), "上海浦东网点");
                Type(F<Control>(frm, "txt_START_TIME"), "08:00");
                Type(F<Control>(frm, "txt_END_TIME"), "18:00");
                Type(F<Control>(frm, "txt_SIGN_END_TIME"), "20:00");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("上海中心", Server("TAB_SIGN_TIME", "SIGN_TIME_NAME", "嘉定签收奖励时效").Rows[0]["SEND_SITE"]);
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Focus(view, "SIGN_TIME_NAME", "嘉定签收奖励时效");
                frm.Modify();
                Type(F<TextEdit>(frm, "txt_SIGN_TIME"), "36");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("36", Server("TAB_SIGN_TIME", "SIGN_TIME_NAME", "嘉定签收奖励时效").Rows[0]["SIGN_TIME"].ToString());
            TestEnv.Ui(() =>
            {
                Focus(view, "SIGN_TIME_NAME", "嘉定签收奖励时效");
                frm.Delete();
                frm.Save();
            });
            Assert.Equal(0, Server("TAB_SIGN_TIME", "SIGN_TIME_NAME", "嘉定签收奖励时效").Rows.Count);
        }

        [Fact]
        public void SignRewardsAging_SaveRefusesAMissingSendSite()
        {
            var frm = Open<FrmSignRewardsAgingSet>();
            TestEnv.Ui(() =>
            {
                frm.Add();
                Type(F<TextEdit>(frm, "txt_SIGN_TIME_NAME"), "无中转站时效");
                Type(F<TextEdit>(frm, "txt_USER_SITE"), "上海浦东网点");
                frm.Save();
                Assert.Equal(new[] { "中转站不能为空！" }, TestEnv.Messages);
                frm.Revocation();
            });
            Assert.Equal(0, Server("TAB_SIGN_TIME", "SIGN_TIME_NAME", "无中转站时效").Rows.Count);
        }

        [Fact]
        public void InputBillAgingDialog_SavesANewAgingAndRefusesAnEmptyName()
        {
            TestEnv.Login("WD001");
            Action<FrmInputBillAgingOpa, string> fill = (d, name) =>
            {
                F<TextEdit>(d, "txt_AGING_NAME").Text = name;
                F<MemoEdit>(d, "mme_TRANSFER_CENTER").Text = "上海中心";
                F<TimeEdit>(d, "txt_COME_START_TIME").Text = "06:00:00";
                F<ComboBoxEdit>(d, "cbe_COME_END_DATE").Text = "2012-01-01";
                F<TimeEdit>(d, "txt_COME_END_TIME").Text = "10:00:00";
                F<TimeEdit>(d, "txt_INPUT_START_TIME").Text = "10:00:00";
                F<ComboBoxEdit>(d, "cbe_INPUT_END_DATE").Text = "2012-01-01";
                F<TimeEdit>(d, "txt_INPUT_END_TIME").Text = "14:00:00";
                Click(d, "sb_Save_Click");
            };
            WithDialog(Fill<FrmInputBillAgingOpa>(d => fill(d, "")), () => new FrmInputBillAgingOpa().ShowDialog());
            Assert.Equal(new[] { "请输入时效名称！" }, TestEnv.Messages);
            WithDialog(Fill<FrmInputBillAgingOpa>(d => fill(d, "张江上午录单时效")), () => new FrmInputBillAgingOpa().ShowDialog());
            Assert.Equal(new[] { "保存成功！" }, TestEnv.Messages);
            DataRow saved = Server("TAB_INPUT_BILL_AGING", "AGING_NAME", "张江上午录单时效").Rows[0];
            Assert.Equal("上海浦东网点|2012-01-01 10:00:00|2012-01-01 14:00:00", saved["USER_SITE"] + "|" + saved["COME_END_TIME"] + "|" + saved["INPUT_END_TIME"]);
        }

        [Fact]
        public void InputBillAging_QueryShowsTheAgingsAndDeleteWithSaveRemovesOne()
        {
            var frm = Open<FrmInputBillAging>();
            GridView view = F<GridView>(frm, "gv_1");
            TestEnv.Ui(() =>
            {
                Assert.Empty(TestEnv.Messages);
                Assert.Contains("浦东上午录单时效", Col(view, "AGING_NAME"));
                Focus(view, "AGING_NAME", "总部录单时效");
                frm.Delete();
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal(0, Server("TAB_INPUT_BILL_AGING", "AGING_NAME", "总部录单时效").Rows.Count);
        }

        [Fact]
        public void InputBillAgingDialog_EditsTheGivenRow()
        {
            DataRow row = Server("TAB_INPUT_BILL_AGING", "AGING_NAME", "浦东下午录单时效").Rows[0];
            WithDialog(Fill<FrmInputBillAgingOpa>(d =>
            {
                Assert.Equal("2012-01-01", F<ComboBoxEdit>(d, "cbe_INPUT_END_DATE").Text);
                F<TextEdit>(d, "txt_PENALTY").Text = "0.8";
                Click(d, "sb_Save_Click");
            }), () => new FrmInputBillAgingOpa(row).ShowDialog());
            Assert.Equal("0.8", Server("TAB_INPUT_BILL_AGING", "AGING_NAME", "浦东下午录单时效").Rows[0]["PENALTY"].ToString());
        }
        [Fact]
        public void CreditScores_ImportUpdatesTheScoresOfTheSitesInTheSheet()
        {
            var frm = Open<FrmCreditScoresAssess>();
            DataTable sheet = new DataTable();
            sheet.Columns.Add("网点编号");
            sheet.Columns.Add("信誉等级");
            sheet.Rows.Add("400001", "66");
            WithDialog(f => ImportFile(f, sheet), () =>
            {
                frm.Serach();
                Click(frm, "btn_ImportExcel_Click");
                Assert.Contains("导入成功共1条数据，失败共0条数据！", TestEnv.Messages);
            });
            Assert.Equal("66", Server("TAB_SITE", "SITE_CODE", "400001").Rows[0]["SERVICE_QUALITY"].ToString());
        }

        [Fact]
        public void SalesScores_ImportSavesTheSalesQualityOfTheSheet()
        {
            var frm = Open<FrmSalesScoresAssess>();
            DataTable sheet = new DataTable();
            foreach (string c in new[] { "网点编号", "网点名称", "销售等级" }) sheet.Columns.Add(c);
            sheet.Rows.Add("500001", "上海张江网点", "72");
            sheet.Rows.Add("400099", "上海松江网点", "77");
            WithDialog(f => ImportFile(f, sheet), () =>
            {
                frm.Serach();
                Click(frm, "btn_ImportExcel_Click");
                Assert.Contains("导入成功共2条数据，失败共0条数据！", TestEnv.Messages);
            });
            Assert.Equal("72", Server("TAB_SITE", "SITE_CODE", "500001").Rows[0]["SALES_QUALITY"].ToString());
            Assert.Equal("77", Server("TAB_SITE", "SITE_CODE", "400099").Rows[0]["SALES_QUALITY"].ToString());
        }

        [Fact]
        public void AgingMaintenance_QueryAddModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmAgingMaintenance>();
            GridView view = F<GridView>(frm, "gv_Count");
            Assert.Contains("早班", Col(view, "CLASS_NAME"));
            TestEnv.Ui(() =>
            {
                frm.Add();
                Leave(F<TextEdit>(frm, "txt_ClassCode"), "04");
                Leave(F<TextEdit>(frm, "txt_ClassName"), "夜班");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Focus(view, "CLASS_CODE", "04");
                frm.Modify();
                Leave(F<TextEdit>(frm, "txt_ComEndTime"), "23:00:00");
                frm.Save();
            });
            DataRow saved = Server("T_BASE_TIMEDEFINE", "CLASS_CODE", "04").Rows[0];
            Assert.Equal("夜班|23:00:00", saved["CLASS_NAME"] + "|" + saved["COME_ENDTIME"]);
            DeleteAndSave(frm, view, "CLASS_CODE", "04");
            Assert.Equal(0, Server("T_BASE_TIMEDEFINE", "CLASS_CODE", "04").Rows.Count);
        }

        [Fact]
        public void AgingMaintenance_FirstShiftOfAnEmptyTableIsSavedWithItsSites()
        {
            var frm = Open<FrmAgingMaintenance>();
            TestEnv.ServerSql("CREATE TABLE T_BASE_TIMEDEFINE_KEPT AS SELECT * FROM T_BASE_TIMEDEFINE");
            TestEnv.ServerSql("DELETE FROM T_BASE_TIMEDEFINE");
            try
            {
                TestEnv.Ui(() =>
                {
                    frm.Serach();
                    frm.Add();
                    Leave(F<TextEdit>(frm, "txt_ClassCode"), "01");
                    Leave(F<TextEdit>(frm, "txt_ClassName"), "早班");
                    Leave(F<MemoEdit>(frm, "memd_Site"), ";上海中心;");
                    frm.Save();
                    Assert.Contains("保存成功！", TestEnv.Messages);
                });
                Assert.Equal(";上海中心;", Server("T_BASE_TIMEDEFINE", "CLASS_CODE", "01").Rows[0]["REMARK"].ToString());
            }
            finally
            {
                TestEnv.ServerSql("DELETE FROM T_BASE_TIMEDEFINE");
                TestEnv.ServerSql("INSERT INTO T_BASE_TIMEDEFINE SELECT * FROM T_BASE_TIMEDEFINE_KEPT");
                TestEnv.ServerSql("DROP TABLE T_BASE_TIMEDEFINE_KEPT");
            }
        }

        [Fact]
        public void AgingMaintenance_UndoLeavesTheDetailReadOnly()
        {
            var frm = Open<FrmAgingMaintenance>();
            GridView view = F<GridView>(frm, "gv_Count");
            TestEnv.Ui(() =>
            {
                frm.Add();
                frm.Revocation();
                Assert.True(F<TextEdit>(frm, "txt_ClassCode").Properties.ReadOnly);
                Assert.True(F<MemoEdit>(frm, "memd_Site").Properties.ReadOnly);
                Focus(view, "CLASS_NAME", "早班");
                frm.Modify();
                frm.Revocation();
                Assert.True(F<TextEdit>(frm, "txt_ClassName").Properties.ReadOnly);
            });
        }

        [Fact]
        public void AgingMaintenance_ClickedRowIsShownAndTabbingThroughItsBoxesKeepsItsValues()
        {
            var frm = Open<FrmAgingMaintenance>();
            GridView view = F<GridView>(frm, "gv_Count");
            TestEnv.Ui(() =>
            {
                Focus(view, "CLASS_NAME", "午班");
                Assert.Equal("02|午班|;上海张江网点;", F<TextEdit>(frm, "txt_ClassCode").Text + "|" + F<TextEdit>(frm, "txt_ClassName").Text + "|" + F<MemoEdit>(frm, "memd_Site").Text);
                frm.Modify();
                foreach (string box in new[] { "txt_ClassCode", "txt_ClassName", "txt_ComEndTime" })
                    Leave(F<TextEdit>(frm, box), F<TextEdit>(frm, box).Text);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Server("T_BASE_TIMEDEFINE", "CLASS_CODE", "02").Rows[0];
            Assert.Equal("午班|12:00:00|;上海张江网点;", saved["CLASS_NAME"] + "|" + saved["COME_ENDTIME"] + "|" + saved["REMARK"]);
        }

        [Fact]
        public void AgingMaintenance_CheckFindsOnlyASiteNamedInAnotherShift()
        {
            var frm = Open<FrmAgingMaintenance>();
            GridView view = F<GridView>(frm, "gv_Count");
            TestEnv.Ui(() =>
            {
                Focus(view, "CLASS_NAME", "早班");
                frm.Modify();
                Leave(F<MemoEdit>(frm, "memd_Site"), ";上海浦东网点;上海中心北区;");
                Focus(view, "CLASS_NAME", "晚班");
                Click(frm, "simpleButton2_Click");
                F<MemoEdit>(frm, "memd_Site").Text = ";上海浦东网点;";
                Click(frm, "simpleButton2_Click");
                Assert.Equal(new[] { "详细:时效没有设置重复", "详细:时效设置重复,使用网点:上海浦东网点 班次名称:早班" }, TestEnv.Messages);
                frm.Revocation();
            });
        }

        [Fact]
        public void BlackWhiteIP_QueryAddModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmBlackWhiteIPManagement>();
            GridView view = F<GridView>(frm, "gv_Manager");
            Assert.Contains("上海浦东网点", Col(view, "SITE_NAME"));
            TestEnv.Ui(() =>
            {
                frm.Add();
                Leave(F<Control>(frm, "ube_SITE_NAME"), "上海中心");
                F<MemoEdit>(frm, "mme_IP_WHITELIST").Text = ";192.168.3.10;";
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Focus(view, "SITE_NAME", "上海中心");
                Call(frm, "gv_Manager_RowClick", view, null);
                F<MemoEdit>(frm, "mme_IP_BLACKLIST").Text = ";10.0.0.9;";
                frm.Save();
            });
            DataRow saved = Server("T_BASE_IPLIST", "SITE_NAME", "上海中心").Rows[0];
            Assert.Equal(";192.168.3.10;|;10.0.0.9;", saved["IP_WHITELIST"] + "|" + saved["IP_BLACKLIST"]);
            DeleteAndSave(frm, view, "SITE_NAME", "上海中心");
            Assert.Equal(0, Server("T_BASE_IPLIST", "SITE_NAME", "上海中心").Rows.Count);
        }

        [Fact]
        public void ClearingQuoteRelease_QueryAddModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmClearingQuoteRelease>();
            GridView view = F<GridView>(frm, "gv_CreditScoresAssess");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Assert.Contains("2024年华东结算报价", Col(view, "QUOTE_NAME"));
                frm.Add();
                F<TextEdit>(frm, "textEdit1").Text = "2025年结算报价";
                F<TextEdit>(frm, "txt_FileName").Text = "结算报价2025.xls";
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Focus(view, "QUOTE_NAME", "2025年结算报价");
                frm.Modify();
                F<MemoEdit>(frm, "txt_UseSite").Text = ";上海张江网点;";
                frm.Save();
            });
            DataRow saved = Server("T_BASE_QUOTEUPLOAD", "QUOTE_NAME", "2025年结算报价").Rows[0];
            Assert.Equal("上海浦东网点|;上海张江网点;|结算报价2025.xls", saved["QUOTE_SITE"] + "|" + saved["USER_SITE"] + "|" + saved["UPFILE_NAME"]);
            DeleteAndSave(frm, view, "QUOTE_NAME", "2025年结算报价");
            Assert.Equal(0, Server("T_BASE_QUOTEUPLOAD", "QUOTE_NAME", "2025年结算报价").Rows.Count);
        }

        [Fact]
        public void HandheldDevices_QueryAddModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmHandheldDeviceRegist>();
            GridView view = F<GridView>(frm, "gv_HandheldDevice");
            TestEnv.Ui(() =>
            {
                F<Control>(frm, "ube_QuerySite").Text = "上海张江网点";
                frm.Serach();
                Assert.Equal(new[] { "PD-0003" }, Col(view, "EQ_PCTAG"));
                frm.Add();
                Leave(F<Control>(frm, "ube_Site"), "上海张江网点");
                Leave(F<TextEdit>(frm, "txt_MachineCode"), "PD-0009");
                Leave(F<TextEdit>(frm, "txt_Model"), "HT380");
                Leave(F<ComboBoxEdit>(frm, "cb_DeviceType"), "POS");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Focus(view, "EQ_PCTAG", "PD-0009");
                frm.Modify();
                Leave(F<TextEdit>(frm, "txt_Remark"), "送修");
                frm.Save();
            });
            DataRow saved = Server("T_BASE_EQUIPMENT", "EQ_PCTAG", "PD-0009").Rows[0];
            Assert.Equal("上海张江网点|华东财务中心|POS|送修|上海浦东网点", saved["SITE_NAME"] + "|" + saved["CENTER_NAME"] + "|" + saved["EQ_TYPE"] + "|" + saved["EQ_REMARK"] + "|" + saved["OPT_SITE"]);
            DeleteAndSave(frm, view, "EQ_PCTAG", "PD-0009");
            Assert.Equal(0, Server("T_BASE_EQUIPMENT", "EQ_PCTAG", "PD-0009").Rows.Count);
        }

        [Fact]
        public void NotDormeLioBills_QueryAddModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmNotDormeLioBillDataMaintenance>();
            GridView view = F<GridView>(frm, "gv_Count");
            Assert.Contains("通用电子面单", Col(view, "BILL_NAME"));
            TestEnv.Ui(() =>
            {
                frm.Add();
                Leave(F<TextEdit>(frm, "txt_BillCode"), "03");
                Leave(F<TextEdit>(frm, "txt_BillName"), "自制电子面单");
                Leave(F<TextEdit>(frm, "txt_Cost"), "0.8");
                Leave(F<TextEdit>(frm, "txt_Rules"), "^9[0-9]{11}$");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Focus(view, "BILL_CODE", "03");
                frm.Modify();
                Leave(F<TextEdit>(frm, "txt_Cost"), "0.6");
                frm.Save();
            });
            DataRow saved = Server("TAB_BILL_PROVIDE_ELECTRONIC", "BILL_CODE", "03").Rows[0];
            Assert.Equal("自制电子面单|0.6", saved["BILL_NAME"] + "|" + saved["NOTLBEX_BILL_FEE"]);
            DeleteAndSave(frm, view, "BILL_CODE", "03");
            Assert.Equal(0, Server("TAB_BILL_PROVIDE_ELECTRONIC", "BILL_CODE", "03").Rows.Count);
        }

        [Fact]
        public void PriceCalcLimit_QueryAddModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmPriceCalcLimit>();
            GridView view = F<GridView>(frm, "gv_QuoteLimit");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Assert.Contains("上海浦东网点", Col(view, "USE_SITE"));
                frm.Add();
                Leave(F<Control>(frm, "ube_Site"), "上海中心");
                Leave(F<TextEdit>(frm, "txt_BILL_RULE"), "^8[0-9]{11}$");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Focus(view, "USE_SITE", "上海中心");
                frm.Modify();
                Leave(F<TextEdit>(frm, "txt_BILL_RULE"), "^7[0-9]{11}$");
                frm.Save();
            });
            Assert.Equal("^7[0-9]{11}$", Server("T_BASE_QUOTELIMIT", "USE_SITE", "上海中心").Rows[0]["BILL_RULE"]);
            DeleteAndSave(frm, view, "USE_SITE", "上海中心");
            Assert.Equal(0, Server("T_BASE_QUOTELIMIT", "USE_SITE", "上海中心").Rows.Count);
        }

        [Fact]
        public void ProvincialSignAging_QueryAddModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmProvincialSignAgingSet>();
            GridView view = F<GridView>(frm, "gv_Count");
            Assert.Contains("江浙外省件时效", Col(view, "NAME"));
            TestEnv.Ui(() =>
            {
                frm.Add();
                Leave(F<TextEdit>(frm, "txtName"), "华南外省件时效");
                foreach (string t in new[] { "txtTime1", "txtTime2", "txtTime3", "txtTime4" }) Leave(F<TextEdit>(frm, t), "48");
                Leave(F<MemoEdit>(frm, "memo_Site"), ";上海浦东网点;");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Focus(view, "NAME", "华南外省件时效");
                frm.Modify();
                Leave(F<TextEdit>(frm, "txtTime4"), "120");
                frm.Save();
            });
            DataRow saved = Server("TAB_PROVINCIAL_SIGN_TIME", "NAME", "华南外省件时效").Rows[0];
            Assert.Equal("48|120|;上海浦东网点;", saved["TIMES"] + "|" + saved["TIMES4"] + "|" + saved["USER_SITE"]);
            DeleteAndSave(frm, view, "NAME", "华南外省件时效");
            Assert.Equal(0, Server("TAB_PROVINCIAL_SIGN_TIME", "NAME", "华南外省件时效").Rows.Count);
        }

        [Fact]
        public void RateSet_QueryAddModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmRateSet>();
            GridView view = F<GridView>(frm, "gv_RateSet");
            Assert.Contains("上海张江网点", Col(view, "SEND_SITE"));
            TestEnv.Ui(() =>
            {
                frm.Add();
                Leave(F<Control>(frm, "ubtn_SEND_SITE"), "上海中心");
                Leave(F<Control>(frm, "ubtn_SEND_CENTER"), "上海中心");
                Leave(F<Control>(frm, "ubtn_DISPATCH_CENTER"), "上海中心");
                Leave(F<Control>(frm, "ubtn_DISPATCH_SITE"), "上海浦东网点");
                F<TextEdit>(frm, "txt_SendSite_RADIO4").Text = "0.4";
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Focus(view, "SEND_SITE", "上海中心");
                frm.Modify();
                F<TextEdit>(frm, "txt_Center_RADIO2").Text = "0.6";
                frm.Save();
            });
            DataRow saved = Server("T_BASE_TRANSRADIO", "SEND_SITE", "上海中心").Rows[0];
            Assert.Equal("0.2|0.6|0.4", saved["RADIO1"] + "|" + saved["RADIO2"] + "|" + saved["RADIO4"]);
            DeleteAndSave(frm, view, "SEND_SITE", "上海中心");
            Assert.Equal(0, Server("T_BASE_TRANSRADIO", "SEND_SITE", "上海中心").Rows.Count);
        }

        [Fact]
        public void SignRewardsFees_QueryAddModifyAndDeleteAreSaved()
        {
            var frm = Open<FrmSignRewardsFeesSet>();
            GridView view = F<GridView>(frm, "gv_SignRewardsFeesSet");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Assert.Contains("华东财务中心", Col(view, "CENTER_NAME"));
                frm.Add();
                Leave(F<Control>(frm, "ubtn_CENTER_NAME"), "上海省区");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Focus(view, "CENTER_NAME", "上海省区");
                frm.Modify();
                Leave(F<TextEdit>(frm, "txt_FEE"), "2");
                frm.Save();
            });
            DataRow saved = Server("T_BASE_SIGNJL", "CENTER_NAME", "上海省区").Rows[0];
            Assert.Equal("2|1|一级网点员工", saved["FEE"] + "|" + saved["BL_OPEN"] + "|" + saved["MODIFY_MAN"]);
            DeleteAndSave(frm, view, "CENTER_NAME", "上海省区");
            Assert.Equal(0, Server("T_BASE_SIGNJL", "CENTER_NAME", "上海省区").Rows.Count);
        }

        [Fact]
        public void SignRewardsFees_ModifyingAnUnsavedNewRowKeepsIt()
        {
            var frm = Open<FrmSignRewardsFeesSet>();
            GridView view = F<GridView>(frm, "gv_SignRewardsFeesSet");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                frm.Add();
                Leave(F<Control>(frm, "ubtn_CENTER_NAME"), "上海浦东网点");
                frm.Modify();
                Focus(view, "CENTER_NAME", "华东财务中心");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Single(Server("T_BASE_SIGNJL", "CENTER_NAME", "上海浦东网点").Rows);
            DeleteAndSave(frm, view, "CENTER_NAME", "上海浦东网点");
        }

        [Fact]
        public void SettingScreens_SaveRefusesAnEmptyRequiredField()
        {
            var aging = Open<FrmAgingMaintenance>();
            TestEnv.Ui(() =>
            {
                aging.Add();
                Leave(F<TextEdit>(aging, "txt_ClassName"), "无编号班次");
                aging.Save();
                Assert.Equal(new[] { "班次编号不能为空！" }, TestEnv.Messages);
                aging.Revocation();
            });
            var bills = Open<FrmNotDormeLioBillDataMaintenance>();
            TestEnv.Ui(() =>
            {
                bills.Add();
                Leave(F<TextEdit>(bills, "txt_BillCode"), "09");
                bills.Save();
                Assert.Equal(new[] { "详细：‘名称’不能为空！" }, TestEnv.Messages);
                bills.Revocation();
            });
            var provincial = Open<FrmProvincialSignAgingSet>();
            TestEnv.Ui(() =>
            {
                provincial.Add();
                provincial.Save();
                Assert.Equal(new[] { "详细：‘时效名称’不能为空！" }, TestEnv.Messages);
                provincial.Revocation();
            });
            var rate = Open<FrmRateSet>();
            TestEnv.Ui(() =>
            {
                rate.Add();
                Leave(F<Control>(rate, "ubtn_SEND_SITE"), "上海中心");
                rate.Save();
                Assert.Equal(new[] { "请输入寄件中心！" }, TestEnv.Messages);
            });
            var fees = Open<FrmSignRewardsFeesSet>();
            TestEnv.Ui(() =>
            {
                fees.Serach();
                fees.Add();
                fees.Save();
                Assert.Equal(new[] { "详细：财务中心不能为空！" }, TestEnv.Messages);
                fees.Revocation();
            });
            Assert.Equal(0, Server("T_BASE_TIMEDEFINE", "CLASS_NAME", "无编号班次").Rows.Count);
            Assert.Equal(0, Server("TAB_BILL_PROVIDE_ELECTRONIC", "BILL_CODE", "09").Rows.Count);
        }

        [Fact]
        public void RateSet_RatioBoxResetsAWrongRatio()
        {
            var frm = Open<FrmRateSet>();
            TestEnv.Ui(() =>
            {
                frm.Modify();
                TextEdit site = F<TextEdit>(frm, "txt_Site_RADIO1");
                TestEnv.Messages.Clear();
                foreach (string wrong in new[] { "abc", "0", "12" })
                {
                    site.Text = wrong;
                    Call(frm, "txt_Site_RADIO1_Leave", site, EventArgs.Empty);
                    Assert.Equal("0.5", site.Text);
                }
                site.Text = "2";
                Call(frm, "txt_Site_RADIO1_Leave", site, EventArgs.Empty);
                Assert.Equal("2", site.Text);
                Assert.Equal(new[] { "输入寄件站点比率格式错误！", "输入寄件站点比率不能小于或等于0！", "输入寄件站点比率不能大于或等于10！" }, TestEnv.Messages.Take(3));
            });
        }

        [Fact]
        public void RateSet_ClosesOnTheToolbarsClose()
        {
            var frm = Open<FrmRateSet>();
            TestEnv.Ui(() =>
            {
                ToolStrip bar = TestEnv.Main.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip) && !(t is StatusStrip));
                bar.Items["btnExit"].PerformClick();
                Assert.True(frm.IsDisposed);
            });
        }
    }
}
