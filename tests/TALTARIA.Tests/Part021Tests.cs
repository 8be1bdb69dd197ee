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
    /// Part 021: accounts — reconciliation, bill checks, advance payments and balances, through the screens as the
    /// main window opens them, against the stand-in server (seed.021.json).
    /// </summary>
    public class Part021Tests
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

        static BaseFrm Open(string name, string user)
        {
            Type type = typeof(FrmSendSiteAccount).Assembly.GetType("TALTARIA." + name);
            TestEnv.Login(user);
            return TestEnv.Ui(() =>
            {
                foreach (Form f in TestEnv.Main.MdiChildren.Where(f => f.GetType() == type)) f.Close();
                TestEnv.Main.OpenForm(type.FullName, "021_TALTARIA", type.Name);
                return (BaseFrm)TestEnv.Main.MdiChildren.First(f => f.GetType() == type);
            });
        }

        static List<DataRow> Rows(GridView view) => Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).Where(r => r != null).ToList();

        /// <summary>Rows of a server table whose columns equal the given values.</summary>
        static DataTable Server(string table, params string[] pairs)
        {
            var dic = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) dic.Add(pairs[i], pairs[i + 1]);
            return TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY")).Tables[0]);
        }

        /// <summary>The screen's query as its user runs it for June 2024, the month of the seed's bills.</summary>
        static void Search(BaseFrm frm)
        {
            foreach (string[] range in new[] { new[] { "date_Begin", "date_End" }, new[] { "date_sitestart", "date_siteend" }, new[] { "date1", "date2" } })
                if (frm.GetType().GetField(range[0], BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) != null)
                {
                    F<DateEdit>(frm, range[0]).Text = "2024-06-01 00:00:00";
                    F<DateEdit>(frm, range[1]).Text = "2024-06-30 23:59:59";
                }
            frm.Serach();
        }

        /// <summary>The n-th bill a screen's tests edit: 一级网点承包区对账 shows the bills its own site registered
        /// (9021000021-23), the other screens those that 上海张江网点 registered under 上海浦东网点 (9021000001-3).</summary>
        static string Bill(string name, int n) => (name == "FrmContractOneSiteAccount" ? "902100002" : "902100000") + n;

        static DataRow RowOf(GridView view, string bill) => Rows(view).First(r => r["BILL_CODE"].ToString() == bill);

        /// <summary>一级网点承包区对账, 派件明细: the fee button with 付派件费 checked and 付超重费 not writes the bill's range
        /// dispatch fee, its dispatch fee less the new fee (0, as the stand-in's cache has no price tables).</summary>
        [Fact]
        public void ContractOneSite_DispatchFeeAloneWritesTheRangeDispatchFee()
        {
            BaseFrm frm = Open("FrmContractOneSiteAccount", "WD001");
            GridView view = F<CurDataSource>(frm, "curDataSource2").CurGridView;
            TestEnv.Ui(() =>
            {
                F<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex = 1;
                Search(frm);
                frm.Modify();
                view.FocusedRowHandle = Rows(view).FindIndex(r => r["BILL_CODE"].ToString() == "9021000023");
                RowOf(view, "9021000023")["DISPATCH_FEE"] = 10;
                RowOf(view, "9021000023")["RANGE_DISPATCH_FEE"] = 3;
                F<CheckEdit>(frm, "ck_Fpaijian").Checked = true;
                F<CheckEdit>(frm, "ck_Fchaozhong").Checked = false;
                Click(frm, "btn_fee_Click");
                Assert.Contains("计算完成！", TestEnv.Messages);
                Assert.Equal("10", RowOf(view, "9021000023")["RANGE_DISPATCH_FEE"].ToString());
                frm.Revocation();
            });
        }

        /// <summary>一级网点承包区对账, 寄件明细 with 加收派件费为0 checked lists the bills whose added dispatch fee is 0.</summary>
        [Fact]
        public void ContractOneSite_AddedDispatchFeeZeroListsThoseBills()
        {
            Func<string, DataSet> set = v => TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "saveTAB_TABLES", JsonConvertHelper.DicToTableJson(
                new Dictionary<string, string> { { "BILL_CODE", "9021000021" }, { "RANGE_PAY_DISPATCH_FEE_ADD", v } }, "TAB_ACCOUNT_LIST_UPT")));
            set("0");
            try
            {
                BaseFrm frm = Open("FrmContractOneSiteAccount", "WD001");
                GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
                TestEnv.Ui(() =>
                {
                    F<CheckEdit>(frm, "ck_addpaijian").Checked = true;
                    Search(frm);
                    Assert.Empty(TestEnv.Messages);
                    Assert.Equal(new[] { "9021000021" }, Rows(view).Select(r => r["BILL_CODE"].ToString()).ToArray());
                });
            }
            finally { set("1.5"); }
        }

        /// <summary>财务中心总部对账报表: a head-office user who picks a finance centre sees that centre's row alone.</summary>
        [Fact]
        public void SiteBalanceCai_PickedCenterIsTheOnlyRowShown()
        {
            BaseFrm frm = Open("FrmSiteBalanceCai", "ZB001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                F<CurButtonEdit>(frm, "cur_sitecountcenter").Text = "华南财务中心";
                Search(frm);
                Assert.Equal(new[] { "华南财务中心" }, Rows(view).Select(r => r["SITE_NAME"].ToString()).ToArray());
            });
        }

        /// <summary>财务中心总部对账报表: the 派件费 detail lists the bills of the kinds that the total counts, not a 收派件费.</summary>
        [Fact]
        public void SiteBalanceCai_DispatchFeeDetailListsOnlyThePaidDispatchFees()
        {
            Func<string, string, DataSet> save = (op, type) => TestEnv.Ui(() => HttpHelper.TransData(ServerName.Default, "saveTAB_TABLES", JsonConvertHelper.DicToTableJson(
                new Dictionary<string, string> { { "GUID", "D0210000000000000000000000000H21" }, { "CENTER_NAME", "总部" }, { "SITE_NAME", "华东财务中心" },
                    { "BILL_CODE", "9021000003" }, { "BALANCE_TYPE", type }, { "BALANCE_DATE", "2024-06-13 10:00:00" }, { "BALANCE_CUR_MONEY", "7" }, { "BL_CONFIRM", "0" } }, "TAB_BALANCE_DETAIL" + op)));
            save("_ADD", "收派件费");
            try
            {
                BaseFrm frm = Open("FrmSiteBalanceCai", "ZB001");
                TestEnv.Ui(() =>
                {
                    Search(frm);
                    DataRow row = Rows(F<CurDataSource>(frm, "curDataSource1").CurGridView).Single(r => r["SITE_NAME"].ToString() == "华东财务中心");
                    frm.GetType().GetMethod("GetDetail").Invoke(frm, new object[] { row, "派件费" });
                    Assert.Equal(new[] { "9021000002" }, Rows(F<CurDataSource>(frm, "curDataSource2").CurGridView).Select(r => r["BILL_CODE"].ToString()).ToArray());
                });
            }
            finally { save("_DEL", "收派件费"); }
        }

        /// <summary>The screen's query as its user runs it for June 2024: the grid shows the stand-in's rows that match (the
        /// value in the column), and not those of another site or centre, of another kind or outside the range (absent).</summary>
        [Theory]
        [InlineData("FrmSendSiteAccount", "WD001", "curDataSource1", "BILL_CODE", "9021000001", "9021000004,9021000007")]
        [InlineData("FrmDispSiteAccount", "WD001", "curDataSource1", "BILL_CODE", "9021000002", "9021000004,9021000007")]
        [InlineData("FrmOneSiteTwoSiteAccount", "WD001", "curDataSource1", "BILL_CODE", "9021000001", "9021000021,9021000007")]
        [InlineData("FrmContractOneSiteAccount", "WD001", "curDataSource1", "BILL_CODE", "9021000021", "9021000001,9021000007")]
        [InlineData("FrmContractTwoSiteAccount", "WD002", "curDataSource1", "BILL_CODE", "9021000001", "9021000021,9021000007")]
        [InlineData("FrmSendCenterReconciliation", "CW001", "curDataSource1", "BILL_CODE", "9021000003", "9021000004,9021000007")]
        [InlineData("FrmDispatchCenterReconciliation", "CW001", "curDataSource1", "BILL_CODE", "9021000003", "9021000004,9021000007")]
        [InlineData("FrmCenterCheckQry", "ZB001", "curDataSource1", "BILL_CODE", "9021000004", "9021000007")]
        [InlineData("FrmCheckEdit", "CW001", "curDataSource1", "BILL_CODE", "9021000001", "9021000004,9021000007")]
        [InlineData("FrmCheckEditOne", "CW001", "curDataSource1", "BILL_CODE", "9021000001", "9021000004,9021000007")]
        [InlineData("FrmCheckEditTwo", "CW001", "curDataSource1", "BILL_CODE", "9021000001", "9021000004,9021000007")]
        [InlineData("FrmCheckBillEditNew", "CW001", "curDataSource1", "BILL_CODE", "9021000001", "9021000004,9021000007,9021000021")]
        [InlineData("FrmSiteCheckBillEditNew", "CW001", "curDataSource1", "BILL_CODE", "9021000001", "9021000004,9021000007")]
        [InlineData("FrmHQCheckEdit", "ZB001", "curDataSource1", "BILL_CODE", "9021000001", "9021000007")]
        [InlineData("FrmHQCheckEditOne", "ZB001", "curDataSource1", "BILL_CODE", "9021000001", "9021000007")]
        [InlineData("FrmHQCheckEditTwo", "ZB001", "curDataSource1", "BILL_CODE", "9021000001", "9021000007")]
        [InlineData("FrmHQCheckEditElectronic", "ZB001", "curDataSource1", "BILL_CODE", "9021000001", "9021000004,9021000007")]
        [InlineData("FrmCheckAndBillSignCompare", "ZB001", "curDataSource1", "BILL_CODE", "9021000011", "9021000001")]
        [InlineData("FrmAccountManage", "ZB001", "curDataSource1", "SITE_NAME", "上海浦东网点", "上海金桥网点,上海操作中心")]
        [InlineData("FrmAccountManageNews", "ZB001", "curDataSource1", "SITE_NAME", "上海金桥网点", "上海操作中心")]
        [InlineData("FrmTopaymentFeeAccountManage", "ZB001", "curDataSource1", "SITE_NAME", "上海浦东网点", "上海张江网点")]
        [InlineData("FrmAdvancePaymentOpen", "WD001", "curDataSource1", "SITE_NAME", "浦东承包甲", null)]
        [InlineData("FrmtTopaymentQry", "ZB001", "curDataSource2", "BILL_CODE", "9021000001", "9021000002,9021000007")]
        public void Query_ShowsTheServerRows(string name, string user, string source, string column, string present, string absent)
        {
            BaseFrm frm = Open(name, user);
            GridView view = F<CurDataSource>(frm, source).CurGridView;
            TestEnv.Ui(() => Search(frm));
            Assert.Equal(new string[0], TestEnv.Messages.ToArray());
            string[] shown = TestEnv.Ui(() => Rows(view).Select(r => r.Table.Columns.Contains(column) ? r[column].ToString() : "").ToArray());
            Assert.Contains(present, shown);
            foreach (string a in (absent ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) Assert.DoesNotContain(a, shown);
        }

        /// <summary>The balance reports total the range's rows by their groups (a money total, sent and unsent counts
        /// and the unsent share by DECODE, sub-bill scans); the columns' values of the group's row, numbers as 0.##.</summary>
        [Theory]
        [InlineData("FrmSiteBalanceCai", "SITE_NAME", "华东财务中心", "CENTER_NAME,ZZF,PJF,CZF", "总部|100|30|40")]
        [InlineData("FrmSiteBalanceFenBo", "DESTINATION", "上海", "DESTINATION_CENTER,SCAN_SITE,YF,WF,ZS,SML", "上海中心|杭州中心|1|0|1|0%")]
        [InlineData("FrmSiteBalanceFenBo", "DESTINATION", "杭州", "DESTINATION_CENTER,SCAN_SITE,YF,WF,ZS,SML", "杭州中心|上海中心|0|1|1|100%")]
        [InlineData("FrmSiteBalanceQry", "DESTINATION_CENTER", "上海中心", "FENBO,NUMBERS,BILL_COUNT,SETTLEMENT_WEIGHT", "上海中心|6|4|11")]
        [InlineData("FrmSiteBalanceZidanQry", "SITE_NAME", "上海中心", "FJ,DJ", "1|2")]
        public void BalanceReport_TotalsTheRangeByGroup(string name, string key, string value, string columns, string expected)
        {
            BaseFrm frm = Open(name, "ZB001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() => Search(frm));
            Assert.Equal(new string[0], TestEnv.Messages.ToArray());
            Func<object, string> text = v => decimal.TryParse(v.ToString().TrimEnd('%'), out decimal n) ? n.ToString("0.##") + (v.ToString().EndsWith("%") ? "%" : "") : v.ToString();
            DataRow row = TestEnv.Ui(() => Rows(view).Single(r => r[key].ToString() == value));
            Assert.Equal(expected, string.Join("|", columns.Split(',').Select(c => text(row[c]))));
        }

        /// <summary>A double-clicked total lists its group's bills of the range (the report's detail).</summary>
        [Theory]
        [InlineData("FrmSiteBalanceCai", "SITE_NAME", "华东财务中心", "总部收财务中心中转费", "BILL_CODE", "9021000001")]
        [InlineData("FrmSiteBalanceFenBo", "DESTINATION", "杭州", "未发件数量", "BILL_CODE", "9021000008")]
        [InlineData("FrmSiteBalanceQry", "DESTINATION_CENTER", "上海中心", "件数", "BILL_CODE", "9021000001,9021000001-1,9021000002,9021000002-1,9021000003,9021000004")]
        [InlineData("FrmSiteBalanceZidanQry", "SITE_NAME", "上海中心", "到件件数", "BILL_CODE_SUB", "9021000001-1,9021000002-1")]
        public void BalanceReport_DetailListsTheGroupsBills(string name, string key, string value, string caption, string column, string bills)
        {
            BaseFrm frm = Open(name, "ZB001");
            TestEnv.Ui(() =>
            {
                Search(frm);
                DataRow row = Rows(F<CurDataSource>(frm, "curDataSource1").CurGridView).Single(r => r[key].ToString() == value);
                frm.GetType().GetMethod("GetDetail").Invoke(frm, new object[] { row, caption });
                Assert.Equal(bills.Split(','), Rows(F<CurDataSource>(frm, "curDataSource2").CurGridView).Select(r => r[column].ToString()).OrderBy(b => b).ToArray());
            });
            Assert.Empty(TestEnv.Messages);
        }

        [Fact]
        public void MenuOpensEveryScreenOfThePart()
        {
            TestEnv.Login("WD021");
            TestEnv.Ui(() =>
            {
                MenuStrip menu = TestEnv.Main.Controls.OfType<MenuStrip>().First();
                ToolStripMenuItem group = menu.Items.OfType<ToolStripMenuItem>().First(i => i.DropDownItems.OfType<ToolStripMenuItem>()
                    .Any(d => d.Tag is DataRow r && r["A_PARAENTID"].ToString() == "21000"));
                Assert.Equal(36, group.DropDownItems.Count);
                foreach (ToolStripMenuItem item in group.DropDownItems)
                {
                    item.PerformClick();
                    Form opened = TestEnv.Main.ActiveMdiChild;
                    Assert.True(((DataRow)item.Tag)["A_KEY"].ToString() == opened.GetType().FullName, item.Text + ": " + string.Join("|", TestEnv.Messages));
                    opened.Close();
                }
                Assert.Empty(TestEnv.Messages);
            });
        }
    

        /// <summary>A remark typed into a queried bill is saved to the server's bill table.</summary>
        [Theory]
        [InlineData("FrmSendSiteAccount", "WD001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmDispSiteAccount", "WD001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmOneSiteTwoSiteAccount", "WD001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmContractOneSiteAccount", "WD001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmContractTwoSiteAccount", "WD002", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmSendCenterReconciliation", "CW001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmDispatchCenterReconciliation", "CW001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmCheckEdit", "CW001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmCheckEditOne", "CW001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmCheckEditTwo", "CW001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmCheckBillEditNew", "CW001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmSiteCheckBillEditNew", "CW001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmHQCheckEdit", "ZB001", "TAB_UNIFIED_BILLS")]
        [InlineData("FrmHQCheckEditOne", "ZB001", "TAB_UNIFIED_BILLS")]
        [InlineData("FrmHQCheckEditTwo", "ZB001", "TAB_UNIFIED_BILLS")]
        [InlineData("FrmHQCheckEditElectronic", "ZB001", "TAB_UNIFIED_BILLS")]
        public void Save_StoresTheEditedBill(string name, string user, string table)
        {
            BaseFrm frm = Open(name, user);
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            string remark = name + "备注";
            TestEnv.Ui(() =>
            {
                Search(frm);
                frm.Modify();
                RowOf(view, Bill(name, 2))["REMARK"] = remark;
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm1);
            });
            Assert.Equal(remark, Server(table, "BILL_CODE", Bill(name, 2)).Rows[0]["REMARK"].ToString());
        }
    

        /// <summary>Bill codes typed into the code list, one a line, query those bills only, in the typed order.</summary>
        [Theory]
        [InlineData("FrmSendSiteAccount", "WD001", "9021000003")]
        [InlineData("FrmDispSiteAccount", "WD001", "9021000003")]
        [InlineData("FrmSendCenterReconciliation", "CW001", "9021000002")]
        [InlineData("FrmDispatchCenterReconciliation", "CW001", "9021000002")]
        [InlineData("FrmCenterCheckQry", "ZB001", "9021000004")]
        [InlineData("FrmCheckAndBillSignCompare", "ZB001", "9021000012")]
        [InlineData("FrmCheckEdit", "CW001", "9021000003,9021000001")]
        [InlineData("FrmCheckEditOne", "CW001", "9021000003,9021000001")]
        [InlineData("FrmCheckEditTwo", "CW001", "9021000003,9021000001")]
        [InlineData("FrmCheckBillEditNew", "CW001", "9021000003,9021000001")]
        [InlineData("FrmSiteCheckBillEditNew", "CW001", "9021000003,9021000001")]
        [InlineData("FrmHQCheckEdit", "ZB001", "9021000003,9021000001")]
        [InlineData("FrmHQCheckEditOne", "ZB001", "9021000003,9021000001")]
        [InlineData("FrmHQCheckEditTwo", "ZB001", "9021000003,9021000001")]
        [InlineData("FrmHQCheckEditElectronic", "ZB001", "9021000003,9021000001")]
        [InlineData("FrmOneSiteTwoSiteAccount", "WD001", "9021000003,9021000001")]
        [InlineData("FrmContractOneSiteAccount", "WD001", "9021000023,9021000021")]
        [InlineData("FrmContractTwoSiteAccount", "WD002", "9021000003,9021000001")]
        public void QueryByBillCodes_ShowsThoseBills(string name, string user, string bills)
        {
            BaseFrm frm = Open(name, user);
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(frm, "mme_ACCD_BILLCODE").Text = bills.Replace(",", "\r\n");
                frm.Serach();
                Assert.Equal(bills.Split(','), Rows(view).Select(r => r["BILL_CODE"].ToString()).ToArray());
            });
        }

        /// <summary>The to-pay criterion (到付, 有到付款), a request field that names no column, keeps the to-pay bills.</summary>
        [Theory]
        [InlineData("FrmSendSiteAccount", "WD001", "txt_TOPAYMENT", "到付")]
        [InlineData("FrmCenterCheckQry", "ZB001", "cmb_DFK", "有到付款")]
        public void Query_ToPayCriterionKeepsTheToPayBills(string name, string user, string box, string choice)
        {
            BaseFrm frm = Open(name, user);
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                F<ComboBoxEdit>(frm, box).Text = choice;
                Search(frm);
                Assert.Equal(new[] { "9021000002", "9021000022" }, Rows(view).Select(r => r["BILL_CODE"].ToString()).OrderBy(b => b).ToArray());
            });
        }

        /// <summary>总部账单编辑(复审)'s 只查主单 leaves out the sub-bills by the main-bill rule (REGEXP_INSTR).</summary>
        [Fact]
        public void HQCheckTwo_MainBillsOnlyLeavesOutTheSubBills()
        {
            BaseFrm frm = Open("FrmHQCheckEditTwo", "ZB001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                Search(frm);
                Assert.Contains("9021000001-1", Rows(view).Select(r => r["BILL_CODE"].ToString()));
                F<CheckEdit>(frm, "checkEdit12").Checked = true;
                Search(frm);
                string[] shown = Rows(view).Select(r => r["BILL_CODE"].ToString()).ToArray();
                Assert.DoesNotContain("9021000001-1", shown);
                Assert.Contains("9021000001", shown);
            });
        }

        /// <summary>The query refuses an empty date, an end before the start and a range over the screen's limit.</summary>
        [Theory]
        [InlineData("FrmSendSiteAccount", "WD001", "date_Begin", "date_End", 31)]
        [InlineData("FrmDispSiteAccount", "WD001", "date_Begin", "date_End", 31)]
        [InlineData("FrmOneSiteTwoSiteAccount", "WD001", "date_Begin", "date_End", 31)]
        [InlineData("FrmContractOneSiteAccount", "WD001", "date_Begin", "date_End", 31)]
        [InlineData("FrmContractTwoSiteAccount", "WD002", "date_Begin", "date_End", 31)]
        [InlineData("FrmSendCenterReconciliation", "CW001", "date_Begin", "date_End", 31)]
        [InlineData("FrmDispatchCenterReconciliation", "CW001", "date_Begin", "date_End", 31)]
        [InlineData("FrmCenterCheckQry", "ZB001", "date_Begin", "date_End", 31)]
        [InlineData("FrmCheckEdit", "CW001", "date_Begin", "date_End", 31)]
        [InlineData("FrmCheckEditOne", "CW001", "date_Begin", "date_End", 31)]
        [InlineData("FrmCheckEditTwo", "CW001", "date_Begin", "date_End", 31)]
        [InlineData("FrmCheckBillEditNew", "CW001", "date_Begin", "date_End", 31)]
        [InlineData("FrmSiteCheckBillEditNew", "CW001", "date_Begin", "date_End", 31)]
        [InlineData("FrmHQCheckEdit", "ZB001", "date_Begin", "date_End", 31)]
        [InlineData("FrmHQCheckEditOne", "ZB001", "date_Begin", "date_End", 31)]
        [InlineData("FrmHQCheckEditTwo", "ZB001", "date_Begin", "date_End", 31)]
        [InlineData("FrmHQCheckEditElectronic", "ZB001", "date_Begin", "date_End", 31)]
        [InlineData("FrmCheckAndBillSignCompare", "ZB001", "date_Begin", "date_End", 31)]
        [InlineData("FrmtTopaymentQry", "ZB001", "date_Begin", "date_End", 90)]
        [InlineData("FrmSiteBalanceCai", "ZB001", "date_sitestart", "date_siteend", 90)]
        [InlineData("FrmSiteBalanceFenBo", "ZB001", "date_sitestart", "date_siteend", 31)]
        [InlineData("FrmSiteBalanceQry", "ZB001", "date_sitestart", "date_siteend", 31)]
        [InlineData("FrmSiteBalanceZidanQry", "ZB001", "date_sitestart", "date_siteend", 31)]
        public void Query_RefusesAnEmptyOrWrongDateRange(string name, string user, string begin, string end, int days)
        {
            BaseFrm frm = Open(name, user);
            DateEdit from = F<DateEdit>(frm, begin), to = F<DateEdit>(frm, end);
            Action<string, string, string> check = (a, b, message) => TestEnv.Ui(() =>
            {
                from.Text = a;
                to.Text = b;
                frm.Serach();
                Assert.Contains(message, TestEnv.Messages);
            });
            string today = DateTime.Today.ToString("yyyy-MM-dd 00:00:00");
            check("", today, "时间不能为空！");
            check(today, DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd 00:00:00"), "结束时间不能早于开始时间！");
            check(DateTime.Today.AddDays(-days - 1).ToString("yyyy-MM-dd 00:00:00"), today, "日期范围应在" + days + "天以内！");
        }

        /// <summary>Export offers the rows the grid shows, and the written file opens with them.</summary>
        [Theory]
        [InlineData("FrmSendSiteAccount", "WD001", "curDataSource1")]
        [InlineData("FrmDispSiteAccount", "WD001", "curDataSource1")]
        [InlineData("FrmOneSiteTwoSiteAccount", "WD001", "curDataSource1")]
        [InlineData("FrmContractOneSiteAccount", "WD001", "curDataSource1")]
        [InlineData("FrmContractTwoSiteAccount", "WD002", "curDataSource1")]
        [InlineData("FrmSendCenterReconciliation", "CW001", "curDataSource1")]
        [InlineData("FrmDispatchCenterReconciliation", "CW001", "curDataSource1")]
        [InlineData("FrmCenterCheckQry", "ZB001", "curDataSource1")]
        [InlineData("FrmCheckEdit", "CW001", "curDataSource1")]
        [InlineData("FrmCheckBillEditNew", "CW001", "curDataSource1")]
        [InlineData("FrmSiteCheckBillEditNew", "CW001", "curDataSource1")]
        [InlineData("FrmHQCheckEdit", "ZB001", "curDataSource1")]
        [InlineData("FrmHQCheckEditOne", "ZB001", "curDataSource1")]
        [InlineData("FrmHQCheckEditTwo", "ZB001", "curDataSource1")]
        [InlineData("FrmHQCheckEditElectronic", "ZB001", "curDataSource1")]
        [InlineData("FrmCheckAndBillSignCompare", "ZB001", "curDataSource1")]
        [InlineData("FrmAccountManage", "ZB001", "curDataSource1")]
        [InlineData("FrmAccountManageNews", "ZB001", "curDataSource1")]
        [InlineData("FrmTopaymentFeeAccountManage", "ZB001", "curDataSource1")]
        [InlineData("FrmtTopaymentQry", "ZB001", "curDataSource2")]
        [InlineData("FrmSiteBalanceCai", "ZB001", "curDataSource1")]
        [InlineData("FrmSiteBalanceFenBo", "ZB001", "curDataSource1")]
        [InlineData("FrmSiteBalanceQry", "ZB001", "curDataSource1")]
        [InlineData("FrmSiteBalanceZidanQry", "ZB001", "curDataSource1")]
        public void Export_WritesTheShownRowsToAFileThatOpens(string name, string user, string source)
        {
            BaseFrm frm = Open(name, user);
            GridView view = F<CurDataSource>(frm, source).CurGridView;
            string file = Path.Combine(TestEnv.Dir, name + ".xls");
            int offered = -1;
            TestEnv.OnDialog = f =>
            {
                if (!(f is FrmExportGrid)) return false;
                f.GetType().GetMethod("sbtn_SelectAll_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                DataTable data = F<DataTable>(f, "dtInfo");
                offered = data.Rows.Count;
                Assert.True(ExcelHelper.ExportDataTableToExcel(file, data, "table1", F<DataTable>(f, "dtChoices"), F<DataTable>(f, "SumDt")));
                f.DialogResult = DialogResult.Cancel;
                return true;
            };
            try
            {
                TestEnv.Ui(() => Search(frm));
                TestEnv.Ui(() => frm.Export());
            }
            finally { TestEnv.OnDialog = null; }
            Assert.True(offered > 0);
            Assert.Equal(TestEnv.Ui(() => view.RowCount), offered);
            DataTable sheets = new DataTable();
            // the file holds the offered rows, then the sum row of the summed columns
            Assert.InRange(ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0].Rows.Count, offered, offered + 1);
        }

        /// <summary>Revocation takes back an edit that was not saved; a save without edits is refused.</summary>
        [Theory]
        [InlineData("FrmSendSiteAccount", "WD001")]
        [InlineData("FrmDispSiteAccount", "WD001")]
        [InlineData("FrmOneSiteTwoSiteAccount", "WD001")]
        [InlineData("FrmContractOneSiteAccount", "WD001")]
        [InlineData("FrmContractTwoSiteAccount", "WD002")]
        [InlineData("FrmSendCenterReconciliation", "CW001")]
        [InlineData("FrmDispatchCenterReconciliation", "CW001")]
        [InlineData("FrmCheckEdit", "CW001")]
        [InlineData("FrmCheckBillEditNew", "CW001")]
        [InlineData("FrmSiteCheckBillEditNew", "CW001")]
        [InlineData("FrmHQCheckEdit", "ZB001")]
        [InlineData("FrmHQCheckEditOne", "ZB001")]
        [InlineData("FrmHQCheckEditTwo", "ZB001")]
        [InlineData("FrmHQCheckEditElectronic", "ZB001")]
        public void Revocation_TakesBackAnEditAndSaveWithoutEditsIsRefused(string name, string user)
        {
            BaseFrm frm = Open(name, user);
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                Search(frm);
                frm.Modify();
                string before = RowOf(view, Bill(name, 3))["REMARK"].ToString();
                RowOf(view, Bill(name, 3))["REMARK"] = "不保存的备注";
                frm.Revocation();
                Assert.Equal(before, RowOf(view, Bill(name, 3))["REMARK"].ToString());
                frm.Save();
                Assert.Contains(TestEnv.Messages, m => m.StartsWith("没有改变任何数据"));
            });
        }

        /// <summary>The clear button empties the list of bill codes.</summary>
        [Theory]
        [InlineData("FrmSendSiteAccount")]
        [InlineData("FrmDispSiteAccount")]
        [InlineData("FrmOneSiteTwoSiteAccount")]
        [InlineData("FrmContractOneSiteAccount")]
        [InlineData("FrmContractTwoSiteAccount")]
        [InlineData("FrmSendCenterReconciliation")]
        [InlineData("FrmDispatchCenterReconciliation")]
        [InlineData("FrmCenterCheckQry")]
        [InlineData("FrmCheckEdit")]
        [InlineData("FrmCheckEditOne")]
        [InlineData("FrmCheckEditTwo")]
        [InlineData("FrmCheckBillEditNew")]
        [InlineData("FrmSiteCheckBillEditNew")]
        [InlineData("FrmHQCheckEdit")]
        [InlineData("FrmHQCheckEditOne")]
        [InlineData("FrmHQCheckEditTwo")]
        [InlineData("FrmHQCheckEditElectronic")]
        public void ClearButton_EmptiesTheBillCodes(string name)
        {
            BaseFrm frm = Open(name, "CW001");
            TestEnv.Ui(() =>
            {
                MemoEdit codes = F<MemoEdit>(frm, "mme_ACCD_BILLCODE");
                codes.Text = "9021000001\r\n9021000002";
                frm.GetType().GetMethod("usbtn_Clear_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal("", codes.Text);
            });
        }
    

        /// <summary>An account's remark is edited and saved, then another account is deleted and saved; an edit and a
        /// delete saved at once are refused.</summary>
        [Theory]
        [InlineData("FrmAccountManage", "ZB001", "TAB_BALANCE_ACCOUNT", "上海浦东网点", "北京朝阳网点")]
        [InlineData("FrmAccountManageNews", "ZB001", "TAB_BALANCE_ACCOUNT", "上海金桥网点", "广州天河网点")]
        [InlineData("FrmTopaymentFeeAccountManage", "ZB001", "TAB_BALANCE_ACCOUNT_DF", "广州天河网点", "北京朝阳网点")]
        [InlineData("FrmAdvancePaymentOpen", "WD001", "TAB_BALANCE_ACCOUNT_EMP", "浦东承包甲", "浦东承包乙")]
        public void Account_SaveStoresAnEditAndDeleteRemovesTheAccount(string name, string user, string table, string edited, string deleted)
        {
            BaseFrm frm = Open(name, user);
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            Func<string, int> row = site => Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["SITE_NAME"].ToString() == site);
            TestEnv.Answer = DialogResult.Yes;
            try
            {
                TestEnv.Ui(() =>
                {
                    frm.Serach();
                    view.GetDataRow(row(edited))["REMARK"] = "改过";
                    view.FocusedRowHandle = row(deleted);
                    frm.Delete();
                    frm.Save();
                    Assert.Contains("有删除的数据，先保存删除数据再进行修改保存！", TestEnv.Messages);
                    frm.Revocation();
                });
                TestEnv.Ui(() =>
                {
                    view.GetDataRow(row(edited))["REMARK"] = name + "备注";
                    frm.Save();
                    Assert.Contains("保存成功！", TestEnv.Messages);
                });
                TestEnv.Ui(() =>
                {
                    view.FocusedRowHandle = row(deleted);
                    frm.Delete();
                    frm.Save();
                    Assert.Contains("保存成功！", TestEnv.Messages);
                });
            }
            finally { TestEnv.Answer = DialogResult.OK; }
            Assert.Equal(name + "备注", Server(table, "SITE_NAME", edited).Rows[0]["REMARK"].ToString());
            Assert.Equal(0, Server(table, "SITE_NAME", deleted).Rows.Count);
        }
    

        /// <summary>The add dialog of the account screens refuses an empty name and a site the server already has an
        /// account for, and opens one for a site without.</summary>
        [Theory]
        [InlineData("FrmAccountManage", "ZB001", "网点名称不能为空！", "网点已开户", "上海张江网点")]
        [InlineData("FrmTopaymentFeeAccountManage", "ZB001", "网点名称不能为空！", "网点已开户", "上海张江网点")]
        [InlineData("FrmAdvancePaymentOpen", "WD001", "承包区名称不能为空！", "承包区已开户", "浦东承包甲")]
        public void Account_AddDialogRefusesAnEmptyNameAndAnOpenedAccount(string name, string user, string empty, string opened, string site)
        {
            BaseFrm frm = Open(name, user);
            List<string> shown = new List<string>();
            TestEnv.OnDialog = f =>
            {
                if (!(f is FrmAddAccountManages) && !(f is FrmAddContractAccount)) return false;
                TestEnv.OnDialog = null;
                Action save = () => f.GetType().GetMethod("simpleButton1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                // typed in after the dialog has shown, as a user does; its message boxes are answered meanwhile
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    save();
                    F<CurButtonEdit>(f, "txt_site").Text = site;
                    F<Control>(f, "cbe_SE_BLFENAME").Text = "华东财务中心";
                    F<TextEdit>(f, "txt_CLOSE_MONEY").Text = "0";
                    F<TextEdit>(f, "txt_WATCH_MONEY").Text = "100";
                    save();
                    F<CurButtonEdit>(f, "txt_site").Text = "上海闵行网点";
                    save();
                    shown.AddRange(TestEnv.Messages);
                    f.Close();
                }));
                return true;
            };
            try { TestEnv.Ui(() => frm.Add()); }
            finally { TestEnv.OnDialog = null; }
            Assert.Equal(new[] { empty, opened, "保存成功！" }, shown.ToArray());
        }
    

        /// <summary>A register row without a site is refused; filled in it is saved as a new detail row; a deleted row
        /// leaves the list.</summary>
        [Theory]
        [InlineData("FrmAdvancePaymentRegister", "WD001", "TAB_BALANCE_DETAIL_EMP", "浦东承包甲", "承包区不能为空！")]
        [InlineData("FrmPrepaymentDetailReg", "CW001", "TAB_BALANCE_DETAIL", "上海浦东网点", "网点名称不能为空！")]
        [InlineData("FrmPrepaymentDetailRegSettle", "CW001", "TAB_BALANCE_DETAIL", "上海张江网点", "网点名称不能为空！")]
        public void Register_SaveAddsTheDetailRowAndRefusesAnEmptySite(string name, string user, string table, string site, string empty)
        {
            BaseFrm frm = Open(name, user);
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            string remark = name + "登记";
            TestEnv.Ui(() =>
            {
                // the screen opens in its add state, with 新增 still offered for the first row
                frm.Activate();
                Assert.True(TestEnv.Main.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip) && !(t is StatusStrip)).Items["btnAdd"].Enabled);
                frm.Add();
                frm.Save();
                Assert.Contains(empty, TestEnv.Messages);
                DataRow row = view.GetFocusedDataRow();
                row["SITE_NAME"] = site;
                row["BALANCE_TYPE"] = "预付款充值";
                row["BALANCE_CUR_MONEY"] = 300;
                row["REMARK"] = remark;
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Assert.Equal(0, view.RowCount);
                frm.Add();
                frm.Delete();
                Assert.Equal(0, view.RowCount);
            });
            DataRow saved = Server(table, "REMARK", remark).Rows.Cast<DataRow>().Single();
            Assert.Equal(site, saved["SITE_NAME"].ToString());
            Assert.Equal("300", saved["BALANCE_CONFIRM_MONEY"].ToString());
        }

        /// <summary>新增 on a row without a site is refused; the edit panel stays on that row and 删除 removes it.</summary>
        [Fact]
        public void PrepaymentEntry_ARefusedAddKeepsThePanelOnTheRowBeingLeft()
        {
            BaseFrm frm = Open("FrmPrepaymentDetailReg", "CW001");
            CurDataSource source = F<CurDataSource>(frm, "curDataSource1");
            TestEnv.Ui(() =>
            {
                frm.Add();
                Assert.Contains("网点名称不能为空！", TestEnv.Messages);
                Assert.Same(source.CurGridView.GetFocusedDataRow(), ((DataRowView)source.Current).Row);
                frm.Delete();
                Assert.Equal(1, source.CurGridView.RowCount);
            });
        }

        /// <summary>A site code typed into a row's 网点名称 cell becomes the site's name; an unknown one is cleared.</summary>
        [Theory]
        [InlineData("FrmPrepaymentDetailReg")]
        [InlineData("FrmPrepaymentDetailRegSettle")]
        public void PrepaymentEntry_ASiteCodeTypedInTheGridBecomesTheSite(string form)
        {
            BaseFrm frm = Open(form, "CW001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().First();
                grid.Focus();    // the user's click on the cell leaves the edit panel first
                grid.CurrentCell = grid.Rows[view.FocusedRowHandle].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns["SITE_NAME"]).Index];
                foreach (string typed in new[] { "400001", "无此网点" })
                {
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = typed;
                    grid.EndEdit();
                    Assert.Equal(typed == "400001" ? "上海浦东网点" : "", view.GetFocusedRowCellValue("SITE_NAME").ToString());
                }
            });
        }

        /// <summary>预付款收支登记 of 1000 in and 500 out (a negative amount) moves 上海中心's balance from 5000 to
        /// 5500, each entry keeping the balance before and after it; 开通预付款 and ZX001's 预付款退款申请(财务) show 5500.</summary>
        [Fact]
        public void PrepaymentEntry_MovesTheSiteBalanceThatTheAccountAndRefundScreensShow()
        {
            BaseFrm frm = Open("FrmPrepaymentDetailReg", "CW001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                foreach (int money in new[] { 1000, -500 })
                {
                    if (money < 0) frm.Add();
                    DataRow row = view.GetFocusedDataRow();
                    row["SITE_NAME"] = "上海中心";
                    row["BALANCE_TYPE"] = "预付款";
                    row["BALANCE_CUR_MONEY"] = money;
                    row["REMARK"] = "收支" + money;
                }
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Func<string, string> entry = remark => Server("TAB_BALANCE_DETAIL", "REMARK", remark).Rows.Cast<DataRow>()
                .Select(r => string.Join("|", new[] { "BALANCE_PRE_CUR_MONEY", "BALANCE_PRE_CONFIRM_MONEY", "BALANCE_BACK_CUR_MONEY", "BALANCE_BACK_CONFIRM_MONEY" }.Select(c => Convert.ToDecimal(r[c]).ToString("0.##")))).Single();
            Assert.Equal("5000|5000|6000|6000", entry("收支1000"));
            Assert.Equal("6000|6000|5500|5500", entry("收支-500"));
            frm = Open("FrmAccountManage", "ZB001");
            view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() => frm.Serach());
            Assert.Equal("5500|5500", TestEnv.Ui(() => Rows(view).Where(r => r["SITE_NAME"].ToString() == "上海中心").Select(r => r["CUR_MONEY"] + "|" + r["CONFIRM_MONEY"]).Single()));
            frm = Open("FrmPrepaymentDrawbackApply", "ZX001");
            view = F<CurDataSource>(frm, "DS_BalanceApply").CurGridView;
            TestEnv.Ui(() => frm.Add());
            Assert.Equal("5500", TestEnv.Ui(() => view.GetFocusedDataRow()["APPLY_IMPREST"].ToString()));
        }
    

        /// <summary>承包区预付款收支登记 of 100 for 浦东承包甲 moves the balance that 承包区预付款开通 shows by 100,
        /// the entry keeping the balance before and after it.</summary>
        [Fact]
        public void AdvanceRegister_MovesTheContractAreaBalanceThatTheOpenScreenShows()
        {
            Func<decimal> balance = () =>
            {
                BaseFrm open = Open("FrmAdvancePaymentOpen", "WD001");
                GridView grid = F<CurDataSource>(open, "curDataSource1").CurGridView;
                return TestEnv.Ui(() => Rows(grid).Where(r => r["SITE_NAME"].ToString() == "浦东承包甲").Select(r => Convert.ToDecimal(r["CUR_MONEY"])).Single());
            };
            decimal before = balance();
            BaseFrm frm = Open("FrmAdvancePaymentRegister", "WD001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                frm.Add();
                DataRow row = view.GetFocusedDataRow();
                row["SITE_NAME"] = "浦东承包甲";
                row["BALANCE_TYPE"] = "预付款充值";
                row["BALANCE_CUR_MONEY"] = 100;
                row["REMARK"] = "承包区收支49";
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal(before + 100, balance());
            DataRow saved = Server("TAB_BALANCE_DETAIL_EMP", "REMARK", "承包区收支49").Rows.Cast<DataRow>().Single();
            Assert.Equal(before.ToString("0.##") + "|" + (before + 100).ToString("0.##"), Convert.ToDecimal(saved["BALANCE_PRE_CUR_MONEY"]).ToString("0.##") + "|" + Convert.ToDecimal(saved["BALANCE_BACK_CUR_MONEY"]).ToString("0.##"));
        }

        /// <summary>The refund application shows the site's advance payment, refuses an empty or too large amount and
        /// saves an allowed one.</summary>
        [Fact]
        public void RefundApply_SavesAnAllowedAmountAndRefusesAnEmptyOrTooLargeOne()
        {
            BaseFrm frm = Open("FrmAdvancePaymentRefundApply", "WD021");
            TestEnv.Ui(() =>
            {
                Assert.Equal("8000", F<TextEdit>(frm, "txt_APPLY_IMPREST").Text);
                Action save = () => frm.GetType().GetMethod("btn_Save_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
                TextEdit money = F<TextEdit>(frm, "txt_APPLY_MONEY");
                save();
                money.Text = "5500";
                save();
                money.Text = "1000";
                F<TextEdit>(frm, "txt_REMARK").Text = "网点退款";
                save();
                Assert.Equal(new[] { "申请金额不能为空！", "申请金额不能大于当前预付款减3000元", "保存成功！" }, TestEnv.Messages.ToArray());
            });
            DataRow saved = Server("TAB_BALANCE_APPLY", "REMARK", "网点退款").Rows.Cast<DataRow>().Single();
            Assert.Equal("上海金桥网点|1000|未审核", saved["APPLY_SITE"] + "|" + saved["APPLY_MONEY"] + "|" + saved["STATUS"]);
        }

        /// <summary>A drawback application takes the site's account and bank card, refuses an amount over the balance less
        /// 5000, saves an allowed one, and a deleted application leaves the list.</summary>
        [Fact]
        public void DrawbackApply_AddTakesTheAccountAndSaveStoresTheApplication()
        {
            BaseFrm frm = Open("FrmPrepaymentDrawbackApply", "WD021");
            GridView view = F<CurDataSource>(frm, "DS_BalanceApply").CurGridView;
            TestEnv.Ui(() =>
            {
                frm.Add();
                DataRow row = view.GetFocusedDataRow();
                Assert.Equal("8000|6222002100000001|周九", row["APPLY_IMPREST"] + "|" + row["ACCOUNT"] + "|" + row["HOLDER"]);
                TextEdit money = F<TextEdit>(frm, "txt_APPLY_MONEY");
                money.Text = "3500";
                frm.Save();
                Assert.Contains("申请金额不能大于当前预付款减5000元", TestEnv.Messages);
                money.Text = "2000";
                row["APPLY_MONEY"] = "2000";
                row["REMARK"] = "财务退款";
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Assert.Equal(0, view.RowCount);
                frm.Add();
                frm.Delete();
                Assert.Equal(0, view.RowCount);
            });
            DataRow saved = Server("TAB_BALANCE_APPLY", "REMARK", "财务退款").Rows.Cast<DataRow>().Single();
            Assert.Equal("上海金桥网点|华东财务中心", saved["APPLY_SITE"] + "|" + saved["CENTER_NAME"]);
            Assert.Equal(2000m, decimal.Parse(saved["APPLY_MONEY"].ToString()));
        }
    

        /// <summary>The settlement entry refuses an empty site, saves the entered detail and, asked to print, shows the
        /// receipt (013's GatheringReceipt) of the detail it reads back.</summary>
        [Fact]
        public void DetailRegister_SaveStoresTheDetailAndPrintsTheReceipt()
        {
            BaseFrm frm = Open("FrmPrePaymentDetailRegister", "CW001");
            string receipt = null;
            TestEnv.OnDialog = f =>
            {
                if (f.GetType() != typeof(Form) || !f.Controls.OfType<TextBox>().Any()) return false;
                receipt = f.Text;
                f.Close();
                return true;
            };
            try
            {
                TestEnv.Ui(() =>
                {
                    Action save = () => frm.GetType().GetMethod("btn_Save_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
                    save();
                    Assert.Equal(new[] { "网点名称不能为空！" }, TestEnv.Messages.ToArray());
                    F<CurButtonEdit>(frm, "cur_SITE_NAME").Text = "上海浦东网点";
                    F<TextEdit>(frm, "cur_CENTER_NAME").Text = "华东财务中心";
                    F<ComboBoxEdit>(frm, "cb_BALANCE_TYPE").Text = "预付款充值";
                    F<TextEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "500";
                    F<TextEdit>(frm, "txt_REMARK").Text = "柜台收款";
                    save();
                    Assert.Contains("数据保存成功,是否立即打印数据?", TestEnv.Messages);
                });
            }
            finally { TestEnv.OnDialog = null; }
            Assert.Equal("GatheringReceipt", receipt);
            DataRow saved = Server("TAB_BALANCE_DETAIL", "REMARK", "柜台收款").Rows.Cast<DataRow>().Single();
            Assert.Equal("上海浦东网点|500|预付款充值", saved["SITE_NAME"] + "|" + saved["BALANCE_CUR_MONEY"] + "|" + saved["BALANCE_TYPE"]);
        }
    

        /// <summary>An Excel file with the given sheet, read by the screen's import dialog as a user would choose it.</summary>
        static bool ImportFile(Form f, DataTable sheet)
        {
            if (!(f is FrmExcelImport)) return false;
            string file = Path.Combine(TestEnv.Dir, Guid.NewGuid().ToString("N") + ".xls");
            DataTable columns = new DataTable();
            columns.Columns.Add("Name");
            columns.Columns.Add("Caption");
            foreach (DataColumn c in sheet.Columns) columns.Rows.Add(c.ColumnName, c.ColumnName);
            Assert.True(ExcelHelper.ExportDataTableToExcel(file, sheet, "Sheet1", columns, null));
            DataTable sheets = F<DataTable>(f, "dt_sheet");
            typeof(FrmExcelImport).GetField("ds_shorder", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, ExcelHelper.ImportDataSetFromExcel(file, ref sheets));
            ComboBoxEdit cb = F<ComboBoxEdit>(f, "cb_sheet");
            foreach (DataRow r in sheets.Rows) cb.Properties.Items.Add(r["NAME"].ToString());
            cb.SelectedIndex = 0;
            f.GetType().GetMethod("btn_Import_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
            return true;
        }

        /// <summary>Import reads an Excel file and lists the rows it refuses (a site that is not the user's, a site without
        /// an opened account on the server); save stores the valid ones, and with only refused rows left it lists them
        /// again and saves nothing.</summary>
        [Fact]
        public void DetailImport_ImportListsTheRefusedRowsAndSaveStoresTheValidOnes()
        {
            BaseFrm frm = Open("FrmPrepaymentDetailImport", "ZB001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            DataTable sheet = new DataTable();
            foreach (string c in new[] { "网点名称", "收支类型", "金额", "运单编号", "备注" }) sheet.Columns.Add(c);
            sheet.Rows.Add("上海浦东网点", "预付款充值", "100", "", "导入甲");
            sheet.Rows.Add("无此网点", "预付款充值", "50", "", "导入乙");
            sheet.Rows.Add("上海操作中心", "预付款充值", "60", "", "导入丙");
            string tip = null;
            TestEnv.OnDialog = f =>
            {
                if (f is FrmExcelTip) { tip = F<MemoEdit>(f, "memoMessage").Text; f.Close(); return true; }
                return ImportFile(f, sheet);
            };
            string refused = "上海操作中心网点没有开户或没有启用！\r\n无此网点网点名称有误或没有权限！\r\n";
            try
            {
                TestEnv.Ui(() => frm.Import());
                Assert.Equal(refused, tip);
                TestEnv.Ui(() =>
                {
                    Assert.Equal(3, view.RowCount);
                    frm.Save();
                    Assert.Equal(new[] { "确认要往【预付款账户】导入结算明细吗！", "保存成功!" }, TestEnv.Messages.ToArray());
                    Assert.Equal(new[] { "无此网点", "上海操作中心" }, Rows(view).Select(r => r["SITE_NAME"].ToString()).ToArray());
                    tip = null;
                    TestEnv.Messages.Clear();
                    frm.Save();
                    Assert.Equal(new[] { "确认要往【预付款账户】导入结算明细吗！", "没有可保存的数据！" }, TestEnv.Messages.ToArray());
                    Assert.Equal(refused, tip);
                });
            }
            finally { TestEnv.OnDialog = null; }
            Assert.Equal("上海浦东网点|100", Server("TAB_BALANCE_DETAIL", "REMARK", "导入甲").Rows.Cast<DataRow>().Select(r => r["SITE_NAME"] + "|" + Convert.ToDecimal(r["BALANCE_CUR_MONEY"]).ToString("0.##")).Single());
            Assert.Equal(0, Server("TAB_BALANCE_DETAIL", "REMARK", "导入乙").Rows.Count);
        }
    

        static void Click(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>The fee button recalculates the fees of the chosen bill by the local price tables (the stand-in's
        /// cache has none, so the recalculated fees are 0); the other bills keep theirs.</summary>
        [Theory]
        [InlineData("FrmSendSiteAccount", "WD001", "btn_fee_Click")]
        [InlineData("FrmDispSiteAccount", "WD001", "btn_fee_Click")]
        [InlineData("FrmOneSiteTwoSiteAccount", "WD001", "btn_fee_Click")]
        [InlineData("FrmContractOneSiteAccount", "WD001", "btn_fee_Click")]
        [InlineData("FrmContractTwoSiteAccount", "WD002", "btn_fee_Click")]
        [InlineData("FrmCheckEdit", "CW001", "btn_FEE_Click")]
        [InlineData("FrmCheckBillEditNew", "CW001", "btn_FEE_Click")]
        [InlineData("FrmSiteCheckBillEditNew", "CW001", "btn_FEE_Click")]
        [InlineData("FrmHQCheckEdit", "ZB001", "btn_FEE_Click")]
        [InlineData("FrmHQCheckEditOne", "ZB001", "btn_FEE_Click")]
        [InlineData("FrmHQCheckEditTwo", "ZB001", "btn_FEE_Click")]
        [InlineData("FrmHQCheckEditElectronic", "ZB001", "btn_FEE_Click")]
        public void FeeButton_RecalculatesTheChosenBill(string name, string user, string handler)
        {
            BaseFrm frm = Open(name, user);
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            string[] before = null, otherBefore = null;
            TestEnv.Ui(() =>
            {
                Search(frm);
                frm.Modify();
                before = RowOf(view, Bill(name, 3)).ItemArray.Select(v => v.ToString()).ToArray();
                otherBefore = RowOf(view, Bill(name, 1)).ItemArray.Select(v => v.ToString()).ToArray();
            });
            TestEnv.Ui(() =>
            {
                view.FocusedRowHandle = Rows(view).FindIndex(r => r["BILL_CODE"].ToString() == Bill(name, 3));
                Assert.Equal(Bill(name, 3), view.GetFocusedDataRow()["BILL_CODE"].ToString());
                Click(frm, handler);
                Assert.Contains("计算完成！", TestEnv.Messages);
                string[] after = RowOf(view, Bill(name, 3)).ItemArray.Select(v => v.ToString()).ToArray();
                Assert.True(Enumerable.Range(0, before.Length).Any(i => before[i] != after[i] && (after[i] == "0" || after[i] == "")),
                    " all:" + string.Join(";", Rows(view).Select(r => r["BILL_CODE"] + "=" + (r.Table.Columns.Contains("RANGE_REC_OPTATION_FEE2") ? r["RANGE_REC_OPTATION_FEE2"] : ""))) + " sel:" + string.Join(",", view.GetSelectedRows()) + " focus:" + view.FocusedRowHandle);
                Assert.Equal(otherBefore, RowOf(view, Bill(name, 1)).ItemArray.Select(v => v.ToString()).ToArray());
            });
        }
    

        /// <summary>A bill without a to-pay amount is recalculated like the others, by the fee button or, where an edit
        /// recalculates, by editing its weight (its fees then 0, as the stand-in's cache has no price tables).</summary>
        [Theory]
        [InlineData("FrmCheckEdit", "btn_FEE_Click")]
        [InlineData("FrmCheckEditOne", "btn_FEE_Click")]
        [InlineData("FrmCheckBillEditNew", null)]
        [InlineData("FrmSiteCheckBillEditNew", null)]
        public void Recalculation_TakesABillWithoutToPayAmount(string name, string handler)
        {
            BaseFrm frm = Open(name, "CW001");
            GridView view = QueryAndFocus(frm, "9021000003");
            TestEnv.Ui(() =>
            {
                view.GetFocusedDataRow()["TOPAYMENT"] = DBNull.Value;
                if (handler != null)
                {
                    Click(frm, handler);
                    Assert.Contains("计算完成！", TestEnv.Messages);
                }
                else
                {
                    view.SetFocusedRowCellValue(view.Columns["SETTLEMENT_WEIGHT"], 3);
                    Assert.Equal("0|0", view.GetFocusedDataRow()["REC_TOPAYMENT_CHARGE"] + "|" + view.GetFocusedDataRow()["PAY_TOPAYMENT_CHARGE"]);
                }
            });
        }

        /// <summary>The dispatch site button writes the picked site as the bill's dispatch site; its sender site stays.</summary>
        [Theory]
        [InlineData("FrmCheckEdit")]
        [InlineData("FrmCheckEditOne")]
        [InlineData("FrmCheckBillEditNew")]
        [InlineData("FrmSiteCheckBillEditNew")]
        public void DispatchSiteButton_WritesThePickedSiteAsTheDispatchSite(string name)
        {
            BaseFrm frm = Open(name, "CW001");
            GridView view = QueryAndFocus(frm, "9021000003");
            TestEnv.OnDialog = f =>
            {
                if (!(f is FrmCutSearchCombox)) return false;
                ((FrmCutSearchCombox)f).Result = F<DataTable>(frm, "allSite").Select("SITE_NAME = '上海张江网点'")[0];
                f.DialogResult = DialogResult.OK;
                return true;
            };
            try { TestEnv.Ui(() => frm.GetType().GetMethod("rep_DISPATCH_SITE_ButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, null })); }
            finally { TestEnv.OnDialog = null; }
            Assert.Equal("上海张江网点|上海浦东网点", TestEnv.Ui(() => RowOf(view, "9021000003")["DISPATCH_SITE"] + "|" + RowOf(view, "9021000003")["SEND_SITE"]));
        }

        /// <summary>Queries the screen and focuses the bill's row, as a user clicking it.</summary>
        static GridView QueryAndFocus(BaseFrm frm, string bill)
        {
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                Search(frm);
                frm.Modify();
                view.FocusedRowHandle = Rows(view).FindIndex(r => r["BILL_CODE"].ToString() == bill);
            });
            return view;
        }

        /// <summary>The server recalculation button sends the chosen bill to the server and asks for a new query.</summary>
        [Theory]
        [InlineData("FrmSendSiteAccount", "WD001")]
        [InlineData("FrmDispSiteAccount", "WD001")]
        [InlineData("FrmOneSiteTwoSiteAccount", "WD001")]
        [InlineData("FrmCheckEdit", "CW001")]
        [InlineData("FrmCheckBillEditNew", "CW001")]
        [InlineData("FrmSiteCheckBillEditNew", "CW001")]
        [InlineData("FrmHQCheckEdit", "ZB001")]
        [InlineData("FrmHQCheckEditOne", "ZB001")]
        [InlineData("FrmHQCheckEditTwo", "ZB001")]
        [InlineData("FrmHQCheckEditElectronic", "ZB001")]
        public void ServerCalcButton_SendsTheChosenBillForRecalculation(string name, string user)
        {
            BaseFrm frm = Open(name, user);
            QueryAndFocus(frm, "9021000003");
            TestEnv.Ui(() =>
            {
                Click(frm, "btn_ServerCalc_Click");
                Assert.Contains("重算完成！请重新查询", TestEnv.Messages);
            });
        }

        /// <summary>Lock marks the chosen bill locked on the server; unlock clears the mark.</summary>
        [Theory]
        [InlineData("FrmCheckEdit", "CW001", "TAB_ACCOUNT_LIST")]
        [InlineData("FrmHQCheckEdit", "ZB001", "TAB_UNIFIED_BILLS")]
        [InlineData("FrmHQCheckEditOne", "ZB001", "TAB_UNIFIED_BILLS")]
        [InlineData("FrmHQCheckEditTwo", "ZB001", "TAB_UNIFIED_BILLS")]
        public void LockButtons_LockAndUnlockTheChosenBill(string name, string user, string table)
        {
            BaseFrm frm = Open(name, user);
            QueryAndFocus(frm, "9021000001");
            TestEnv.Ui(() => Click(frm, "sb_lock_Click"));
            Assert.Equal("1", Server(table, "BILL_CODE", "9021000001").Rows[0]["BL_LOCK"].ToString());
            GridView view = QueryAndFocus(frm, "9021000001");
            TestEnv.Ui(() =>
            {
                Assert.Equal("1", RowOf(view, "9021000001")["BL_LOCK"].ToString());
                Click(frm, "sb_nolock_Click");
            });
            Assert.Equal("0", Server(table, "BILL_CODE", "9021000001").Rows[0]["BL_LOCK"].ToString());
        }

        /// <summary>Checking "check all" marks the queried bill checked by the user, and a save stores the mark (a checked
        /// bill stays checked, so each screen checks a bill of its own).</summary>
        [Theory]
        [InlineData("FrmCheckEdit", "CW001", "TAB_ACCOUNT_LIST", "9021000002")]
        [InlineData("FrmCheckBillEditNew", "CW001", "TAB_ACCOUNT_LIST", "9021000001")]
        [InlineData("FrmSiteCheckBillEditNew", "CW001", "TAB_ACCOUNT_LIST", "9021000021")]
        [InlineData("FrmHQCheckEdit", "ZB001", "TAB_UNIFIED_BILLS", "9021000002")]
        [InlineData("FrmHQCheckEditOne", "ZB001", "TAB_UNIFIED_BILLS", "9021000001")]
        [InlineData("FrmHQCheckEditTwo", "ZB001", "TAB_UNIFIED_BILLS", "9021000004")]
        [InlineData("FrmHQCheckEditElectronic", "ZB001", "TAB_UNIFIED_BILLS", "9021000001-1")]
        public void CheckAll_MarksEveryBillAndSaveStoresIt(string name, string user, string table, string bill)
        {
            BaseFrm frm = Open(name, user);
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(frm, "mme_ACCD_BILLCODE").Text = bill;
                frm.Serach();
                frm.Modify();
                F<CheckEdit>(frm, "chk_Check").Checked = true;
                Assert.Equal("1", RowOf(view, bill)["BL_CHECKALL"].ToString());
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = Server(table, "BILL_CODE", bill).Rows[0];
            Assert.Equal("1", saved["BL_CHECKALL"].ToString());
            Assert.Equal(TestEnv.Ui(() => BaseInfoCommon.CurrentUser.EMPLOYEE_NAME), saved["CHECKALL_MAN"].ToString());
            TestEnv.Ui(() => { F<CheckEdit>(frm, "chk_Check").Checked = false; frm.Revocation(); });
        }

        /// <summary>The batch edit writes the chosen field of the chosen bill (of every bill, on 一级对二级).</summary>
        [Theory]
        [InlineData("FrmOneSiteTwoSiteAccount", "WD001")]
        [InlineData("FrmCheckEdit", "CW001")]
        [InlineData("FrmCheckBillEditNew", "CW001")]
        [InlineData("FrmSiteCheckBillEditNew", "CW001")]
        [InlineData("FrmHQCheckEdit", "ZB001")]
        [InlineData("FrmHQCheckEditOne", "ZB001")]
        [InlineData("FrmHQCheckEditTwo", "ZB001")]
        [InlineData("FrmHQCheckEditElectronic", "ZB001")]
        public void BatchEdit_WritesTheChosenFieldOfTheChosenBill(string name, string user)
        {
            BaseFrm frm = Open(name, user);
            GridView view = QueryAndFocus(frm, "9021000003");
            TestEnv.Ui(() =>
            {
                F<ComboBoxEdit>(frm, "ddlFilter").Text = "备注";
                F<TextEdit>(frm, "txtValue").Text = "批量备注";
                Click(frm, "btn_EditValue_Click");
                Assert.Equal("批量备注", RowOf(view, "9021000003")["REMARK"].ToString());
                frm.Revocation();
            });
        }

        /// <summary>A batch menu item answered with Cancel changes nothing and reports nothing; answered with OK it
        /// copies the source column (or marks "1") into the chosen bill and reports the edit done.</summary>
        [Theory]
        [InlineData("FrmCheckEditTwo", "CW001", "cms_click7", "BL_RETURN_TOPAYMENT", "1")]
        [InlineData("FrmSiteCheckBillEditNew", "CW001", "cms_click7", "BL_RETURN_TOPAYMENT", "1")]
        [InlineData("FrmCheckEdit", "CW001", "cms_click7", "BL_RETURN_TOPAYMENT", "1")]
        [InlineData("FrmCheckEditOne", "CW001", "cms_click7", "BL_RETURN_TOPAYMENT", "1")]
        [InlineData("FrmCheckBillEditNew", "CW001", "cms_click7", "BL_RETURN_TOPAYMENT", "1")]
        [InlineData("FrmHQCheckEdit", "ZB001", "cms_click4", "DESTINATION", "DISPATCH_SITE")]
        [InlineData("FrmHQCheckEditOne", "ZB001", "cms_click4", "DESTINATION", "DISPATCH_SITE")]
        [InlineData("FrmHQCheckEditTwo", "ZB001", "cms_click4", "DESTINATION", "DISPATCH_SITE")]
        [InlineData("FrmHQCheckEditElectronic", "ZB001", "cms_click4", "DESTINATION", "DISPATCH_SITE")]
        public void BatchMenu_CancelChangesNothingAndOkWritesTheChosenBill(string name, string user, string handler, string target, string source)
        {
            BaseFrm frm = Open(name, user);
            GridView view = QueryAndFocus(frm, "9021000003");
            TestEnv.Ui(() =>
            {
                DataRow row = RowOf(view, "9021000003");
                string before = row[target].ToString();
                TestEnv.Answer = DialogResult.Cancel;
                try { Click(frm, handler); }
                finally { TestEnv.Answer = DialogResult.OK; }
                Assert.Equal(before, row[target].ToString());
                Assert.DoesNotContain("修改完成！", TestEnv.Messages);
                Click(frm, handler);
                Assert.Equal(source == "1" ? "1" : row[source].ToString(), row[target].ToString());
                Assert.Contains("修改完成！", TestEnv.Messages);
                frm.Revocation();
            });
        }

        /// <summary>The site picked in a bill's 派件网点 cell becomes its dispatch site; its send site stays.</summary>
        [Theory]
        [InlineData("FrmCheckEditTwo", "CW001")]
        [InlineData("FrmHQCheckEditElectronic", "ZB001")]
        public void SitePicker_ThePickedSiteBecomesTheDispatchSite(string name, string user)
        {
            BaseFrm frm = Open(name, user);
            GridView view = QueryAndFocus(frm, "9021000003");
            DataRow site = TestEnv.Ui(() => F<DataTable>(frm, "allSite").Rows.Cast<DataRow>().First(r => r["SITE_NAME"].ToString() != "上海浦东网点"));
            TestEnv.OnDialog = f =>
            {
                if (!(f is FrmCutSearchCombox)) return false;
                ((FrmCutSearchCombox)f).Result = site;
                f.DialogResult = DialogResult.OK;
                return true;
            };
            try { TestEnv.Ui(() => frm.GetType().GetMethod("rep_DISPATCH_SITE_ButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, null })); }
            finally { TestEnv.OnDialog = null; }
            TestEnv.Ui(() =>
            {
                DataRow row = RowOf(view, "9021000003");
                Assert.Equal(site["SITE_NAME"] + "|上海浦东网点", row["DISPATCH_SITE"] + "|" + row["SEND_SITE"]);
                frm.Revocation();
            });
        }

        /// <summary>The fee button on a bill without a to-pay amount finishes and clears its to-pay charge.</summary>
        [Theory]
        [InlineData("FrmContractTwoSiteAccount", "WD002", "btn_fee_Click", "ck_Sdaofu", "RANGE_TWO_REC_CHARGE")]
        [InlineData("FrmContractOneSiteAccount", "WD001", "btn_fee_Click", "ck_Sdaofu", "RANGE_REC_CHARGE")]
        [InlineData("FrmOneSiteTwoSiteAccount", "WD001", "btn_fee_Click", "checkEdit26", "TWO_REC_CHARGE")]
        [InlineData("FrmHQCheckEdit", "ZB001", "btn_FEE_Click", null, "REC_TOPAYMENT_CHARGE")]
        [InlineData("FrmHQCheckEditOne", "ZB001", "btn_FEE_Click", null, "REC_TOPAYMENT_CHARGE")]
        [InlineData("FrmHQCheckEditTwo", "ZB001", "btn_FEE_Click", null, "REC_TOPAYMENT_CHARGE")]
        public void FeeButton_ABillWithoutToPayAmountGetsNoToPayCharge(string name, string user, string handler, string box, string charge)
        {
            BaseFrm frm = Open(name, user);
            GridView view = QueryAndFocus(frm, Bill(name, 3));
            TestEnv.Ui(() =>
            {
                if (box != null) F<CheckEdit>(frm, box).Checked = true;
                DataRow row = RowOf(view, Bill(name, 3));
                row["TOPAYMENT"] = DBNull.Value;
                row[charge] = 5;
                Click(frm, handler);
                Assert.Contains("计算完成！", TestEnv.Messages);
                Assert.Equal("0", RowOf(view, Bill(name, 3))[charge].ToString());
                frm.Revocation();
            });
        }

        /// <summary>关闭 on one tab asks about an unsaved edit on the other tab.</summary>
        [Theory]
        [InlineData("FrmContractOneSiteAccount", "WD001")]
        [InlineData("FrmContractTwoSiteAccount", "WD002")]
        [InlineData("FrmOneSiteTwoSiteAccount", "WD001")]
        public void Exit_AsksAboutAnEditOnTheOtherTab(string name, string user)
        {
            BaseFrm frm = Open(name, user);
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            DevExpress.XtraTab.XtraTabControl tabs = F<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1");
            TestEnv.Ui(() =>
            {
                F<MemoEdit>(frm, "mme_ACCD_BILLCODE").Text = Bill(name, 1);
                frm.Serach();
                frm.Modify();
                RowOf(view, Bill(name, 1))["REMARK"] = "未保存";
                tabs.SelectedTabPageIndex = 1;
                TestEnv.Answer = DialogResult.Cancel;
                try { frm.Exit(); }
                finally { TestEnv.Answer = DialogResult.OK; }
                Assert.Contains("有数据未保存，确定关闭吗？", TestEnv.Messages);
                Assert.False(frm.IsDisposed);
                tabs.SelectedTabPageIndex = 0;
                frm.Revocation();
            });
        }

        /// <summary>A contract-area user's query with a courier filled in runs, limited to the user's own bills.</summary>
        [Theory]
        [InlineData("FrmDispSiteAccount")]
        [InlineData("FrmSendSiteAccount")]
        public void Query_AContractAreaUserWithACourierFilterRuns(string name)
        {
            BaseFrm frm = Open(name, "CB021A");
            TestEnv.Ui(() =>
            {
                F<CurButtonEdit>(frm, "cur_EMP").Text = "一级网点员工";
                Search(frm);
                Assert.Empty(TestEnv.Messages);
            });
        }

        /// <summary>A bill code typed into the locate box confirms that bill (an unknown code is reported); "confirm all"
        /// confirms every bill; a save stores the confirmation.</summary>
        [Theory]
        [InlineData("FrmSendSiteAccount", "BL_PRE_CONFIRM")]
        [InlineData("FrmDispSiteAccount", "BL_NEXT_CONFIRM")]
        public void Confirm_ByLocatedCodeOrAllAndSaved(string name, string flag)
        {
            BaseFrm frm = Open(name, "WD001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                Search(frm);
                TextEdit locate = F<TextEdit>(frm, "txt_moveByCode");
                locate.Text = "9029999999";
                frm.GetType().GetMethod("txt_moveByCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { locate, new KeyEventArgs(Keys.Enter) });
                Assert.Contains("没有找到对应的记录！", TestEnv.Messages);
                locate.Text = "9021000002";
                frm.GetType().GetMethod("txt_moveByCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { locate, new KeyEventArgs(Keys.Enter) });
                Assert.Equal(new[] { "0", "1", "0" }, new[] { "9021000001", "9021000002", "9021000003" }.Select(b => RowOf(view, b)[flag].ToString()).ToArray());
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                CheckEdit all = F<CheckEdit>(frm, "ck_CONFIRM");
                all.Checked = true;
                Assert.All(Rows(view), r => Assert.Equal("1", r[flag].ToString()));
                all.Checked = false;
                Assert.All(Rows(view), r => Assert.Equal("0", r[flag].ToString()));
                frm.Revocation();
            });
            Assert.Equal("1", Server("TAB_ACCOUNT_LIST", "BILL_CODE", "9021000002").Rows[0][flag].ToString());
        }
    

        /// <summary>The to-pay query shows the stand-in's rows on each of its tabs, prints the receipt of the focused
        /// detail, sums by group with bill codes listed and clears its bill codes.</summary>
        [Fact]
        public void TopaymentQuery_QueriesEachTabAndPrintsTheFocusedReceipt()
        {
            BaseFrm frm = Open("FrmtTopaymentQry", "ZB001");
            DevExpress.XtraTab.XtraTabControl tabs = F<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1");
            string receipt = null;
            TestEnv.OnDialog = f =>
            {
                if (f.GetType() != typeof(Form) || !f.Controls.OfType<TextBox>().Any()) return false;
                receipt = f.Text;
                f.Close();
                return true;
            };
            try
            {
                TestEnv.Ui(() =>
                {
                    foreach (var page in new[] { "Page1", "Page2", "Page3" }.Zip(new[] { "curDataSource1", "curDataSource2", "curDataSource3" }, Tuple.Create))
                    {
                        tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(frm, page.Item1);
                        Search(frm);
                        Assert.True(F<CurDataSource>(frm, page.Item2).CurGridView.RowCount > 0, page.Item1);
                    }
                    tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(frm, "Page2");
                    Search(frm);
                    F<GridView>(frm, "gv_Info").FocusedRowHandle = 1;
                    Click(frm, "btn_PringData_Click");
                    MemoEdit codes = F<MemoEdit>(frm, "mme_ACCD_BILLCODE");
                    codes.Text = "9021000001";
                    tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(frm, "Page3");
                    TestEnv.Messages.Clear();
                    Search(frm);
                    Assert.Empty(TestEnv.Messages);
                    Assert.True(F<CurDataSource>(frm, "curDataSource3").CurGridView.RowCount > 0);
                    Click(frm, "simpleButton3_Click");
                    Assert.Equal("", codes.Text);
                });
            }
            finally { TestEnv.OnDialog = null; }
            Assert.Equal("GatheringReceipt", receipt);
        }

        /// <summary>The screen opens with the locks on file; right away a new lock row without a finance centre is refused,
        /// with one it is saved (the lock shown, untouched, is no change that the save sends instead); moving between the
        /// editors of the locks shown anew changes none, so 关闭 then asks nothing.</summary>
        [Fact]
        public void AccountLocking_AddSavesTheLockAndRefusesAnEmptyCentre()
        {
            BaseFrm frm = Open("FrmAccountLocking", "CW001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "华南财务中心" }, Rows(view).Select(r => r["SCAN_SITE"].ToString()).ToArray());
                frm.Add();
                frm.Save();
                Assert.Contains("财务中心不能为空！", TestEnv.Messages);
                F<CurButtonEdit>(frm, "cur_SCAN_SITE").Text = "华东财务中心";
                view.GetFocusedDataRow()["SCAN_SITE"] = "华东财务中心";
                view.GetFocusedDataRow()["REMARK"] = "月末锁账";
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                frm.ActiveControl = F<CheckEdit>(frm, "ck_BL_OPEN");
                frm.ActiveControl = F<CurButtonEdit>(frm, "cur_SCAN_SITE");
                frm.Exit();
                Assert.True(frm.IsDisposed);
                Assert.DoesNotContain("有数据未保存，确定关闭吗？", TestEnv.Messages);
            });
            DataRow saved = Server("TAB_ACCOUNT_CONTROL", "SCAN_SITE", "华东财务中心").Rows.Cast<DataRow>().Single();
            Assert.Equal("月末锁账|华东财务中心", saved["REMARK"] + "|" + saved["REGISTER_SITE"]);
        }

        /// <summary>修改 on the seeded 华南财务中心 lock keeps its centre (a 财务中心 of the site table, which the box
        /// offers), so 保存 stores the change.</summary>
        [Fact]
        public void AccountLocking_ModifyOfTheSeededLockIsSaved()
        {
            BaseFrm frm = Open("FrmAccountLocking", "CW001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Messages.Clear();
            TestEnv.Ui(() =>
            {
                view.FocusedRowHandle = Rows(view).FindIndex(r => r["SCAN_SITE"].ToString() == "华南财务中心");
                frm.Modify();
                view.GetFocusedDataRow()["REMARK"] = "华南锁账";
                frm.Save();
            });
            Assert.Equal(new[] { "保存成功！" }, TestEnv.Messages);
            Assert.Equal("华南锁账", Server("TAB_ACCOUNT_CONTROL", "SCAN_SITE", "华南财务中心").Rows[0]["REMARK"]);
        }

        /// <summary>The fixed fee screen queries the fees of the centre's sites with an account and refuses a save without
        /// edits.</summary>
        [Fact]
        public void FixedFee_SaveWithoutEditsIsRefused()
        {
            BaseFrm frm = Open("FrmFixedFeeMaintenance", "CW001");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Assert.Equal(new[] { "上海浦东网点" }, Rows(F<CurDataSource>(frm, "curDataSource1").CurGridView).Select(r => r["SITE_NAME"].ToString()).ToArray());
                frm.Save();
                Assert.Contains(TestEnv.Messages, m => m.StartsWith("没有改变任何数据"));
            });
        }

        /// <summary>"Lock all" marks every shown account locked, and a save stores it.</summary>
        [Theory]
        [InlineData("FrmAccountManage", "TAB_BALANCE_ACCOUNT", "上海浦东网点")]
        [InlineData("FrmTopaymentFeeAccountManage", "TAB_BALANCE_ACCOUNT_DF", "广州天河网点")]
        public void LockAll_MarksEveryAccountAndSaveStoresIt(string name, string table, string site)
        {
            BaseFrm frm = Open(name, "ZB001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            TestEnv.Ui(() =>
            {
                frm.Serach();
                F<CheckEdit>(frm, "ck_AllLock").Checked = true;
                Assert.All(Rows(view), r => Assert.Equal("1", r["BL_LOCK"].ToString()));
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("1", Server(table, "SITE_NAME", site).Rows[0]["BL_LOCK"].ToString());
        }
    

        /// <summary>The lock-all box, cleared by a save, a cancel or a new query, changes no row: the saved locks stay
        /// shown and nothing is left unsaved.</summary>
        [Theory]
        [InlineData("FrmAccountManage")]
        [InlineData("FrmAccountManageNews")]
        [InlineData("FrmTopaymentFeeAccountManage")]
        public void LockAll_ClearedBySaveCancelOrQueryChangesNoRow(string name)
        {
            BaseFrm frm = Open(name, "ZB001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            CheckEdit all = F<CheckEdit>(frm, "ck_AllLock");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Assert.NotEmpty(Rows(view));
                all.Checked = true;
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                foreach (Action clear in new Action[] { () => { }, frm.Revocation, frm.Serach })
                {
                    clear();
                    Assert.All(Rows(view), r => Assert.Equal("1", r["BL_LOCK"].ToString()));
                    Assert.Null(F<DataTable>(frm, "dtInfo").GetChanges());
                    all.Checked = true;
                }
            });
        }
    

        /// <summary>初审/复审 before a query: a save without edits is refused and the fee buttons ask for a chosen bill.</summary>
        [Theory]
        [InlineData("FrmCheckEditOne")]
        [InlineData("FrmCheckEditTwo")]
        public void CheckOneAndTwo_WithoutRowsSaveIsRefusedAndFeeButtonsAskForABill(string name)
        {
            BaseFrm frm = Open(name, "CW001");
            TestEnv.Ui(() =>
            {
                frm.Save();
                Click(frm, "btn_FEE_Click");
                Click(frm, "btn_ServerCalc_Click");
            });
            Assert.Equal(new[] { "没有改变任何数据,因此不需要保存！", "请选择要修改的记录！", "请选择要修改的记录！" }, TestEnv.Messages.ToArray());
        }
    

        /// <summary>The contract area register imports the valid rows of an Excel file and lists the refused ones.</summary>
        [Fact]
        public void AdvanceRegister_ImportTakesTheValidRowsAndListsTheOthers()
        {
            BaseFrm frm = Open("FrmAdvancePaymentRegister", "WD001");
            GridView view = F<CurDataSource>(frm, "curDataSource1").CurGridView;
            DataTable sheet = new DataTable();
            foreach (string c in new[] { "承包区", "收支类型", "金额", "运单编号", "备注" }) sheet.Columns.Add(c);
            sheet.Rows.Add("浦东承包乙", "预付款充值", "80", "", "导入");
            sheet.Rows.Add("无此承包区", "预付款充值", "80", "", "");
            string tip = null;
            TestEnv.OnDialog = f =>
            {
                if (f is FrmExcelTip) { tip = F<MemoEdit>(f, "memoMessage").Text; f.Close(); return true; }
                return ImportFile(f, sheet);
            };
            try { TestEnv.Ui(() => Click(frm, "btn_Import_Click")); }
            finally { TestEnv.OnDialog = null; }
            Assert.Equal(new[] { "浦东承包乙|80|上海浦东网点" }, TestEnv.Ui(() => Rows(view).Select(r => r["SITE_NAME"] + "|" + r["BALANCE_CUR_MONEY"] + "|" + r["CENTER_NAME"]).ToArray()));
            Assert.Contains("无此承包区:详细：承包区不存在！", tip);
        }

        /// <summary>标识为已退到付 and 标识为已付派件费 mark the chosen bill as returned to-pay and dispatch fee paid, its
        /// send site stays, and a save stores both flags.</summary>
        [Theory]
        [InlineData("FrmCheckEdit")]
        [InlineData("FrmCheckEditOne")]
        [InlineData("FrmCheckEditTwo")]
        [InlineData("FrmCheckBillEditNew")]
        [InlineData("FrmSiteCheckBillEditNew")]
        public void FlagMenus_MarkTheBillAndKeepItsSendSite(string name)
        {
            BaseFrm frm = Open(name, "CW001");
            GridView view = QueryAndFocus(frm, "9021000003");
            try
            {
                TestEnv.Ui(() =>
                {
                    DataRow row = RowOf(view, "9021000003");
                    string site = row["SEND_SITE"].ToString();
                    Click(frm, "cms_click7");
                    Click(frm, "cms_click8");
                    Assert.Equal(site, row["SEND_SITE"].ToString());
                    Assert.Equal("1|1", row["BL_RETURN_TOPAYMENT"] + "|" + row["BL_SIGNCOME"]);
                    frm.Save();
                    Assert.Contains("保存成功！", TestEnv.Messages);
                });
                DataRow stored = Server("TAB_ACCOUNT_LIST", "BILL_CODE", "9021000003").Rows[0];
                Assert.Equal("上海浦东网点|1|1", stored["SEND_SITE"] + "|" + stored["BL_RETURN_TOPAYMENT"] + "|" + stored["BL_SIGNCOME"]);
            }
            finally
            {
                TestEnv.Ui(() =>
                {
                    DataRow row = RowOf(view, "9021000003");
                    if (row["SEND_SITE"].ToString() == "1") row["SEND_SITE"] = "上海浦东网点";
                    if (row.Table.Columns.Contains("BL_RETURN_TOPAYMENT")) row["BL_RETURN_TOPAYMENT"] = "0";
                    row["BL_SIGNCOME"] = "0";
                    frm.Save();
                });
            }
        }

        /// <summary>总部二审's fee button recalculates the trunk-line fee under its own box 总部收干线费 and the overweight
        /// fee under 总部收超重费: each box left unticked keeps its fee, each ticked one recalculates it (a bill not
        /// overweight gets 0, and the stand-in's cache has no price tables).</summary>
        [Fact]
        public void HQCheckTwo_FeeButtonTakesTheTrunkLineAndOverweightFeesByTheirOwnBoxes()
        {
            BaseFrm frm = Open("FrmHQCheckEditTwo", "ZB001");
            GridView view = QueryAndFocus(frm, "9021000003");
            TestEnv.Ui(() =>
            {
                DataRow row = RowOf(view, "9021000003");
                row["TRUNK_LINE_FEE"] = 5;
                row["REC_OVERWEIGHT_FEE"] = 7;
                F<CheckEdit>(frm, "checkEdit29").Checked = false;
                Click(frm, "btn_FEE_Click");
                Assert.Equal("5|0", row["TRUNK_LINE_FEE"] + "|" + row["REC_OVERWEIGHT_FEE"]);
                row["REC_OVERWEIGHT_FEE"] = 7;
                F<CheckEdit>(frm, "checkEdit29").Checked = true;
                F<CheckEdit>(frm, "checkEdit7").Checked = false;
                Click(frm, "btn_FEE_Click");
                Assert.Equal("0|7", row["TRUNK_LINE_FEE"] + "|" + row["REC_OVERWEIGHT_FEE"]);
                F<CheckEdit>(frm, "checkEdit7").Checked = true;
                frm.Revocation();
            });
        }

        /// <summary>网点对账's fee button with 一级网点收二级网点电子子单费 ticked takes a bill without a bill fee as 0: the
        /// recalculation ends, its head-office fee is its sub-bill fee alone and the wait form closes.</summary>
        [Fact]
        public void SiteCheckBill_FeeButtonTakesAnEmptyBillFeeAsZero()
        {
            BaseFrm frm = Open("FrmSiteCheckBillEditNew", "CW001");
            GridView view = QueryAndFocus(frm, "9021000003");
            TestEnv.Ui(() =>
            {
                DataRow row = RowOf(view, "9021000003");
                row["BILL_FEE"] = DBNull.Value;
                Assert.True(F<CheckEdit>(frm, "checkEdit29").Checked);
                Click(frm, "btn_FEE_Click");
                Assert.Contains("计算完成！", TestEnv.Messages);
                Assert.Equal(Convert.ToDecimal(row["BILL_FEE2"]), Convert.ToDecimal(row["BILL_FEE1"]));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm1);
                frm.Revocation();
            });
        }

        /// <summary>复审's fee button prices 中心付派件费 with the bill's destination centre and the fees after it with its
        /// own centre again: a price kept for the own centre alone gives the overweight fee of an overweight bill bound
        /// for another centre.</summary>
        [Fact]
        public void CheckTwo_FeesAfterTheDispatchFeeArePricedWithTheBillsOwnCentre()
        {
            BaseFrm frm = Open("FrmCheckEditTwo", "CW001");
            GridView view = QueryAndFocus(frm, "9021000003");
            SQLiteBusiness sqlite = new SQLiteBusiness();
            try
            {
                TestEnv.Ui(() =>
                {
                    DataRow row = RowOf(view, "9021000003");
                    DataTable calc = new DataTable();
                    foreach (string c in new[] { "calc_type", "cds_commandtext", "cds_desc" }) calc.Columns.Add(c);
                    calc.Rows.Add("中心收超重费", "SELECT 'Q9' AS QE_ID, '" + row["DISPATCH_MODE"] + "' AS QE_SOONTYPE, '' AS QE_GOODSTYPE, '' AS QE_WEIGHTTYPE, '' AS QE_CARRIESNUM, '' AS QE_DISCARDSNUM, '' AS QE_LEASTPRICE WHERE '?QE_TIMELIMITED' = '" + row["SCAN_SITE3"] + "'", "");
                    sqlite.AddNewTable(calc, "t_finance_calcsql");
                    DataTable formulas = new DataTable();
                    foreach (string c in new[] { "FM_ID", "FM_NAME", "FM_TEXT", "FM_BEGINWEIGHT", "FM_ENDWEIGHT", "FM_EXPRESSION", "FM_TYPE", "FM_MODEL", "FM_FLAG", "FM_REMARK", "UPDATESTATUS", "FM_QEID", "FM_QENAME", "QUOTE_ID", "QE_USERSITENAME" }) formulas.Columns.Add(c);
                    formulas.Rows.Add("F9", "", "8", "0", "99999", "", "", "", "1", "", "", "Q9", "", "", "");
                    sqlite.AddNewTable(formulas, "T_FINANCE_FORMULAS");
                    row["DESTINATION_CENTER"] = "北京中心";
                    row["BL_OVER_WEIGHT"] = "1";
                    row["OVER_WEIGHT_PIECE"] = 3;
                    Click(frm, "btn_FEE_Click");
                    Assert.Contains("计算完成！", TestEnv.Messages);
                    Assert.Equal("8", row["REC_OVERWEIGHT_FEE"].ToString());
                    frm.Revocation();
                });
            }
            finally
            {
                sqlite.GetSqlExec("delete from t_finance_calcsql");
                sqlite.GetSqlExec("delete from T_FINANCE_FORMULAS");
            }
        }
    }
}
