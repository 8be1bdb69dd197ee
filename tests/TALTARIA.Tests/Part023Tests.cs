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
    /// Part 023: bank accounts, Tenpay accounts, batch payments to bank cards and online recharge, through the
    /// screens as the main window opens them, against the stand-in server (seed.023.json).
    /// </summary>
    public class Part023Tests
    {
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        static void Click(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });

        /// <summary>Rows of a server table whose columns equal the given values.</summary>
        static DataRow[] ServerRows(string table, params string[] pairs)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) dic.Add(pairs[i], pairs[i + 1]);
            DataSet ds = HttpHelper.TransData(ServerName.BusinessService, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY"));
            return ds.Tables[table].Rows.Cast<DataRow>().ToArray();
        }

        static DataTable Shown(GridView view) => (DataTable)((BindingSource)view.GridControl.DataSource).DataSource;

        static int RowOf(GridView view, string column, string value) =>
            Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)[column].ToString() == value);

        /// <summary>Types the period of the seed's batches and recharges (January 2024) into the screen's date boxes.</summary>
        static void January2024(Form frm)
        {
            Field<DateEdit>(frm, "date_Begin").Text = "2024-01-01 00:00:00";
            Field<DateEdit>(frm, "date_End").Text = "2024-01-31 23:59:59";
        }

        /// <summary>Answers the next dialog of type T with the action, which closes it.</summary>
        static void OnNext<T>(Action<T> answer) where T : Form
        {
            TestEnv.OnDialog = f =>
            {
                if (!(f is T)) return false;
                TestEnv.OnDialog = null;
                answer((T)f);
                return true;
            };
        }

        // ------------------------------------------------------------------ 财付通账号设置

        [Fact]
        public void TenPayAccount_QueryShowsTheAccountsOfTheChosenType()
        {
            FrmTenPayAccountNumberSet frm = TestEnv.Open<FrmTenPayAccountNumberSet>();
            TestEnv.Ui(() =>
            {
                Field<ComboBoxEdit>(frm, "cb_ACCOUNT_TYPE").Text = "收款账户";
                frm.Serach();
                DataTable shown = Shown(Field<GridView>(frm, "gv_Account"));
                Assert.Equal(new[] { "1900000001", "1900000002" }, shown.Rows.Cast<DataRow>().Select(r => r["CFT_ACCOUNT"].ToString()).OrderBy(s => s).ToArray());
            });
        }

        [Fact]
        public void TenPayAccount_AddSaveModifyAndDelete()
        {
            FrmTenPayAccountNumberSet frm = TestEnv.Open<FrmTenPayAccountNumberSet>();
            GridView view = Field<GridView>(frm, "gv_Account");
            TestEnv.Ui(() =>
            {
                frm.Add();
                DataRow row = view.GetFocusedDataRow();
                row["SITE_CODE"] = "200001";
                row["SITE_NAME"] = "上海省区";
                row["CFT_ACCOUNT"] = "1900000099";
                row["CFT_KEY"] = "上海省区收款账户";
                row["MIN_MONEY"] = "1";
                row["MAX_MONEY"] = "9000";
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("1900000099", TestEnv.Ui(() => ServerRows("TAB_CFT_ACCOUNT", "SITE_NAME", "上海省区", "ACCOUNT_TYPE", "收款账户").Single()["CFT_ACCOUNT"].ToString()));

            TestEnv.Ui(() =>
            {
                Field<CurButtonEdit>(frm, "cur_SITE_NAME").Text = "上海省区";
                frm.Serach();
                Assert.Equal(1, view.RowCount);
                view.FocusedRowHandle = 0;
                frm.Modify();
                view.GetFocusedDataRow()["MAX_MONEY"] = "8000";
                frm.Save();
            });
            DataRow saved = TestEnv.Ui(() => ServerRows("TAB_CFT_ACCOUNT", "SITE_NAME", "上海省区").Single());
            Assert.Equal("8000", saved["MAX_MONEY"].ToString());
            Assert.Equal("总部管理员", saved["MODIFIER"].ToString());

            TestEnv.Ui(() =>
            {
                view.FocusedRowHandle = 0;
                frm.Delete();
                frm.Save();
                Assert.Equal(0, view.RowCount);
            });
            Assert.Empty(TestEnv.Ui(() => ServerRows("TAB_CFT_ACCOUNT", "SITE_NAME", "上海省区")));
        }

        [Fact]
        public void TenPayAccount_SaveRefusesAnEmptyAccountAndATypeTheSiteHasAlready()
        {
            FrmTenPayAccountNumberSet frm = TestEnv.Open<FrmTenPayAccountNumberSet>();
            GridView view = Field<GridView>(frm, "gv_Account");
            TestEnv.Ui(() =>
            {
                frm.Add();
                view.GetFocusedDataRow()["SITE_NAME"] = "上海张江网点";
                frm.Save();
                Assert.Contains("财付通账号不能为空！", TestEnv.Messages);

                view.GetFocusedDataRow()["SITE_NAME"] = "华东财务中心";
                view.GetFocusedDataRow()["CFT_ACCOUNT"] = "1900000098";
                view.GetFocusedDataRow()["CFT_KEY"] = "第二个收款账户";
                frm.Save();
                Assert.Contains("保存失败！详细：网点【华东财务中心】已存在账户类型为收款账户的记录！", TestEnv.Messages);
                frm.Revocation();
                Assert.DoesNotContain(Shown(view).Rows.Cast<DataRow>(), r => r.RowState != DataRowState.Deleted && r["CFT_ACCOUNT"].ToString() == "1900000098");
            });
            Assert.Empty(TestEnv.Ui(() => ServerRows("TAB_CFT_ACCOUNT", "CFT_ACCOUNT", "1900000098")));
            Assert.Empty(TestEnv.Ui(() => ServerRows("TAB_CFT_ACCOUNT", "SITE_NAME", "上海张江网点")));
        }

        [Fact]
        public void TenPayAccount_ExportWritesAFileThatOpens()
        {
            FrmTenPayAccountNumberSet frm = TestEnv.Open<FrmTenPayAccountNumberSet>();
            string file = Path.Combine(TestEnv.Dir, "tenpay.xls");
            DataTable exported = null;
            OnNext<FrmExportGrid>(dlg =>
            {
                Click(dlg, "sbtn_SelectAll_Click");
                Assert.True(ExcelHelper.ExportDataTableToExcel(file, Field<DataTable>(dlg, "dtInfo"), "table1", Field<DataTable>(dlg, "dtChoices"), null));
                dlg.DialogResult = DialogResult.Cancel;
            });
            TestEnv.Ui(() =>
            {
                frm.Serach();
                frm.Export();
                DataTable sheets = new DataTable();
                exported = ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0];
            });
            Assert.Contains(exported.Rows.Cast<DataRow>(), r => r.ItemArray.Contains("1900000002"));
        }

        // ------------------------------------------------------------------ 银行账号设置 / 审核

        [Fact]
        public void BankAccountSetting_QueryShowsTheSiteAccounts()
        {
            FrmBankAccountSetting frm = TestEnv.Open<FrmBankAccountSetting>();
            TestEnv.Ui(() =>
            {
                frm.Serach();
                DataTable shown = Shown(Field<GridView>(frm, "gv_SiteAccount"));
                Assert.Superset(new HashSet<string> { "6222000000000001", "6222000000000002", "6222000000000003" },
                    new HashSet<string>(shown.Rows.Cast<DataRow>().Select(r => r["ACCOUNT"].ToString())));
                Assert.All(shown.Rows.Cast<DataRow>(), r => Assert.Equal("0", r["ACCOUNT_TYPE"].ToString()));
            });
        }

        [Fact]
        public void BankAccountSetting_AddPicksTheSiteAndSavesModifyAndDelete()
        {
            FrmBankAccountSetting frm = TestEnv.Open<FrmBankAccountSetting>();
            GridView view = Field<GridView>(frm, "gv_SiteAccount");
            TestEnv.Ui(() =>
            {
                frm.Add();
                string site = null;
                OnNext<FrmCutSearchCombox>(dlg =>
                {
                    dlg.Result = Field<DataTable>(frm, "dt_site").Rows[0];
                    site = dlg.Result["SITE_NAME"].ToString();
                    dlg.DialogResult = DialogResult.OK;
                });
                frm.GetType().GetMethod("rbe_SUPERIOR_SITE_ButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, null });
                DataRow row = view.GetFocusedDataRow();
                Assert.Equal(site, row["SUPERIOR_SITE"].ToString());
                row["SUPERIOR_SITE"] = "上海张江网点";
                row["ACCOUNT_NAME"] = "上海张江网点";
                row["BANK"] = "中国银行";
                row["ACCOUNT"] = "6222000000000077";
                row["HACCOUNT_TYPE"] = "对公";
                row["HOLDER"] = "周九";
                row["HOLDER_CARD_NO"] = "310101199001010077";
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataRow saved = TestEnv.Ui(() => ServerRows("TAB_CFT_BANKACCOUNT", "ACCOUNT", "6222000000000077").Single());
            Assert.Equal("上海张江网点", saved["SUPERIOR_SITE"].ToString());
            Assert.Equal("0", saved["ACCOUNT_TYPE"].ToString());

            TestEnv.Ui(() =>
            {
                frm.Serach();
                view.FocusedRowHandle = RowOf(view, "ACCOUNT", "6222000000000077");
                frm.Modify();
                view.GetFocusedDataRow()["HOLDER"] = "吴十";
                frm.Save();
            });
            Assert.Equal("吴十", TestEnv.Ui(() => ServerRows("TAB_CFT_BANKACCOUNT", "ACCOUNT", "6222000000000077").Single()["HOLDER"].ToString()));

            TestEnv.Ui(() =>
            {
                view.FocusedRowHandle = RowOf(view, "ACCOUNT", "6222000000000077");
                frm.Delete();
                frm.Save();
            });
            Assert.Empty(TestEnv.Ui(() => ServerRows("TAB_CFT_BANKACCOUNT", "ACCOUNT", "6222000000000077")));
        }

        [Fact]
        public void BankAccountSetting_AnAccountAddedAfterAQueryWaitsForTheAudit()
        {
            FrmBankAccountSetting frm = TestEnv.Open<FrmBankAccountSetting>();
            GridView view = Field<GridView>(frm, "gv_SiteAccount");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                frm.Add();
                DataRow row = view.GetFocusedDataRow();
                Assert.Equal("", row["ACCOUNT"].ToString());
                row["SUPERIOR_SITE"] = "上海张江网点";
                row["ACCOUNT"] = "6222000000000066";
                row["HACCOUNT_TYPE"] = "对私";
                row["HOLDER"] = "郑一";
                row["HOLDER_CARD_NO"] = "310101199001010066";
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            FrmBankAccountAudit audit = TestEnv.Open<FrmBankAccountAudit>();
            GridView audited = Field<GridView>(audit, "gv_SiteAccount");
            TestEnv.Ui(() =>
            {
                Field<ComboBoxEdit>(audit, "cb_BL_CONFIRM").Text = "否";
                audit.Serach();
                audited.FocusedRowHandle = RowOf(audited, "ACCOUNT", "6222000000000066");
                audit.Delete();
                audit.Save();
            });
            Assert.Empty(TestEnv.Ui(() => ServerRows("TAB_CFT_BANKACCOUNT", "ACCOUNT", "6222000000000066")));
        }

        [Fact]
        public void BankAccountSetting_SaveRefusesAnEmptyAccountNumberAndRevocationDropsTheRow()
        {
            FrmBankAccountSetting frm = TestEnv.Open<FrmBankAccountSetting>();
            GridView view = Field<GridView>(frm, "gv_SiteAccount");
            TestEnv.Ui(() =>
            {
                frm.Add();
                view.GetFocusedDataRow()["SUPERIOR_SITE"] = "上海中心";
                frm.Save();
                Assert.Contains("银行账号不能为空！", TestEnv.Messages);
                frm.Revocation();
                Assert.Equal(0, view.RowCount);
            });
        }

        [Fact]
        public void BankAccountAudit_ConfirmSavesTheFlagAndDeleteRemovesTheAccount()
        {
            FrmBankAccountAudit frm = TestEnv.Open<FrmBankAccountAudit>();
            GridView view = Field<GridView>(frm, "gv_SiteAccount");
            TestEnv.Ui(() =>
            {
                Field<ComboBoxEdit>(frm, "cb_BL_CONFIRM").Text = "否";
                frm.Serach();
                Assert.Equal(new[] { "6222000000000003" }, Shown(view).Rows.Cast<DataRow>().Select(r => r["ACCOUNT"].ToString()).ToArray());
                view.FocusedRowHandle = 0;
                frm.Modify();
                view.GetFocusedDataRow()["BL_CONFIRM"] = 1;
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                frm.Serach();
                Assert.Equal(0, view.RowCount);
            });
            Assert.Equal("1", TestEnv.Ui(() => ServerRows("TAB_CFT_BANKACCOUNT", "ACCOUNT", "6222000000000003").Single()["BL_CONFIRM"].ToString()));

            TestEnv.Ui(() =>
            {
                Field<ComboBoxEdit>(frm, "cb_BL_CONFIRM").Text = "全部";
                Field<DevExpress.XtraTab.XtraTabControl>(frm, "tab").SelectedTabPageIndex = 3;
                frm.Serach();
                GridView trucks = Field<GridView>(frm, "gv_CenterStitchingAccount");
                Assert.Equal(1, trucks.RowCount);
                trucks.FocusedRowHandle = 0;
                frm.Delete();
                frm.Save();
            });
            Assert.Empty(TestEnv.Ui(() => ServerRows("TAB_CFT_BANKACCOUNT", "ACCOUNT", "6222000000000006")));
        }

        [Fact]
        public void BankAccountAudit_SaveRefusesAnEmptyHolder()
        {
            FrmBankAccountAudit frm = TestEnv.Open<FrmBankAccountAudit>();
            GridView view = Field<GridView>(frm, "gv_SiteAccount");
            TestEnv.Ui(() =>
            {
                frm.Add();
                DataRow row = view.GetFocusedDataRow();
                row["SUPERIOR_SITE"] = "上海中心";
                row["ACCOUNT"] = "6222000000000088";
                row["HACCOUNT_TYPE"] = "对私";
                frm.Save();
                Assert.Contains("开户人不能为空！", TestEnv.Messages);
                frm.Revocation();
            });
            Assert.Empty(TestEnv.Ui(() => ServerRows("TAB_CFT_BANKACCOUNT", "ACCOUNT", "6222000000000088")));
        }

        /// <summary>关闭 on another tab asks about an unsaved edit of the site accounts, and Cancel keeps the screen.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BankAccount_ExitAsksAboutAnEditOnAnotherTab(bool audit)
        {
            BaseFrm frm = audit ? (BaseFrm)TestEnv.Open<FrmBankAccountAudit>() : TestEnv.Open<FrmBankAccountSetting>();
            GridView view = Field<GridView>(frm, "gv_SiteAccount");
            DevExpress.XtraTab.XtraTabControl tabs = Field<DevExpress.XtraTab.XtraTabControl>(frm, "tab");
            TestEnv.Ui(() =>
            {
                if (audit) Field<ComboBoxEdit>(frm, "cb_BL_CONFIRM").Text = "全部";
                frm.Serach();
                view.FocusedRowHandle = 0;
                frm.Modify();
                view.GetFocusedDataRow()["HOLDER"] = "未保存";
                tabs.SelectedTabPageIndex = 3;
                TestEnv.Answer = DialogResult.Cancel;
                try { frm.Exit(); }
                finally { TestEnv.Answer = DialogResult.OK; }
                Assert.Contains("有数据未保存，确定关闭吗？", TestEnv.Messages);
                Assert.False(frm.IsDisposed);
                Assert.Equal(0, tabs.SelectedTabPageIndex);
                frm.Revocation();
            });
        }

        // ------------------------------------------------------------------ 批量付款（到银行卡）

        [Fact]
        public void BatchPayRegister_PayeeFromTheAccountListIsSavedAsABatch()
        {
            FrmBatchPayToBankCardRegister frm = TestEnv.Open<FrmBatchPayToBankCardRegister>("CW001");
            GridView view = Field<GridView>(frm, "gv_Plfk");
            TestEnv.Ui(() =>
            {
                frm.Add();
                OnNext<FrmBankAccountSelect>(dlg =>
                {
                    GridView accounts = Field<GridView>(dlg, "gv_SiteAccount");
                    accounts.FocusedRowHandle = RowOf(accounts, "ACCOUNT", "6222000000000002");
                    dlg.GetType().GetMethod("gv_SiteAccount_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { accounts, EventArgs.Empty });
                });
                frm.GetType().GetMethod("rbe_SITE_NAME_ButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, null });
                DataRow row = view.GetFocusedDataRow();
                Assert.Equal("上海浦东网点", row["SITE_NAME"].ToString());
                Assert.Equal("中国建设银行", row["BANK"].ToString());
                Assert.Equal("1900000003", row["BALANCE_ACCOUNT"].ToString());
                row["BALANCE_MONEY"] = 260;
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Assert.Equal(0, view.RowCount);
            });
            DataRow detail = TestEnv.Ui(() => ServerRows("TAB_CFT_BALANCE_DETAIL", "ACCOUNT", "6222000000000002").OrderBy(r => r["BATCH_NO"].ToString()).Last());
            string batch = detail["BATCH_NO"].ToString();
            Assert.StartsWith(DateTime.Now.ToString("yyMMdd"), batch);
            DataRow head = TestEnv.Ui(() => ServerRows("TAB_CFT_BALANCE", "BATCH_NO", batch).Single());
            Assert.Equal("未审核", head["PAY_STATUS"].ToString());
            Assert.Equal(260m, Convert.ToDecimal(head["BALANCE_MONEY"]));
            Assert.Single(TestEnv.Ui(() => ServerRows("TAB_CFT_PLFK", "ACCOUNT", "6222000000000002")));
        }

        /// <summary>A batch of two rows registers, and a second batch too (the server gives each row its GUID);
        /// 批量付款（到银行卡）审核 lists both batches of today with their rows.</summary>
        [Fact]
        public void BatchPayRegister_TwoRowBatchesRegisterAndTheAuditListsThem()
        {
            FrmBatchPayToBankCardRegister frm = TestEnv.Open<FrmBatchPayToBankCardRegister>("CW001");
            GridView view = Field<GridView>(frm, "gv_Plfk");
            foreach (int money in new[] { 410, 420 })
                TestEnv.Ui(() =>
                {
                    foreach (string[] payee in new[] { new[] { "上海中心", "中国工商银行", "6222000000000001", "张三" }, new[] { "上海浦东网点", "中国建设银行", "6222000000000002", "李四" } })
                    {
                        frm.Add();
                        DataRow row = view.GetFocusedDataRow();
                        row["SITE_NAME"] = payee[0]; row["BANK"] = payee[1]; row["ACCOUNT"] = payee[2]; row["HOLDER"] = payee[3];
                        row["BALANCE_MONEY"] = money;
                    }
                    frm.Save();
                    Assert.Equal(new[] { "保存成功！" }, TestEnv.Messages.ToArray());
                    Assert.Equal(0, view.RowCount);
                });
            FrmBatchPayToBankCardAudit audit = TestEnv.Open<FrmBatchPayToBankCardAudit>("CW001");
            GridView batches = Field<GridView>(audit, "gv_Balance");
            TestEnv.Ui(() =>
            {
                audit.Serach();
                foreach (decimal total in new[] { 820m, 840m })
                {
                    batches.FocusedRowHandle = Enumerable.Range(0, batches.RowCount).Single(i => Convert.ToDecimal(batches.GetDataRow(i)["BALANCE_MONEY"]) == total);
                    Assert.Equal(2, Field<GridView>(audit, "gv_BalanceDetail").RowCount);
                }
            });
        }

        [Fact]
        public void BatchPayRegister_RefusesAZeroAmountAndASiteWithoutAPayingAccount()
        {
            FrmBatchPayToBankCardRegister frm = TestEnv.Open<FrmBatchPayToBankCardRegister>("CW001");
            GridView view = Field<GridView>(frm, "gv_Plfk");
            TestEnv.Ui(() =>
            {
                frm.Add();
                DataRow row = view.GetFocusedDataRow();
                row["SITE_NAME"] = "上海中心";
                row["BALANCE_MONEY"] = 0;
                frm.Add();
                Assert.Contains("金额应大于0！", TestEnv.Messages);
                Assert.Equal(1, view.RowCount);
                frm.Delete();
                Assert.Equal(0, view.RowCount);
            });

            frm = TestEnv.Open<FrmBatchPayToBankCardRegister>("WD001");
            TestEnv.Ui(() =>
            {
                frm.Add();
                Assert.Contains("当前登录网点财付通账号不存在！", TestEnv.Messages);
                Assert.Equal(0, Field<GridView>(frm, "gv_Plfk").RowCount);
            });
        }

        [Fact]
        public void BatchPayRegister_ImportTakesTheValidRowsAndListsTheOthers()
        {
            FrmBatchPayToBankCardRegister frm = TestEnv.Open<FrmBatchPayToBankCardRegister>("CW001");
            string tip = null;
            OnNext<FrmExcelImport>(dlg =>
            {
                // the rows that the import dialog read from the chosen sheet
                dlg.Gdt.Rows.Add(null, null, null, null, 120, null, null, "上海中心", null, "中国工商银行", "6222000000000001", "张三");
                dlg.Gdt.Rows.Add(null, null, null, null, null, null, null, "上海张江网点", null, "招商银行", "6222000000000003", "王五");
                OnNext<FrmExcelTip>(t =>
                {
                    tip = Field<MemoEdit>(t, "memoMessage").Text;
                    t.DialogResult = DialogResult.OK;
                });
                dlg.DialogResult = DialogResult.OK;
            });
            TestEnv.Ui(() =>
            {
                frm.Import();
                DataTable rows = Shown(Field<GridView>(frm, "gv_Plfk"));
                Assert.Equal("上海中心", rows.Rows.Cast<DataRow>().Single()["SITE_NAME"].ToString());
                Assert.Equal("1900000003", rows.Rows[0]["BALANCE_ACCOUNT"].ToString());
                Assert.Equal("手工录入", rows.Rows[0]["BALANCE_TYPE"].ToString());
            });
            Assert.Contains("上海张江网点:详细：金额不能为空！", tip);
        }

        [Fact]
        public void BatchPayAudit_AuditPassesABatchWithItsDetails()
        {
            FrmBatchPayToBankCardAudit frm = TestEnv.Open<FrmBatchPayToBankCardAudit>("CW001");
            GridView view = Field<GridView>(frm, "gv_Balance");
            TestEnv.Ui(() =>
            {
                January2024(frm);
                frm.Serach();
                view.FocusedRowHandle = RowOf(view, "BATCH_NO", "2401020000001");
                Assert.Equal(2, Field<GridView>(frm, "gv_BalanceDetail").RowCount);
                Click(frm, "btn_Audit_Click");
                Assert.Contains("审核成功！", TestEnv.Messages);
            });
            DataRow head = TestEnv.Ui(() => ServerRows("TAB_CFT_BALANCE", "BATCH_NO", "2401020000001").Single());
            Assert.Equal("已审核", head["PAY_STATUS"].ToString());
            Assert.Equal("财务中心员工", head["AUDIT_MAN"].ToString());
            Assert.All(TestEnv.Ui(() => ServerRows("TAB_CFT_BALANCE_DETAIL", "BATCH_NO", "2401020000001")), r => Assert.Equal("已审核", r["PAY_STATUS"].ToString()));
        }

        /// <summary>发放 asks for the password and stores the payment request; one that the server refuses leaves the batch
        /// and its details audited, so that it can be sent again.</summary>
        [Fact]
        public void BatchPayAudit_CommitAsksForThePasswordAndStoresThePaymentRequest()
        {
            FrmBatchPayToBankCardAudit frm = TestEnv.Open<FrmBatchPayToBankCardAudit>("CW001");
            GridView view = Field<GridView>(frm, "gv_Balance");
            Action commit = () =>
            {
                OnNext<FrmVerificationPwd>(dlg =>
                {
                    Field<TextEdit>(dlg, "txt_PWD").Text = "pay123";
                    Click(dlg, "btn_OK_Click");
                });
                Click(frm, "btn_Commit_Click");
            };
            TestEnv.ServerSql("CREATE TRIGGER NO_COMMIT_2401020000002 BEFORE UPDATE ON TAB_CFT_BALANCE WHEN NEW.BATCH_NO = '2401020000002' AND NEW.PAY_STATUS = '提交中' BEGIN SELECT RAISE(ABORT, 'refused'); END");
            try
            {
                TestEnv.Ui(() =>
                {
                    January2024(frm);
                    frm.Serach();
                    view.FocusedRowHandle = RowOf(view, "BATCH_NO", "2401020000002");
                    commit();
                    Assert.Contains("提交失败！", TestEnv.Messages);
                    Assert.Equal("已审核", view.GetFocusedDataRow()["PAY_STATUS"].ToString());
                    Assert.Equal("已审核", Field<GridView>(frm, "gv_BalanceDetail").GetDataRow(0)["PAY_STATUS"].ToString());
                });
            }
            finally { TestEnv.ServerSql("DROP TRIGGER IF EXISTS NO_COMMIT_2401020000002"); }
            TestEnv.Ui(() =>
            {
                commit();
                Assert.Contains("提交成功！", TestEnv.Messages);
            });
            Assert.Equal("提交中", TestEnv.Ui(() => ServerRows("TAB_CFT_BALANCE", "BATCH_NO", "2401020000002").Single()["PAY_STATUS"].ToString()));
            DataRow request = TestEnv.Ui(() => ServerRows("TAB_ZFB_PLFK", "PACKAGE_ID", "2401020000002").Single());
            Assert.Equal("pay123", request["PASSWORD"].ToString());
            Assert.Equal("6222000000000001", request["ACCOUNT"].ToString());
            Assert.Equal("1002", request["BALANCE_TYPE"].ToString());
        }

        [Fact]
        public void BatchPayAudit_AbandonMarksTheBatchAndItsDetails()
        {
            FrmBatchPayToBankCardAudit frm = TestEnv.Open<FrmBatchPayToBankCardAudit>("CW001");
            GridView view = Field<GridView>(frm, "gv_Balance");
            TestEnv.Ui(() =>
            {
                January2024(frm);
                frm.Serach();
                view.FocusedRowHandle = RowOf(view, "BATCH_NO", "2401020000004");
                Click(frm, "btn_Abandon_Click");
                Assert.Contains("废除成功！", TestEnv.Messages);
            });
            Assert.Equal("已废除", TestEnv.Ui(() => ServerRows("TAB_CFT_BALANCE", "BATCH_NO", "2401020000004").Single()["PAY_STATUS"].ToString()));
            Assert.Equal("退款失败", TestEnv.Ui(() => ServerRows("TAB_CFT_BALANCE_DETAIL", "PAY_DETAIL_NO", "90005").Single()["PAY_STATUS"].ToString()));
        }

        [Fact]
        public void BatchPayAudit_RefusesOtherSitesAndTheWrongStatus()
        {
            FrmBatchPayToBankCardAudit frm = TestEnv.Open<FrmBatchPayToBankCardAudit>("CW001");
            GridView view = Field<GridView>(frm, "gv_Balance");
            TestEnv.Ui(() =>
            {
                January2024(frm);
                frm.Serach();
                view.FocusedRowHandle = RowOf(view, "BATCH_NO", "2401020000003");
                Click(frm, "btn_Audit_Click");
                Assert.Contains("该记录已废除，不能再审核！", TestEnv.Messages);
                Click(frm, "btn_Commit_Click");
                Assert.Contains("只能提交已审核的数据！", TestEnv.Messages);
                Click(frm, "btn_Abandon_Click");
                Assert.Contains("只能废弃已审核的数据！", TestEnv.Messages);
                Field<DateEdit>(frm, "date_End").Text = "2023-12-31 00:00:00";
                frm.Serach();
                Assert.Contains("结束时间不能早于开始时间！", TestEnv.Messages);
                using (FrmVerificationPwd pwd = new FrmVerificationPwd())
                {
                    pwd.Show();
                    Click(pwd, "btn_OK_Click");
                    Assert.Contains("请输入密码！", TestEnv.Messages);
                    Assert.Equal(DialogResult.None, pwd.DialogResult);
                }
            });
            frm = TestEnv.Open<FrmBatchPayToBankCardAudit>("ZB001");
            TestEnv.Ui(() =>
            {
                frm.Serach();
                Assert.Contains("该页面只有财务中心能操作！", TestEnv.Messages);
                Assert.Equal(0, Field<GridView>(frm, "gv_Balance").RowCount);
            });
        }

        [Fact]
        public void BatchPayQuery_ShowsTheBatchesAndTheDetailsOfTheFocusedOne()
        {
            FrmBatchPayToBankCardQry frm = TestEnv.Open<FrmBatchPayToBankCardQry>();
            GridView view = Field<GridView>(frm, "gv_Balance");
            Func<string[]> batches = () => Shown(view).Rows.Cast<DataRow>().Select(r => r["BATCH_NO"].ToString()).OrderBy(b => b).ToArray();
            TestEnv.Ui(() =>
            {
                January2024(frm);
                // the batches paying the chosen site (one of their details), then the voided ones of the period
                Field<CurButtonEdit>(frm, "cur_SITE_NAME").Text = "上海浦东网点";
                frm.Serach();
                Assert.Equal(new[] { "2401020000001", "2401020000004" }, batches());
                Field<CurButtonEdit>(frm, "cur_SITE_NAME").Text = "";
                Field<ComboBoxEdit>(frm, "cb_PAY_STATUS").Text = "已废除";
                frm.Serach();
                Assert.Equal(new[] { "2401020000003" }, batches());
                view.FocusedRowHandle = RowOf(view, "BATCH_NO", "2401020000003");
                Assert.Equal("90004", Field<GridView>(frm, "gv_BalanceDetail").GetDataRow(0)["PAY_DETAIL_NO"].ToString());
            });
        }

        [Fact]
        public void BatchPayQuery_RefusesAnEndBeforeTheBeginning()
        {
            FrmBatchPayToBankCardQry frm = TestEnv.Open<FrmBatchPayToBankCardQry>();
            TestEnv.Ui(() =>
            {
                Field<DateEdit>(frm, "date_Begin").Text = "2024-02-01 00:00:00";
                Field<DateEdit>(frm, "date_End").Text = "2024-01-01 00:00:00";
                frm.Serach();
                Assert.Contains("结束时间不能早于开始时间！", TestEnv.Messages);
                Field<DateEdit>(frm, "date_Begin").Text = "";
                frm.Serach();
                Assert.Contains("时间不能为空！", TestEnv.Messages);
            });
        }

        // ------------------------------------------------------------------ 充值查询 / 充值

        [Fact]
        public void RechargeQuery_ShowsTheHeadOfficeRechargesAndPrintsAReceipt()
        {
            FrmRechargeQry frm = TestEnv.Open<FrmRechargeQry>();
            GridView view = Field<GridView>(frm, "gv_Recharge");
            string receipt = null;
            TestEnv.Ui(() =>
            {
                January2024(frm);
                frm.Serach();
                // the head office's recharges of the period (not a centre's, nor one of December 2023)
                Assert.Equal(new[] { "240102090000001", "240102090000002", "240102090000003" },
                    Shown(view).Rows.Cast<DataRow>().Select(r => r["BILL_CODE"].ToString()).OrderBy(b => b).ToArray());
                view.FocusedRowHandle = RowOf(view, "BILL_CODE", "240102090000002");
                OnNext<Form>(dlg =>
                {
                    receipt = string.Join("\n", dlg.Controls.OfType<TextBox>().Select(t => t.Text));
                    dlg.DialogResult = DialogResult.Cancel;
                });
                Click(frm, "btn_Receipt_Click");
            });
            Assert.Contains("流水号：240102090000002", receipt);
            Assert.Contains("状态：处理失败", receipt);
        }

        [Fact]
        public void RechargeQuery_RefusesAnEmptyTime()
        {
            FrmRechargeQry frm = TestEnv.Open<FrmRechargeQry>();
            TestEnv.Ui(() =>
            {
                Field<DateEdit>(frm, "date_End").Text = "";
                frm.Serach();
                Assert.Contains("时间不能为空！", TestEnv.Messages);
            });
        }

        /// <summary>The cached gateway settings point at the stand-in server of the tests.</summary>
        static void GatewayAtTestServer()
        {
            new SQLiteBusiness().sh.ExecuteSql("update TAB_SHARE_SET set SHARE_VALUE = replace(SHARE_VALUE, ':8350/', ':" + TestEnv.Port + "/')");
        }

        [Fact]
        public void Recharge_StoresTheRequestAndOpensNoPayment()
        {
            FrmRechargeCyberBank frm = TestEnv.Open<FrmRechargeCyberBank>("WD001");
            TestEnv.Ui(() =>
            {
                Field<TextEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "100";
                Click(frm, "btn_Recharge_Click");
                Assert.Equal(new[] { "您确定要往[华东财务中心]存入[100]吗？", "申请提交成功,请完成余下在线充值步骤！", "打开浏览器失败！" }, TestEnv.Messages.ToArray());
            });
            DataRow request = TestEnv.Ui(() => ServerRows("TAB_CFT_RECHARGE", "SITE_NAME", "上海浦东网点", "BALANCE_CUR_MONEY", "100").Single());
            Assert.Equal("待处理", request["STATUS"].ToString());
            Assert.Equal("华东财务中心", request["CENTER_NAME"].ToString());
            frm = TestEnv.Open<FrmRechargeCyberBank>("ZX001");
            TestEnv.Ui(() =>
            {
                Field<TextEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "5";
                Click(frm, "btn_Recharge_Click");
            });
            CentreRequestLinksItsBalanceRecords("5");
        }

        /// <summary>A centre's (ZX001) request of the amount lists the GUIDs of both balance records saved with it.</summary>
        static void CentreRequestLinksItsBalanceRecords(string money)
        {
            string linked = TestEnv.Ui(() => ServerRows("TAB_CFT_RECHARGE", "SITE_NAME", "上海中心", "BALANCE_CUR_MONEY", money).Single())["GUID"].ToString();
            string[] saved = TestEnv.Ui(() => ServerRows("TAB_BALANCE_DETAIL", "BALANCE_MAN_CODE", "ZX001", "BALANCE_CUR_MONEY", money)).Select(r => r["GUID"].ToString()).ToArray();
            Assert.Equal(2, saved.Length);
            Assert.Equal(saved.OrderBy(g => g), linked.Split(',').OrderBy(g => g));
        }

        [Fact]
        public void Recharge_RefusesAWrongAmountAndASiteWithoutAnAccount()
        {
            FrmRechargeCyberBank frm = TestEnv.Open<FrmRechargeCyberBank>("WD001");
            TestEnv.Ui(() =>
            {
                Field<TextEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "abc";
                Click(frm, "btn_Recharge_Click");
                Assert.Contains("请输入正确的金额！", TestEnv.Messages);
                Field<TextEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "60000";
                Click(frm, "btn_Recharge_Click");
                Assert.Contains("输入金额在1～50000之间！", TestEnv.Messages);
            });
            frm = TestEnv.Open<FrmRechargeCyberBank>("SQ001");
            TestEnv.Ui(() =>
            {
                Field<TextEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "100";
                Click(frm, "btn_Recharge_Click");
                Assert.Contains("该网点没有开通预付款账户！", TestEnv.Messages);
            });
        }

        [Fact]
        public void RechargeNew_StoresTheRequestAndOpensNoPayment()
        {
            FrmRechargeCyberBankNew frm = TestEnv.Open<FrmRechargeCyberBankNew>("WD001");
            TestEnv.Ui(() =>
            {
                Field<TextEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "101";
                Click(frm, "btn_Recharge_Click");
                Assert.Contains("申请提交成功,请完成余下在线充值步骤！", TestEnv.Messages);
                Assert.Equal("打开浏览器失败！", TestEnv.Messages.Last());
            });
            Assert.Equal("待处理", TestEnv.Ui(() => ServerRows("TAB_CFT_RECHARGE", "SITE_NAME", "上海浦东网点", "BALANCE_CUR_MONEY", "101").Single()["STATUS"].ToString()));
            frm = TestEnv.Open<FrmRechargeCyberBankNew>("ZX001");
            TestEnv.Ui(() =>
            {
                Field<TextEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "6";
                Click(frm, "btn_Recharge_Click");
            });
            CentreRequestLinksItsBalanceRecords("6");
        }

        [Fact]
        public void RechargeArea_StoresTheContractAreaRequestAndOpensNoPayment()
        {
            FrmRechargeCyberBankArea frm = TestEnv.Open<FrmRechargeCyberBankArea>("WD001");
            TestEnv.Ui(() =>
            {
                Field<TextEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "102";
                Click(frm, "btn_Recharge_Click");
                Assert.Contains("申请提交成功,请完成余下在线充值步骤！", TestEnv.Messages);
                Assert.Equal("打开浏览器失败！", TestEnv.Messages.Last());
            });
            Assert.Single(TestEnv.Ui(() => ServerRows("TAB_CFT_RECHARGE", "BALANCE_CUR_MONEY", "102")));
        }

        [Fact]
        public void ContractRecharge_StoresTheRequestAndTheGatewayAnswersNotFound()
        {
            FrmContractRechargeCyberBank frm = TestEnv.Open<FrmContractRechargeCyberBank>("WD001");
            TestEnv.Ui(() =>
            {
                GatewayAtTestServer();
                Click(frm, "btn_Recharge_Click");
                Assert.Contains("请选择充值类型！", TestEnv.Messages);
                RadioGroup type = Field<RadioGroup>(frm, "rg_Type");
                type.SelectedIndex = 0;
                // the code reads the choice through Text; the stand-in's RadioGroup does not show the selection in Text yet
                type.Text = "预付款充值";
                Field<TextEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "103";
                Click(frm, "btn_Recharge_Click");
                Assert.Contains("申请提交成功,请完成余下在线充值步骤！", TestEnv.Messages);
                // the gateway address is the stand-in server, which knows no such page
                Assert.StartsWith("充值失败：", TestEnv.Messages.Last());
                Assert.Contains("404", TestEnv.Messages.Last());
            });
            Assert.Equal("待处理", TestEnv.Ui(() => ServerRows("TAB_CFT_RECHARGE", "BALANCE_CUR_MONEY", "103").Single()["STATUS"].ToString()));
        }

        [Fact]
        public void ContractRecharge_RefusesAnAccountThatOpensLater()
        {
            // 上海张江网点's goods-payment account starts in 2099 (START_DATE<=sysdate leaves it out)
            FrmContractRechargeCyberBank frm = TestEnv.Open<FrmContractRechargeCyberBank>("WD002");
            TestEnv.Ui(() =>
            {
                Field<RadioGroup>(frm, "rg_Type").Text = "普货代收款";
                Field<TextEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "104";
                Click(frm, "btn_Recharge_Click");
                Assert.Equal(new[] { "该网点没有开通货款账户！" }, TestEnv.Messages.ToArray());
            });
        }
    }
}
