using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 014 (materials): site material applications, their revocation by the finance center, material prices and
    /// the headquarters' stock screens, opened from the menu against the stand-in server (rows of seed.014.json).
    /// </summary>
    public class Part014Tests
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

        /// <summary>Types into an editor bound to the screen's row and leaves it (its binding writes the row).</summary>
        static void Type(Control c, string text)
        {
            c.Text = text;
            foreach (Binding b in c.DataBindings) b.WriteValue();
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

        /// <summary>Answers the next dialog of type T with the action, which closes it.</summary>
        static void OnNext<T>(Action<T> answer) where T : Form
        {
            TestEnv.OnDialog = f =>
            {
                if (!(f is T)) return false;
                TestEnv.OnDialog = null;
                // after the answering timer's tick, so that message boxes the dialog shows are answered too
                f.BeginInvoke(new Action(() => answer((T)f)));
                return true;
            };
        }

        /// <summary>Sets the screen's date range to June 2024, where the seeded rows lie.</summary>
        static void June(Form frm, string start, string end)
        {
            F<Control>(frm, start).Text = "2024-06-01 00:00:00";
            F<Control>(frm, end).Text = "2024-06-30 23:59:59";
        }

        // ------------------------------------------------------------------ 站点物料申请

        /// <summary>新增 a row, choose a material and a count as the editors do, then 保存.</summary>
        static void Apply(FrmSiteMaterialApplication frm, string goods, string count)
        {
            frm.Add();
            Type(F<Control>(frm, "cbe_GOODS_NAME"), goods);
            Call(frm, "cbe_GOODS_NAME_Validating", null, new CancelEventArgs());
            Type(F<Control>(frm, "cet_APPLY_COUNT"), count);
            Call(frm, "cet_APPLY_COUNT_Validated", null, EventArgs.Empty);
            frm.Save();
        }

        [Fact]
        public void SiteMaterialApplication_AddAndSaveStoresTheApplication()
        {
            FrmSiteMaterialApplication frm = TestEnv.Open<FrmSiteMaterialApplication>("WD001");
            TestEnv.Ui(() =>
            {
                Apply(frm, "主单", "300");
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Server("TAB_APPLY", "APPLY_SITE", "上海浦东网点", "APPLY_COUNT", "300").Rows.Cast<DataRow>().Single();
            Assert.Equal("主单", saved["APPLY_NAME"].ToString());
            Assert.Equal(150, Convert.ToDouble(saved["SUM_MONEY"]));
            Assert.Equal("华东财务中心", saved["USER_SITE"].ToString());
            Assert.Equal(0, Convert.ToDouble(saved["BL_SEND"]));
        }

        [Fact]
        public void SiteMaterialApplication_SaveRefusesEmptyMaterialWrongMultipleAndLowBalance()
        {
            FrmSiteMaterialApplication frm = TestEnv.Open<FrmSiteMaterialApplication>("WD001");
            TestEnv.Ui(() =>
            {
                Apply(frm, "", "100");
                Assert.Contains("物料名称不能为空！", TestEnv.Messages);
                frm.Revocation();
                Apply(frm, "主单", "150");
                Assert.Contains("申请数量份数倍数是100！", TestEnv.Messages);
                frm.Revocation();
                // 5000 元预付款 < 100000 份 × 0.5
                Apply(frm, "主单", "100000");
                Assert.Contains(TestEnv.Messages, m => m.StartsWith("您的账户余额不足！"));
                frm.Revocation();
            });
            Assert.Empty(Server("TAB_APPLY", "APPLY_SITE", "上海浦东网点", "APPLY_COUNT", "100000").Rows);
        }

        // ------------------------------------------------------------------ 中心物料撤销

        [Fact]
        public void CentralMaterialRevoke_QueryShowsTheCenterApplications()
        {
            FrmCentralMaterialRevoke frm = TestEnv.Open<FrmCentralMaterialRevoke>("CW001");
            GridView view = F<GridView>(frm, "gv_BillProvide");
            TestEnv.Ui(() =>
            {
                June(frm, "date_Start", "date_End");
                frm.Serach();
                Assert.Equal(new[] { "1401001", "1401002", "1401003" }, Col(view, "APPLY_SEQ").OrderBy(s => s));
                F<Control>(frm, "cbe_Site").Text = "上海张江网点";
                frm.Serach();
                Assert.Equal(new[] { "1401002" }, Col(view, "APPLY_SEQ"));
                F<CheckEdit>(frm, "ck_Number").Checked = true;
                F<MemoEdit>(frm, "mme_Number").Text = "1401001\r\n1401004\r\n1401005";
                frm.Serach();
                Assert.Equal(new[] { "1401001", "1401004" }, Col(view, "APPLY_SEQ").OrderBy(s => s));
            });
        }

        [Fact]
        public void CentralMaterialRevoke_ClickRevokesAnUnsentApplicationAndSaveStoresIt()
        {
            FrmCentralMaterialRevoke frm = TestEnv.Open<FrmCentralMaterialRevoke>("CW001");
            GridView view = F<GridView>(frm, "gv_BillProvide");
            GridColumn cancel = F<GridColumn>(frm, "BL_CANCEL");
            TestEnv.Ui(() =>
            {
                June(frm, "date_Start", "date_End");
                frm.Serach();
                foreach (string seq in new[] { "1401003", "1401001" })
                {
                    int row = Rows(view).FindIndex(r => r["APPLY_SEQ"].ToString() == seq);
                    view.FocusedRowHandle = row;
                    view.FocusedColumn = cancel;
                    Call(frm, "gv_BillProvide_RowCellClick", view, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), row, cancel, view.GetRowCellValue(row, cancel)));
                }
                Assert.Contains("此物料已经发放不能撤回!", TestEnv.Messages);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow revoked = Server("TAB_APPLY", "GUID", "14-AP1").Rows[0];
            Assert.Equal("1", revoked["BL_CANCEL"].ToString());
            Assert.Equal("财务中心员工", revoked["CANCEL_MAN"].ToString());
            Assert.Equal("总部", revoked["CANCEL_SITE"].ToString());
            Assert.Equal("0", Server("TAB_APPLY", "GUID", "14-AP3").Rows[0]["BL_CANCEL"].ToString());
        }

        [Fact]
        public void CentralMaterialRevoke_SaveWithoutChangesSaysSoInsteadOfFailing()
        {
            FrmCentralMaterialRevoke frm = TestEnv.Open<FrmCentralMaterialRevoke>("CW001");
            TestEnv.Ui(() =>
            {
                frm.Save();
                frm.Serach();
                frm.Save();
            });
            Assert.Equal(2, TestEnv.Messages.Count(m => m == "没有改变任何数据,因此不需要保存！"));
        }

        [Fact]
        public void CentralMaterialRevoke_QueryRefusesEmptyNumbersAndLongDateRange()
        {
            FrmCentralMaterialRevoke frm = TestEnv.Open<FrmCentralMaterialRevoke>("CW001");
            TestEnv.Ui(() =>
            {
                F<CheckEdit>(frm, "ck_Number").Checked = true;
                frm.Serach();
                Assert.Contains("单号不可以为空！", TestEnv.Messages);
                F<CheckEdit>(frm, "ck_Number").Checked = false;
                F<DateEdit>(frm, "date_Start").Text = "2024-01-01 00:00:00";
                F<DateEdit>(frm, "date_End").Text = "2024-03-01 00:00:00";
                frm.Serach();
                Assert.Contains("日期范围应在31天以内！", TestEnv.Messages);
            });
        }

        // ------------------------------------------------------------------ 物料价格维护

        /// <summary>查找报价: the dialog's query of the prices this site keeps, shown in the screen's grid.</summary>
        static void Quote(FrmMaterialPriceMaintenance frm, string goods)
        {
            OnNext<FrmSmallQoute>(dlg =>
            {
                F<Control>(dlg, "cbe_GOODS_NAME").Text = goods;
                Click(dlg, "spbtn_Sel_Click");
            });
            Click(frm, "spbtn_QUOTE_Click");
        }

        [Fact]
        public void MaterialPrice_FindQuoteShowsThePricesOfThisSite()
        {
            FrmMaterialPriceMaintenance frm = TestEnv.Open<FrmMaterialPriceMaintenance>("ZB001");
            GridView view = F<GridView>(frm, "gv_1");
            TestEnv.Ui(() =>
            {
                Quote(frm, "");
                Assert.Contains("14-P4", Col(view, "GUID"));
                Assert.Contains("14-P5", Col(view, "GUID"));
                Assert.All(Col(view, "MODIFY_SITE"), s => Assert.Equal("总部", s));
                Quote(frm, "到付单");
                Assert.Equal(new[] { "14-P5" }, Col(view, "GUID"));
            });
        }

        [Fact]
        public void MaterialPrice_AddModifyAndDeleteAreSaved()
        {
            FrmMaterialPriceMaintenance frm = TestEnv.Open<FrmMaterialPriceMaintenance>("ZB001");
            GridView view = F<GridView>(frm, "gv_1");
            string guid = null;
            TestEnv.Ui(() =>
            {
                Quote(frm, "");
                frm.Add();
                guid = view.GetFocusedDataRow()["GUID"].ToString();
                Type(F<Control>(frm, "cbe_GOODS_CODE2"), "回单");
                Type(F<Control>(frm, "calcEdit1"), "0.3");
                Type(F<Control>(frm, "cle_NUMBER"), "20");
                Type(F<Control>(frm, "cet_AREA"), "财务中心区");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow added = Server("TAB_STOCK_GOODS_PRICE", "GUID", guid).Rows[0];
            Assert.Equal("回单", added["GOODS_NAME"].ToString());
            Assert.Equal("0.3", added["SELL_PRICE"].ToString());
            Assert.Equal("总部", added["USE_SITE"].ToString());
            TestEnv.Ui(() =>
            {
                view.FocusedRowHandle = Rows(view).FindIndex(r => r["GUID"].ToString() == guid);
                frm.Modify();
                Type(F<Control>(frm, "calcEdit1"), "0.35");
                frm.Save();
            });
            Assert.Equal("0.35", Server("TAB_STOCK_GOODS_PRICE", "GUID", guid).Rows[0]["SELL_PRICE"].ToString());
            TestEnv.Ui(() =>
            {
                view.FocusedRowHandle = Rows(view).FindIndex(r => r["GUID"].ToString() == guid);
                frm.Delete();
                frm.Save();
            });
            Assert.Empty(Server("TAB_STOCK_GOODS_PRICE", "GUID", guid).Rows);
        }

        [Fact]
        public void MaterialPrice_SaveRefusesAnEmptyMaterial()
        {
            FrmMaterialPriceMaintenance frm = TestEnv.Open<FrmMaterialPriceMaintenance>("ZB001");
            TestEnv.Ui(() =>
            {
                Quote(frm, "");
                frm.Add();
                frm.Save();
                Assert.Contains("品名名称不能为空！", TestEnv.Messages);
                frm.Revocation();
            });
        }

        [Fact]
        public void MaterialPrice_ExportWritesAFileThatOpens()
        {
            FrmMaterialPriceMaintenance frm = TestEnv.Open<FrmMaterialPriceMaintenance>("ZB001");
            string file = Path.Combine(TestEnv.Dir, "price014.xls");
            DataTable exported = null;
            TestEnv.Ui(() => Quote(frm, ""));
            OnNext<FrmExportGrid>(dlg =>
            {
                Click(dlg, "sbtn_SelectAll_Click");
                Assert.True(ExcelHelper.ExportDataTableToExcel(file, F<DataTable>(dlg, "dtInfo"), "table1", F<DataTable>(dlg, "dtChoices"), null));
                dlg.DialogResult = DialogResult.Cancel;
            });
            TestEnv.Ui(() =>
            {
                frm.Export();
                DataTable sheets = new DataTable();
                exported = ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0];
            });
            Assert.Contains(exported.Rows.Cast<DataRow>(), r => r.ItemArray.Contains("14-P4"));
        }

        [Fact]
        public void MaterialPrice_AddSellAreaDialogStoresTheAreaAndRefusesAnEmptyName()
        {
            FrmMaterialPriceMaintenance frm = TestEnv.Open<FrmMaterialPriceMaintenance>("ZB001");
            List<string> shown = null;
            OnNext<FrmSendMaterialPriceMaintenance>(dlg =>
            {
                Click(dlg, "spbtn_Save_Click");
                shown = TestEnv.Messages.ToList();
                F<Control>(dlg, "txt_QUOTE_AREA_ID").Text = "测试区";
                foreach (string site in new[] { "上海中心", "上海浦东网点" })
                {
                    F<Control>(dlg, "cbe_SITE").Text = site;
                    Click(dlg, "spbtn_AddSite_Click");
                }
                Click(dlg, "spbtn_Save_Click");
            });
            TestEnv.Ui(() => Click(frm, "sipbtn_SELL_SITE_Click"));
            Assert.Contains("区域名称不能为空！", shown);
            DataRow area = Server("TAB_STOCK_GOODS_AREA", "QUOTE_AREA_ID", "测试区").Rows.Cast<DataRow>().Single();
            Assert.Equal(";上海中心;上海浦东网点;", area["SEND_AREA_SITE"].ToString());
            Assert.Equal("总部", area["MODIFY_SITE"].ToString());
            Assert.Equal("0", area["AREA_TYPE"].ToString());
        }

        // ------------------------------------------------------------------ 总部的入库、出库、库存、发放与申请查询

        [Fact]
        public void GoodsQryZong_StockOfACenterSumsWhatItGotAndGaveOut()
        {
            FrmGoodsQryZong frm = TestEnv.Open<FrmGoodsQryZong>("ZB001");
            TestEnv.Ui(() =>
            {
                F<Control>(frm, "cbe_site").Text = "华东财务中心";
                frm.Serach();
                // 出库 300 份到付单 to the centre, of which it gave out 80 (marked)
                Assert.Equal(220, Convert.ToDouble(Rows(F<GridView>(frm, "gird")).Single()["PAY_FACE"]));
            });
        }

        [Fact]
        public void GoodsOutBill_SaveChecksTheStockAndCarriesTheDaysBalance()
        {
            FrmGoodsOutBillRegistration frm = TestEnv.Open<FrmGoodsOutBillRegistration>("ZB001");
            string water = null;
            TestEnv.Ui(() =>
            {
                frm.Add();
                water = F<Control>(frm, "txt_WATER_ID").Text;
                Type(F<Control>(frm, "cbe_GOODS_NAME"), "主单");
                Type(F<Control>(frm, "cbe_APPLY_SITE"), "华东财务中心");
                Type(F<Control>(frm, "txt_QUANITY"), "6000");
                Type(F<Control>(frm, "txt_MONEY"), "90");
                Type(F<Control>(frm, "txt_APPLY_MAN"), "财务中心员工");
                frm.Save();
                Assert.Contains("库存不够！", TestEnv.Messages);
                Type(F<Control>(frm, "txt_QUANITY"), "300");
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                // a second 出库 on the same screen
                frm.Add();
                Type(F<Control>(frm, "cbe_GOODS_NAME"), "主单");
                Type(F<Control>(frm, "cbe_APPLY_SITE"), "华东财务中心");
                Type(F<Control>(frm, "txt_QUANITY"), "100");
                Type(F<Control>(frm, "txt_MONEY"), "30");
                Type(F<Control>(frm, "txt_APPLY_MAN"), "财务中心员工");
                frm.Save();
                Assert.Equal(2, TestEnv.Messages.Count(m => m == "保存成功！"));
            });
            DataRow saved = Server("TAB_BILL_GOOGSINOUT", "WATER_ID", water).Rows[0];
            Assert.Equal(3700, Convert.ToDouble(saved["TODAYTITY"]));
            // the stock of the material goes down by what went out, each time
            Assert.Equal(5000 - 300 - 100, Convert.ToDouble(Server("TAB_STOCK_GOODS_NAME", "GOODS_NAME", "主单").Rows[0]["QUANTITY"]));
        }

        [Fact]
        public void InventoryRegistration_SaveRefusesASiteWithoutTheMaterial()
        {
            FrmInventoryRegistration frm = TestEnv.Open<FrmInventoryRegistration>("ZB001");
            TestEnv.Ui(() =>
            {
                frm.Add();
                Type(F<Control>(frm, "cbe_GOODS_NAME"), "主单");
                Type(F<Control>(frm, "cbe_APPLY_SITE"), "上海中心");
                Type(F<Control>(frm, "txt_QUANITY"), "100");
                Type(F<Control>(frm, "txt_MONEY"), "30");
                Type(F<Control>(frm, "txt_APPLY_MAN"), "总部管理员");
                frm.Save();
                Assert.Contains("申请站点不存在当前登记物料！", TestEnv.Messages);
            });
        }

        [Fact]
        public void GoodsInBillEdit_QueryFindsTheStockInsOfTheDatesOrTheListedNumbers()
        {
            FrmGoodsInBillEdit frm = TestEnv.Open<FrmGoodsInBillEdit>("ZB001");
            GridView view = F<GridView>(frm, "gvd");
            TestEnv.Ui(() =>
            {
                June(frm, "date_begin", "end_time");
                frm.Serach();
                Assert.Equal(new[] { "14IO0001", "14IO0002" }, Col(view, "WATER_ID").OrderBy(s => s));
                F<CheckEdit>(frm, "check_ID").Checked = true;
                F<MemoEdit>(frm, "mec_txt").Text = "14IO0002\r\n14IO0003\r\n14IO0005";
                frm.Serach();
                Assert.Equal(new[] { "14IO0002", "14IO0005" }, Col(view, "WATER_ID").OrderBy(s => s));
            });
        }

        [Fact]
        public void MaterialOrderQuery_ShowsTheSitesApplicationsOfTheDates()
        {
            FrmMaterialOrderQuery frm = TestEnv.Open<FrmMaterialOrderQuery>("WD001");
            TestEnv.Ui(() =>
            {
                June(frm, "date_Start", "date_End");
                frm.Serach();
                Assert.Equal(new[] { "1401001", "1401003" }, Col(F<GridView>(frm, "gv_BillProvide"), "APPLY_SEQ").OrderBy(s => s));
            });
        }

        [Fact]
        public void ProvideQuery_ShowsWhatTheCenterGotAndGaveOrTheBatchOfANumber()
        {
            FrmProvideQuery frm = TestEnv.Open<FrmProvideQuery>("CW001");
            GridView view = F<GridView>(frm, "gv_d");
            TestEnv.Ui(() =>
            {
                June(frm, "date_Time", "end_time");
                frm.Serach();
                Assert.Equal(new[] { "14-PR1", "14-PR2", "14-PR3", "14-PR4" }, Col(view, "GUID").OrderBy(s => s));
                F<CheckEdit>(frm, "cbx_ID").Checked = true;
                F<MemoEdit>(frm, "medit").Text = "880000000150";
                frm.Serach();
                Assert.Equal(new[] { "14-PR1" }, Col(view, "GUID"));
            });
        }

        [Fact]
        public void HeadquartersScreens_RefuseEmptyInputs()
        {
            FrmInventoryRegistration inReg = TestEnv.Open<FrmInventoryRegistration>("ZB001");
            TestEnv.Ui(() =>
            {
                inReg.Add();
                Type(F<Control>(inReg, "txt_QUANITY"), "10");
                inReg.Save();
                Assert.Contains("品名不能为空！", TestEnv.Messages);
                inReg.Revocation();
            });
            FrmGoodsOutBillRegistration outReg = TestEnv.Open<FrmGoodsOutBillRegistration>("ZB001");
            TestEnv.Ui(() =>
            {
                outReg.Add();
                outReg.Save();
                Assert.Contains("品名不能为空！", TestEnv.Messages);
                outReg.Revocation();
            });
            FrmGoodsQryZong stock = TestEnv.Open<FrmGoodsQryZong>("ZB001");
            TestEnv.Ui(() =>
            {
                stock.Serach();
                Assert.Contains("查看网点不可以为空!", TestEnv.Messages);
            });
            FrmGoodsInBillEdit inEdit = TestEnv.Open<FrmGoodsInBillEdit>("ZB001");
            TestEnv.Ui(() =>
            {
                inEdit.Save();
                Assert.Contains("没有改变任何数据,因此不需要保存！", TestEnv.Messages);
                F<CheckEdit>(inEdit, "check_ID").Checked = true;
                inEdit.Serach();
                Assert.Contains("请输入流水号！", TestEnv.Messages);
            });
            FrmProvideQuery provide = TestEnv.Open<FrmProvideQuery>("ZB001");
            TestEnv.Ui(() =>
            {
                Click(provide, "simpleButton1_Click");
                Assert.Contains("没有数据打印！！！", TestEnv.Messages);
                F<Control>(provide, "date_Time").Text = "";
                provide.Serach();
                Assert.Contains("时间不能为空！", TestEnv.Messages);
            });
            FrmMaterialOrderQuery orders = TestEnv.Open<FrmMaterialOrderQuery>("ZB001");
            TestEnv.Ui(() =>
            {
                orders.Delete();
                Assert.Contains("请选择要删除的行！", TestEnv.Messages);
                F<CheckEdit>(orders, "ck_Number").Checked = true;
                orders.Serach();
                Assert.Contains("单号不可以为空", TestEnv.Messages);
            });
        }

        [Fact]
        public void HeadquartersScreens_RefuseOtherSites()
        {
            FrmInventoryRegistration inReg = TestEnv.Open<FrmInventoryRegistration>("WD001");
            TestEnv.Ui(() =>
            {
                inReg.Add();
                Assert.Contains("此页面是给总部使用", TestEnv.Messages);
            });
            FrmGoodsOutBillRegistration outReg = TestEnv.Open<FrmGoodsOutBillRegistration>("WD001");
            TestEnv.Ui(() =>
            {
                outReg.Save();
                Assert.Contains("此页面是给总部使用", TestEnv.Messages);
            });
            FrmGoodsQryZong stock = TestEnv.Open<FrmGoodsQryZong>("WD001");
            TestEnv.Ui(() =>
            {
                stock.Serach();
                Assert.Contains("此页面是给总部使用!", TestEnv.Messages);
            });
            FrmGoodsInBillEdit inEdit = TestEnv.Open<FrmGoodsInBillEdit>("WD001");
            TestEnv.Ui(() =>
            {
                inEdit.Serach();
                Assert.Contains("此页面是给总部使用!", TestEnv.Messages);
            });
        }

        // ------------------------------------------------------------------ 快捷发放

        [Fact]
        public void BillProvideSmall_IssuesPrinterPaperWithoutBillNumbers()
        {
            TestEnv.Login("ZB001");
            TestEnv.Ui(() =>
            {
                DataTable apply = new DataTable();
                foreach (string c in new[] { "APPLY_SEQ", "APPLY_SITE", "APPLY_NAME", "UNIT_MONEY", "APPLY_COUNT", "GUID" }) apply.Columns.Add(c);
                apply.Rows.Add("AP0001", "上海浦东网点", "桌面打印纸", "12", "2", "14-AP1");
                DataTable share = new DataTable();
                share.Columns.Add("SHARE_DESC");
                share.Columns.Add("SHARE_VALUE");
                var d = new FrmBillProvideSmall(apply, share);
                d.Show();
                Click(d, "btn_Ok_Click");
                Assert.Empty(TestEnv.Messages);
                DataRow issued = d.dtResult.Rows.Cast<DataRow>().Single();
                Assert.Equal("桌面打印纸|24|", issued["GOODS_NAME"] + "|" + issued["MONEY1"] + "|" + issued["START_NO"]);
            });
        }

        /// <summary>A start number changed after its end number was worked out, to one that is not a number (no number format
        /// is set for its goods), is refused by 发放.</summary>
        [Fact]
        public void BillProvideSmall_RefusesAStartNumberThatIsNotANumber()
        {
            TestEnv.Login("ZB001");
            TestEnv.Ui(() =>
            {
                DataTable apply = new DataTable();
                foreach (string c in new[] { "APPLY_SEQ", "APPLY_SITE", "APPLY_NAME", "UNIT_MONEY", "APPLY_COUNT", "GUID" }) apply.Columns.Add(c);
                apply.Rows.Add("AP0003", "上海浦东网点", "主面单", "0.1", "100", "14-AP3");
                DataTable share = new DataTable();
                share.Columns.Add("SHARE_DESC");
                share.Columns.Add("SHARE_VALUE");
                var d = new FrmBillProvideSmall(apply, share);
                d.Show();
                F<TextEdit>(d, "txt_START_NO").Text = "900000000001";
                d.GetStart();
                F<TextEdit>(d, "txt_START_NO").Text = "90000A000001";
                Click(d, "btn_Ok_Click");
                Assert.Equal(new[] { "单号或份数输入有误，必须是数值!" }, TestEnv.Messages.ToArray());
                Assert.Empty(d.dtResult.Rows);
                d.Close();
            });
        }

        /// <summary>When the server cannot be reached, the check for numbers issued before fails, and 发放 issues nothing.</summary>
        [Fact]
        public void BillProvideSmall_IssuesNoNumbersWhenTheIssuedNumbersCannotBeChecked()
        {
            TestEnv.Login("ZB001");
            TestEnv.Ui(() =>
            {
                DataTable apply = new DataTable();
                foreach (string c in new[] { "APPLY_SEQ", "APPLY_SITE", "APPLY_NAME", "UNIT_MONEY", "APPLY_COUNT", "GUID" }) apply.Columns.Add(c);
                apply.Rows.Add("AP0002", "上海浦东网点", "主面单", "0.1", "100", "14-AP2");
                DataTable share = new DataTable();
                share.Columns.Add("SHARE_DESC");
                share.Columns.Add("SHARE_VALUE");
                var d = new FrmBillProvideSmall(apply, share);
                d.Show();
                F<TextEdit>(d, "txt_START_NO").Text = "900000000001";
                d.GetStart();
                TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                string port = GlobalVariable.GlobalSystem.Port;
                GlobalVariable.GlobalSystem.Port = ((IPEndPoint)closed.LocalEndpoint).Port.ToString();
                closed.Stop();
                try { Click(d, "btn_Ok_Click"); }
                finally { GlobalVariable.GlobalSystem.Port = port; }
                Assert.Equal(new[] { "查询失败!" }, TestEnv.Messages.ToArray());
                Assert.Empty(d.dtResult.Rows);
                d.Close();
            });
        }
    }
}
