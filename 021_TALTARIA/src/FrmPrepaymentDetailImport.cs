/*
 * Backs a WinForms screen that loads balance-detail rows from Excel into a grid, checks each row
 * and posts the good rows to a remote save method for either the prepayment or the
 * cash-on-delivery account. Load fills the site, finance-center and balance-type lookup tables
 * from local SQLite for the current user's scope, then binds dtInfo to the grid through
 * curDataSource1. Import and Save run the table-wide Vaildate, which flags bad rows with ERROR =
 * "1" (shown red in the grid) and stamps audit fields on good ones. Moving focus off a row
 * re-checks it with the single-row Vaildate. Save sends only rows not flagged, then drops them
 * from dtInfo so only failed rows stay.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Data.Common;
using System.Web;

namespace TALTARIA
{
    public partial class FrmPrepaymentDetailImport : BaseFrm
    {
        /// <summary>
        /// Shared by the grid, both Vaildate overloads, Save and Exit; its schema comes only from
        /// CreateColumn, which Load must run before any import.
        /// </summary>
        private DataTable dtInfo = new DataTable();//Excel导入数据源    
        /// <summary>
        /// Reads from the local SQLite cache; every dictionary lookup in this form goes through it.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Also feeds the balance-type combo, and cb_BALANCE_TYPE_SelectedIndexChanged reads its
        /// BL_INC flag to pick the amount's sign.
        /// </summary>
        private DataTable dtBalanceType = new DataTable();//收支类型字典表
        /// <summary>
        /// Sites the current user may book against; Vaildate(DataTable) rejects any site name
        /// missing here, so its filter set in Load is the permission rule for imports.
        /// </summary>
        DataTable dtSite = new DataTable();//网点名称字典表
        /// <summary>
        /// Valid finance centers for this user, matched by SITE_NAME against a site's
        /// SUPERIOR_FINANCE_CENTER during validation.
        /// </summary>
        DataTable dtCenter = new DataTable();//财务中心字典表

        public FrmPrepaymentDetailImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The scope of the two lookup tables depends on the user's TYPE: finance-center users see
        /// first- and second-level sites, head-office users see every row, all others only
        /// second-level sites.
        /// </summary>
        private void FrmPrepaymentDetailImport_Load(object sender, EventArgs e)
        {
            // Must run before the grid is bound and before any Import, because the import form and
            // the validation write into these column names.
            CreateColumn();

            //加载网点名称
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                // The second argument is a raw filter clause appended to the query, which is why
                // it starts with AND.
                dtSite = sqlitehelper.GetSqliteData("loginSiteOwner", "  AND ( TYPE = '一级网点' OR  TYPE = '二级网点' ) ");
            }
            else if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            }
            else
            {
                dtSite = sqlitehelper.GetSqliteData("loginSiteOwner", "  AND TYPE = '二级网点'");
            }
            // With no rows the site picker is left unconfigured rather than bound to an empty
            // list.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                cur_SITE_NAME.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }

            //加载财务中心
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                // For finance-center users the center list includes both first-level sites and
                // finance centers, so a site whose superior is either kind passes the center
                // check.
                dtCenter = sqlitehelper.GetSqliteData("loginSiteOwner", "  AND ( TYPE = '一级网点' OR  TYPE = '财务中心' )");
            }
            else if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                dtCenter = sqlitehelper.GetSqliteData("loginSiteOwner");
            }
            else
            {
                dtCenter = sqlitehelper.GetSqliteData("loginSiteOwner", "  AND TYPE = '一级网点'");
            }
            if (Utility.GetRowCount(dtCenter) > 0)
            {
                cur_CENTER_NAME.SetButtonEditConfig(dtCenter, LocalDataType.TAB_SITE);
            }

            //加载收支类型
            this.dtBalanceType = sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE");
            // The combo stays empty when the local type table has no rows, and imports then fail
            // the type check row by row.
            if (Utility.GetRowCount(this.dtBalanceType) > 0)
            {
                Utility.SetCombox(dtBalanceType, "BALANCE_TYPE", cb_BALANCE_TYPE);
            }

            // Binding goes through curDataSource1, which also drives Modify, Revocation, Delete
            // and Export on the same grid and panel.
            curDataSource1.DataSource = dtInfo;
            ddl_SettleType.Enabled = true;
        }

        /// <summary>
        /// 建立excel目标列
        /// </summary>
        private void CreateColumn()
        {
            // Column names match the grid columns' FieldName values and the editors' Tag values,
            // so renaming one here breaks binding and the JSON field names sent on save.
            dtInfo.Columns.Add("GUID");
            dtInfo.Columns.Add("SITE_NAME");
            dtInfo.Columns.Add("CENTER_NAME");
            dtInfo.Columns.Add("BALANCE_TYPE");
            // Typed as Double so the grid footer can sum amounts; all other columns are strings,
            // so writing the integer 1 into ERROR stores the text "1", which the string
            // comparisons below rely on.
            dtInfo.Columns.Add("BALANCE_CUR_MONEY",Type.GetType("System.Double"));
            dtInfo.Columns.Add("BALANCE_CONFIRM_MONEY");
            dtInfo.Columns.Add("BILL_CODE");
            dtInfo.Columns.Add("BALANCE_MAN");
            dtInfo.Columns.Add("REMARK");
            dtInfo.Columns.Add("BALANCE_DATE");
            dtInfo.Columns.Add("BALANCE_PRE_CUR_MONEY");
            dtInfo.Columns.Add("BALANCE_PRE_CONFIRM_MONEY");
            dtInfo.Columns.Add("FINANCE_DATE");
            dtInfo.Columns.Add("SOURCE_TYPE");
            dtInfo.Columns.Add("BALANCE_BACK_CUR_MONEY");
            dtInfo.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");
            dtInfo.Columns.Add("BALANCE_ORDER");
            dtInfo.Columns.Add("BL_CONFIRM");
            dtInfo.Columns.Add("BALANCE_SITE");
            dtInfo.Columns.Add("BALANCE_MAN_CODE");
            // Holds "1" for a failed row and "0" for a checked row; the grid's format condition
            // paints rows red when it equals "1", and Save skips those rows.
            dtInfo.Columns.Add("ERROR");
        }

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so a value stays inside the quoted literal of a
            // DataTable.Select filter, a SQLite filter or the remote SQL text; for example a'b
            // becomes a''b, and null passes through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Excel导入
        /// </summary>
        public override void Import()
        {
            // The import dialog fills dtInfo directly using the grid view's column layout;
            // validation runs once it closes, whether or not rows were added.
            FrmExcelImport frm = new FrmExcelImport();
            frm.Gdt = dtInfo;
            frm.View = gv_Recharge;
            frm.ShowDialog();
            frm.Dispose();

            // All messages from the whole table arrive as one string with one line per failure,
            // shown together in a single tip window.
            string strInfo = Vaildate(dtInfo);
            if (!string.IsNullOrWhiteSpace(strInfo))
            {
                FrmExcelTip tip = new FrmExcelTip(strInfo);
                tip.ShowDialog();
                tip.Dispose();
            }
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="dtinfo"></param>
        /// <returns></returns>
        private string Vaildate(DataTable dtinfo)
        {
            // Runs every check on every row, including rows that passed before, so each call
            // re-stamps dates, operator and a new GUID on the valid rows.
            string strInfo = "";

            if (Utility.GetRowCount(dtinfo) > 0)
            {
                // Walks from the last row to the first, so messages list later rows first; each
                // failed check appends one line, sets ERROR and skips the row's remaining checks.
                for (int index = dtinfo.Rows.Count; index > 0; index--)
                {
                    //验证网点名称
                    if (string.IsNullOrWhiteSpace(dtinfo.Rows[index - 1]["SITE_NAME"].ToString()))
                    {
                        strInfo = strInfo + dtinfo.Rows[index - 1]["SITE_NAME"].ToString() + "网点名称不能为空！\r\n";
                        dtinfo.Rows[index - 1]["ERROR"] = 1;
                        continue;
                    }
                    else
                    {
                        // Name must be in dtSite as loaded for this user, so a real site outside
                        // the user's scope fails with the same message as a misspelt one.
                        DataRow[] drSite = dtSite.Select(" SITE_NAME = '" + SqlEscape(dtinfo.Rows[index - 1]["SITE_NAME"].ToString()) + "' ");
                        if (drSite == null || drSite.Length < 1)
                        {
                            strInfo = strInfo + dtinfo.Rows[index - 1]["SITE_NAME"].ToString() + "网点名称有误或没有权限！\r\n";
                            dtinfo.Rows[index - 1]["ERROR"] = 1;
                            continue;
                        }
                        else
                        {
                            // The row's CENTER_NAME is always overwritten from the site's superior
                            // center before it is checked against dtCenter, so any center typed in
                            // the sheet is ignored.
                            dtinfo.Rows[index - 1]["CENTER_NAME"] = drSite[0]["SUPERIOR_FINANCE_CENTER"];

                            //验证财务中心
                            DataRow[] drCenter = dtCenter.Select(" SITE_NAME = '" + SqlEscape(dtinfo.Rows[index - 1]["CENTER_NAME"].ToString()) + "' ");
                            if (drCenter == null || drCenter.Length < 1)
                            {
                                strInfo = strInfo + dtinfo.Rows[index - 1]["CENTER_NAME"].ToString() + "中心名称有误或没有权限！\r\n";
                                dtinfo.Rows[index - 1]["ERROR"] = 1;
                                continue;
                            }
                            else
                            {
                                //查询预付款账户信息
                                StringBuilder sb = new StringBuilder();
                                // Asks the server whether the site has an account with bl_open set
                                // to 1; nvl treats a null flag as closed, and any returned row
                                // counts as open.
                                sb.AppendFormat(@" select 1 from tab_balance_account a where a.site_name='{0}' and  nvl(a.bl_open,0)=1", SqlEscape(dtinfo.Rows[index - 1]["SITE_NAME"].ToString()));

                                Dictionary<string, string> dicPara = new Dictionary<string, string>();
                                dicPara.Add("SQL", sb.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                                string strPara = JsonConvertHelper.DicToTableJson(dicPara, "BALANCE_QRY");
                                // One remote call is made per row that reaches this check, so
                                // validation time grows with the number of rows.
                                DataSet dsReturn = HttpHelper.TransData(ServerName.OracleDbConnection, MethodName.qryBALANCE_INTERFACE, strPara);

                                // A failed call and an empty result are reported with different
                                // messages but both mark the row as failed.
                                if (Utility.IsTranOK(dsReturn))
                                {
                                    if (Utility.GetRowCount(dsReturn) < 1)
                                    {
                                        strInfo = strInfo + dtinfo.Rows[index - 1]["SITE_NAME"].ToString() + "网点没有开户或没有启用！\r\n";
                                        dtinfo.Rows[index - 1]["ERROR"] = 1;
                                        continue;
                                    }
                                }
                                else
                                {
                                    strInfo = strInfo + dtinfo.Rows[index - 1]["SITE_NAME"].ToString() + "网点账户查询失败！\r\n";
                                    dtinfo.Rows[index - 1]["ERROR"] = 1;
                                    continue;
                                }

                                if (string.IsNullOrWhiteSpace(dtinfo.Rows[index - 1]["BALANCE_TYPE"].ToString()))
                                {
                                    strInfo = strInfo + dtinfo.Rows[index - 1]["SITE_NAME"].ToString() + "收支类型不能为空！\r\n";
                                    dtinfo.Rows[index - 1]["ERROR"] = 1;
                                    continue;
                                }
                                else
                                {
                                    // Queries SQLite again for this row's type instead of using
                                    // dtBalanceType, and the matching row's BL_INC then decides
                                    // the amount's sign.
                                    DataTable dt = sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE", " and BALANCE_TYPE='" + SqlEscape(dtinfo.Rows[index - 1]["BALANCE_TYPE"].ToString()) + "'");
                                    if (!(Utility.GetRowCount(dt) > 0))
                                    {
                                        strInfo = strInfo + dtinfo.Rows[index - 1]["SITE_NAME"].ToString() + "不存在此结算类型！\r\n";
                                        dtinfo.Rows[index - 1]["ERROR"] = 1;
                                        continue;
                                    }
                                    else
                                    {
                                        if (string.IsNullOrWhiteSpace(dtinfo.Rows[index - 1]["BALANCE_CUR_MONEY"].ToString()))
                                        {
                                            strInfo = strInfo + dtinfo.Rows[index - 1]["SITE_NAME"].ToString() + "收支金额不能为空！\r\n";
                                            dtinfo.Rows[index - 1]["ERROR"] = 1;
                                            continue;
                                        }
                                        else
                                        {//验证正确

                                            //根据配置，加/-
                                            if (!dt.Rows[0]["BL_INC"].ToString().Equals("1")
                                                && !dtinfo.Rows[index - 1]["BALANCE_TYPE"].ToString().Equals("K8余额导入"))
                                            {
                                                // Types whose BL_INC is not "1" are stored as
                                                // negative, except the K8 import type, which keeps
                                                // the sheet's sign; for example 100 becomes -100
                                                // while -100 is left as is, and the string is
                                                // converted back into the Double column.
                                                if (!dtinfo.Rows[index - 1]["BALANCE_CUR_MONEY"].ToString().Substring(0, 1).Equals("-"))
                                                {
                                                    dtinfo.Rows[index - 1]["BALANCE_CUR_MONEY"] = "-" + dtinfo.Rows[index - 1]["BALANCE_CUR_MONEY"];
                                                }
                                            }

                                            // The booking date and finance date are both the local
                                            // clock at validation time, formatted as text.
                                            dtinfo.Rows[index - 1]["BALANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                            dtinfo.Rows[index - 1]["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                            dtinfo.Rows[index - 1]["BALANCE_PRE_CUR_MONEY"] = "0";
                                            dtinfo.Rows[index - 1]["BALANCE_PRE_CONFIRM_MONEY"] = "0";
                                            dtinfo.Rows[index - 1]["FINANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                            dtinfo.Rows[index - 1]["BALANCE_BACK_CUR_MONEY"] = "0";
                                            dtinfo.Rows[index - 1]["BALANCE_BACK_CONFIRM_MONEY"] = "0";
                                            dtinfo.Rows[index - 1]["BALANCE_ORDER"] = "0";
                                            dtinfo.Rows[index - 1]["BL_CONFIRM"] = "1";
                                            dtinfo.Rows[index - 1]["SOURCE_TYPE"] = "用户";
                                            dtinfo.Rows[index - 1]["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                            dtinfo.Rows[index - 1]["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                                            // A new 32-character upper-case hex GUID without
                                            // dashes is made on every validation pass, so Save
                                            // sends fresh keys.
                                            dtinfo.Rows[index - 1]["GUID"] = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                                            dtinfo.Rows[index - 1]["ERROR"] = "0";
                                            // The confirmed amount copies the amount after the
                                            // sign has been applied.
                                            dtinfo.Rows[index - 1]["BALANCE_CONFIRM_MONEY"] = dtinfo.Rows[index - 1]["BALANCE_CUR_MONEY"];

                                            continue;
                                        }
                                    }
                                }
                            }
                        }
                    }//验证网点名称
                }
                // Marks every row unchanged so Save's later Delete flags rows for removal instead
                // of dropping them during the loop.
                dtinfo.AcceptChanges();
            }

            return strInfo;
        }

        /// <summary>
        /// 保存前单行验证
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private string Vaildate(DataRow dr)
        {
            // Returns empty for a null row, which happens when the previously focused handle has
            // no data row.
            string strInfo = "";

            if (dr != null)
            {
                // Only rows already flagged as failed are re-checked; a valid or unchecked row
                // returns no message and is not changed.
                if (dr["ERROR"].ToString().Equals("1"))
                {
                    //验证网点名称
                    if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                    {
                        strInfo = strInfo + dr["SITE_NAME"].ToString() + "网点名称不能为空！\r\n";
                        dr["ERROR"] = 1;
                        return strInfo;
                    }

                    // Unlike the table-wide check, the site is looked up in SQLite by name with no
                    // user-type filter; the scope is applied instead by the own-site and center
                    // checks below.
                    DataTable dtSiteByName = sqlitehelper.GetSqliteData("loginSiteOwner", " and SITE_NAME='" + SqlEscape(dr["SITE_NAME"].ToString()) + "'");
                    if (!(Utility.GetRowCount(dtSiteByName) > 0))
                    {
                        strInfo = strInfo + dr["SITE_NAME"].ToString() + "网点名称有误或没有权限！\r\n";
                        dr["ERROR"] = 1;
                        return strInfo;
                    }

                    //查询预付款账户信息
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat(@" select 1 from tab_balance_account a where a.site_name='{0}' and  nvl(a.bl_open,0)=1", SqlEscape(dr["SITE_NAME"].ToString()));

                    Dictionary<string, string> dicPara = new Dictionary<string, string>();
                    dicPara.Add("SQL", sb.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                    string strPara = JsonConvertHelper.DicToTableJson(dicPara, "BALANCE_QRY");
                    DataSet dsReturn = HttpHelper.TransData(ServerName.OracleDbConnection, MethodName.qryBALANCE_INTERFACE, strPara);

                    if (Utility.IsTranOK(dsReturn))
                    {
                        if (Utility.GetRowCount(dsReturn) < 1)
                        {
                            strInfo += dr["SITE_NAME"].ToString() + "网点没有开户或没有启用！\r\n";
                            dr["ERROR"] = 1;
                            return strInfo;
                        }
                    }
                    else
                    {
                        strInfo += dr["SITE_NAME"].ToString() + "网点账户查询失败！\r\n";
                        dr["ERROR"] = 1;
                        return strInfo;
                    }

                    // A user may not book against their own site, which is a check the table-wide
                    // validation does not make.
                    if (dr["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE))
                    {
                        strInfo = strInfo + dr["SITE_NAME"].ToString() + "网点名称有误或没有权限！\r\n";
                        dr["ERROR"] = 1;
                        return strInfo;
                    }


                    // The center is taken from the SQLite site row, not from dtSite, and must
                    // exist in dtCenter for this user.
                    DataRow[] drSite = dtCenter.Select(" SITE_NAME = '" + SqlEscape(dtSiteByName.Rows[0]["SUPERIOR_FINANCE_CENTER"].ToString()) + "' ");
                    if (drSite == null || drSite.Length < 1)
                    {
                        strInfo = strInfo + dr["SITE_NAME"].ToString() + "网点名称有误或没有权限！\r\n";
                        dr["ERROR"] = 1;
                        return strInfo;
                    }
                    dr["CENTER_NAME"] = dtSiteByName.Rows[0]["SUPERIOR_FINANCE_CENTER"];

                    if (string.IsNullOrWhiteSpace(dr["BALANCE_TYPE"].ToString()))
                    {
                        strInfo = strInfo + dr["SITE_NAME"].ToString() + "收支类型不能为空！\r\n";
                        dr["ERROR"] = 1;
                        return strInfo;
                    }
                    DataTable dt = sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE", " and BALANCE_TYPE='" + SqlEscape(dr["BALANCE_TYPE"].ToString()) + "'");
                    if (!(Utility.GetRowCount(dt) > 0))
                    {
                        strInfo = strInfo + dr["SITE_NAME"].ToString() + "不存在此结算类型！\r\n";
                        dr["ERROR"] = 1;
                        return strInfo;
                    }

                    if (string.IsNullOrWhiteSpace(dr["BALANCE_CUR_MONEY"].ToString()))
                    {
                        strInfo = strInfo + dr["SITE_NAME"].ToString() + "收支金额不能为空！\r\n";
                        dr["ERROR"] = 1;
                        return strInfo;
                    }

                    //根据配置，加/-
                    if (!dt.Rows[0]["BL_INC"].ToString().Equals("1")
                        && !dr["BALANCE_TYPE"].ToString().Equals("K8余额导入"))
                    {
                        if (!dr["BALANCE_CUR_MONEY"].ToString().Substring(0, 1).Equals("-"))
                        {
                            dr["BALANCE_CUR_MONEY"] = "-" + dr["BALANCE_CUR_MONEY"];
                        }
                    }

                    dr["BALANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dr["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["BALANCE_PRE_CUR_MONEY"] = "0";
                    dr["BALANCE_PRE_CONFIRM_MONEY"] = "0";
                    dr["FINANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dr["BALANCE_BACK_CUR_MONEY"] = "0";
                    dr["BALANCE_BACK_CONFIRM_MONEY"] = "0";
                    dr["BALANCE_ORDER"] = "0";
                    dr["BL_CONFIRM"] = "1";
                    dr["SOURCE_TYPE"] = "用户";
                    dr["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    dr["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    dr["GUID"] = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                    dr["ERROR"] = "0";
                    dr["BALANCE_CONFIRM_MONEY"] = dr["BALANCE_CUR_MONEY"];

                    // Only a row that passes every check is accepted; a row that fails keeps ERROR
                    // = "1" and stays red.
                    dr.AcceptChanges();
                }
            }

            return strInfo;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Edits go through curDataSource1, which owns the grid's edit state.
            curDataSource1.ModifyData();
        }

        /// <summary>
        /// 撤销修改
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
        }

        public override void Exit()
        {
            // Commits any pending cell edit so the row count below includes it.
            this.gv_Recharge.UpdateCurrentRow();
            // Any row left counts as unsaved; after a successful save only failed rows remain, so
            // closing still asks if any exist.
            if (dtInfo.Rows.Count > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // An empty table shows the no-data message and skips the remote call entirely.
            if (this.dtInfo.Rows.Count > 0)
            {
                try
                {
                    this.labelControl7.Focus();
                    string tableName = "TAB_BALANCE_DETAIL_ADD";
                    string url = MethodName.saveTAB_BALANCE_DETAIL;
                    // Index 1 is the second account-type item and switches both the target table
                    // name and the save method; any other index, including none, saves to the
                    // prepayment account.
                    if (ddl_SettleType.SelectedIndex == 1)
                    {
                        tableName = "TAB_BALANCE_DETAIL_DF_ADD";
                        url = MethodName.saveTAB_BALANCE_DETAIL_DF;
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("确认要往【到付款账户】导入结算明细吗！", ShowMessage.SystemTips,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("确认要往【预付款账户】导入结算明细吗！", ShowMessage.SystemTips,
                      MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }

                    // An empty copy with dtInfo's schema collects the rows to send, so failed rows
                    // are never posted.
                    DataTable dtInfoTemp = dtInfo.Clone();
                    // Re-validates every row right before sending; messages are shown but do not
                    // stop the save of rows that passed.
                    string strInfo = Vaildate(dtInfo);
                    if (!string.IsNullOrWhiteSpace(strInfo))
                    {
                        FrmExcelTip tip = new FrmExcelTip(strInfo);
                        tip.ShowDialog();
                        tip.Dispose();
                    }
                    // Rows whose ERROR is not "1" are copied, which includes any row never
                    // checked.
                    foreach (DataRow dr in dtInfo.Rows)
                    {
                        if (!dr["ERROR"].ToString().Equals("1"))
                        {
                            dtInfoTemp.ImportRow(dr);
                        }
                    }
                    // When every row failed, nothing is sent and the flag is reset here, since
                    // this return skips the reset at the end.
                    if (dtInfoTemp.Rows.Count < 1)
                    {
                        XtraMessageBox.Show("没有可保存的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BaseFrm.Istool = false;
                        return;
                    }


                    #region 如果是总部下的财务中心，批量往网点里存一条数据

                    // Applies only when the user's own site is the head office; checked via
                    // OWNER_SITE, unlike Load, which checks TYPE.
                    if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                    {
                        DataTable dtInfoTemp2 = dtInfoTemp.Clone();

                        foreach (DataRow dr in dtInfoTemp.Rows)
                        {
                            string strCenterName = dr["CENTER_NAME"].ToString();
                            // Only a row whose center is one of the three named finance centers,
                            // typed as a finance center in the local TAB_SITE, gains an extra row.
                            DataTable dt3 = sqlitehelper.GetSqliteData("TAB_SITE", " AND SITE_NAME = '" + SqlEscape(strCenterName) + "' AND TYPE = '财务中心' AND  SITE_NAME IN ('河南省财务中心','广东省财务中心','山东省财务中心')");

                            if (Utility.GetRowCount(dt3) > 0)
                            {
                                dtInfoTemp2.ImportRow(dr);
                                DataRow dr2 = dtInfoTemp2.Rows[dtInfoTemp2.Rows.Count - 1];

                                // The extra row books the same amount on the center itself under
                                // the head office; for example a row with site S and center C
                                // yields a second row with site C and center 总部, each with its own
                                // GUID.
                                dr2["SITE_NAME"] = dr2["CENTER_NAME"].ToString();
                                dr2["CENTER_NAME"] = "总部";
                                dr2["GUID"] = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                            }
                        }

                        // With no primary key on these tables, Merge appends the extra rows, so
                        // one imported row can become two posted rows.
                        if (Utility.GetRowCount(dtInfoTemp2) > 0)
                            dtInfoTemp.Merge(dtInfoTemp2);
                    }

                    #endregion


                    // The whole batch is posted as one JSON table named for the chosen account, in
                    // a single remote call.
                    string Json = JsonConvertHelper.DicToTableJson(dtInfoTemp, tableName);
                    DataSet transds = HttpHelper.TransData(ServerName.OracleDbConnection, url, Json);
                    if (Utility.IsTranOK(transds))
                    {
                        XtraMessageBox.Show("保存成功!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        //刷新数据
                        foreach (DataRow dr in dtInfo.Rows)
                        {
                            // Rows that were sent are marked Deleted rather than removed, which is
                            // why enumerating and deleting in the same loop works here.
                            if (!dr["ERROR"].ToString().Equals("1"))
                            {
                                dr.Delete();
                            }
                        }

                        curDataSource1.SucceedData();
                        // Removes the rows marked Deleted, leaving only failed rows in the grid
                        // for correction.
                        dtInfo.AcceptChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("预付款明细导入保存报错：", ex);//记录日志
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("没有可保存的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached on success, on save failure and after an exception; the two cancel returns
            // in the confirmation prompts skip it.
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form's Name is passed to the export, and the grid export is left to
            // curDataSource1.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        ///删除
        /// </summary>
        public override void Delete()
        {
            // AcceptChanges right after makes the deletion final in dtInfo, so Exit's row count no
            // longer includes the deleted rows.
            curDataSource1.DeleteData();
            dtInfo.AcceptChanges();
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// 收支类型选择改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_BALANCE_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the header amount's sign in line with the chosen type, using the same BL_INC
            // rule that validation applies to imported rows.
            if (!string.IsNullOrWhiteSpace(cb_BALANCE_TYPE.Text))
            {
                DataRow[] dr = dtBalanceType.Select(" BALANCE_TYPE='" + SqlEscape(cb_BALANCE_TYPE.Text.Trim()) + "'");
                if (dr != null && dr.Length > 0)
                {
                    //根据配置，加/-
                    if (!dr[0]["BALANCE_TYPE"].ToString().Equals("K8余额导入"))
                    {
                        // BL_INC "1" strips every minus sign, and any other value forces one
                        // leading minus; for example 50 becomes -50 and -50 becomes 50 under
                        // BL_INC "1", while the K8 type leaves the text as typed.
                        if (dr[0]["BL_INC"].ToString().Equals("1"))
                        {
                            this.txt_BALANCE_CUR_MONEY.Text = this.txt_BALANCE_CUR_MONEY.Text.Replace("-", "");
                        }
                        else
                        {
                            this.txt_BALANCE_CUR_MONEY.Text = "-" + this.txt_BALANCE_CUR_MONEY.Text.Replace("-", "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 焦点行改变时，验证数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Recharge_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Checks the row the user just left, not the new one; an invalid previous handle gives
            // a null row, which Vaildate ignores.
            DataRow dr = this.gv_Recharge.GetDataRow(e.PrevFocusedRowHandle);

            // Only a previously failed row produces messages, so moving across valid rows shows no
            // tip.
            string strInfo = Vaildate(dr);
            if (!string.IsNullOrWhiteSpace(strInfo))
            {
                FrmExcelTip tip = new FrmExcelTip(strInfo);
                tip.ShowDialog();
            }
        }

        /// <summary>
        /// 手输网点名称时进行数据加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cur_SITE_NAME_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.cur_SITE_NAME.Text))
            {
                // An exact name match in dtSite fills the center editor from
                // SUPERIOR_FINANCE_CENTER; a name not found leaves the center text unchanged.
                DataRow[] drSite = dtSite.Select(" SITE_NAME='" + SqlEscape(this.cur_SITE_NAME.Text.Trim()) + "'");
                if (drSite != null && drSite.Length > 0)
                {
                    this.cur_CENTER_NAME.Text = drSite[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                }
            }
        }
    }
}
