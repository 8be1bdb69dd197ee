/*
 * Lets the current user file one prepayment refund request. On load, finance-center sites from the
 * local SQLite store configure the center picker, CreateColumn builds dt_BalanceApply, the table
 * is bound to DS_BalanceApply, and Add queries the settlement server for the prepayment balance,
 * the goods balance and the site's bank account before adding one prefilled row. Save checks the
 * top editors with ValidateRow and commits the row through DS_BalanceApply.CommitData. Revocation
 * and Delete both discard pending edits through CancelData, and Exit asks before closing when
 * uncommitted changes remain. Istool is set false on failed or declined actions and true when Save
 * or Delete completes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmPrepaymentDrawbackApply : BaseFrm
    {
        #region 声明变量
        /// <summary>
        /// Used here only to read the finance-center site list when the form loads.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds the TAB_SITE rows of type 财务中心 that configure cur_CENTER_NAME.
        /// </summary>
        DataTable dt_CenterSite = new DataTable();
        /// <summary>
        /// Bound to DS_BalanceApply and holds the request row; its columns are built by
        /// CreateColumn, not loaded from the server.
        /// </summary>
        DataTable dt_BalanceApply = new DataTable();
        #endregion

        #region 自定义方法
        public FrmPrepaymentDrawbackApply()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are created before the table is bound and before Add fills a row whose
        /// dictionary keys use those same column names.
        /// </summary>
        private void FrmPrepaymentDrawbackApply_Load(object sender, EventArgs e)
        {
            dt_CenterSite = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心'");
            // The picker is configured only when at least one finance-center site exists;
            // otherwise it keeps its unset designer configuration.
            if (Utility.GetRowCount(dt_CenterSite) > 0)
            {
                cur_CENTER_NAME.SetButtonEditConfig(dt_CenterSite, LocalDataType.TAB_SITE);
            }
            CreateColumn();
            DS_BalanceApply.DataSource = dt_BalanceApply;
            Add();
        }


        /// <summary>
        /// The four money columns are typed Double so the grid footer Sum summaries can add them;
        /// every other column, CHECK_MONEY included, uses the default string type.
        /// </summary>
        private void CreateColumn()
        {
            dt_BalanceApply.Columns.Add("CENTER_NAME");
            dt_BalanceApply.Columns.Add("APPLY_SITE");
            dt_BalanceApply.Columns.Add("APPLY_MAN");
            dt_BalanceApply.Columns.Add("APPLY_DATE");
            dt_BalanceApply.Columns.Add("APPLY_MONEY", Type.GetType("System.Double"));
            dt_BalanceApply.Columns.Add("WATCH_MONEY", Type.GetType("System.Double"));
            dt_BalanceApply.Columns.Add("GOODS_MONEY", Type.GetType("System.Double"));
            dt_BalanceApply.Columns.Add("APPLY_IMPREST", Type.GetType("System.Double"));
            dt_BalanceApply.Columns.Add("ACCOUNT");
            dt_BalanceApply.Columns.Add("HOLDER");
            dt_BalanceApply.Columns.Add("REMARK");
            dt_BalanceApply.Columns.Add("STATUS");
            dt_BalanceApply.Columns.Add("APPLY_TYPE");
            dt_BalanceApply.Columns.Add("GUID");
            dt_BalanceApply.Columns.Add("CHECK_MONEY");
            dt_BalanceApply.Columns.Add("BANK");
            dt_BalanceApply.Columns.Add("BANK_SUB");
            dt_BalanceApply.Columns.Add("HACCOUNT_TYPE");
        }

        /// <summary>
        /// Runs three server queries in order: the prepayment account and the bank account must
        /// each return exactly one row or Add shows a message and returns without adding a row,
        /// while the goods account lookup is optional. The user's finance center and site feed the
        /// first two queries, and only the site feeds the third.
        /// </summary>
        public override void Add()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Produces a 32-character uppercase hex key with the hyphens stripped.
                dic["GUID"] = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                dic["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                dic["APPLY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dic["APPLY_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                dic["APPLY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // New requests always start with status 未审核.
                dic["STATUS"] = "未审核";
                Dictionary<string, string> dic_cuAccount = new Dictionary<string, string>();
                dic_cuAccount["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                dic_cuAccount["SITE_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dic_cuAccount["BL_OPEN"]     = "1";
                // Sent as a raw condition fragment alongside the key fields, not as a value to
                // match.
                dic_cuAccount["qrySql"] = " START_DATE<=sysdate";

                string xmlstring = JsonConvertHelper.DicToTableJson(dic_cuAccount, "TAB_BALANCE_ACCOUNT_QRY");
                DataSet ds_cfAccount = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.qryTAB_BALANCE_ACCOUNT, xmlstring);
                if (Utility.IsTranOK(ds_cfAccount))
                {
                    if (ds_cfAccount.Tables.Contains("TAB_BALANCE_ACCOUNT"))
                    {
                        // Zero rows and two or more rows both give the same "not opened" message.
                        if (ds_cfAccount.Tables["TAB_BALANCE_ACCOUNT"].Rows.Count == 1)
                        {
                            // CONFIRM_MONEY becomes APPLY_IMPREST, the balance that ValidateRow
                            // later tests against the 5000 threshold.
                            dic["APPLY_IMPREST"] = ds_cfAccount.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["CONFIRM_MONEY"].ToString();
                            dic["WATCH_MONEY"] = ds_cfAccount.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["WATCH_MONEY"].ToString();
                        }
                        else
                        {
                            Istool = false;
                            XtraMessageBox.Show("该网点没有开户！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        Istool = false;
                        XtraMessageBox.Show("查询预付款金额失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    Istool = false;
                    XtraMessageBox.Show("查询预付款金额失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Dictionary<string, string> dic_goodsAccount = new Dictionary<string, string>();
                dic_goodsAccount["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                dic_goodsAccount["SITE_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dic_goodsAccount["BL_OPEN"] = "1";
                dic_goodsAccount["qrySql"] = " START_DATE<=sysdate";

                string xmlstring_goodsAccount = JsonConvertHelper.DicToTableJson(dic_goodsAccount, "TAB_BALANCE_ACCOUNT1_QRY");
                DataSet ds_goodsAccount = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.qryTAB_BALANCE_ACCOUNT1, xmlstring_goodsAccount);
                // If this query fails or does not return exactly one row, GOODS_MONEY is simply
                // left unset and Add carries on.
                if (Utility.IsTranOK(ds_goodsAccount))
                {
                    if (ds_goodsAccount.Tables.Contains("TAB_BALANCE_ACCOUNT1") && ds_goodsAccount.Tables["TAB_BALANCE_ACCOUNT1"].Rows.Count == 1)
                    {
                        dic["GOODS_MONEY"] = ds_goodsAccount.Tables["TAB_BALANCE_ACCOUNT1"].Rows[0]["CONFIRM_MONEY"].ToString();
                    }
                }

                Dictionary<string, string> dic_cftAccount = new Dictionary<string, string>();
                // The bank account is looked up by SUPERIOR_SITE equal to the user's own site,
                // unlike the balance queries, which also use the finance center.
                dic_cftAccount["SUPERIOR_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dic_cftAccount["ACCOUNT_TYPE"] = "0";
                dic_cftAccount["BL_CONFIRM"] = "1";

                string xmlstring_cftAccount = JsonConvertHelper.DicToTableJson(dic_cftAccount, "TAB_CFT_BANKACCOUNT_QRY");
                DataSet ds_cftAccount = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.qryTAB_CFT_BANKACCOUNT, xmlstring_cftAccount);
                if (Utility.IsTranOK(ds_cftAccount))
                {
                    if (ds_cftAccount.Tables.Contains("TAB_CFT_BANKACCOUNT"))
                    {
                        // Exactly one bank account is required; zero rows and several rows get
                        // different warnings, and neither adds a row.
                        if (ds_cftAccount.Tables["TAB_CFT_BANKACCOUNT"].Rows.Count == 1)
                        {
                            dic["ACCOUNT"] = ds_cftAccount.Tables["TAB_CFT_BANKACCOUNT"].Rows[0]["ACCOUNT"].ToString();
                            dic["HOLDER"] = ds_cftAccount.Tables["TAB_CFT_BANKACCOUNT"].Rows[0]["HOLDER"].ToString();
                            dic["BANK"] = ds_cftAccount.Tables["TAB_CFT_BANKACCOUNT"].Rows[0]["BANK"].ToString();
                            dic["BANK_SUB"]       = ds_cftAccount.Tables["TAB_CFT_BANKACCOUNT"].Rows[0]["BANK_SUB"].ToString();
                            dic["HACCOUNT_TYPE"]  = ds_cftAccount.Tables["TAB_CFT_BANKACCOUNT"].Rows[0]["HACCOUNT_TYPE"].ToString();
                        }
                        else
                        {
                            if (ds_cftAccount.Tables["TAB_CFT_BANKACCOUNT"].Rows.Count == 0)
                            {
                                Istool = false;
                                XtraMessageBox.Show("当前登录网点没有银行卡信息！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            else
                            {
                                Istool = false;
                                XtraMessageBox.Show("当前登录网点银行卡记录数存在两条或两条以上！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                    else
                    {
                        Istool = false;
                        XtraMessageBox.Show("查询银行卡信息失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    Istool = false;
                    XtraMessageBox.Show("查询银行卡信息失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // 添加行
                DS_BalanceApply.AddData(dic);
                // The balance, center and watch editors are disabled once the row is filled from
                // server data, leaving the apply amount, remark and type editable.
                txt_APPLY_IMPREST.Enabled = false;
                cur_CENTER_NAME.Enabled = false;
                txt_GOODS_MONEY.Enabled = false;
                txt_WATCH_MONEY.Enabled = false;
            }
            catch (Exception err)
            {
                // Any exception is logged and shown; if it happens before AddData no row is added.
                Istool = false;
                LogHelper.Error(err.Message);
                XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Discards pending edits through the data source without asking.
            DS_BalanceApply.CancelData();
        }

        /// <summary>
        /// Performs the same CancelData as Revocation, but only when a row is selected and the user
        /// confirms; Istool is true only after a confirmed cancel.
        /// </summary>
        public override void Delete()//删除
        {
            Istool = false;
            if (gv_BalanceApply.SelectedRowsCount > 0)
            {
                if (System.Windows.Forms.DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    DS_BalanceApply.CancelData();
                    Istool = true;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 校验录入数据
        /// </summary>
        /// <returns></returns>
        bool ValidateRow()
        {
            // Reads the editor texts, not the table values, and stops at the first failed check in
            // the order balance, center, watch amount, apply amount.
            if (string.IsNullOrWhiteSpace(txt_APPLY_IMPREST.Text))
            {
                XtraMessageBox.Show("当前预付款金额不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_APPLY_IMPREST.Focus();
                return false;
            }
            else
            {
                double money = 0;
                // A text that fails to parse leaves money at 0, which then fails the threshold
                // check below.
                double.TryParse(txt_APPLY_IMPREST.Text.Trim(), out money);
                if (money <= 5000)
                {
                    XtraMessageBox.Show("余额5000元以上才可以申请退预付款！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (string.IsNullOrWhiteSpace(cur_CENTER_NAME.Text))
                {
                    XtraMessageBox.Show("所属财务中心不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cur_CENTER_NAME.Focus();
                    return false;
                }

                if (string.IsNullOrWhiteSpace(txt_WATCH_MONEY.Text))
                {
                    XtraMessageBox.Show("警戒金额不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_WATCH_MONEY.Focus();
                    return false;
                }
                // The allowed amount is the balance minus 5000: with a balance of 8000, an apply
                // amount of 3000 passes, 3000.01 fails, and 0 or less fails first.
                double doubl = 0;
                // A text that does not parse as a number is rejected with its own message.
                if (double.TryParse(txt_APPLY_MONEY.Text, out doubl))
                {
                    if (doubl <= 0)
                    {
                        XtraMessageBox.Show("申请金额应大于0！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    if (doubl > (money - 5000))
                    {
                        XtraMessageBox.Show("申请金额不能大于当前预付款减5000元", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("请输入正确的金额！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
               
                return true;
            }
        }

        public override void Save()//保存
        {
            // APPLY_TYPE is written from the radio group before validation. Moving focus to the
            // label takes focus off the editors, so txt_APPLY_MONEY's Validated handler can copy
            // its value into CHECK_MONEY before the commit.
            gv_BalanceApply.SetFocusedRowCellValue(APPLY_TYPE,rg_Type .Text);
            labelControl10.Focus();
            Istool = false;
            if (!ValidateRow()) return;
            // A null result means the data source found nothing changed, which is reported
            // separately from a failed transfer.
            DataSet ds_result = DS_BalanceApply.CommitData("TAB_BALANCE_APPLY", MethodName.saveTAB_BALANCE_APPLY);
            if (ds_result == null)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Istool = false;
                return;
            }
            else
            {
                if (Utility.IsTranOK(ds_result))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful save the rows are cleared and the empty table rebound; no
                    // new row is added, so another request needs Add to run again.
                    dt_BalanceApply.Rows.Clear();
                    DS_BalanceApply.DataSource = dt_BalanceApply;
                    Istool = true;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
            }
        }

        public override void Exit()//退出
        {
            // The grid's in-progress edit is abandoned first, so only changes already in the table
            // trigger the unsaved-data prompt.
            gv_BalanceApply.CancelUpdateCurrentRow();
            if (Utility.GetRowCount(dt_BalanceApply.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                    return;
            }
            Close();
        }

        private void txt_APPLY_MONEY_Validated(object sender, EventArgs e)
        {
            // CHECK_MONEY mirrors the apply amount text each time that editor is validated, so the
            // checked amount equals the requested amount when saved.
            gv_BalanceApply.SetFocusedRowCellValue(CHECK_MONEY, txt_APPLY_MONEY .Text.Trim ());
        }
        #endregion
    }
}
