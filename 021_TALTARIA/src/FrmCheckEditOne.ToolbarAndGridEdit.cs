/*
 * Lists account-bill rows for review, lets a user edit them in the grid gv4, and sends the results
 * to the settlement server. Serach checks the user type and then calls BindDate. BindDate builds
 * one Oracle SELECT from the filter controls, sends it as JSON to the settlement server and binds
 * the returned table, held in dtInfo, through curDataSource1. Grid edits change dtInfo. Save sends
 * only the modified rows, each keyed by BILL_CODE and SCAN_SITE, and Exit and Revocation deal with
 * the pending edits. Picker buttons and Validating handlers resolve a typed or picked site from
 * allSite or des and fill the paired finance-center cell. RowCellClick and ShowingEditor keep the
 * first-level check and sign-come rules, and the recalculation button sends the keys of selected,
 * unchecked rows for server-side fee recalculation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Linq;
using System.Text;

namespace TALTARIA
{
    public partial class FrmCheckEditOne : BaseFrm
    {
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Only users whose TYPE is one of these two values get a query; anyone else returns
            // here silently, with the grid and menu state left as they were.
            if (!BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心") && !BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
                return;
            // The data source is put through ModifyData and the MDI parent's menu is switched to
            // Query status before the reload, so the toolbar reflects query mode while the new
            // rows are bound.
            curDataSource1.ModifyData();
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Query.ToString());
            // All filtering, validation and server access happen in BindDate; Serach only adds the
            // user-type gate and the menu update around it.
            BindDate();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void BindDate()
        {
            // The query is assembled as one string: a fixed column list, then " AND ..." fragments
            // appended according to which filters are filled in. The "where 1=1" at the end of the
            // base text lets every fragment start with AND.
            StringBuilder sql = new StringBuilder();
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
            // These hold the raw date texts and the two DateTime values used for the 31-day range
            // check; they are only assigned in the date branch.
            string sDate;
            string eDate;
            DateTime sDate31;
            DateTime eDate31;

            // A non-blank bill-code box switches to code mode. In that mode the date range and the
            // filters up to the checkboxes are skipped entirely, and only the account-center,
            // check-type and province filters after this if/else still apply.
            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
            {
                // More than 1000 lines in the bill-code box stops the query before anything is
                // sent, and focus returns to the box.
                if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                {
                    XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mme_ACCD_BILLCODE.Focus();
                    return;
                }
                // The lines are turned into a single IN list by Utility.GetCodes, and the filter
                // matches on T.BILL_CODE.
                sql.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")");
            }
            else
            {
                // Where receives the SQL column that the chosen date type filters on, taken from T
                // or from the joined bill table B.
                string Where = string.Empty;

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


                // Both date editors must be non-blank before the texts are converted. A text that
                // Convert.ToDateTime cannot parse throws here, and nothing in BindDate catches it.
                sDate = date_Begin.Text;
                eDate = date_End.Text;
                if (string.IsNullOrWhiteSpace(sDate) || string.IsNullOrWhiteSpace(eDate))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_Begin.Focus();
                    return;
                }
                // sDate31 is the start plus 31 days, and eDate31 is the end. The range check below
                // compares them, so the span from start to end may be at most exactly 31 days.
                sDate31 = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                eDate31 = Convert.ToDateTime(date_End.Text);
                // An end earlier than the start is rejected first, and focus moves to the end
                // editor.
                if (Convert.ToDateTime(eDate) < Convert.ToDateTime(sDate))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }

                // Worked example: start day 1 at 00:00:00 and end day 32 at 00:00:00 is exactly 31
                // days and passes, because it is not greater than start+31. An end of day 32 at
                // 00:00:01 is rejected.
                if (eDate31 > sDate31)
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }
                else
                {
                    // Both bounds are inclusive, and the trimmed editor text is parsed by Oracle
                    // with the 'yyyy-mm-dd hh24:mi:ss' mask, so the editors' display text must
                    // follow that layout.
                    sql.Append(" AND " + Where + ">=to_date('" + date_Begin.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    sql.Append(" AND " + Where + "<=to_date('" + date_End.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                }

                if (!string.IsNullOrWhiteSpace(cur_PRECENTER.Text))
                {
                    // Each text filter doubles any single quote before embedding the value in the
                    // SQL literal. An empty or whitespace-only box adds no condition.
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
                    // Filters by parent site: the sending site must be one of the TAB_SITE rows
                    // whose SUPERIOR_SITE equals the chosen value. The next block does the same
                    // for the dispatch site.
                    sql.Append(" AND T.SEND_SITE in (select site_name from tab_site where SUPERIOR_SITE='" + cur_SendSuper.Text.Replace("'", "''") + "')");
                }

                if (!string.IsNullOrWhiteSpace(cur_DispSuper.Text))
                {
                    sql.Append(" AND T.DISPATCH_SITE in (select site_name from tab_site where SUPERIOR_SITE='" + cur_DispSuper.Text.Replace("'", "''") + "')");
                }

                // The "全部" entry, like a blank box, means no filter on dispatch mode.
                if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                {
                    sql.Append(" AND T.DISPATCH_MODE='" + cmb_SERVICETYPE.Text.Replace("'", "''") + "'");
                }

                // The check-state filter matches exactly one review stage. NVL maps a null flag to
                // 0, so rows never reviewed count as unchecked.
                if (!string.IsNullOrWhiteSpace(ddl_CheckState.Text) && ddl_CheckState.Text != "全部")
                {
                    // Worked cases: "初审" keeps rows with first-level check 1 and both later flags
                    // 0. "复审" keeps rows with second-level check 1 and final 0. "总审" keeps rows
                    // with final check 1, whatever the earlier flags are. Any other text adds
                    // nothing.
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

                // Each checked box adds one independent AND condition, so checking several boxes
                // narrows the result further. Checking a pair such as "SEND_SITE IS NULL" and
                // "SEND_SITE IS NOT NULL" together returns no rows.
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
                // starting at the first character of BILL_CODE, so only codes that begin with a
                // match are kept.
                if (checkEdit12.Checked)
                    sql.Append(" AND ((REGEXP_INSTR(T.BILL_CODE,'" + Utility.GetMainBillRules() + "',1,1) = 1))");

            }
            // From here on the filters sit outside the code/date branch and apply in both modes.
            if (!string.IsNullOrWhiteSpace(cur_ACCOUNTCENTER.Text))
            {
                sql.Append(" AND T.SCAN_SITE='" + cur_ACCOUNTCENTER.Text.Replace("'", "''") + "'");
            }
            // Bill type compares the scanning site with a finance-center column of the same row.
            // "寄件账单" keeps rows scanned at their sending finance center, and "派件账单" keeps rows
            // scanned at their dispatch finance center.
            if (!string.IsNullOrWhiteSpace(ddl_CheckType.Text) && ddl_CheckType.Text != "全部")
            {
                if (ddl_CheckType.Text.Equals("寄件账单"))
                {
                    sql.Append(" AND T.SCAN_SITE=T.SEND_FINANCE_CENTER");
                }
                if (ddl_CheckType.Text.Equals("派件账单"))
                {
                    sql.Append(" AND T.SCAN_SITE=T.DISPATCH_FINANCE_CENTER");
                }
            }

            // The province filter is a correlated EXISTS: the row's sending site must have a
            // TAB_SITE entry with the chosen AREA_NAME.
            if (!string.IsNullOrWhiteSpace(cur_TAB_PROVINCE.Text))
            {
                sql.Append(@" and exists(SELECT 1 FROM TAB_SITE WHERE AreA_NAME = '" + cur_TAB_PROVINCE.Text.Replace("'", "''") + @"' and site_name = T.SEND_SITE)");
            }


            // The wait dialog is shown before the request and closed right after it returns,
            // before any message box, so no prompt is hidden behind it.
            ShowWait();
            var dic = new Dictionary<string, string>();
            // Carriage returns, tabs and newlines from the multi-line literal are removed so the
            // SQL travels as one line. The spaces that remain keep the tokens separated.
            dic.Add("SQL", sql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));

            // The SQL travels as a single-entry table named BALANCE_QRY, and qryBALANCE_INTERFACE
            // on the settlement server runs it.
            string jsondata = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.settlement, MethodName.qryBALANCE_INTERFACE, jsondata);

            CloseWait();

            // Results are judged by Utility.IsTranOK. On failure the grid keeps its previous rows
            // and only a message is shown.
            if (Utility.IsTranOK(ds))
            {
                // With zero rows the existing dtInfo table is emptied rather than replaced, so the
                // grid stays bound to the same columns.
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo.Rows.Clear();
                }
                else
                {
                    //排序
                    if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                    {
                        // In code mode the returned rows are reordered to follow the order of the
                        // codes as typed, matched on BILL_CODE. In date mode the server's order is
                        // kept.
                        dtInfo = Utility.SortTable(ds.Tables[0],
                                                    Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','),
                                                    "BILL_CODE");
                    }
                    else
                    {

                        dtInfo = ds.Tables[0];
                    }
                }
                // Any grid filter is removed before rebinding, so every returned row is visible
                // after a query.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Istool is cleared on this failure path, as it is on each failed path of Save and
                // Modify.
                Istool = false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus to a filter control and calling UpdateCurrentRow makes the grid commit
            // the cell being edited into dtInfo before the changes are collected.
            cur_PRECENTER.Focus();
            gv4.UpdateCurrentRow();
            try
            {
                // Only rows in the Modified state are collected; added or deleted rows are not
                // sent. GetChanges returns null when nothing was modified, and the count check
                // goes through Utility.GetRowCount.
                DataTable changes = dtInfo.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(changes) > 0)
                {
                    List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                    Dictionary<string, string> newdic;
                    foreach (DataRow r in changes.Rows)
                    {
                        newdic = new Dictionary<string, string>();
                        foreach (DataColumn col in changes.Columns)
                        {
                            // BILL_CODE and SCAN_SITE are always included so the server can
                            // identify the row, and every other column is sent only when its value
                            // changed. If one of the two key columns was itself edited, it is
                            // added a second time and Dictionary.Add throws; the catch below logs
                            // this and shows the message.
                            if (col.ColumnName.Equals("BILL_CODE") || col.ColumnName.Equals("SCAN_SITE"))
                            {
                                newdic.Add(col.ColumnName, r[col.ColumnName].ToString());
                            }
                            // The Current and Original values are compared with object.Equals, so
                            // two DBNull values count as unchanged, while a value that was typed
                            // over with the same content does not appear here.
                            if (!r[col.ColumnName, DataRowVersion.Current].Equals(r[col.ColumnName, DataRowVersion.Original]))
                            {
                                newdic.Add(col.ColumnName, r[col.ColumnName].ToString());
                            }
                        }
                        // Each updated row is stamped with the current user's name, code and owner
                        // site and a local timestamp, formatted as text for the server.
                        newdic.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        newdic.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                        newdic.Add("MODIFY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        newdic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        list.Add(newdic);
                    }
                    ShowWait();
                    // All changed rows go in one request as table TAB_ACCOUNT_LIST_UPT to the
                    // saveTAB_TABLES method.
                    string para = JsonConvertHelper.DicToTableJson(list, "TAB_ACCOUNT_LIST_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.settlement, "saveTAB_TABLES", para);
                    CloseWait();
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // SucceedData runs only after the server reports success. On failure
                        // dtInfo keeps its modified rows, so Save can be run again.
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
                    // When no row was modified, the user is told nothing needs saving and no
                    // request is made.
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("账单编辑保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Cancels pending edits through the data source and restores the default editor show
            // mode that Modify changed.
            curDataSource1.CancelData();
            // Modify switches the grid to MouseDown editing, and this line turns that back to
            // Default.
            this.gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // The row being edited is committed first so that its change counts. Unlike Save,
            // every change state is counted here, not only Modified.
            gv4.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                // Cancel in the prompt aborts the close, and OK closes and discards the pending
                // changes.
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            Close();
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Edit mode needs at least one selected row. Otherwise Istool is cleared and the user
            // is warned.
            if (gv4.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
                // MouseDown makes a cell editor open on the first click, so edits do not need a
                // second click.
                this.gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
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
            // Export is left to the data source, which receives the form's Name.
            curDataSource1.ExportData(this.Name);
        }

        private bool validateCheck()
        {
            return false;
        }

        /// <summary>
        /// 表格控件选择时变化点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rep_DESTINATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The destination picker lists des, the destination table. An empty table shows a
            // warning instead of opening the picker.
            if (Utility.GetRowCount(des) > 0)
            {
                Dictionary<string, string> showItem = new Dictionary<string, string>();
                showItem.Add("网点编号", "SITE_CODE");
                showItem.Add("网点名称", "SITE_NAME");
                showItem.Add("目的地", "DESTINATION_NAME");
                // The picker shows the listed columns under the given captions. Its Result is the
                // chosen row, or null if nothing was chosen.
                FrmCutSearchCombox frm = new FrmCutSearchCombox(des, showItem);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        // Picking a destination sets the destination cell. It also looks up the
                        // site of the same name in allSite, described as filling the site for data
                        // without a source.
                        this.gv4.SetFocusedRowCellValue(DESTINATION, frm.Result["DESTINATION_NAME"].ToString());
                        //无源数据是否赋值网点名称
                        DataRow[] rows = allSite.Select("SITE_NAME='" + frm.Result["SITE_NAME"].ToString() + "'");
                        // The next station and its finance center are only filled when allSite has
                        // a site with the picked SITE_NAME; otherwise those two cells keep their
                        // old values.
                        if (rows.Length > 0)
                        {
                            this.gv4.SetFocusedRowCellValue(NEXT_STATION, rows[0]["SITE_NAME"].ToString());
                            this.gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, rows[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                        }
                    }
                }
                // The picker is closed and disposed after every use, whatever result it returned,
                // and a new one is built on each click.
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void rep_SEND_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Each site picker uses allSite and writes the picked SITE_NAME to the site cell and
            // SUPERIOR_FINANCE_CENTER to the paired finance-center cell. The sending site pairs
            // with SEND_FINANCE_CENTER.
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> showItem = new Dictionary<string, string>();
                showItem.Add("客户编号", "SITE_CODE");
                showItem.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(allSite, showItem);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        this.gv4.SetFocusedRowCellValue(SEND_SITE, frm.Result["SITE_NAME"].ToString());
                        this.gv4.SetFocusedRowCellValue(SEND_FINANCE_CENTER, frm.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same flow as the sending-site picker, but it fills DISPATCH_SITE and
        /// DISPATCH_FINANCE_CENTER.
        /// </summary>
        private void rep_DISPATCH_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> showItem = new Dictionary<string, string>();
                showItem.Add("客户编号", "SITE_CODE");
                showItem.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(allSite, showItem);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        this.gv4.SetFocusedRowCellValue(DISPATCH_SITE, frm.Result["SITE_NAME"].ToString());
                        this.gv4.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, frm.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same flow, filling NEXT_STATION and NEXT_FINANCE_CENTER. The destination picker can also
        /// set these two cells.
        /// </summary>
        private void rep_NEXT_STATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> showItem = new Dictionary<string, string>();
                showItem.Add("客户编号", "SITE_CODE");
                showItem.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(allSite, showItem);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        this.gv4.SetFocusedRowCellValue(NEXT_STATION, frm.Result["SITE_NAME"].ToString());
                        this.gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, frm.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same flow, filling PRE_STATION and PRE_FINANCE_CENTER.
        /// </summary>
        private void btn_PreStation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> showItem = new Dictionary<string, string>();
                showItem.Add("客户编号", "SITE_CODE");
                showItem.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(allSite, showItem);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        this.gv4.SetFocusedRowCellValue(PRE_STATION, frm.Result["SITE_NAME"].ToString());
                        this.gv4.SetFocusedRowCellValue(PRE_FINANCE_CENTER, frm.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// When a typed previous station is left, txtLeave resolves it against allSite. A match
        /// also fills PRE_FINANCE_CENTER; no match leaves the editor empty.
        /// </summary>
        private void btn_PreStation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow drToGetSite = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (drToGetSite != null)
            {
                this.gv4.SetFocusedRowCellValue(PRE_FINANCE_CENTER, drToGetSite["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Destination text is accepted only as an exact DESTINATION_NAME in des; no code lookup is
        /// tried. It is also cleared when there is no focused row or des is empty.
        /// </summary>
        private void rep_DESTINATION_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = null;
            TextEdit edt = sender as TextEdit;
            string text = edt.Text;
            DataRow focusRow = this.gv4.GetDataRow(this.gv4.FocusedRowHandle);
            if (focusRow != null)
            {
                if (Utility.GetRowCount(des) > 0)
                {
                    DataRow[] drs = des.Select("DESTINATION_NAME ='" + text.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                    }
                }
            }
            // The handler never sets e.Cancel, so focus always leaves the editor; an unmatched
            // destination is blanked rather than kept.
            if (dr == null)
            {
                edt.Text = "";
            }
        }
        /// <summary>
        /// Validates a typed sending site through txtLeave and fills SEND_FINANCE_CENTER from the
        /// matched site.
        /// </summary>
        private void rep_SEND_SITE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow drToGetSite = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (drToGetSite != null)
            {
                this.gv4.SetFocusedRowCellValue(SEND_FINANCE_CENTER, drToGetSite["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Validates a typed dispatch site and fills DISPATCH_FINANCE_CENTER from the matched site.
        /// </summary>
        private void rep_DISPATCH_SITE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow drToGetSite = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (drToGetSite != null)
            {
                this.gv4.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, drToGetSite["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Validates a typed next station and fills NEXT_FINANCE_CENTER from the matched site.
        /// </summary>
        private void rep_NEXT_STATION_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow drToGetSite = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (drToGetSite != null)
            {
                this.gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, drToGetSite["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Resolves an editor's text to a row of dt, first by the code column and then by the name
        /// column. If nothing matches, the editor text is blanked and null is returned, so callers
        /// fill the paired cell only on a match. Example: typing a site's SITE_CODE matches at the
        /// first step; typing its SITE_NAME matches at the second.
        /// </summary>
        private DataRow txtLeave(object sender, string code, string name, DataTable dt)
        {
            DataRow dr = null;
            TextEdit edt = sender as TextEdit;
            string text = edt.Text;
            DataRow focusRow = this.gv4.GetDataRow(this.gv4.FocusedRowHandle);
            if (focusRow != null)
            {
                if (Utility.GetRowCount(dt) > 0)
                {
                    // Single quotes are doubled so the typed text can sit in the DataTable.Select
                    // filter string. When several rows match, the first one is used.
                    DataRow[] drs = dt.Select(code + " ='" + text.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                    }
                    else
                    {
                        drs = dt.Select(name + " ='" + text.Replace("'", "''") + "'");
                        if (drs.Length > 0)
                        {
                            dr = drs[0];
                        }
                    }
                }
            }
            // A missing focused row or an empty dt also leads here with dr null, so the text is
            // cleared in those cases too.
            if (dr == null)
            {
                edt.Text = "";
            }
            return dr;
        }

        /// <summary>
        /// 页面CheckBox控件状态
        /// </summary>
        /// <param name="page"></param>
        /// <param name="flg"></param>
        private void PageClearCheck(DevExpress.XtraTab.XtraTabPage page, bool flg)
        {
            // Only controls directly on the tab page are visited; CheckEdits inside nested
            // containers are not changed.
            foreach (System.Windows.Forms.Control item in page.Controls)
            {
                if (item is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit ckb = item as DevExpress.XtraEditors.CheckEdit;
                    ckb.Checked = flg;
                }
            }
        }

        /// <summary>
        /// 充值一级复核查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClearCheckO_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 充值二级复核查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClearCheck_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 计算二是否为“1”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CheckCALC2_Click(object sender, EventArgs e)
        {
            // Sets BL_CALC2 to 1 on every selected row. Nothing is saved until Save is run.
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // GetSelectedRows returns grid row handles, so the rows changed are the selected
                // rows as shown in the grid.
                int[] rowHandles = gv4.GetSelectedRows();
                foreach (int rowHandle in rowHandles)
                {
                    gv4.SetRowCellValue(rowHandle, BL_CALC2, 1);
                }
            }
        }

        /// <summary>
        /// 计算二是否为“0”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UncheckCALC2_Click(object sender, EventArgs e)
        {
            // The counterpart of the previous handler: it writes 0 to BL_CALC2 on every selected
            // row, again without saving.
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int[] rowHandles = gv4.GetSelectedRows();
                foreach (int rowHandle in rowHandles)
                {
                    gv4.SetRowCellValue(rowHandle, BL_CALC2, 0);
                }
            }
        }

        /// <summary>
        /// Any cell change outside the five check, sign-come and remark columns passes the row to
        /// GetFee. Changes to those five columns do not.
        /// </summary>
        private void gv1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            List<string> list = new List<string>() { "BL_CHECKONE", "CHECKONE_MAN", "CHECKONE_DATE", "BL_SIGNCOME", "REMARK" };
            if (!list.Contains(e.Column.FieldName))
            {
                DataRow dr = gv4.GetDataRow(e.RowHandle);
                GetFee(dr);
            }
        }

        /// <summary>
        /// ValidateRow returns true, so BeforeLeaveRow always allows focus to move to another row.
        /// </summary>
        private void gv1_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            e.Allow = ValidateRow();
        }
        private bool ValidateRow()
        {
            DataRow dr = gv4.GetFocusedDataRow();
            return true;
        }

        /// <summary>
        /// Asks the server to recalculate fees for the selected rows. Only the BILL_CODE and
        /// SCAN_SITE keys are sent, and the grid is not refreshed; the user is told to query again.
        /// </summary>
        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                ShowWait();
                DataTable dt = new DataTable();
                dt.Columns.Add("BILL_CODE");
                dt.Columns.Add("SCAN_SITE");
                dt.TableName = "TAB_ACCOUNT_LIST_UPT";
                // Row values are read through the grid columns' Name, then matched back to exactly
                // one dtInfo row that also has BL_CALC '0'. A selected row without such a unique
                // match is skipped silently.
                int[] rows = gv4.GetSelectedRows();
                foreach (int row in rows)
                {
                    string BILL_CODE = gv4.GetRowCellValue(row, this.BILL_CODE.Name).ToString();
                    string SCAN_SITE = gv4.GetRowCellValue(row, this.SCAN_SITE.Name).ToString();
                    DataRow[] drs = dtInfo.Select("BILL_CODE = '" + BILL_CODE + "' AND SCAN_SITE='" + SCAN_SITE + "' AND BL_CALC='0'");
                    if (drs.Length == 1)
                    {
                        // One locked row among the selection stops the whole operation before
                        // anything is sent, and the wait dialog is closed first so the warning is
                        // visible.
                        if (drs[0]["BL_LOCK"].ToString().Equals("1"))
                        {
                            CloseWait();
                            XtraMessageBox.Show(BILL_CODE + "账单已锁账，请确认！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Rows already marked at any check stage are skipped without a message, so
                        // the request holds only unchecked rows.
                        if (drs[0]["BL_CHECKONE"].ToString().Equals("1") ||
                        drs[0]["BL_CHECKTWO"].ToString().Equals("1") ||
                        drs[0]["BL_CHECKALL"].ToString().Equals("1"))
                            continue;
                        DataRow row1 = dt.NewRow();
                        row1["BILL_CODE"] = drs[0]["BILL_CODE"].ToString();
                        row1["SCAN_SITE"] = drs[0]["SCAN_SITE"].ToString();
                        dt.Rows.Add(row1);
                    }
                }
                DataSet ds1 = new DataSet();
                // If every selected row was skipped, nothing is sent and the user is asked to
                // select rows that can be recalculated.
                if (Utility.GetRowCount(dt) > 0)
                {
                    ds1.Tables.Add(dt);
                }
                else
                {
                    XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CloseWait();
                    return;
                }
                // The key table is wrapped in a DataSet and serialized as a whole for
                // saveTAB_ACCOUNT_LISTByBL_CALC.
                string para = JsonConvertHelper.MassDataSetConvertJson(ds1);
                DataSet ds = HttpHelper.TransData(ServerName.settlement, MethodName.saveTAB_ACCOUNT_LISTByBL_CALC, para);
                if (Utility.IsTranOK(ds))
                {
                    CloseWait();
                    // The wait estimate uses the number of selected rows, not the number sent. It
                    // is the ceiling of that count divided by 100, only when the count is above
                    // 200. Example: 250 selected gives 2 with remainder 50, so 3 minutes; exactly
                    // 200 gets the plain message.
                    int count = gv4.SelectedRowsCount;
                    if (count > 200)
                    {
                        int m = count / 100;
                        if (count % 100 != 0) m++;
                        XtraMessageBox.Show("重算完成！请于" + m + "分钟后重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
                else 
                {
                    CloseWait();
                    // On failure the message appends the error text that Utility.GetError reads
                    // from the first returned table.
                    XtraMessageBox.Show("重算失败！" + Utility.GetError(ds.Tables[0]), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes the trimmed value box into one column of every selected row. Both the column
        /// choice and the value must be non-blank, or the handler does nothing.
        /// </summary>
        private void btn_EditValue_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.ddlFilter.Text) && !string.IsNullOrWhiteSpace(this.txtValue.Text))
            {
                string key = string.Empty;
                // Each label maps to a column name in dtInfo. The last two cases target SCAN_SITE3
                // and DESTINATION_CENTER, which the query takes from the joined site and bill
                // tables.
                switch (ddlFilter.Text)
                {
                    case "目的地":
                        key = "DESTINATION";
                        break;
                    case "上一站":
                        key = "PRE_STATION";
                        break;
                    case "下一站":
                        key = "NEXT_STATION";
                        break;
                    case "重量":
                        key = "SETTLEMENT_WEIGHT";
                        break;
                    case "快件类型":
                        key = "CLASS";
                        break;
                    case "派送方式":
                        key = "DISPATCH_MODE";
                        break;
                    case "备注":
                        key = "REMARK";
                        break;
                    case "寄件平级分拨中心":
                        key = "SCAN_SITE3";
                        break;
                    case "目的平级分拨中心":
                        key = "DESTINATION_CENTER";
                        break;
                }
                // With an empty dtInfo no rows are touched, but the menu is still switched to
                // Modify status below.
                if (Utility.GetRowCount(dtInfo) > 0)
                {
                    ShowWait();
                    int[] rows = gv4.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        // Rows whose second-level check flag is "1" are left unchanged, so
                        // reviewed rows keep their values.
                        if (gv4.GetRowCellValue(row, "BL_CHECKTWO").ToString().Equals("1"))
                        {
                            continue;
                        }
                        // The value is written as trimmed text through the grid, which leaves the
                        // row Modified in dtInfo so Save will send it.
                        gv4.SetRowCellValue(row, key, this.txtValue.Text.Trim());
                    }
                    CloseWait();
                }
                (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
            }
        }

        /// <summary>
        /// Toggles the two flag columns by clicking rather than through an editor, which is why
        /// first-level checking still works on rows that ShowingEditor locks.
        /// </summary>
        private void gv4_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The first-level check can be toggled only while the saved (Original) value is not
            // "1"; once saved as checked, clicks are ignored. Checking records the current user
            // and a timestamp; unchecking clears both.
            if (e.Column == BL_CHECKONE)
            {
                DataRow dr = gv4.GetFocusedDataRow();
                if (dr != null)
                {
                    if (dr["BL_CHECKONE", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        return;
                    }
                    // The new state follows the clicked cell's value: "1" becomes "0" and anything
                    // else becomes "1".
                    if (e.CellValue.ToString().Equals("1"))
                    {
                        gv4.SetFocusedRowCellValue(BL_CHECKONE, "0");
                        gv4.SetFocusedRowCellValue(CHECKONE_MAN, "");
                        gv4.SetFocusedRowCellValue(CHECKONE_DATE, "");
                    }
                    else
                    {
                        gv4.SetFocusedRowCellValue(BL_CHECKONE, "1");
                        gv4.SetFocusedRowCellValue(CHECKONE_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv4.SetFocusedRowCellValue(CHECKONE_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
            }
            // The sign-come flag is locked once the final check is saved, and a saved "1" cannot
            // be taken back: the user gets a warning and the value stays.
            if (e.Column == BL_SIGNCOME)
            {
                DataRow cdr = gv4.GetFocusedDataRow();

                if (cdr["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                {
                    return;
                }
                if (cdr["BL_SIGNCOME", DataRowVersion.Original].ToString().Equals("1"))
                {
                    XtraMessageBox.Show("已经付派费的不能取消！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    //派费有误标志为'1'的才能这样设定

                    if (!string.IsNullOrWhiteSpace(cdr["SIGN_SITE"].ToString()) && cdr["BL_NECHECK"].ToString().Equals("1") && cdr["BL_SIGN"].ToString().Equals("1"))
                    {
                        // The flag toggles only when the row has a signing site and both
                        // BL_NECHECK and BL_SIGN are "1", as the note above describes for rows
                        // with the dispatch-fee error flag. Otherwise the click changes nothing.
                        if (cdr["BL_SIGNCOME"].ToString().Equals("1"))
                        {
                            gv4.SetFocusedRowCellValue(BL_SIGNCOME, "0");
                        }
                        else
                        {
                            gv4.SetFocusedRowCellValue(BL_SIGNCOME, "1");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blocks every cell editor on a row whose current first-level check value is "1",
        /// including one just ticked and not yet saved. Unticking it by click opens the row again.
        /// </summary>
        private void gv4_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = gv4.GetFocusedDataRow();
            if (dr != null)
            {
                if (dr["BL_CHECKONE"].ToString().Equals("1"))
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
