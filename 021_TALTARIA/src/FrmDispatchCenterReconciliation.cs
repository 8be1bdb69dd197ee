/*
 * Lets the user query unified bill rows for their own site, narrow them with filters, and upload
 * any rows edited in the grid. Load fills default dates, locks the center and site to the current
 * user, and fills the filter editors from the local SQLite lookup tables. Serach turns the filters
 * into a dictionary, serializes it and sends it to the settlement service, then binds the returned
 * table to dtInfo through curDataSource1. Save and Exit both depend on dtInfo's row states, which
 * Serach resets with AcceptChanges after each load. Save uploads only the rows modified since
 * then, and Exit warns before closing if any changes are pending.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    //派件中心对账
    public partial class FrmDispatchCenterReconciliation : BaseFrm
    {
        /// <summary>
        /// Lookup tables read from the local store in Load. Only des, faType, goods and dispatch
        /// are bound to editors, and only when they contain rows.
        /// </summary>
        System.Data.DataTable dtSite = new System.Data.DataTable();
        System.Data.DataTable faType = new System.Data.DataTable();
        System.Data.DataTable allSite = new System.Data.DataTable();
        System.Data.DataTable allCenter = new System.Data.DataTable();
        System.Data.DataTable goods = new System.Data.DataTable();
        System.Data.DataTable dispatch = new System.Data.DataTable();
        System.Data.DataTable des = new System.Data.DataTable();
        System.Data.DataTable range = new System.Data.DataTable();

        /// <summary>
        /// The table shown in the grid. It is replaced on each successful non-empty query and
        /// cleared on an empty one, so its columns and binding stay from the previous load.
        /// </summary>
        System.Data.DataTable dtInfo = new System.Data.DataTable();

        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmDispatchCenterReconciliation()
        {
            InitializeComponent();
        }
        private void FrmDispatchCenterReconciliation_Load(object sender, EventArgs e)
        {
            // The default range is the current day, from 00:00:00 to 23:59:59, in the same format
            // as the editors' mask. This passes both range checks in Serach.
            date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //对账中心
            cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            cur_ACCOUNTCENTER.Enabled = false;
            //对账网点
            cur_AccountSite.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            cur_AccountSite.Enabled = false;
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");

            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            // Same table as allSite, with an extra condition that keeps only rows whose TYPE is
            // finance center.
            allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            goods = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");

            // An empty lookup table leaves the editor without items. Serach then sends whatever
            // text it holds.
            if (Utility.GetRowCount(des) > 0)
            {
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }

            if (Utility.GetRowCount(faType) > 0)
            {
                Utility.SetCombox(faType, "CLASS_NAME", cmb_FASTTYPE);
            }

            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(goods, "GOODS_NAME", cmb_GOODSTYPE);
            }

            if (Utility.GetRowCount(dispatch) > 0)
            {
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
            }

        }


        /// <summary>
        /// Emptying the bill-code box switches Serach back to date and filter mode.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = string.Empty;
        }

        #region 公共事件
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> whereParam = new Dictionary<string, string>();

                // The site text is sent under the DISPATCH_FINANCE_CENTER key.
                if (!string.IsNullOrWhiteSpace(cur_AccountSite.Text))
                {
                    whereParam.Add("DISPATCH_FINANCE_CENTER", cur_AccountSite.Text);
                }


                // Any text in the bill-code box puts the query in code mode. Dates and every other
                // filter are then skipped, and only the site key and BILL_CODE are sent.
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    // Lines counts every raw line, blank ones included. So 1001 lines are rejected
                    // even if some are empty.
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    whereParam.Add("BILL_CODE", Utility.GetCodes(mme_ACCD_BILLCODE.Lines));

                }
                else
                {

                    #region 时间处理
                    // Maps the chosen date type to the column the server filters on. If no text
                    // matches, no timeColumn key is added.
                    if (cb_DateType.Text == "账单日期")
                    {
                        whereParam.Add("timeColumn", "CREATE_DATE");
                    }
                    else if (cb_DateType.Text == "到件日期")
                    {
                        whereParam.Add("timeColumn", "SCAN_DATE_COME");
                    }
                    else if (cb_DateType.Text == "签收日期")
                    {
                        whereParam.Add("timeColumn", "SIGN_DATE");
                    }
                    else if (cb_DateType.Text == "寄件日期")
                    {
                        whereParam.Add("timeColumn", "SCAN_DATE_SEND");
                    }
                    string begin = date_Begin.Text;
                    string end = date_End.Text;

                    #region 判断时间格式
                    if (string.IsNullOrWhiteSpace(begin) || string.IsNullOrWhiteSpace(end))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_Begin.Focus();
                        return;
                    }
                    // The end may be at most 31 days after the begin. Begin day 1 00:00:00 with
                    // end day 31 23:59:59 is 30 days 23:59:59, so it passes. An end on day 32 at
                    // 23:59:59 is 31 days 23:59:59, so it is rejected. Unparsable text makes
                    // Convert.ToDateTime throw, and the catch below shows the message.
                    DateTime date_BeginMonth = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                    DateTime date_EndMonth = Convert.ToDateTime(date_End.Text);
                    if (Convert.ToDateTime(end) < Convert.ToDateTime(begin))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    if (date_EndMonth > date_BeginMonth)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    whereParam.Add("beginDate", date_Begin.Text.Trim());
                    whereParam.Add("endDate", date_End.Text.Trim());
                    #endregion
                    #endregion


                    // Destination, express class and goods type are sent whenever they are
                    // non-blank. Unlike service type, they are not checked against "全部".
                    if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                    {
                        whereParam.Add("DESTINATION", cur_DES.Text);
                    }

                    if (!string.IsNullOrWhiteSpace(cmb_FASTTYPE.Text))
                    {
                        whereParam.Add("CLASS", cmb_FASTTYPE.Text);
                    }

                    if (!string.IsNullOrWhiteSpace(cmb_GOODSTYPE.Text))
                    {
                        whereParam.Add("GOODS_TYPE", cmb_GOODSTYPE.Text);
                    }

                    if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                    {
                        whereParam.Add("DISPATCH_MODE", cmb_SERVICETYPE.Text);
                    }

                    if (!string.IsNullOrWhiteSpace(cmb_SIGNSTATUS.Text) && cmb_SIGNSTATUS.Text != "全部")
                    {
                        // Any value other than signed, here unsigned, is sent as "0".
                        whereParam.Add("BL_SIGN", cmb_SIGNSTATUS.Text == "已签收" ? "1" : "0");
                    }

                    // These three combos cannot be typed into and default to "全部". Each other
                    // choice maps to "1" for its first item and "0" for the other.
                    if (cmb_CONFIRM.Text != "全部")
                    {
                        whereParam.Add("BL_PRE_CONFIRM", cmb_CONFIRM.Text == "已确认" ? "1" : "0");
                    }

                    if (cmb_PRO.Text != "全部")
                    {
                        whereParam.Add("BL_PROBLEM_STATUS", cmb_PRO.Text == "是问题件" ? "1" : "0");
                    }

                    if (cb_PJF.Text != "全部")
                    {
                        // The same BL_NECHECK_STATUS field drives curDataSource1's row coloring.
                        // Rows with value 0 are painted light green, matching the
                        // unpaid-dispatch-fee legend box.
                        whereParam.Add("BL_NECHECK_STATUS", cb_PJF.Text == "已付派件站" ? "1" : "0");
                    }

                    //其他条件
                    if (cmb_OTHER.Text != "全部")
                    {
                        // The combo holds a single value, so at most one of these flag keys is
                        // added, always with the value "1".
                        if (cmb_OTHER.Text == "到付")
                            whereParam.Add("TOPAYMENTNotNull", "1");
                        if (cmb_OTHER.Text == "未录单")
                            whereParam.Add("notRecording", "1");
                        if (cmb_OTHER.Text == "目的地为空")
                            whereParam.Add("DESTINATIONIsNull", "1");
                        if (cmb_OTHER.Text == "无重量")
                            whereParam.Add("SETTLEMENT_WEIGHTIsNull", "1");
                        if (cmb_OTHER.Text == "代收款")
                            whereParam.Add("GOODS_PAYMENTNotNull", "1");
                    }

                }
                // The dictionary is serialized as a TAB_UNIFIED_BILLS_QRY table for the settlement
                // query.
                string req = JsonConvertHelper.DicToTableJson(whereParam, "TAB_UNIFIED_BILLS_QRY");
                DataSet result = HttpHelper.TransData(ServerName.Settlement, MethodName.qryTAB_UNIFIED_BILLS, req);
                if (Utility.IsTranOK(result))
                {
                    // An empty result only clears the rows. The old columns remain, so the grid
                    // layout and summaries stay in place.
                    if (Utility.GetRowCount(result.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        // In code mode the rows are reordered to follow the order the codes were
                        // entered.
                        if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                        {
                            dtInfo = Utility.SortTable(result.Tables[0], mme_ACCD_BILLCODE.Lines, "BILL_CODE");
                        }
                        else
                        {
                            dtInfo = result.Tables[0];
                        }
                    }
                    // Any grid filter is removed before rebinding, so it cannot hide rows of the
                    // new result.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;

                    // Marks every loaded row as unchanged. After this, Save only sees later edits
                    // and Exit does not warn right after a query.
                    dtInfo.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("预付款明细查询报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 按输入的单号顺序进行排序
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="pids"></param>
        /// <returns></returns>
        DataTable SortTable(DataTable dt, string[] pids)
        {
            // Builds an empty table with the same columns. For each non-empty code, in input
            // order, it copies in the rows whose bill_code matches. Quotes are doubled to keep the
            // filter expression valid. Rows whose codes are not listed are dropped, and a repeated
            // code copies its rows again. For example, codes B, A, B yield B's rows, then A's,
            // then B's again.
            DataTable dtClone = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    DataRow[] drs = dt.Select("bill_code='" + pids[i].Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        foreach (DataRow dr in drs)
                        {
                            dtClone.ImportRow(dr);
                        }
                    }
                }
            }
            return dtClone;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moves focus off the grid so any open cell editor posts its value before the changes
            // are collected.
            date_Begin.Focus();
            try
            {
                // Only rows in the Modified state are collected. Added or deleted rows are not
                // uploaded.
                DataTable dtUpload = dtInfo.GetChanges(DataRowState.Modified);

                if (Utility.GetRowCount(dtUpload) > 0)
                {
                    // The audit fields are stamped on the copy returned by GetChanges, not on
                    // dtInfo. The grid therefore shows the old modifier values until the next
                    // query.
                    foreach (DataRow row in dtUpload.Rows)
                    {
                        row["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        row["MODIFY_DATE"] = DateTime.Now;
                        row["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    }

                    // The upload is serialized under TAB_ACCOUNT_LIST_UPT, a different table name
                    // from the one the query uses.
                    string req = JsonConvertHelper.DicToTableJson(dtUpload, "TAB_ACCOUNT_LIST_UPT");
                    DataSet result = HttpHelper.TransData(ServerName.Settlement, MethodName.saveTAB_ACCOUNT_LIST, req);
                    if (Utility.IsTranOK(result))
                    {
                        XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Changes are accepted only on success. After a failure the rows stay
                        // modified, so Save can be retried and Exit still warns.
                        dtInfo.AcceptChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                else
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("派件与中心对账保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }



        }
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Undoing edits is handed entirely to curDataSource1.CancelData.
            curDataSource1.CancelData();
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Commits the focused row's pending edit into dtInfo so the GetChanges check below can
            // see it. Here GetChanges counts added and deleted rows as well as modified ones.
            gv_Info.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            Close();
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form name is passed to curDataSource1 as the export's identifier.
            curDataSource1.ExportData(this.Name);
        }

        #endregion
    }
}
