/*
 * Lets a user enter one settlement detail row and post it to the K9WebService. On load it reads
 * the site list from local SQLite data, filtered by the current user's TYPE, along with the
 * balance types, and binds them to the site editor and the type combo. The amount's Validating
 * handler and the type combo's SelectedIndexChanged handler force the amount's sign from the
 * chosen type's BL_INC flag. A KeyDown on the site editor fills the center name. Save builds a
 * dictionary from fixed values and from the controls' Tag keys, sends it to the table chosen by
 * the account-type combo, and can read the saved row back by its new GUID to preview a receipt
 * before clearing the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    ///  结算管理——结算明细录入
    /// </summary>
    public partial class FrmPrePaymentDetailRegister : BaseFrm
    {
        #region 成员
        // 查询条件数据
        System.Data.DataTable dtInfo = new System.Data.DataTable();
        // 网点列表
        System.Data.DataTable dtSite = new System.Data.DataTable();
        // 收支类型列表
        System.Data.DataTable blType = new System.Data.DataTable();

        /// <summary>
        /// 客户帮助、SQLite访问类
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        #endregion
        public FrmPrePaymentDetailRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks the sites this user may choose by CurrentUser.TYPE. A finance-center user gets
        /// first- and second-level sites, head office gets every row, and any other type gets only
        /// second-level sites.
        /// </summary>
        private void FrmPrePaymentDetailRegister_Load(object sender, EventArgs e)
        {
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                // The second argument is extra filter text that begins with AND.
                dtSite = sqlitehelper.GetSqliteData("loginSiteOwner", "  AND  (TYPE = '一级网点' OR TYPE = '二级网点') ");
            }
            else if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            }
            else
            {
                dtSite = sqlitehelper.GetSqliteData("loginSiteOwner", "  AND TYPE = '二级网点'");
            }

            // Supplies the combo items and the BL_INC column that decides whether an amount is
            // stored positive or negative.
            blType = sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE");

            // With no rows the site editor stays unconfigured rather than bound to an empty list.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                cur_SITE_NAME.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }

            if (Utility.GetRowCount(blType) > 0)
            {
                Utility.SetCombox(blType, "BALANCE_TYPE", cb_BALANCE_TYPE);
            }
            // Runs after binding so the center and operator fields get the current user's values
            // and the account type starts at its first item.
            ClearForm();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // ValidateRow shows its own message and sets focus, so a false result simply ends the
            // click.
            if (ValidateRow())
            {
                Dictionary<string, string> dicPara = new Dictionary<string, string>();
                // Dates are sent as text in yyyy-MM-dd HH:mm:ss form from the local clock.
                dicPara.Add("BALANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // Pre-payment, back and order amounts are fixed at zero, and each row is marked
                // confirmed with a user source.
                dicPara.Add("BALANCE_PRE_CUR_MONEY", "0");
                dicPara.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                dicPara.Add("FINANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dicPara.Add("BALANCE_BACK_CUR_MONEY", "0");
                dicPara.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
                dicPara.Add("BALANCE_ORDER", "0");
                dicPara.Add("BL_CONFIRM", "1");
                dicPara.Add("SOURCE_TYPE", "用户");
                dicPara.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dicPara.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                // Builds a 32-character upper-case key, e.g. 3f2504e0-4f89-11d3-9a0c-0305e82c3301
                // becomes 3F2504E04F8911D39A0C0305E82C3301. The print step uses it to read this
                // exact row back.
                dicPara.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
                // Keys come from each control's Tag. Dictionary.Add throws on a duplicate key, so
                // these Tags must stay distinct from each other and from the fixed keys.
                // ddlAccountType also has the Tag BALANCE_TYPE but is never added here.
                dicPara.Add(cur_SITE_NAME.Tag.ToString(), cur_SITE_NAME.Text.Trim());
                dicPara.Add(cur_CENTER_NAME.Tag.ToString(), cur_CENTER_NAME.Text.Trim());
                dicPara.Add(cb_BALANCE_TYPE.Tag.ToString(), cb_BALANCE_TYPE.Text.Trim());
                dicPara.Add(txt_BALANCE_CUR_MONEY.Tag.ToString(), txt_BALANCE_CUR_MONEY.Text.Trim());
                dicPara.Add(txt_BILL_CODE.Tag.ToString(), txt_BILL_CODE.Text.Trim());
                dicPara.Add(txt_BALANCE_MAN.Tag.ToString(), txt_BALANCE_MAN.Text.Trim());
                dicPara.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                // Confirmed money mirrors the entered amount, which the Validating handlers have
                // already given its sign.
                dicPara.Add("BALANCE_CONFIRM_MONEY", txt_BALANCE_CUR_MONEY.Text.Trim());

                try
                {
                    string strMethodName = "TAB_BALANCE_DETAIL_ADD";
                    string sMethodName = MethodName.saveTAB_BALANCE_DETAIL;
                    // SelectedIndex 1 is the second account-type item and switches both the JSON
                    // table name and the service method. Index 0, set by ClearForm, keeps the
                    // defaults.
                    if (ddlAccountType.SelectedIndex == 1)
                    {
                        strMethodName = "TAB_BALANCE_DETAIL_DF_ADD";
                        sMethodName = MethodName.saveTAB_BALANCE_DETAIL_DF;
                    }

                    string josnInfo = JsonConvertHelper.DicToTableJson(dicPara, strMethodName);
                    System.Data.DataSet dsTrans = HttpHelper.TransData(ServerName.K9WebService, sMethodName, josnInfo);

                    // IsTranOK alone decides success. The row is only reported as saved, and
                    // printing offered, when it returns true.
                    if (Utility.IsTranOK(dsTrans))
                    {
                        // If this box returns anything but OK, the form closes instead of
                        // clearing.
                        if (XtraMessageBox.Show("数据保存成功!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            // Cancel skips printing but still falls through to ClearForm.
                            if (XtraMessageBox.Show("数据保存成功,是否立即打印数据?", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                            {
                                StringBuilder sbSql = new StringBuilder();
                                string tab = "TAB_BALANCE_DETAIL";
                                // Uses the same index test as the save, so the row is read back
                                // from the table it was written to.
                                if (ddlAccountType.SelectedIndex == 1)
                                {
                                    tab = "TAB_BALANCE_DETAIL_DF";
                                }
                                sbSql.Append(string.Format(@"SELECT GUID,
                                                   BALANCE_DATE,
                                                   BALANCE_TYPE,
                                                   BALANCE_PRE_CUR_MONEY,
                                                   BALANCE_PRE_CONFIRM_MONEY,
                                                   REMARK,
                                                   BILL_CODE,
                                                   BALANCE_CUR_MONEY,
                                                   BALANCE_CONFIRM_MONEY,
                                                   FINANCE_DATE,
                                                   SOURCE_TYPE,
                                                   CENTER_NAME,
                                                   SITE_NAME,
                                                   BALANCE_BACK_CUR_MONEY,
                                                   BALANCE_BACK_CONFIRM_MONEY,
                                                   BALANCE_ORDER,
                                                   BL_CONFIRM,
                                                   RELATIVE_SITE,
                                                   BALANCE_MAN,
                                                   BALANCE_MAN_CODE,
                                                   BALANCE_SITE,
                                                   CONFIRM_MAN,
                                                   CONFIRM_MAN_CODE,
                                                   CONFIRM_SITE,
                                                   BL_AUDITING,
                                                   OPERATA_DATE,
                                                   BL_CENTER,
                                                   BL_SITE,
                                                   CENTER_MAN,
                                                   CENTER_DATE,
                                                   SITE_MAN,
                                                   SITE_DATE,
                                                   BL_CHARGE_FEE,
                                                   SITEBK_NAME,
                                                   ACCD_CENTER_BKNAME
                                              FROM {0} T
                                             WHERE 1=1", tab));
                                // Filters by the GUID generated for this save, so the query
                                // targets the row just added.
                                sbSql.Append(string.Format(" AND GUID='{0}'", dicPara["GUID"].ToString()));
                                // The whole query text travels as the single SQL value under the
                                // BALANCE_QRY name.
                                Dictionary<string, string> dicPara2 = new Dictionary<string, string> { { "SQL", sbSql.ToString() } };
                                string josnInfo2 = JsonConvertHelper.DicToTableJson(dicPara2, "BALANCE_QRY");
                                DataSet dtTrans = HttpHelper.TransData(ServerName.K9WebService, MethodName.qryBALANCE_INTERFACE, josnInfo2);
                                if (Utility.IsTranOK(dtTrans))
                                {
                                    // Only the first returned row feeds the receipt. With no rows
                                    // or a failed query, nothing is previewed.
                                    if (Utility.GetRowCount(dtTrans.Tables[0]) > 0)
                                    {
                                        System.Data.DataRow dr = dtTrans.Tables[0].Rows[0];
                                        DevExpress.XtraReports.UI.XtraReportExtensions.ShowPreviewDialog(new GatheringReceipt(dr) { ShowPrintMarginsWarning = false });
                                    }
                                }
                            }
                            // Resets the inputs for the next entry whether or not a receipt was
                            // printed.
                            ClearForm();
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                    else
                    {
                        // Inputs are kept on failure, so the user can retry without retyping.
                        XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {
                    // Rethrows with the original stack trace so the failure reaches the caller.
                    throw;
                }
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empty text is left alone. Parsable text is rewritten by decimal.ToString (e.g. " 12.50 "
        /// becomes "12.50"), then its sign is set by the type. For example, with BL_INC 0, "30"
        /// becomes "-30", and with BL_INC 1, "-30" becomes "30". e.Cancel is never set, so focus
        /// can still leave.
        /// </summary>
        private void txt_BALANCE_CUR_MONEY_Validating(object sender, CancelEventArgs e)
        {
            //校验是否数值型
            if (!string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text))
            {
                decimal dtemp = new decimal(0);
                if (decimal.TryParse(txt_BALANCE_CUR_MONEY.Text.Trim(), out dtemp))
                {
                    txt_BALANCE_CUR_MONEY.Text = dtemp.ToString();
                    // Apostrophes are doubled so the name stays a valid literal inside the
                    // DataTable.Select filter.
                    System.Data.DataRow[] dr = blType.Select(" BALANCE_TYPE='" + cb_BALANCE_TYPE.Text.Trim().Replace("'", "''") + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        // The K8余额导入 type keeps whatever sign was typed.
                        if (!dr[0]["BALANCE_TYPE"].ToString().Equals("K8余额导入"))
                        {
                            if (dr[0]["BL_INC"].ToString().Equals("1"))
                            {
                                txt_BALANCE_CUR_MONEY.Text = txt_BALANCE_CUR_MONEY.Text.Replace("-", "");
                            }
                            else
                            {
                                txt_BALANCE_CUR_MONEY.Text = "-" + txt_BALANCE_CUR_MONEY.Text.Replace("-", "");
                            }
                        }
                    }
                }
                else
                {
                    // Unparsable text is cleared, so ValidateRow will later report the amount as
                    // empty.
                    txt_BALANCE_CUR_MONEY.Text = "";
                    txt_BALANCE_CUR_MONEY.Focus();
                }
            }
        }

        /// <summary>
        /// 校验必填项是否为空
        /// </summary>
        /// <returns></returns>
        private bool ValidateRow()
        {
            // Checks run in order (site, type, amount, then number format). The first failure
            // shows its message, takes focus and stops.
            if (string.IsNullOrWhiteSpace(cur_SITE_NAME.Text.Trim()))
            {
                XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cur_SITE_NAME.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cb_BALANCE_TYPE.Text.Trim()))
            {
                XtraMessageBox.Show("收支类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cb_BALANCE_TYPE.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text.Trim()))
            {
                XtraMessageBox.Show("金额不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_BALANCE_CUR_MONEY.Focus();
                return false;
            }

            decimal d = new decimal(0);
            // Parses again here because saving must not depend on the Validating handler having
            // run.
            if (!decimal.TryParse(txt_BALANCE_CUR_MONEY.Text.Trim(), out d))
            {
                XtraMessageBox.Show("金额输入格式不对！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_BALANCE_CUR_MONEY.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 清空表单
        /// </summary>
        private void ClearForm()
        {
            // The center and operator fields are disabled, so they are refilled from the current
            // user after the panel is cleared.
            Utility.ClearForm(panelControl1.Controls);
            cur_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            txt_BALANCE_MAN.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            cur_SITE_NAME.Focus();
            // Returns the account type to the first item, so the next save goes to the default
            // table.
            ddlAccountType.SelectedIndex = 0;
        }

        /// <summary>
        /// Text that matches no balance type is cleared. When the type table is empty, no check is
        /// made.
        /// </summary>
        private void cb_BALANCE_TYPE_Validating(object sender, CancelEventArgs e)
        {
            if (Utility.GetRowCount(blType) > 0)
            {
                System.Data.DataRow[] dr = blType.Select(" BALANCE_TYPE='" + cb_BALANCE_TYPE.Text.Trim().Replace("'", "''") + "'");
                if (dr == null || dr.Length < 1)
                {
                    cb_BALANCE_TYPE.Text = "";
                }
            }
        }

        /// <summary>
        /// Fires on each key, so the center name updates once the text exactly matches a site name.
        /// Without a match, the previous center stays.
        /// </summary>
        private void cur_SITE_NAME_KeyDown(object sender, KeyEventArgs e)
        {
            if (Utility.GetRowCount(dtSite) > 0)
            {
                System.Data.DataRow[] dr = dtSite.Select(" SITE_NAME='" + cur_SITE_NAME.Text.Trim().Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    cur_CENTER_NAME.Text = dr[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                }
            }
        }

        /// <summary>
        /// Applies the same sign rule as the amount's Validating handler, so switching types flips
        /// an amount already entered. For example, "-30" becomes "30" when the new type's BL_INC is
        /// 1.
        /// </summary>
        private void cb_BALANCE_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cb_BALANCE_TYPE.Text))
            {
                System.Data.DataRow[] dr = blType.Select(" BALANCE_TYPE='" + cb_BALANCE_TYPE.Text.Trim().Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    if (!dr[0]["BALANCE_TYPE"].ToString().Equals("K8余额导入"))
                    {
                        if (dr[0]["BL_INC"].ToString().Equals("1"))
                        {
                            txt_BALANCE_CUR_MONEY.Text = txt_BALANCE_CUR_MONEY.Text.Replace("-", "");
                        }
                        else
                        {
                            txt_BALANCE_CUR_MONEY.Text = "-" + txt_BALANCE_CUR_MONEY.Text.Replace("-", "");
                        }
                    }
                }
            }
        }
    }
}
