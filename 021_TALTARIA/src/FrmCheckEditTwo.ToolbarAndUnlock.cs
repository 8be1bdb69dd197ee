/*
 * Lets finance users query, edit, save, export and unlock account-list billing rows in a
 * DevExpress banded grid. Serach, the only path into BindDate here, checks the user type before
 * anything else. BindDate builds one Oracle SELECT from the filter controls, posts it as JSON to
 * the settlement server and binds the returned table to curDataSource1 through the shared dtInfo
 * field. Save and the unlock button both post row dictionaries to the same saveTAB_TABLES method
 * on the settlement server under the table name TAB_ACCOUNT_LIST_UPT. Modify switches the grid to
 * edit-on-click and Revocation switches it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;


//功能描述：检查录入

namespace TALTARIA
{
    public partial class FrmCheckEditTwo : BaseFrm
    {
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Only users whose TYPE is exactly one of these two values can query; for anyone else
            // the method returns before touching the data source, so the grid keeps its old
            // contents.
            if (!BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心") && !BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
                return;
            curDataSource1.ModifyData();
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Query.ToString());
            // The data source is put back into modify mode and the menu into query state before
            // reloading the rows.
            BindDate();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void BindDate()
        {
            StringBuilder sql = new StringBuilder();
            // TAB_BILL and TAB_SITE are LEFT JOINed so an account row without a matching bill or
            // sender site still comes back, with the joined columns null. SCAN_SITE3 is the sender
            // site's superior site. The trailing "where 1=1" lets every filter below start with
            // AND.
            sql.Append(@"SELECT
                            T.BILL_CODE,
                            T.CREATE_DATE,
                            T.DESTINATION,
                            T.PIECE_NUMBER,
                            T.SETTLEMENT_WEIGHT,
                            T.CLASS,
                            T.GOODS_TYPE,
                            T.DISPATCH_MODE,
                            T.TOPAYMENT,
                            T.GOODS_PAYMENT,
                            T.BL_RETURN,
                            T.SEND_FINANCE_CENTER,
                            B.SEND_DATE,
                            T.SEND_SITE,
                            T.SIGN_SITE,
                            T.INSURANCE,
                            T.DISPATCH_FINANCE_CENTER,
                            T.DISPATCH_SITE,
                            T.BL_CALC2,
                            T.PRE_STATION,
                            T.PRE_FINANCE_CENTER,
                            T.NEXT_STATION,
                            T.NEXT_FINANCE_CENTER,
                            T.BL_NECHECK,
                            T.SCAN_SITE,
                            T.BILL_WEIGHT,
                            T.REMARK,
                            T.MODIFIER,
                            T.MODIFIER_CODE,
                            T.MODIFY_DATE,
                            T.MODIFY_SITE,
                            T.BL_CALC,
                            T.BL_OVER_LONG,
                            T.BL_OVER_WEIGHT,
                            T.OVER_WEIGHT_PIECE,
                            T.BL_RETURN_BILL,
                            C.SUPERIOR_SITE AS SCAN_SITE3,
                            B.DESTINATION_CENTER,
                            T.TRANSFER_FEE,
                            T.REC_TOPAYMENT_CHARGE,
                            T.PAY_TOPAYMENT_CHARGE,
                            T.DISPATCH_FEE,
                            T.PAY_DISPATCH_FEE,
                            T.REC_OVERWEIGHT_FEE,
                            T.REC_OVERLENGTH_FEE,
                            T.PAY_OVERWEIGHT_FEE,
                            T.PAY_OVERLENGTH_FEE,
                            T.REC_SIGNRECEIPT_FEE,
                            T.PAY_SIGNRECEIPT_FEE,
                            T.REC_OPTATION_FEE,
                            T.NET_MANAGE_FEE,
                            T.BL_CHECKONE,
                            T.BL_CHECKTWO,
                            T.BL_CHECKALL,
                            T.CHECKONE_MAN,
                            T.CHECKONE_DATE,
                            T.CHECKTWO_MAN,
                            T.CHECKTWO_DATE,
                            T.CHECKALL_MAN,
                            T.CHECKALL_DATE,
                            T.BL_SIGNCOME,
                            T.BL_RETURN_TOPAYMENT,
                            T.BL_SIGN,
                            B.BL_UPSTAIRS_FEE,
                            T.UPSTAIRS_REC_FEE,T.BL_LOCK,
                            T.UPSTAIRS_PAY_FEE ,
                            T.JFJF_ZX_S,
                            T.PFJF_ZX_S,
                            T.DISCOUNT_TRANSFER_FEE,
                            T.DISCOUNT_TRUNK_LINE_FEE,
                            T.TRUNK_LINE_FEE
                            FROM TAB_ACCOUNT_LIST T
                            LEFT JOIN TAB_BILL B ON B.BILL_CODE=T.BILL_CODE
                            LEFT JOIN TAB_SITE C
                                ON C.SITE_NAME = B.SEND_SITE
                            where 1=1");
            string sDate;
            string eDate;
            DateTime sDate31;
            DateTime eDate31;

            // Bill codes take priority: when the memo has any text, the date range and the filters
            // up to checkEdit12 are skipped entirely.
            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
            {
                // The memo is capped at 1000 lines. Returning here leaves the grid and Istool
                // unchanged.
                if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                {
                    XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mme_ACCD_BILLCODE.Focus();
                    return;
                }
                sql.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")");
            }
            else
            {
                string Where = string.Empty;

                // The date-type combo chooses which column the range applies to; both bill-table
                // and account-table columns are possible because of the join.
                if (cb_DateType.Text == "账单日期")
                {
                    Where = "T.CREATE_DATE";
                }
                else if (cb_DateType.Text == "到件日期")
                {
                    Where = "T.SCAN_DATE_COME";
                }
                else if (cb_DateType.Text == "寄件日期")
                {
                    Where = "B.SEND_DATE";
                }
                else if (cb_DateType.Text == "签收日期")
                {
                    Where = "T.SIGN_DATE";
                }
                else if (cb_DateType.Text == "录单日期")
                {
                    Where = "T.register_date";
                }


                sDate = date_Begin.Text;
                eDate = date_End.Text;
                // Either date being blank stops the query before any date parsing, so
                // Convert.ToDateTime below only sees non-empty text.
                if (string.IsNullOrWhiteSpace(sDate) || string.IsNullOrWhiteSpace(eDate))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_Begin.Focus();
                    return;
                }
                // The upper limit is the begin date plus 31 days. For example, a begin time of
                // midnight on day 1 allows an end up to midnight on day 32 inclusive; one second
                // later fails the check below.
                sDate31 = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                eDate31 = Convert.ToDateTime(date_End.Text);
                // This order check runs before the span check, so a reversed range reports the
                // order message, not the span message.
                if (Convert.ToDateTime(eDate) < Convert.ToDateTime(sDate))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }

                if (eDate31 > sDate31)
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }
                else
                {
                    // The control text is sent as-is and parsed by Oracle with the yyyy-mm-dd
                    // hh24:mi:ss mask, so both ends are inclusive.
                    sql.Append(" AND " + Where + ">=to_date('" + date_Begin.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    sql.Append(" AND " + Where + "<=to_date('" + date_End.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                }

                if (!string.IsNullOrWhiteSpace(cur_PRECENTER.Text))
                {
                    // Each text filter doubles single quotes so a value containing an apostrophe
                    // stays inside the SQL literal.
                    sql.Append(" AND T.SEND_FINANCE_CENTER='" + cur_PRECENTER.Text.Replace("'", "''") + "'");
                }

                if (!string.IsNullOrWhiteSpace(cur_PROSITE.Text))
                {
                    sql.Append(" AND T.SEND_SITE='" + cur_PROSITE.Text.Replace("'", "''") + "'");
                }

                if (!string.IsNullOrWhiteSpace(cur_DISPCENTER.Text))
                {
                    sql.Append(" AND T.DISPATCH_FINANCE_CENTER='" + cur_DISPCENTER.Text.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_PRO.Text))
                {
                    sql.Append(" AND T.PRE_STATION='" + cur_PRO.Text.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_NEXTSITE.Text))
                {
                    sql.Append(" AND T.NEXT_STATION='" + cur_NEXTSITE.Text.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                {
                    sql.Append(" AND T.DESTINATION='" + cur_DES.Text.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_SendSuper.Text))
                {
                    // Filtering by superior site works through a subquery that lists every site
                    // whose SUPERIOR_SITE equals the entered value.
                    sql.Append(" AND T.SEND_SITE in (select site_name from tab_site where SUPERIOR_SITE='" + cur_SendSuper.Text.Replace("'", "''") + "')");
                }

                if (!string.IsNullOrWhiteSpace(cur_DispSuper.Text))
                {
                    sql.Append(" AND T.DISPATCH_SITE in (select site_name from tab_site where SUPERIOR_SITE='" + cur_DispSuper.Text.Replace("'", "''") + "')");
                }

                // The literal "全部" in a combo means no filter, the same as leaving it blank.
                if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                {
                    sql.Append(" AND T.DISPATCH_MODE='" + cmb_SERVICETYPE.Text.Replace("'", "''") + "'");
                }

                if (!string.IsNullOrWhiteSpace(ddl_CheckState.Text) && ddl_CheckState.Text != "全部")
                {
                    // The review stages are treated as exclusive levels, and NVL counts a null
                    // flag as 0. For example, a row with BL_CHECKONE=1, BL_CHECKTWO=1 and
                    // BL_CHECKALL=null matches "复审" but not "初审". A row with BL_CHECKALL=1 matches
                    // only "总审", whatever its other flags are.
                    switch (ddl_CheckState.Text)
                    {
                        case "初审":
                            sql.Append(" AND NVL(T.BL_CHECKONE,0)=1 AND NVL(T.BL_CHECKTWO,0)=0 AND NVL(T.BL_CHECKALL,0)=0 ");
                            break;
                        case "复审":
                            sql.Append(" AND NVL(T.BL_CHECKTWO,0)=1 AND NVL(T.BL_CHECKALL,0)=0 ");
                            break;
                        case "总审":
                            sql.Append(" AND NVL(T.BL_CHECKALL,0)=1 ");
                            break;
                    }
                }

                // Every checked box below adds its own AND condition. Two boxes that contradict
                // each other, such as SEND_SITE IS NULL together with IS NOT NULL, simply return
                // no rows.
                if (check1.Checked)
                    sql.Append(" AND NVL(T.TOPAYMENT,0)>0");

                if (checkEdit1.Checked)
                    sql.Append(" AND T.SEND_SITE IS NULL");
                if (checkEdit3.Checked)
                    sql.Append(" AND T.DESTINATION IS NULL");
                if (checkEdit4.Checked)
                    sql.Append(" AND NVL(T.TRANSFER_FEE,0)=0");
                if (checkEdit2.Checked)
                    sql.Append(" AND NVL(T.REC_OPTATION_FEE,0)=0");
                if (checkEdit5.Checked)
                    sql.Append(" AND NVL(T.PAY_DISPATCH_FEE,0)=0");
                if (checkEdit28.Checked)
                    sql.Append(" AND NVL(T.DISPATCH_FEE,0)=0");
                if (checkEdit6.Checked)
                    sql.Append(" AND NVL(T.SETTLEMENT_WEIGHT,0)=0");
                if (checkEdit15.Checked)
                    sql.Append(" AND T.PRE_STATION IS NULL");
                if (checkEdit10.Checked)
                    sql.Append(" AND NVL(T.BL_OVER_WEIGHT,0)=1");
                if (checkEdit11.Checked)
                    sql.Append(" AND NVL(T.BL_OVER_LONG,0)=1");
                if (checkEdit9.Checked)
                    sql.Append(" AND NVL(T.BL_RETURN_BILL,0)=1");
                if (checkEdit8.Checked)
                    sql.Append(" AND T.SIGN_SITE IS NOT NULL");
                if (checkEdit14.Checked)
                    sql.Append(" AND T.PRE_STATION IS NOT NULL");
                if (checkEdit13.Checked)
                    sql.Append(" AND T.SEND_SITE IS NOT NULL");
                // REGEXP_INSTR returning 1 means the pattern from Utility.GetMainBillRules matches
                // starting at the first character of BILL_CODE.
                if (checkEdit12.Checked)
                    sql.Append(" AND ((REGEXP_INSTR(T.BILL_CODE,'" + Utility.GetMainBillRules() + "',1,1) = 1))");

            }
            // These last filters sit outside the if/else, so they apply in bill-code mode as well.
            if (!string.IsNullOrWhiteSpace(cur_ACCOUNTCENTER.Text))
            {
                sql.Append(" AND T.SCAN_SITE='" + cur_ACCOUNTCENTER.Text.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrWhiteSpace(ddl_CheckType.Text) && ddl_CheckType.Text != "全部")
            {
                // The two bill types compare SCAN_SITE with the sender or dispatch finance center
                // of the same row, keeping rows billed at that end.
                if (ddl_CheckType.Text.Equals("寄件账单"))
                {
                    sql.Append(" AND T.SCAN_SITE=T.SEND_FINANCE_CENTER");
                }
                if (ddl_CheckType.Text.Equals("派件账单"))
                {
                    sql.Append(" AND T.SCAN_SITE=T.DISPATCH_FINANCE_CENTER");
                }
            }

            if (!string.IsNullOrWhiteSpace(cur_TAB_PROVINCE.Text))
            {
                // EXISTS keeps a row only if its sender site belongs to the chosen area in
                // TAB_SITE.
                sql.Append(@" and exists(SELECT 1 FROM TAB_SITE WHERE AreA_NAME = '" + cur_TAB_PROVINCE.Text.Replace("'", "''") + @"' and site_name = T.SEND_SITE)");
            }


            ShowWait();
            var dic = new Dictionary<string, string>();
            // Carriage returns, tabs and newlines are stripped so the statement goes to the server
            // as one line inside the JSON "SQL" field.
            dic.Add("SQL", sql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));

            string jsondata = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.qryBALANCE_INTERFACE, jsondata);

            CloseWait();

            // On an empty result only the rows are cleared, so dtInfo keeps its columns and stays
            // bound.
            if (Utility.IsTranOK(ds))
            {
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo.Rows.Clear();
                }
                else
                {
                    //排序
                    if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                    {
                        // When the query came from bill codes, the result is ordered with
                        // Utility.SortTable against the entered codes on BILL_CODE; otherwise the
                        // server table replaces dtInfo directly.
                        dtInfo = Utility.SortTable(ds.Tables[0],
                                                    Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','),
                                                    "BILL_CODE");
                    }
                    else
                    {

                        dtInfo = ds.Tables[0];
                    }
                }
                // Any grid filter is removed before the new table is bound, so every returned row
                // is visible.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
            }
            else
            {
                // A failed transfer leaves dtInfo and the grid as they were and clears Istool, as
                // the other failure branches in this file do.
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus and calling UpdateCurrentRow posts the value still in an open cell
            // editor into its DataRow. Without this, the last edit would be missing from
            // GetChanges.
            cur_PRECENTER.Focus();
            gv4.UpdateCurrentRow();

            try
            {
                // Only rows in the Modified state are sent. DataTable.GetChanges returns null when
                // no row changed, so the count check must treat null as zero.
                DataTable dilatationdt = dtInfo.GetChanges(DataRowState.Modified);

                if (Utility.GetRowCount(dilatationdt) > 0)
                {
                    List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                    foreach (DataRow dr in dilatationdt.Rows)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        foreach (DataColumn dc in dilatationdt.Columns)
                        {
                            // BILL_CODE and SCAN_SITE are always included as the row's keys; after
                            // that, only columns whose current value differs from the original are
                            // added. If a key column was itself edited, the second Add throws
                            // ArgumentException, which the catch below reports.
                            if (dc.ColumnName.Equals("BILL_CODE") || dc.ColumnName.Equals("SCAN_SITE"))
                            {
                                dic.Add(dc.ColumnName, dr[dc.ColumnName].ToString());
                            }
                            // object.Equals compares the boxed values, so two DBNull values count
                            // as unchanged and an edited cell counts only if its value really
                            // differs.
                            if (!dr[dc.ColumnName, DataRowVersion.Current].Equals(dr[dc.ColumnName, DataRowVersion.Original]))
                            {
                                dic.Add(dc.ColumnName, dr[dc.ColumnName].ToString());
                            }
                        }
                        // Audit fields are stamped with the current user and the local time in
                        // yyyy-MM-dd HH:mm:ss on every sent row.
                        dic.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        dic.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                        dic.Add("MODIFY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        list.Add(dic);
                    }
                    ShowWait();
                    string jsondata = JsonConvertHelper.DicToTableJson(list, "TAB_ACCOUNT_LIST_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.SETTLEMENT, "saveTAB_TABLES", jsondata);

                    CloseWait();

                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // SucceedData runs only after the server reports success; on failure the
                        // local edits stay pending so the user can retry.
                        curDataSource1.SucceedData();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Istool = false;
                    }
                }
                else
                {
                    // When no row changed, nothing is sent and Istool is cleared.
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while building or sending the rows is logged and shown, and
                // Istool is cleared.
                LogHelper.Error("账单编辑保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
                return;
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Cancelling also restores the default editor mode, which Modify had switched to
            // MouseDown.
            curDataSource1.CancelData();
            gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            gv4.UpdateCurrentRow();

            // Unlike Save, this check counts changes of any row state, so added or deleted rows
            // also trigger the prompt.
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }

            this.Close();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public override void Modify()
        {
            // Edit mode needs at least one selected row. MouseDown mode opens a cell editor on the
            // first click.
            if (gv4.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
                gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            }
            else
            {
                Istool = false;
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        //取消锁账
        private void sb_nolock_Click(object sender, EventArgs e)
        {
            // With no row selected the button does nothing, not even a message.
            if (gv4.SelectedRowsCount > 0)
            {
                int[] selectRows = gv4.GetSelectedRows();
                List<Dictionary<string, string>> listDics = new List<Dictionary<string, string>>();

                foreach (int i in selectRows)
                {
                    DataRow dr = gv4.GetDataRow(i);

                    Dictionary<string, string> diction = new Dictionary<string, string>();

                    // A row counts as locked whenever its BL_LOCK text is not "0". A null lock
                    // reads as an empty string and is therefore included too.
                    if (!dr["BL_LOCK"].ToString().Equals("0"))
                    {
                        // Each row sends only the lock flag, the audit fields and the BILL_CODE
                        // and SCAN_SITE keys, not its other columns.
                        diction["BL_LOCK"] = "0";
                        diction["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME; ;
                        diction["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        diction["MODIFY_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        diction["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        diction["BILL_CODE"] = dr["BILL_CODE"].ToString();
                        diction["SCAN_SITE"] = dr["SCAN_SITE"].ToString();
                        listDics.Add(diction);
                    }

                }

                if (listDics.Count > 0)
                {

                    string jsonStr = JsonConvertHelper.DicToTableJson(listDics, "TAB_ACCOUNT_LIST_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.SETTLEMENT, "saveTAB_TABLES", jsonStr);
                    CloseWait();
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("取消锁账保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // After a successful unlock the grid is refreshed through Serach. For
                        // users outside the two allowed types, Serach returns early, so their grid
                        // still shows the old lock values.
                        Serach();
                    }
                    else
                    {
                        BaseFrm.Istool = false;
                        XtraMessageBox.Show("取消锁账保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                else
                {
                    // When every selected row already had BL_LOCK "0", nothing is sent.
                    BaseFrm.Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
