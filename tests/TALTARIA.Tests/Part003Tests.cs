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
    /// Part 003 (base data): its screens opened from the menu as 总部's user ZB001, their queries, saves, buttons and
    /// checks against the stand-in server (rows of seed.003.json).
    /// </summary>
    public class Part003Tests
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

        /// <summary>A toolbar job of the screen, run as the main window runs it.</summary>
        static void Job(BaseFrm frm, Action<BaseFrm> job)
        {
            BaseFrm.Istool = true;
            job(frm);
        }

        /// <summary>Types a value into an editor and leaves it, as a user does (leaving writes a bound value back).</summary>
        static void Type(Control editor, string text)
        {
            editor.Focus();
            editor.Text = text;
            editor.Parent.SelectNextControl(editor, true, true, true, true);
            foreach (Binding b in editor.DataBindings) b.WriteValue();
        }

        /// <summary>Clicks the row whose column holds the value, as a user picks a row.</summary>
        static void Pick(GridView view, string column, string value)
        {
            view.FocusedRowHandle = Col(view, column).ToList().IndexOf(value);
            view.SelectRow(view.FocusedRowHandle);
        }

        /// <summary>Save as the toolbar runs it.</summary>
        static void Save(BaseFrm frm, GridView gv)
        {
            Job(frm, f => f.Save());
        }

        /// <summary>Add, type the editors (name, value pairs), Save; returns the messages shown.</summary>
        static List<string> AddSave(BaseFrm frm, GridView gv, params string[] editors)
        {
            Job(frm, f => f.Add());
            for (int i = 0; i < editors.Length; i += 2) Type(F<Control>(frm, editors[i]), editors[i + 1]);
            Save(frm, gv);
            return TestEnv.Messages.ToList();
        }

        /// <summary>Picks the row (column = value), Modify, types the editors, Save.</summary>
        static List<string> ModifySave(BaseFrm frm, GridView gv, string column, string value, params string[] editors)
        {
            Job(frm, f => f.Serach());
            Pick(gv, column, value);
            Job(frm, f => f.Modify());
            for (int i = 0; i < editors.Length; i += 2) Type(F<Control>(frm, editors[i]), editors[i + 1]);
            Save(frm, gv);
            return TestEnv.Messages.ToList();
        }

        /// <summary>Picks the row (column = value), Delete (answered OK), Save.</summary>
        static List<string> DeleteSave(BaseFrm frm, GridView gv, string column, string value)
        {
            Job(frm, f => f.Serach());
            Pick(gv, column, value);
            Job(frm, f => f.Delete());
            Assert.DoesNotContain(value, Col(gv, column));
            Job(frm, f => f.Save());
            return TestEnv.Messages.ToList();
        }

        /// <summary>An Excel file with the given sheet, read by the screen's import dialog as a user would choose it.</summary>
        static bool ImportFile(Form f, DataTable sheet, GridView gv)
        {
            if (!(f is FrmExcelImport)) return false;
            string file = Path.Combine(TestEnv.Dir, Guid.NewGuid().ToString("N") + ".xls");
            DataTable columns = new DataTable();
            columns.Columns.Add("Name");
            columns.Columns.Add("Caption");
            foreach (DataColumn c in sheet.Columns) columns.Rows.Add(c.ColumnName, gv.Columns[c.ColumnName].Caption);
            Assert.True(ExcelHelper.ExportDataTableToExcel(file, sheet, "Sheet1", columns, null));
            DataTable sheets = F<DataTable>(f, "dt_sheet");
            typeof(FrmExcelImport).GetField("ds_shorder", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, ExcelHelper.ImportDataSetFromExcel(file, ref sheets));
            ComboBoxEdit cb = F<ComboBoxEdit>(f, "cb_sheet");
            foreach (DataRow r in sheets.Rows) cb.Properties.Items.Add(r["NAME"].ToString());
            cb.SelectedIndex = 0;
            Click(f, "btn_Import_Click");
            return true;
        }

        /// <summary>Runs the screen's Export and writes the rows its export dialog offers to an Excel file; returns the
        /// number of rows read back from that file.</summary>
        static int ExportRows(BaseFrm frm)
        {
            string file = Path.Combine(TestEnv.Dir, Guid.NewGuid().ToString("N") + ".xls");
            WithDialog(f =>
            {
                if (!(f is FrmExportGrid)) return false;
                Click(f, "sbtn_SelectAll_Click");
                Assert.True(ExcelHelper.ExportDataTableToExcel(file, F<DataTable>(f, "dtInfo"), "table1", F<DataTable>(f, "dtChoices"), null));
                f.DialogResult = DialogResult.Cancel;
                return true;
            }, () => Job(frm, x => x.Export()));
            DataTable sheets = new DataTable();
            return ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0].Rows.Count;
        }

        static List<DataRow> Rows(GridView view) => Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).ToList();

        static string[] Col(GridView view, string column) => Rows(view).Select(r => r[column].ToString()).ToArray();

        /// <summary>Rows of a server table whose columns equal the given values.</summary>
        static DataTable Server(string table, params string[] pairs)
        {
            var dic = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) dic.Add(pairs[i], pairs[i + 1]);
            return TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY")).Tables[0]);
        }

        /// <summary>Runs the action while the given handler answers the modal dialogs it opens.</summary>
        /// <summary>Runs the job and returns the first dialog of type T it opens (closed again at once).</summary>
        static T Opened<T>(Action<BaseFrm> job, BaseFrm frm) where T : Form
        {
            T opened = null;
            WithDialog(f =>
            {
                if (!(f is T)) return false;
                opened = opened ?? (T)f;
                f.DialogResult = DialogResult.Cancel;
                return true;
            }, () => Job(frm, job));
            return opened;
        }

        static List<string> WithDialog(Func<Form, bool> handler, Action action)
        {
            TestEnv.OnDialog = handler;
            try { TestEnv.Ui(action); }
            finally { TestEnv.OnDialog = null; }
            return TestEnv.Messages.ToList();
        }

        static T Open<T>() where T : Form => TestEnv.Open<T>();

        [Fact]
        public void MenuOpensEveryScreenOfThePart()
        {
            TestEnv.Login();
            TestEnv.Ui(() =>
            {
                MenuStrip menu = TestEnv.Main.Controls.OfType<MenuStrip>().First();
                ToolStripMenuItem group = menu.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "基础资料");
                Assert.Equal(34, group.DropDownItems.Count);
                foreach (Form f in TestEnv.Main.MdiChildren) f.Close();
                var failed = new List<string>();
                foreach (ToolStripMenuItem item in group.DropDownItems)
                {
                    TestEnv.Messages.Clear();
                    item.PerformClick();
                    Form opened = TestEnv.Main.ActiveMdiChild;
                    if (((DataRow)item.Tag)["A_KEY"].ToString() != opened.GetType().FullName || opened.Text != item.Text || TestEnv.Messages.Count > 0)
                        failed.Add(item.Text + ": " + string.Join("|", TestEnv.Messages));
                    opened.Close();
                }
                Assert.Empty(failed);
            });
        }

        // ------------------------------------------------------------------ 网点管理

        [Fact]
        public void SiteManage_QueryFillsTheGridAndTheTree()
        {
            var frm = Open<FrmSiteManage>();
            TestEnv.Ui(() =>
            {
                GridView gv = F<GridView>(frm, "gv_Site");
                Assert.True(gv.RowCount >= 7);
                Type(F<CurButtonEdit>(frm, "cub_SUPERIOR_SITE"), "上海中心");
                Job(frm, f => f.Serach());
                Assert.Contains("上海浦东网点", Col(gv, "SITE_NAME"));
                Assert.Contains("上海闵行网点", Col(gv, "SITE_NAME"));
                Assert.All(Col(gv, "SUPERIOR_SITE"), x => Assert.Equal("上海中心", x));
                Assert.Equal(1, F<DevExpress.XtraTreeList.TreeList>(frm, "tree_Site").Nodes.Count);
            });
        }

        [Fact]
        public void SiteManage_DownFromAnEmptySiteBoxWalksTheRowsOneByOne()
        {
            var frm = Open<FrmSiteManage>();
            TestEnv.Ui(() =>
            {
                CurButtonEdit box = F<CurButtonEdit>(frm, "cub_SUPERIOR_SITE");
                box.Text = "";
                MethodInfo keyDown = typeof(CurButtonEdit).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                keyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.Down) });
                Assert.Same(box.SourceData.Rows[0], box.Result);
                keyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.Down) });
                Assert.Same(box.SourceData.Rows[1], box.Result);
            });
        }

        [Fact]
        public void SiteManage_AddSaveStoresTheSiteAndTheLocalSiteList()
        {
            var frm = Open<FrmSiteManage>();
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Add());
                Type(F<TextEdit>(frm, "txt_SE_CODE"), "600003");
                Type(F<TextEdit>(frm, "txt_SE_NAME"), "杭州滨江网点");
                Type(F<CurButtonEdit>(frm, "cbe_SE_BLSENAME"), "总部");
                Type(F<ComboBoxEdit>(frm, "cbx_TM_TYPENAME"), "一级网点");
                Type(F<CurButtonEdit>(frm, "cbe_SE_BLFENAME"), "华东财务中心");
                Type(F<CurButtonEdit>(frm, "cb_PE_NAME"), "浙江");
                Type(F<CurButtonEdit>(frm, "cb_DT_NAME"), "浙江片区");
                Type(F<CurButtonEdit>(frm, "cb_AA_NAME"), "杭州区域");
                Type(F<CurButtonEdit>(frm, "cb_CIY_NAME"), "杭州市");
                Job(frm, f => f.Save());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataTable site = Server("TAB_SITE", "SITE_NAME", "杭州滨江网点");
            Assert.Equal("600003", site.Rows[0]["SITE_CODE"].ToString());
            Assert.Equal("总部", site.Rows[0]["SUPERIOR_SITE"].ToString());
            Assert.Equal(1, TestEnv.Ui(() => new SQLiteBusiness().GetSqliteData("TAB_SITE", " and SITE_NAME = '杭州滨江网点'").Rows.Count));
        }

        [Fact]
        public void SiteManage_SaveRefusesASiteWithoutCode()
        {
            var frm = Open<FrmSiteManage>();
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Add());
                Type(F<TextEdit>(frm, "txt_SE_NAME"), "无编号网点");
                Job(frm, f => f.Save());
                Assert.Contains("网点编号不能为空！", TestEnv.Messages);
                Assert.False(BaseFrm.Istool);
                Job(frm, f => f.Revocation());
            });
            Assert.Equal(0, Server("TAB_SITE", "SITE_NAME", "无编号网点").Rows.Count);
        }

        [Fact]
        public void SiteManage_ModifySaveStoresTheChangeButNotOfTheOwnSite()
        {
            var frm = Open<FrmSiteManage>();
            TestEnv.Ui(() =>
            {
                GridView gv = F<GridView>(frm, "gv_Site");
                Pick(gv, "SITE_NAME", "总部");
                Job(frm, f => f.Modify());
                Assert.Contains("不能修改自身网点！", TestEnv.Messages);
                Type(F<TextEdit>(frm, "txt_SiteName"), "杭州中心");
                Job(frm, f => f.Serach());
                Pick(gv, "SITE_NAME", "杭州中心");
                Job(frm, f => f.Modify());
                Type(F<TextEdit>(frm, "txt_DEFAULT_SEND_PLACE"), "杭州西湖");
                Job(frm, f => f.Save());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow site = Server("TAB_SITE", "SITE_NAME", "杭州中心").Rows[0];
            Assert.Equal("杭州西湖", site["DEFAULT_SEND_PLACE"].ToString());
            Assert.Equal("总部管理员", site["MODIFIER"].ToString());
        }

        [Fact]
        public void SiteManage_DeleteSaveRemovesTheSite()
        {
            TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "saveTAB_TABLES", JsonConvertHelper.DicToTableJson(
                new Dictionary<string, string> { { "SITE_CODE", "900009" }, { "SITE_NAME", "待删网点" }, { "SUPERIOR_SITE", "总部" } }, "TAB_SITE_ADD")));
            var frm = Open<FrmSiteManage>();
            TestEnv.Ui(() =>
            {
                Type(F<TextEdit>(frm, "txt_SiteName"), "待删网点");
                Job(frm, f => f.Serach());
                GridView gv = F<GridView>(frm, "gv_Site");
                Pick(gv, "SITE_NAME", "待删网点");
                Job(frm, f => f.Delete());
                Assert.DoesNotContain("待删网点", Col(gv, "SITE_NAME"));
                Job(frm, f => f.Save());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal(0, Server("TAB_SITE", "SITE_NAME", "待删网点").Rows.Count);
        }

        [Fact]
        public void SiteManage_DetailButtonEditsTheFocusedSiteWhileModifying()
        {
            var frm = Open<FrmSiteManage>();
            WithDialog(d =>
            {
                if (!(d is FrmSiteManageOpa)) return false;
                Type(F<TextEdit>(d, "txt_SE_FAX"), "0571-99999999");
                Click(d, "sb_Save_Click");
                return true;
            }, () =>
            {
                GridView gv = F<GridView>(frm, "gv_Site");
                Type(F<TextEdit>(frm, "txt_SiteName"), "杭州中心");
                Job(frm, f => f.Serach());
                Pick(gv, "SITE_NAME", "杭州中心");
                Job(frm, f => f.Modify());
                Click(frm, "sb_Detail_Click");
                Assert.Equal("0571-99999999", gv.GetFocusedDataRow()["FAX"].ToString());
                Job(frm, f => f.Save());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("0571-99999999", Server("TAB_SITE", "SITE_NAME", "杭州中心").Rows[0]["FAX"].ToString());
        }

        [Fact]
        public void SiteManage_JoinUnitsAreTheFinanceCentersEmployeesInTheUsersTree()
        {
            var frm = TestEnv.Open<FrmSiteManage>("CW001");
            TestEnv.Ui(() => Assert.Equal(new[] { "CW001" }, F<CurButtonEdit>(frm, "cur_JOIN_EMPLOYEE_NAME").SourceData.Rows.Cast<DataRow>().Select(r => r["EMPLOYEE_CODE"].ToString())));
            frm = Open<FrmSiteManage>();
            TestEnv.Ui(() =>
            {
                string[] codes = F<CurButtonEdit>(frm, "cur_JOIN_EMPLOYEE_NAME").SourceData.Rows.Cast<DataRow>().Select(r => r["EMPLOYEE_CODE"].ToString()).ToArray();
                Assert.Contains("CW001", codes);
                Assert.Contains("000001002", codes);
                Assert.DoesNotContain("ZX001", codes);
            });
        }

        // ------------------------------------------------------------------ 仓库管理

        [Fact]
        public void Warehouse_QueryAddModifyDeleteRoundTrip()
        {
            var frm = Open<FrmWarehouseManage>();
            GridView gv = F<GridView>(frm, "gv_WAREHOUSE");
            TestEnv.Ui(() =>
            {
                Assert.True(gv.RowCount >= 3);
                Job(frm, f => f.Add());
                Type(F<TextEdit>(frm, "txt_WH_CODE"), "WH09");
                Type(F<TextEdit>(frm, "txt_WH_NAME"), "宁波仓");
                Job(frm, f => f.Save());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("宁波仓", Server("TAB_WAREHOUSE", "WH_CODE", "WH09").Rows[0]["WH_NAME"].ToString());
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Serach());
                Pick(gv, "WH_CODE", "WH01");
                Job(frm, f => f.Modify());
                Type(F<TextEdit>(frm, "txt_WH_NAME"), "上海总仓");
                Job(frm, f => f.Save());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("上海总仓", Server("TAB_WAREHOUSE", "WH_CODE", "WH01").Rows[0]["WH_NAME"].ToString());
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Serach());
                Pick(gv, "WH_CODE", "WH09");
                Job(frm, f => f.Delete());
                Job(frm, f => f.Save());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal(0, Server("TAB_WAREHOUSE", "WH_CODE", "WH09").Rows.Count);
        }

        [Fact]
        public void Warehouse_SaveRefusesAnEmptyNameAndRevocationDropsTheRow()
        {
            var frm = Open<FrmWarehouseManage>();
            GridView gv = F<GridView>(frm, "gv_WAREHOUSE");
            TestEnv.Ui(() =>
            {
                int before = gv.RowCount;
                    Job(frm, f => f.Add());
                Type(F<TextEdit>(frm, "txt_WH_CODE"), "WH08");
                Job(frm, f => f.Save());
                Assert.Contains("仓库名称不能为空！", TestEnv.Messages);
                Job(frm, f => f.Revocation());
                Assert.Equal(before, gv.RowCount);
            });
            Assert.Equal(0, Server("TAB_WAREHOUSE", "WH_CODE", "WH08").Rows.Count);
        }

        // ------------------------------------------------------------------ 部门管理

        [Fact]
        public void Department_QueryAddModifyDeleteRoundTrip()
        {
            var frm = Open<FrmBaseDepartmentManage>();
            GridView gv = F<GridView>(frm, "gv_Department");
            TestEnv.Ui(() =>
            {
                Assert.True(gv.RowCount >= 5);
                Assert.Contains("保存成功！", AddSave(frm, gv, "txt_DEPT_CODE", "06", "txt_DEPT_NAME", "法务部"));
                Assert.Contains("保存成功！", ModifySave(frm, gv, "DEPT_NAME", "运营部", "txt_DEPT_CODE", "14"));
            });
            Assert.Equal("06", Server("TAB_DEPT", "DEPT_NAME", "法务部").Rows[0]["DEPT_CODE"].ToString());
            Assert.Equal("14", Server("TAB_DEPT", "DEPT_NAME", "运营部").Rows[0]["DEPT_CODE"].ToString());
            TestEnv.Ui(() => Assert.Contains("保存成功！", DeleteSave(frm, gv, "DEPT_NAME", "法务部")));
            Assert.Equal(0, Server("TAB_DEPT", "DEPT_NAME", "法务部").Rows.Count);
        }

        [Fact]
        public void Department_SaveRefusesAnEmptyCodeAndAnUnchangedGrid()
        {
            var frm = Open<FrmBaseDepartmentManage>();
            GridView gv = F<GridView>(frm, "gv_Department");
            TestEnv.Ui(() =>
            {
                Assert.Contains("部门编号不能为空", AddSave(frm, gv, "txt_DEPT_NAME", "无编号部"));
                Job(frm, f => f.Revocation());
                Job(frm, f => f.Save());
                Assert.Contains("没有改变任何数据,因此不需要保存！", TestEnv.Messages);
            });
        }

        // ------------------------------------------------------------------ 职位管理

        [Fact]
        public void Post_QueryAddModifyDeleteRoundTrip()
        {
            var frm = Open<FrmBasePostManage>();
            GridView gv = F<GridView>(frm, "gv_Post");
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "经理", "客服专员", "仓管员" }, Col(gv, "POST_NAME"));
                Assert.Contains("保存成功！", AddSave(frm, gv, "txt_PostName", "司机", "txt_Remark", "干线"));
                Assert.Contains("保存成功！", ModifySave(frm, gv, "POST_NAME", "客服专员", "txt_Remark", "夜班"));
                Assert.Contains("保存成功！", DeleteSave(frm, gv, "POST_NAME", "仓管员"));
                Type(F<TextEdit>(frm, "txt_name"), "司机");
                Job(frm, f => f.Serach());
                Assert.Equal(new[] { "司机" }, Col(gv, "POST_NAME"));
            });
            Assert.Equal("干线", Server("TAB_POST", "POST_NAME", "司机").Rows[0]["POST_REMARK"].ToString());
            Assert.Equal("夜班", Server("TAB_POST", "POST_NAME", "客服专员").Rows[0]["POST_REMARK"].ToString());
            Assert.Equal(0, Server("TAB_POST", "POST_NAME", "仓管员").Rows.Count);
        }

        [Fact]
        public void Post_SaveRefusesAnEmptyName()
        {
            var frm = Open<FrmBasePostManage>();
            TestEnv.Ui(() =>
            {
                Assert.Contains("职位名称不能为空", AddSave(frm, F<GridView>(frm, "gv_Post"), "txt_Remark", "无名称"));
                Assert.False(BaseFrm.Istool);
                Job(frm, f => f.Revocation());
            });
            Assert.Equal(0, Server("TAB_POST", "POST_REMARK", "无名称").Rows.Count);
        }

        // ------------------------------------------------------------------ 客户管理

        [Fact]
        public void Customer_QueryShowsTheSiteCustomersOrAlsoThoseOfItsSubsitesAndExportWritesThem()
        {
            var frm = TestEnv.Open<FrmCustomerManage>("ZX001");
            GridView gv = F<GridView>(frm, "gv_Customer");
            int rows = TestEnv.Ui(() =>
            {
                Assert.Contains("C300001", Col(gv, "CUSTOMER_CODE"));
                Assert.All(Col(gv, "CUSTOMER_OWNER_SITE"), x => Assert.Equal("上海中心", x));
                F<CheckEdit>(frm, "ck_NextSite").Checked = true;
                Job(frm, f => f.Serach());
                Assert.Subset(new HashSet<string>(Col(gv, "CUSTOMER_CODE")), new HashSet<string> { "C300001", "C400001", "C500001" });
                Assert.DoesNotContain("C000001", Col(gv, "CUSTOMER_CODE"));
                return gv.RowCount;
            });
            Assert.Equal(rows, ExportRows(frm));
        }

        [Fact]
        public void Customer_QueryFindsTheCustomerOfTheTypedCodeOrName()
        {
            var frm = Open<FrmCustomerManage>();
            GridView gv = F<GridView>(frm, "gv_Customer");
            TestEnv.Ui(() =>
            {
                F<TextEdit>(frm, "txt_CUSTOMER_CODE").Text = "C000002";
                Job(frm, f => f.Serach());
                Assert.Equal(new[] { "C000002" }, Col(gv, "CUSTOMER_CODE"));
                F<TextEdit>(frm, "txt_CUSTOMER_CODE").Text = "";
                F<TextEdit>(frm, "txt_CUSTOMER_NAME").Text = "总部散客";
                Job(frm, f => f.Serach());
                Assert.Equal(new[] { "C000003" }, Col(gv, "CUSTOMER_CODE"));
            });
        }

        [Fact]
        public void Customer_AddSaveStoresTheCustomerAndModifyDeleteFollow()
        {
            var frm = Open<FrmCustomerManage>();
            GridView gv = F<GridView>(frm, "gv_Customer");
            TestEnv.Ui(() =>
            {
                Assert.Contains("客户简称不能为空！", AddSave(frm, gv, "cbe_CUSTOMER_OWNER_SITE1", "总部"));
                Job(frm, f => f.Revocation());
                Assert.Contains("保存成功！", AddSave(frm, gv, "cbe_CUSTOMER_OWNER_SITE1", "总部", "txt_CUSTOMER_NAME1", "新增测试客户", "cbe_CUSTOMER_BALANCE_MODE1", "现付"));
            });
            DataRow added = Server("TAB_CUSTOMER", "CUSTOMER_NAME", "新增测试客户").Rows[0];
            Assert.Equal("总部", added["CUSTOMER_OWNER_SITE"].ToString());
            Assert.Matches("^000001[0-9]{4}$", added["CUSTOMER_CODE"].ToString());
            TestEnv.Ui(() => Assert.Contains("保存成功！", ModifySave(frm, gv, "CUSTOMER_CODE", "C000003", "txt_CUSTOMER_LINKMAN", "吴先生")));
            Assert.Equal("吴先生", Server("TAB_CUSTOMER", "CUSTOMER_CODE", "C000003").Rows[0]["CUSTOMER_LINKMAN"].ToString());
            // a province chosen in the form's box is saved (leaving the box resets the city, not the province)
            TestEnv.Ui(() => Assert.Contains("保存成功！", ModifySave(frm, gv, "CUSTOMER_CODE", "C000003", "cbe_PROV", "浙江")));
            Assert.Equal("浙江", Server("TAB_CUSTOMER", "CUSTOMER_CODE", "C000003").Rows[0]["PROV"].ToString());
            TestEnv.Ui(() => Assert.Contains("保存成功！", DeleteSave(frm, gv, "CUSTOMER_NAME", "新增测试客户")));
            Assert.Equal(0, Server("TAB_CUSTOMER", "CUSTOMER_NAME", "新增测试客户").Rows.Count);
        }

        /// <summary>A site's new customer takes the code after the site's highest one, so two new customers in a
        /// row get different codes and both save.</summary>
        [Fact]
        public void Customer_TwoNewCustomersOfASiteGetTheirOwnCodes()
        {
            var frm = TestEnv.Open<FrmCustomerManage>("WD001");
            GridView gv = F<GridView>(frm, "gv_Customer");
            foreach (string name in new[] { "流程C客户甲", "流程C客户乙" })
                TestEnv.Ui(() => Assert.Contains("保存成功！", AddSave(frm, gv, "txt_CUSTOMER_NAME1", name, "cbe_CUSTOMER_BALANCE_MODE1", "现付")));
            string[] codes = new[] { "流程C客户甲", "流程C客户乙" }.Select(n => Server("TAB_CUSTOMER", "CUSTOMER_NAME", n).Rows.Cast<DataRow>().Single()["CUSTOMER_CODE"].ToString()).ToArray();
            Assert.Matches("^400001[0-9]{4}$", codes[0]);
            Assert.Equal(long.Parse(codes[0]) + 1, long.Parse(codes[1]));
        }

        /// <summary>最低手续费 and 代收货款手续费率 show the customer's values and a new customer keeps them.</summary>
        [Fact]
        public void Customer_LowestFeeAndCodRateShowInThePanelAndAreKept()
        {
            var frm = Open<FrmCustomerManage>();
            GridView gv = F<GridView>(frm, "gv_Customer");
            TestEnv.Ui(() =>
            {
                Pick(gv, "CUSTOMER_CODE", "C000002");
                Assert.Equal("100", F<TextEdit>(frm, "txt_LOW_MONEY").Text);
                Assert.Equal("0.01", F<TextEdit>(frm, "txt_GOODS_RATE").Text);
                Assert.Contains("保存成功！", AddSave(frm, gv, "txt_CUSTOMER_NAME1", "手续费客户", "cbe_CUSTOMER_BALANCE_MODE1", "现付", "txt_LOW_MONEY", "125"));
                Job(frm, f => f.Serach());
                Pick(gv, "CUSTOMER_NAME", "手续费客户");
                Assert.Equal("125", F<TextEdit>(frm, "txt_LOW_MONEY").Text);
            });
            Assert.Equal("125", Server("TAB_CUSTOMER", "CUSTOMER_NAME", "手续费客户").Rows[0]["LOW_MONEY"].ToString());
        }

        [Fact]
        public void Customer_SaveRefusingAnEmptySettlementTypeKeepsTheEditOpen()
        {
            var frm = Open<FrmCustomerManage>();
            GridView gv = F<GridView>(frm, "gv_Customer");
            TestEnv.Ui(() =>
            {
                Assert.Contains("结算类型不能为空！", ModifySave(frm, gv, "CUSTOMER_CODE", "C000001"));
                Assert.False(BaseFrm.Istool);
                Job(frm, f => f.Revocation());
            });
        }

        [Fact]
        public void Customer_ImportReadsTheSheetAndChecksItsRows()
        {
            var frm = Open<FrmCustomerManage>();
            GridView gv = F<GridView>(frm, "gv_Customer");
            DataTable sheet = new DataTable();
            foreach (string c in new[] { "CUSTOMER_OWNER_SITE", "CUSTOMER_CODE", "CUSTOMER_NAME", "CUSTOMER_BALANCE_MODE", "BL_OPEN", "BL_VIP", "BL_BACK", "BL_AUDIT", "BL_NET" }) sheet.Columns.Add(c);
            sheet.Rows.Add("总部", "0000019001", "导入客户甲", "现付", "已选择", "", "", "", "");
            sheet.Rows.Add("总部", "0000019002", "", "现付", "", "", "", "", "");
            sheet.Rows.Add("不存在网点", "0000019003", "导入客户丙", "现付", "", "", "", "", "");
            List<string> messages = WithDialog(f => ImportFile(f, sheet, gv), () => Job(frm, x => x.Import()));
            Assert.Contains(messages, m => m.Contains("行号2：客户名称不能为空！") && m.Contains("行号3：的所属网点不存在！"));
            TestEnv.Ui(() =>
            {
                Assert.Contains("导入客户甲", Col(gv, "CUSTOMER_NAME"));
                Assert.DoesNotContain("导入客户丙", Col(gv, "CUSTOMER_NAME"));
                Job(frm, f => f.Save());
            });
            DataRow imported = Server("TAB_CUSTOMER", "CUSTOMER_NAME", "导入客户甲").Rows[0];
            Assert.Equal("1", imported["BL_OPEN"].ToString());
        }

        // ------------------------------------------------------------------ 网点对应目的地 / 目的地资料查询

        [Fact]
        public void Destination_QueryAddModifyDeleteRoundTrip()
        {
            var frm = Open<FrmDestinationManage>();
            GridView gv = F<GridView>(frm, "gv_Destination");
            TestEnv.Ui(() =>
            {
                Assert.True(gv.RowCount >= 3);
                Assert.True(F<DevExpress.XtraTreeList.TreeList>(frm, "tree_Site").Nodes.Count > 0);
                // with the grid sorted, a destination picked in the tree focuses its own row
                var tree = F<DevExpress.XtraTreeList.TreeList>(frm, "tree_Site");
                gv.Columns["DESTINATION_CODE"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                tree.FocusedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal(tree.FocusedNode.GetValue(0).ToString(), gv.GetFocusedDataRow()["DESTINATION_NAME"].ToString());
                gv.ClearSorting();
                Assert.Contains("保存成功！", AddSave(frm, gv, "txt_DESTINATION_CODE1", "02104", "txt_DESTINATION_NAME1", "松江", "cbe_SITE_NAME1", "上海闵行网点", "cbe_QUOTE_DISTRICT", "华东"));
            });
            Assert.Equal("上海闵行网点", Server("TAB_DESTINATION", "DESTINATION_CODE", "02104").Rows[0]["SITE_NAME"].ToString());
            TestEnv.Ui(() => Assert.Contains("保存成功！", ModifySave(frm, gv, "DESTINATION_CODE", "02103", "mme_REMARK", "闵行全境")));
            Assert.Equal("闵行全境", Server("TAB_DESTINATION", "DESTINATION_CODE", "02103").Rows[0]["REMARK"].ToString());
            TestEnv.Ui(() => Assert.Contains("保存成功！", DeleteSave(frm, gv, "DESTINATION_CODE", "02104")));
            Assert.Equal(0, Server("TAB_DESTINATION", "DESTINATION_CODE", "02104").Rows.Count);
        }

        // ------------------------------------------------------------------ 地点管理

        [Fact]
        public void Location_EachTabQueriesItsTableAndTheProvinceTabSaves()
        {
            var frm = Open<FrmLocationManage>();
            GridView gv = F<GridView>(frm, "gv_Area");
            TestEnv.Ui(() =>
            {
                Assert.Contains("浙江", Col(gv, "AREA_NAME"));
                Assert.Contains("省份名称不能为空！", AddSave(frm, gv));
                Job(frm, f => f.Revocation());
                Assert.Contains("保存成功！", AddSave(frm, gv, "txt_AREA_NAME", "湖北"));
                var tab = F<DevExpress.XtraTab.XtraTabControl>(frm, "tabInfo");
                tab.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(frm, "City_Manage");
                Job(frm, f => f.Serach());
                Assert.Contains("杭州市", Col(F<GridView>(frm, "gv_City"), "CITY_NAME"));
                tab.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(frm, "Town_Manage");
                Job(frm, f => f.Serach());
                Assert.Contains("西湖区", Col(F<GridView>(frm, "gv_Town"), "TOWN_NAME"));
                tab.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(frm, "Area_Manage");
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm1);
            });
            Assert.Equal(1, Server("TAB_AREA", "AREA_NAME", "湖北").Rows.Count);
            TestEnv.Ui(() => Assert.Contains("保存成功！", DeleteSave(frm, gv, "AREA_NAME", "湖北")));
            Assert.Equal(0, Server("TAB_AREA", "AREA_NAME", "湖北").Rows.Count);
        }

        // ------------------------------------------------------------------ 其它资料

        [Fact]
        public void OtherData_EachTabQueriesItsTableAndSavesItsRows()
        {
            var frm = Open<FrmOtherData>();
            var tab = F<DevExpress.XtraTab.XtraTabControl>(frm, "tabInfo");
            TestEnv.Ui(() =>
            {
                Assert.Contains("普通件", Col(F<GridView>(frm, "gv_Class"), "CLASS_NAME"));
                tab.SelectedTabPage = tab.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().First(p => p.Name == "班次");
                GridView gv = F<GridView>(frm, "gv_Class1");
                Assert.Contains("早班", Col(gv, "CLASS_NAME"));
                Assert.Contains("保存成功！", AddSave(frm, gv, "txt_CLASS_CODE1", "09", "txt_CLASS_NAME1", "夜班"));
            });
            Assert.Equal("夜班", Server("TAB_CLASS1", "CLASS_CODE", "09").Rows[0]["CLASS_NAME"].ToString());
            TestEnv.Ui(() =>
            {
                GridView gv = F<GridView>(frm, "gv_Class1");
                Assert.Contains("保存成功！", ModifySave(frm, gv, "CLASS_CODE", "02", "txt_CLASS_NAME1", "午班"));
                Assert.Contains("保存成功！", DeleteSave(frm, gv, "CLASS_CODE", "09"));
            });
            Assert.Equal("午班", Server("TAB_CLASS1", "CLASS_CODE", "02").Rows[0]["CLASS_NAME"].ToString());
            Assert.Equal(0, Server("TAB_CLASS1", "CLASS_CODE", "09").Rows.Count);
            TestEnv.Ui(() =>
            {
                tab.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(frm, "罚款类型");
                Assert.Contains("保存成功！", AddSave(frm, F<GridView>(frm, "gv_AMERCE_TYPE"), "txt_TYPE_CODE5", "09", "txt_TYPE_NAME5", "丢件罚款", "cbe_CENTER_NAME5", "上海中心"));
            });
            DateTime.ParseExact(Server("TAB_AMERCE_TYPE", "TYPE_CODE", "09").Rows[0]["CREATE_DATE"].ToString(), "yyyy-MM-dd HH:mm:ss", null);
        }

        [Fact]
        public void OtherData_SaveRefusesAnEmptyName()
        {
            var frm = Open<FrmOtherData>();
            TestEnv.Ui(() =>
            {
                GridView gv = F<GridView>(frm, "gv_Class");
                List<string> messages = AddSave(frm, gv, "txt_CLASS_CODE", "09");
                Assert.Contains(messages, m => m.Contains("不能为空"));
                Job(frm, f => f.Revocation());
            });
            Assert.Equal(0, Server("TAB_CLASS", "CLASS_CODE", "09").Rows.Count);
        }

        // ------------------------------------------------------------------ 干线档案 / 干线档案查询 / 干线运营费用表

        [Fact]
        public void Bus_VindicateAddModifyDeleteAndQueryScreenShowsTheTrucks()
        {
            var frm = Open<FrmBusVindicate>();
            GridView gv = F<GridView>(frm, "gv_Summary");
            TestEnv.Ui(() =>
            {
                Assert.Contains("班车编号不能为空！", AddSave(frm, gv, "txt_TRUCK_NAME", "沪苏干线"));
                Job(frm, f => f.Revocation());
                Assert.Contains("保存成功！", AddSave(frm, gv, "txt_CARD_NO", "T009", "txt_TRUCK_NAME", "沪苏干线", "txt_TRUCK_NUMBER", "沪C11111", "txt_SUPERIOR_SITE", "上海中心"));
                Assert.Contains("保存成功！", ModifySave(frm, gv, "CARD_NO", "T001", "txt_DRIVER", "郑十"));
            });
            Assert.Equal("沪苏干线", Server("TAB_TRUCK_SECOND_MANAGE", "CARD_NO", "T009").Rows[0]["TRUCK_NAME"].ToString());
            Assert.Equal("郑十", Server("TAB_TRUCK_SECOND_MANAGE", "CARD_NO", "T001").Rows[0]["DRIVER"].ToString());
            TestEnv.Ui(() => Assert.Contains("保存成功！", DeleteSave(frm, gv, "CARD_NO", "T009")));
            Assert.Equal(0, Server("TAB_TRUCK_SECOND_MANAGE", "CARD_NO", "T009").Rows.Count);
            var query = Open<FrmBusVindicateQuery>();
            TestEnv.Ui(() =>
            {
                Job(query, f => f.Serach());
                Assert.Contains("沪杭干线", Col(F<GridView>(query, "gv_Summary"), "TRUCK_NAME"));
            });
            Assert.True(ExportRows(query) >= 2);
        }

        [Fact]
        public void Bus_OperateFeeAddModifyDelete()
        {
            var frm = Open<FrmBusOperateFeeManage>();
            GridView gv = F<GridView>(frm, "gv_SummaryView");
            TestEnv.Ui(() =>
            {
                Assert.True(gv.RowCount >= 2);
                Assert.Contains("车牌不能为空！", AddSave(frm, gv, "txt_TRUCK_NAME", "沪苏干线"));
                Job(frm, f => f.Revocation());
                Assert.Contains("保存成功！", AddSave(frm, gv, "txt_TRUCK_NUMBER", "沪C11111", "txt_TRUCK_NAME", "沪苏干线", "cbe_OWNER_SITE", "上海中心"));
                Assert.Contains("保存成功！", ModifySave(frm, gv, "TRUCK_NUMBER", "沪A12345", "txt_REMARK", "旺季"));
            });
            Assert.Equal(1, Server("TAB_TRUCK_FEE", "TRUCK_NUMBER", "沪C11111").Rows.Count);
            Assert.Equal("旺季", Server("TAB_TRUCK_FEE", "TRUCK_NUMBER", "沪A12345").Rows[0]["REMARK"].ToString());
            TestEnv.Ui(() => Assert.Contains("保存成功！", DeleteSave(frm, gv, "TRUCK_NUMBER", "沪C11111")));
            Assert.Equal(0, Server("TAB_TRUCK_FEE", "TRUCK_NUMBER", "沪C11111").Rows.Count);
        }

        // ------------------------------------------------------------------ 结算类型管理

        [Fact]
        public void ClearingType_AddSaveStoresTheTypeAndRefusesAnEmptyName()
        {
            var frm = Open<FrmClearingTypeManage>();
            GridView gv = F<GridView>(frm, "gv_BalanceType");
            TestEnv.Ui(() =>
            {
                Assert.Contains("运费", Col(gv, "BALANCE_TYPE"));
                Assert.Contains("类型名称不能为空！", AddSave(frm, gv, "txt_BALANCE_CODE", "09", "txt_SUM_NAME", "保证金"));
                Job(frm, f => f.Revocation());
                Assert.Contains("保存成功！", AddSave(frm, gv, "txt_BALANCE_CODE", "09", "txt_BALANCE_TYPE", "保证金", "txt_SUM_NAME", "保证金"));
            });
            Assert.Equal("09", Server("TAB_BALANCE_TYPE", "BALANCE_TYPE", "保证金").Rows[0]["BALANCE_CODE"].ToString());
        }

        // ------------------------------------------------------------------ 网点资料查询 / 目的地资料查询

        [Fact]
        public void SiteQuery_QueryExportAndBarcodePrintOfTheLoginSiteAndTheSitesUnderIt()
        {
            var frm = TestEnv.Open<FrmSiteQuery>("ZX001");
            GridView gv = F<GridView>(frm, "gv_Site");
            int rows = TestEnv.Ui(() =>
            {
                Job(frm, f => f.Serach());
                Assert.Subset(new HashSet<string>(Col(gv, "SITE_NAME")), new HashSet<string> { "上海中心", "上海浦东网点", "上海张江网点", "上海闵行网点" });
                Assert.DoesNotContain("杭州中心", Col(gv, "SITE_NAME"));
                Assert.DoesNotContain("总部", Col(gv, "SITE_NAME"));
                Click(frm, "sb_Print_Click");
                Assert.Contains("没有可需要打印的行！", TestEnv.Messages);
                return gv.RowCount;
            });
            Assert.Equal(rows, ExportRows(frm));
            int printed = -1;
            WithDialog(d =>
            {
                DataGridView rows = d.Controls.OfType<DataGridView>().FirstOrDefault();
                if (rows == null) return false;
                printed = rows.RowCount;
                d.DialogResult = DialogResult.Cancel;
                return true;
            }, () =>
            {
                F<CheckEdit>(frm, "ck_AllOrNotAll").Checked = true;
                Click(frm, "sb_Print_Click");
            });
            Assert.Equal((rows + 2) / 3, printed);   // three sites a row
        }

        [Fact]
        public void NetworkQuery_QueryFindsTheSitesOfTheCodeTheStateAndTheTypes()
        {
            var frm = Open<FrmNetworkQuery>();
            GridView gv = F<GridView>(frm, "gv_Site");
            TestEnv.Ui(() =>
            {
                Assert.Contains("上海张江网点", Col(gv, "SITE_NAME"));
                Assert.Equal("6222021001400001", Rows(gv).Single(r => r["SITE_NAME"].ToString() == "上海浦东网点")["FINANCIAL_ACCOUNT"].ToString());
                F<ComboBoxEdit>(frm, "cbx_BL_NOT_INPUT").Text = "未启用";
                Job(frm, f => f.Serach());
                // BL_NOT_INPUT = 1 (a site that 网点管理 adds with 允许不入库, 1.0, is one too)
                Assert.Contains("杭州西湖网点", Col(gv, "SITE_NAME"));
                Assert.DoesNotContain("上海浦东网点", Col(gv, "SITE_NAME"));
                F<ComboBoxEdit>(frm, "cbx_BL_NOT_INPUT").Text = "已启用";
                F<CheckEdit>(frm, "checkEdit3").Checked = false;
                Job(frm, f => f.Serach());
                Assert.Contains("上海浦东网点", Col(gv, "SITE_NAME"));
                Assert.DoesNotContain("杭州西湖网点", Col(gv, "SITE_NAME"));
                Assert.DoesNotContain("二级网点", Col(gv, "TYPE"));
                F<TextEdit>(frm, "txt_SITE_CODE").Text = "400001";
                Job(frm, f => f.Serach());
                Assert.Equal(new[] { "上海浦东网点" }, Col(gv, "SITE_NAME"));
                Call(frm, "tree_Site_KeyUp", null, new KeyEventArgs(Keys.Left));    // no 总部 found: the tree is empty
                Assert.Empty(TestEnv.Messages);
            });
        }

        [Fact]
        public void DestinationQuery_QueryExportAndPrintOfTheTickedRows()
        {
            var frm = Open<FrmDestinationQuery>();
            GridView gv = F<GridView>(frm, "gv_Destination");
            TestEnv.Ui(() =>
            {
                Type(F<CurButtonEdit>(frm, "cbe_SITE_NAME"), "上海张江网点");
                Job(frm, f => f.Serach());
                Assert.Contains("张江", Col(gv, "DESTINATION_NAME"));
                Assert.All(Col(gv, "SITE_NAME"), x => Assert.Equal("上海张江网点", x));
                Click(frm, "sb_Print_Click");
                Assert.NotEmpty(TestEnv.Messages);
            });
            int shown = TestEnv.Ui(() => gv.RowCount);
            Assert.Equal(shown, ExportRows(frm));
            int printed = -1;
            WithDialog(d =>
            {
                DataGridView rows = d.Controls.OfType<DataGridView>().FirstOrDefault();
                if (rows == null) return false;
                printed = rows.RowCount;
                d.DialogResult = DialogResult.Cancel;
                return true;
            }, () =>
            {
                F<CheckEdit>(frm, "ck_AllOrNotAll").Checked = true;
                Click(frm, "sb_Print_Click");
            });
            Assert.Equal((shown + 2) / 3, printed);
        }

        [Fact]
        public void DestinationQuery_EmptyQuoteDistrictKeepsTheDestinationsWithoutOne()
        {
            var frm = Open<FrmDestinationQuery>();
            GridView gv = F<GridView>(frm, "gv_Destination");
            TestEnv.Ui(() =>
            {
                // 上海张江网点's 张江 (seed.003) is quoted in 华东, 上海张江 (seed.004) in no district
                Type(F<CurButtonEdit>(frm, "cbe_SITE_NAME"), "上海张江网点");
                F<CheckEdit>(frm, "ck_QUOTE_DISTRICT").Checked = true;
                Job(frm, f => f.Serach());
                Assert.Equal(new[] { "上海张江" }, Col(gv, "DESTINATION_NAME"));
            });
        }


        // ------------------------------------------------------------------ 角色权限管理 / 欠费角色权限管理 / 界面管理: the menu follows

        static string[] MenuItems(string user)
        {
            TestEnv.Login(user);
            return TestEnv.Ui(() => TestEnv.Main.Controls.OfType<MenuStrip>().First().Items.OfType<ToolStripMenuItem>()
                .SelectMany(g => g.DropDownItems.OfType<ToolStripMenuItem>()).Select(i => i.Text).ToArray());
        }

        [Fact]
        public void RoleManage_UncheckedScreenLeavesTheMenuOfTheRolesUsers()
        {
            Assert.Contains("网点资料查询", MenuItems("WD001"));
            var frm = Open<FrmRoleManage>();
            GridView gv = F<GridView>(frm, "gv_Role");
            TestEnv.Ui(() => Pick(gv, "R_NAME", "一级网点角色"));
            Assert.NotNull(Opened<FrmRoleOpa>(f => f.Modify(), frm));
            TestEnv.Ui(() =>
            {
                // the dialog Modify opens, shown here without its own message loop
                var d = new FrmRoleOpa(gv.GetFocusedDataRow(), F<DataTable>(frm, "dtRole"), F<DataTable>(frm, "dtAuthority")) { Owner = frm };
                d.Show();
                var tree = F<DevExpress.XtraTreeList.TreeList>(d, "tl_ROLE_AUTHORITY");
                Assert.True(tree.Node("3002").Checked);
                tree.Node("3002").Checked = false;
                Click(d, "btn_save_Click");
                d.Close();
            });
            Assert.Equal(0, Server("T_BASE_AUTHORITYREL", "R_ID", "5", "A_ID", "3002").Rows.Count);
            Assert.Equal(1, Server("T_BASE_AUTHORITYREL", "R_ID", "5", "A_ID", "3001").Rows.Count);
            Assert.DoesNotContain("网点资料查询", MenuItems("WD001"));
            TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "saveT_BASE_AUTHORITYREL", JsonConvertHelper.DicToTableJson(
                new Dictionary<string, string> { { "R_ID", "5" }, { "A_ID", "3002" } }, "T_BASE_AUTHORITYREL_ADD")));
        }

        [Fact]
        public void RoleManage_AddSavesARoleWithItsRightsAndDeleteRemovesIt()
        {
            var frm = Open<FrmRoleManage>();
            GridView gv = F<GridView>(frm, "gv_Role");
            Assert.NotNull(Opened<FrmRoleOpa>(f => f.Add(), frm));
            TestEnv.Ui(() =>
            {
                var d = new FrmRoleOpa(null, null, F<DataTable>(frm, "dtAuthority")) { Owner = frm };
                d.Show();
                Click(d, "btn_save_Click");
                Assert.Contains("角色名称不能为空！", TestEnv.Messages);
                Type(F<TextEdit>(d, "txtR_Name"), "客服角色");
                Type(F<ComboBoxEdit>(d, "cbx_R_TYPE"), "网点");
                Type(F<CurButtonEdit>(d, "cbe_R_CENTER_NAME"), "总部");
                F<DevExpress.XtraTreeList.TreeList>(d, "tl_ROLE_AUTHORITY").Node("3010").Checked = true;
                Click(d, "btn_save_Click");
                Assert.Contains("保存成功！", TestEnv.Messages);
                d.Close();
            });
            DataRow role = Server("T_BASE_ROLE", "R_NAME", "客服角色").Rows[0];
            Assert.Equal(1, Server("T_BASE_AUTHORITYREL", "R_ID", role["R_ID"].ToString(), "A_ID", "3010").Rows.Count);
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Serach());
                Pick(gv, "R_NAME", "客服角色");
                Job(frm, f => f.Delete());
                Assert.Contains("删除成功！", TestEnv.Messages);
            });
            Assert.Equal(0, Server("T_BASE_ROLE", "R_NAME", "客服角色").Rows.Count);
            Assert.Equal(0, Server("T_BASE_AUTHORITYREL", "R_ID", role["R_ID"].ToString()).Rows.Count);
        }

        [Fact]
        public void ArrearsRole_QueryShowsTheArrearsRolesWithTheirRights()
        {
            var frm = Open<FrmArrearsRoleAndLimitManage>();
            TestEnv.Ui(() =>
            {
                GridView gv = F<GridView>(frm, "gv_LimitManage");
                Assert.Equal(new[] { "欠费网点角色" }, Col(gv, "R_NAME"));
                var tree = F<DevExpress.XtraTreeList.TreeList>(frm, "tl_ROLE_AUTHORITY");
                Assert.True(tree.Node("3002").Checked);
                Assert.False(tree.Node("3001").Checked);
            });
            Assert.Equal(1, ExportRows(frm));
        }

        [Fact]
        public void LimitManage_RenamedScreenShowsInTheMenu()
        {
            var frm = Open<FrmLimitManage>();
            var tree = F<DevExpress.XtraTreeList.TreeList>(frm, "tl_AUTHORITY");
            TestEnv.Ui(() => tree.FocusedNode = tree.Node("3034"));
            Assert.NotNull(Opened<FrmAuthorityOpa>(f => f.Modify(), frm));
            TestEnv.Ui(() =>
            {
                var d = new FrmAuthorityOpa(F<DataRow>(frm, "uptRow"), F<DataTable>(frm, "dtAuthority")) { Owner = frm };
                d.Show();
                Assert.Equal("地图坐标维护", F<TextEdit>(d, "txtA_NAME").Text);
                Type(F<TextEdit>(d, "txtA_NAME"), "地图坐标点维护");
                Click(d, "btn_saveAuth_Click");
                Assert.Contains("权限编号不能为空！", TestEnv.Messages);
                Type(F<TextEdit>(d, "txtA_CODE"), "003034");
                Click(d, "btn_saveAuth_Click");
                d.Close();
            });
            Assert.Equal("地图坐标点维护", Server("T_BASE_AUTHORITY", "A_ID", "3034").Rows[0]["A_NAME"].ToString());
            Assert.Contains("地图坐标点维护", MenuItems("CW001"));
            TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "saveT_BASE_AUTHORITY", JsonConvertHelper.DicToTableJson(
                new Dictionary<string, string> { { "A_ID", "3034" }, { "A_NAME", "地图坐标维护" } }, "T_BASE_AUTHORITY_UPT")));
        }

        [Fact]
        public void LimitManage_AddedScreensGetTheirOwnIdsAndDeleteRemovesThem()
        {
            var frm = Open<FrmLimitManage>();
            var tree = F<DevExpress.XtraTreeList.TreeList>(frm, "tl_AUTHORITY");
            TestEnv.Ui(() => tree.FocusedNode = tree.Node("3000"));
            Assert.NotNull(Opened<FrmAuthorityOpa>(f => f.Add(), frm));
            foreach (string name in new[] { "仓库资料", "仓库资料二" })
                TestEnv.Ui(() =>
                {
                    var d = new FrmAuthorityOpa("3000") { Owner = frm };
                    d.Show();
                    Type(F<TextEdit>(d, "txtA_CODE"), "003036");
                    Type(F<TextEdit>(d, "txtA_NAME"), name);
                    Type(F<TextEdit>(d, "txtA_PATH"), "003_TALTARIA");
                    Type(F<TextEdit>(d, "txtA_KEY"), "TALTARIA.FrmWarehouseManage");
                    Click(d, "btn_saveAuth_Click");
                    Assert.Contains("保存成功！", TestEnv.Messages);
                    d.Close();
                });
            string[] ids = Server("T_BASE_AUTHORITY", "A_CODE", "003036").Rows.Cast<DataRow>().Select(r => r["A_ID"].ToString()).ToArray();
            Assert.Equal(2, ids.Distinct().Count(id => id != ""));
            foreach (string id in ids)
                TestEnv.Ui(() =>
                {
                    tree.FocusedNode = tree.Node(id);
                    Job(frm, f => f.Delete());
                    Assert.Contains("删除成功！", TestEnv.Messages);
                });
            Assert.Equal(0, Server("T_BASE_AUTHORITY", "A_CODE", "003036").Rows.Count);
        }

        // ------------------------------------------------------------------ 强制下线管理

        [Fact]
        public void LoginOut_SendsAnOfflineNoticeToTheChosenEmployeeOrSite()
        {
            var frm = Open<FrmLonginOutManage>();
            GridView gv = F<GridView>(frm, "gv_Employee");
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Serach());
                Assert.Contains("总部客服", Col(gv, "EMPLOYEE_NAME"));
                Pick(gv, "EMPLOYEE_NAME", "总部客服");
                Click(frm, "btn_LoginOut_Click");
                Assert.Contains("操作成功", TestEnv.Messages);
                Click(frm, "btn_LoginOutBySite_Click");
                Assert.Contains("没有选择数据", TestEnv.Messages);
            });
            DataTable notices = Server("TAB_NOTICE", "SPECIFY_PERSON", "总部客服");
            Assert.Equal("下线通知", notices.Rows[0]["NOTICE_NAME"].ToString());
        }

        [Fact]
        public void LoginOut_QueryFindsTheSitesEmployeesOrAlsoThoseOfItsSubsites()
        {
            var frm = TestEnv.Open<FrmLonginOutManage>("ZX001");
            GridView gv = F<GridView>(frm, "gv_Employee");
            TestEnv.Ui(() =>
            {
                Assert.Contains("ZX001", Col(gv, "EMPLOYEE_CODE"));
                Assert.DoesNotContain("WD001", Col(gv, "EMPLOYEE_CODE"));
                F<CheckEdit>(frm, "ck_ContainSubsite").Checked = true;
                Job(frm, f => f.Serach());
                Assert.Subset(new HashSet<string>(Col(gv, "EMPLOYEE_CODE")), new HashSet<string> { "ZX001", "WD001", "WD002" });
                Assert.DoesNotContain("300002001", Col(gv, "EMPLOYEE_CODE"));
                Assert.DoesNotContain("ZB001", Col(gv, "EMPLOYEE_CODE"));
            });
        }


        // ------------------------------------------------------------------ 网点资料审核 / 本网点维护

        [Fact]
        public void SiteAudit_QueryShowsUnauditedChangesAndTheDetailAuditsOne()
        {
            var frm = Open<FrmSiteAudit>();
            GridView gv = F<GridView>(frm, "gv_SiteAudit");
            TestEnv.Ui(() =>
            {
                Assert.Contains("上海浦东网点", Col(gv, "SITE_NAME"));
                Assert.DoesNotContain("上海中心", Col(gv, "SITE_NAME"));
                Pick(gv, "SITE_NAME", "上海浦东网点");
                Job(frm, f => f.Modify());
            });
            TestEnv.Ui(() =>
            {
                // the detail Modify opens (its Owner is the audit screen), audited here without its own message loop
                var d = new FrmSiteAuditSetail(F<DataTable>(frm, "dt_data"), gv.GetFocusedDataRow(), 1) { Owner = frm };
                d.Show();
                Assert.Equal("李四", F<TextEdit>(d, "txt_PRINCIPAL").Text);
                Type(F<TextEdit>(d, "txt_PRINCIPAL"), "李四四");
                Click(d, "btn_audit_Click");
                Assert.True(F<bool>(frm, "isSaveTure"));
            });
        }

        [Fact]
        public void SiteAudit_ModifySavesTheAuditedRow()
        {
            var frm = Open<FrmSiteAudit>();
            GridView gv = F<GridView>(frm, "gv_SiteAudit");
            WithDialog(d =>
            {
                if (!(d is FrmSiteAuditSetail)) return false;
                Type(F<TextEdit>(d, "txt_FAX"), "021-50800009");
                Click(d, "btn_save_Click");
                return true;
            }, () =>
            {
                Pick(gv, "SITE_NAME", "上海张江网点");
                Job(frm, f => f.Modify());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow row = Server("TAB_CONFIRM_SITE", "SITE_NAME", "上海张江网点").Rows[0];
            Assert.Equal("021-50800009", row["FAX"].ToString());
            Assert.Equal("总部管理员", row["CONFIRM_MAN"].ToString());
        }

        [Fact]
        public void PasswordEdit_ChecksTheOldPasswordAndTheRepeatBeforeReturningTheNewOne()
        {
            TestEnv.Login();
            TestEnv.Ui(() =>
            {
                var d = new FrmPasswordEdit { pwd = "1234", seName = "总部" };
                d.Show();
                Assert.Equal("总部", F<TextEdit>(d, "txt_SITE_NAME").Text);
                F<TextEdit>(d, "txt_OLD_PWD").Text = "0000";
                Click(d, "btn_OK_Click");
                Assert.Contains("原密码错误！", TestEnv.Messages);
                F<TextEdit>(d, "txt_OLD_PWD").Text = "1234";
                Click(d, "btn_OK_Click");
                Assert.Contains("新密码不能为空！", TestEnv.Messages);
                F<TextEdit>(d, "txt_NEW_PWD").Text = "5678";
                F<TextEdit>(d, "txt_NEW_PWD2").Text = "5679";
                Click(d, "btn_OK_Click");
                Assert.Contains("两次输入的新密码不一致！", TestEnv.Messages);
                F<TextEdit>(d, "txt_NEW_PWD2").Text = "5678";
                Click(d, "btn_OK_Click");
                Assert.Equal("5678", d.pwd);
                Assert.Equal(DialogResult.OK, d.DialogResult);
            });
        }

        [Fact]
        public void ThisSiteMaintain_PasswordButtonPutsTheNewPasswordIntoTheForm()
        {
            var frm = Open<FrmThisSiteMaintain>();
            WithDialog(d =>
            {
                if (!(d is FrmPasswordEdit)) return false;
                F<TextEdit>(d, "txt_NEW_PWD").Text = "8888";
                F<TextEdit>(d, "txt_NEW_PWD2").Text = "8888";
                Click(d, "btn_OK_Click");
                return true;
            }, () =>
            {
                Click(frm, "btn_EditPass_Click");
                Assert.Equal("8888", F<TextEdit>(frm, "txt_JY_PWD").Text);
            });
        }

        // ------------------------------------------------------------------ 员工管理

        [Fact]
        public void Employee_AddSaveStoresTheEmployeeAndItsRoles()
        {
            var frm = Open<FrmEmployeeManage>();
            GridView gv = F<GridView>(frm, "gv_Employee");
            TestEnv.Ui(() =>
            {
                Assert.Contains("员工名称不能为空！", AddSave(frm, gv, "cbx_DEPT_NAME1", "客服部"));
                Job(frm, f => f.Revocation());
                    Job(frm, f => f.Add());
                Type(F<TextEdit>(frm, "txt_ORDER_NUM"), "009");
                Type(F<TextEdit>(frm, "txt_EMPLOYEE_NAME"), "新客服");
                Type(F<ComboBoxEdit>(frm, "cbx_DEPT_NAME1"), "客服部");
                var tree = F<DevExpress.XtraTreeList.TreeList>(frm, "tl_ROLE");
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in tree.Nodes)
                    n.Checked = n.GetValue(0).ToString() == "1";
                Call(frm, "tl_ROLE_AfterCheckNode", tree, null);
                Save(frm, gv);
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow emp = Server("TAB_EMPLOYEE", "EMPLOYEE_NAME", "新客服").Rows[0];
            Assert.Equal("000001009", emp["EMPLOYEE_CODE"].ToString());
            Assert.Equal("总部", emp["OWNER_SITE"].ToString());
            Assert.Equal(1, Server("T_BASE_ROLEREL", "EMPLOYEE_CODE", "000001009", "R_ID", "1").Rows.Count);
        }

        [Fact]
        public void Employee_QueryFindsTheSitesEmployeesOrAlsoThoseOfItsSubsites()
        {
            var frm = Open<FrmEmployeeManage>();
            GridView gv = F<GridView>(frm, "gv_Employee");
            TestEnv.Ui(() =>
            {
                F<CurButtonEdit>(frm, "cbe_OWNER_SITE1").Text = "上海中心";
                Job(frm, f => f.Serach());
                Assert.Equal(new[] { "ZX001" }, Col(gv, "EMPLOYEE_CODE"));
                F<CheckEdit>(frm, "ck_ContainSubsite").Checked = true;
                Job(frm, f => f.Serach());
                Assert.Contains("WD002", Col(gv, "EMPLOYEE_CODE"));
                Assert.Contains("ZX001", Col(gv, "EMPLOYEE_CODE"));
                Assert.DoesNotContain("CW001", Col(gv, "EMPLOYEE_CODE"));
            });
        }

        // ------------------------------------------------------------------ 中心区域表维护

        [Fact]
        public void CenterArea_QueryShowsTheOwnSiteAndModifySavesIt()
        {
            var frm = Open<FrmCenterAreaMaintain>();
            TestEnv.Ui(() =>
            {
                Assert.Equal("总部", F<TextEdit>(frm, "txt_SITE_NAME").Text);
                Job(frm, f => f.Save());
                Assert.Contains("没有需要保存的数据！", TestEnv.Messages);
                Job(frm, f => f.Modify());
                Type(F<CurButtonEdit>(frm, "cbe_AREA_NAME"), "浙江");
                Type(F<TextEdit>(frm, "txt_PRINCIPAL"), "总部负责人");
                Job(frm, f => f.Save());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("总部负责人", Server("TAB_SITE", "SITE_NAME", "总部").Rows[0]["PRINCIPAL"].ToString());
            // a city whose name holds an apostrophe shows when picked in the city tree
            TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "saveTAB_CITY", JsonConvertHelper.DicToTableJson(
                new Dictionary<string, string> { { "CITY_NAME", "Xi'an" }, { "RANGE_NAME", "西北区域" }, { "PROVINCE", "陕西片区" } }, "TAB_CITY_ADD")));
            TestEnv.Ui(() =>
            {
                F<DevExpress.XtraTab.XtraTabControl>(frm, "xt_all").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(frm, "tab_Range");
                var tree = F<DevExpress.XtraTreeList.TreeList>(frm, "tree_Site1");
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode p in tree.Nodes)
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode c in p.Nodes)
                        if (c.GetValue(1).ToString() == "Xi'an") tree.FocusedNode = c;
                Assert.Equal("Xi'an", F<TextEdit>(frm, "txt_CITY_NAME").Text);
            });
        }

        // ------------------------------------------------------------------ 中心员工及车线查询

        [Fact]
        public void CenterEmpAndCarLine_EmployeeTabShowsTheCenterAndItsSuperiorsEmployees()
        {
            var frm = TestEnv.Open<FrmCenterEmpAndCarLineQuery>("ZX001");
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Serach());
                Assert.Equal(new[] { "CW001", "ZX001" }, Col(F<GridView>(frm, "gv_Employee"), "EMPLOYEE_CODE").OrderBy(c => c));
            });
            frm = Open<FrmCenterEmpAndCarLineQuery>();
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Serach());
                string[] codes = Col(F<GridView>(frm, "gv_Employee"), "EMPLOYEE_CODE");
                Assert.Contains("300002001", codes);
                Assert.DoesNotContain("ZB001", codes);
                Assert.DoesNotContain("WD001", codes);
            });
        }

        [Fact]
        public void CenterEmpAndCarLine_CarTabQueriesTheCenterTrucks()
        {
            TestEnv.Login("ZX001");
            var frm = TestEnv.Open<FrmCenterEmpAndCarLineQuery>("ZX001");
            TestEnv.Ui(() =>
            {
                F<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex = 1;
                Job(frm, f => f.Serach());
                Assert.Contains("沪杭干线", Col(F<GridView>(frm, "gv_Summary"), "TRUCK_NAME"));
            });
        }

        // ------------------------------------------------------------------ 升级管理

        [Fact]
        public void UpdateManage_SaveUploadsTheFileAndStoresTheRow()
        {
            TestEnv.Login();
            TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "saveT_BASE_SYSPARAM", JsonConvertHelper.DicToTableJson(
                new Dictionary<string, string> { { "SM_KEY", "DllUrl" }, { "SM_VALUE", "http://127.0.0.1:" + TestEnv.Port } }, "T_BASE_SYSPARAM_UPT")));
            string zip = Path.Combine(TestEnv.Dir, "update003.zip");
            File.WriteAllText(zip, "dll package");
            var frm = Open<FrmUpdateManage>();
            GridView gv = F<GridView>(frm, "gv_Update");
            TestEnv.Ui(() =>
            {
                Assert.Contains("003_TALTARIA.dll", Col(gv, "DOWN_ADDRESS"));
                Assert.Contains("文件ID不能为空！", AddSave(frm, gv, "txt_DOWN_ADDRESS", "009_TALTARIA.dll"));
                Job(frm, f => f.Revocation());
                Assert.Contains("保存成功！", AddSave(frm, gv, "btn_CHECK_ID", "0123456789abcdef", "btn_AddDll", zip, "txt_FILE_PATH", "\\", "txt_DOWN_ADDRESS", "009_TALTARIA.dll", "txt_UPDATE_DESC", "问题件"));
            });
            Assert.Equal("0123456789abcdef", Server("TAB_AUTO_UPDATE", "DOWN_ADDRESS", "009_TALTARIA.dll").Rows[0]["CHECK_ID"].ToString());
            Assert.True(File.Exists(Path.Combine(TestEnv.Dir, "files", "update003.zip")));
        }


        // ------------------------------------------------------------------ 错单删除 / 行车线路维护: checks before the query / save

        [Fact]
        public void ErrorBillDelete_QueryChecksTheBillCodesOrTheDates()
        {
            var frm = Open<FrmErrorBillDelete>();
            TestEnv.Ui(() =>
            {
                F<CheckEdit>(frm, "ck_BILL_CODE").Checked = true;
                Job(frm, f => f.Serach());
                Assert.Contains("请输入运单编号！", TestEnv.Messages);
                F<CheckEdit>(frm, "ck_BILL_CODE").Checked = false;
                F<DateEdit>(frm, "date_Start").Text = "";
                Job(frm, f => f.Serach());
                Assert.Contains("时间不能为空！", TestEnv.Messages);
                F<DateEdit>(frm, "date_Start").Text = DateTime.Now.AddDays(-40).ToString("yyyy-MM-dd 00:00:00");
                Job(frm, f => f.Serach());
                Assert.Contains("日期范围应在31天以内！", TestEnv.Messages);
                F<DateEdit>(frm, "date_Start").Text = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd 00:00:00");
                Job(frm, f => f.Serach());
                Assert.Contains("结束时间不能早于开始时间！", TestEnv.Messages);
            });
        }

        [Fact]
        public void ErrorBillDelete_QueryFindsTheBillsOfTheDatesOrTheListedCodes()
        {
            var frm = Open<FrmErrorBillDelete>();
            GridView gv = F<GridView>(frm, "gv_bill");
            TestEnv.Ui(() =>
            {
                F<DateEdit>(frm, "date_Start").Text = "2024-06-01 00:00:00";
                F<DateEdit>(frm, "date_End").Text = "2024-06-30 23:59:59";
                Job(frm, f => f.Serach());
                Assert.Equal(new[] { "990300000001", "990300000002" }, Col(gv, "BILL_CODE").OrderBy(c => c));
                F<CurButtonEdit>(frm, "cub_SEND_SITE").Text = "上海中心";
                Job(frm, f => f.Serach());
                Assert.Equal(new[] { "990300000001" }, Col(gv, "BILL_CODE"));
                F<CheckEdit>(frm, "ck_BILL_CODE").Checked = true;
                F<MemoEdit>(frm, "mme_BILL_CODE").Text = "990300000002\r\n990300000003";
                Job(frm, f => f.Serach());
                Assert.Equal(new[] { "990300000002", "990300000003" }, Col(gv, "BILL_CODE").OrderBy(c => c));
            });
        }

        [Fact]
        public void RunningLine_SaveChecksTheCitiesAndSitesOfTheLine()
        {
            var frm = Open<FrmRunningLine>();
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Add());
                Assert.NotEqual("", F<TextEdit>(frm, "txt_LINE_CODE").Text);
                Job(frm, f => f.Save());
                Assert.Contains("出发地不能为空！", TestEnv.Messages);
                Assert.False(BaseFrm.Istool);
                F<Control>(frm, "cur_START_CITY").Text = "上海市";
                Call(frm, "cur_START_CITY_Validated", null, EventArgs.Empty);
                F<Control>(frm, "cur_GOAL_CITY").Text = "杭州市";
                Call(frm, "cur_GOAL_CITY_Validated", null, EventArgs.Empty);
                F<Control>(frm, "cur_START_SITE").Text = "上海中心";
                F<Control>(frm, "cur_GOAL_SITE").Text = "杭州中心";
                Job(frm, f => f.Save());
                Assert.Contains("上海中心到杭州中心的线路已经存在，不用重复维护！", TestEnv.Messages);
            });
        }

        /// <summary>Tab on the last column of the node grid adds a node, as Enter does.</summary>
        [Fact]
        public void RunningLine_TabOnTheLastColumnOfTheNodesAddsANode()
        {
            var frm = Open<FrmRunningLine>();
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Add());
                foreach (string[] city in new[] { new[] { "cur_START_CITY", "上海市" }, new[] { "cur_GOAL_CITY", "杭州市" } })
                {
                    F<Control>(frm, city[0]).Text = city[1];
                    Call(frm, city[0] + "_Validated", null, EventArgs.Empty);
                }
                F<Control>(frm, "cur_START_SITE").Text = "上海浦东网点";
                F<Control>(frm, "cur_GOAL_SITE").Text = "杭州西湖网点";
                Click(frm, "Btn_Add_Click");
                GridView gv = F<GridView>(frm, "gv_Employee");
                gv.SetRowCellValue(0, "GOAL_SITE", "上海中心");
                gv.SetRowCellValue(0, "GOAL_SITE_CODE", "300001");
                DataGridView grid = gv.GridControl.Controls.OfType<DataGridView>().First();
                grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Count - 1];
                Message tab = Message.Create(grid.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);    // WM_KEYDOWN
                grid.PreProcessMessage(ref tab);
                Assert.Equal(new[] { "上海浦东网点", "上海中心" }, Col(gv, "START_SITE"));
                gv.SetRowCellValue(1, "GOAL_SITE", "杭州西湖网点");
                gv.SetRowCellValue(1, "GOAL_SITE_CODE", "400003");
                F<CurComBoxGrid>(frm, "cur_START_SITE").SetTextValue("上海浦东网点");    // a site picked from the list
                F<CurComBoxGrid>(frm, "cur_GOAL_SITE").SetTextValue("杭州西湖网点");
                gv.FocusedRowHandle = 0;    // the line's last node ends at its goal site
                Job(frm, f => f.Save());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
        }

        // ------------------------------------------------------------------ 网点考评: the site button

        [Fact]
        public void SiteEvaluate_QueryShowsTheEvaluations()
        {
            var frm = Open<FrmSiteEvaluate>();
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Serach());
                Assert.Equal(new[] { "优秀", "合格" }, Col(F<GridView>(frm, "gv_Department"), "EVALUATE"));
            });
        }

        // ------------------------------------------------------------------ 网点访问权限设置

        [Fact]
        public void RunningLineInfo_QueryShowsEachNodesLastSuperiorAndLevel()
        {
            var frm = Open<FrmRunningLineInfo>();
            GridView gv = F<GridView>(frm, "gv_Employee");
            TestEnv.Ui(() =>
            {
                F<Control>(frm, "cur_SUPER_SITE1").Text = "上海浦东网点";
                Job(frm, f => f.Serach());
                DataRow row = Rows(gv).Single();
                Assert.Equal("上海张江网点", row["SITE_NAME"].ToString());
                Assert.Equal("华东财务中心", row["LEVEL_SITE"].ToString());
                Assert.Equal(4, Convert.ToInt32(row["NODEINFO"]));
            });
        }

        [Fact]
        public void RunningLineInfo_SaveRefusesASuperiorThatMakesALoop()
        {
            var frm = Open<FrmRunningLineInfo>();
            TestEnv.Ui(() =>
            {
                Job(frm, f => f.Add());
                Type(F<Control>(frm, "cur_SITE_NAME"), "华东财务中心");
                Call(frm, "cur_SITE_NAME_Validated", null, EventArgs.Empty);
                Type(F<Control>(frm, "cur_SUPER_SITE"), "上海张江网点");
                Call(frm, "cur_VISIT_SITE_NAME_Validated", null, EventArgs.Empty);
                Job(frm, f => f.Save());
                Assert.Contains("华东财务中心网点名称与上级网点出现循环，请检查", TestEnv.Messages);
                Job(frm, f => f.Revocation());
                Job(frm, f => f.Add());
                Type(F<Control>(frm, "cur_SITE_NAME"), "上海闵行网点");
                Call(frm, "cur_SITE_NAME_Validated", null, EventArgs.Empty);
                Type(F<Control>(frm, "cur_SUPER_SITE"), "上海中心");
                Call(frm, "cur_VISIT_SITE_NAME_Validated", null, EventArgs.Empty);
                Job(frm, f => f.Save());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Empty(Server("TAB_RUNNING_LINE_NODE_INFO2", "SITE_CODE", "100001").Rows);
            Assert.Equal("300001", Server("TAB_RUNNING_LINE_NODE_INFO", "SITE_NAME", "上海闵行网点").Rows[0]["SUPER_SITE_CODE"].ToString());
        }

        /// <summary>A new node that the server refuses is not left in the second table, which the save writes first.</summary>
        [Fact]
        public void RunningLineInfo_ARefusedSaveLeavesNoNodeInTheSecondTable()
        {
            var frm = Open<FrmRunningLineInfo>();
            TestEnv.ServerSql("CREATE TRIGGER NO_NODE_400003 BEFORE INSERT ON TAB_RUNNING_LINE_NODE_INFO WHEN NEW.SITE_NAME = '杭州西湖网点' BEGIN SELECT RAISE(ABORT, '网点名称重复'); END");
            try
            {
                TestEnv.Ui(() =>
                {
                    Job(frm, f => f.Add());
                    Type(F<Control>(frm, "cur_SITE_NAME"), "杭州西湖网点");
                    Call(frm, "cur_SITE_NAME_Validated", null, EventArgs.Empty);
                    Type(F<Control>(frm, "cur_SUPER_SITE"), "杭州中心");
                    Call(frm, "cur_VISIT_SITE_NAME_Validated", null, EventArgs.Empty);
                    Job(frm, f => f.Save());
                    Assert.Equal(new[] { "保存失败！" }, TestEnv.Messages);
                    Job(frm, f => f.Revocation());
                });
            }
            finally { TestEnv.ServerSql("DROP TRIGGER IF EXISTS NO_NODE_400003"); }
            Assert.Empty(Server("TAB_RUNNING_LINE_NODE_INFO2", "SITE_NAME", "杭州西湖网点").Rows);
        }

        [Fact]
        public void SiteEvaluate_SiteButtonPutsTheTickedSitesIntoTheForm()
        {
            var frm = Open<FrmSiteEvaluate>();
            WithDialog(d =>
            {
                if (d.GetType().Name != "FrmSendSiteTree") return false;
                var tree = F<DevExpress.XtraTreeList.TreeList>(d, "tree_DispList");
                Func<DevExpress.XtraTreeList.Nodes.TreeListNodes, DevExpress.XtraTreeList.Nodes.TreeListNode> find = null;
                find = nodes =>
                {
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in nodes)
                    {
                        if (n.GetValue(0).ToString() == "上海浦东网点") return n;
                        var c = find(n.Nodes);
                        if (c != null) return c;
                    }
                    return null;
                };
                find(tree.Nodes).Checked = true;
                Click(d, "sb_Choose_Click");
                return true;
            }, () =>
            {
                Click(frm, "Btn_site_Click");
                Assert.Equal(";上海浦东网点;", F<MemoEdit>(frm, "mom_site_name").Text);
            });
        }

        // ------------------------------------------------------------------ 地图地理位置管理 / 地图坐标维护: their grids

        [Fact]
        public void MapLocation_EachTabShowsItsRowsAndTheCityTabSaves()
        {
            var frm = Open<FrmBaiDuMapLocationDestination>();
            GridView gv = F<GridView>(frm, "gv_City");
            TestEnv.Ui(() =>
            {
                Assert.Contains("江苏省", Col(F<GridView>(frm, "gv_Province"), "PROVINCE"));
                Assert.Contains("西湖区", Col(F<GridView>(frm, "gv_Town"), "TOWN_NAME"));
                F<DevExpress.XtraTab.XtraTabControl>(frm, "xtAll").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(frm, "xtraTabPage2");
                Assert.Contains("城市名称不能为空！", AddSave(frm, gv));
                Job(frm, f => f.Revocation());
                Assert.Contains("保存成功！", AddSave(frm, gv, "txt_CITY_NAME", "温州市", "cbe_AREA_NAME", "浙江省"));
            });
            Assert.Equal("浙江省", Server("TAB_CITY1", "CITY_NAME", "温州市").Rows[0]["PROVINCE"].ToString());
            TestEnv.Ui(() => Assert.Contains("保存成功！", DeleteSave(frm, gv, "CITY_NAME", "温州市")));
            Assert.Equal(0, Server("TAB_CITY1", "CITY_NAME", "温州市").Rows.Count);
        }

        [Fact]
        public void MapCoordinate_SiteButtonFillsTheNewRowThatSaveStoresAndDeleteRemoves()
        {
            var frm = Open<FrmBaiduMapCoordinateMaintain>();
            GridView gv = F<GridView>(frm, "gvd_map");
            TestEnv.Ui(() => Assert.Equal(new[] { "上海浦东网点", "上海张江网点" }, Col(gv, "SITE_NAME")));
            WithDialog(d =>
            {
                if (!(d is FrmCutSearchCombox)) return false;
                ((FrmCutSearchCombox)d).Result = F<DataTable>(frm, "dt_site").Select("SITE_NAME = '上海闵行网点'")[0];
                d.DialogResult = DialogResult.OK;
                return true;
            }, () =>
            {
                Job(frm, f => f.Add());
                Call(frm, "repositoryItemButtonEdit1_ButtonClick", null, null);
                gv.SetFocusedRowCellValue(gv.Columns["SITE_POS"], "121.40,31.11");
                Job(frm, f => f.Save());
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("400002", Server("TABSITEMAP", "SITE_NAME", "上海闵行网点").Rows[0]["SITE_CODE"].ToString());
            TestEnv.Ui(() => Assert.Contains("保存成功！", DeleteSave(frm, gv, "SITE_NAME", "上海闵行网点")));
            Assert.Equal(0, Server("TABSITEMAP", "SITE_NAME", "上海闵行网点").Rows.Count);
        }
    }

    static class Part003TreeExtensions
    {
        /// <summary>The tree node whose A_ID is the given id.</summary>
        public static DevExpress.XtraTreeList.Nodes.TreeListNode Node(this DevExpress.XtraTreeList.TreeList tree, string id)
        {
            Func<DevExpress.XtraTreeList.Nodes.TreeListNodes, DevExpress.XtraTreeList.Nodes.TreeListNode> find = null;
            find = nodes =>
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in nodes)
                {
                    if (Convert.ToString(n.GetValue("A_ID")) == id) return n;
                    var c = find(n.Nodes);
                    if (c != null) return c;
                }
                return null;
            };
            return find(tree.Nodes);
        }
    }
}
