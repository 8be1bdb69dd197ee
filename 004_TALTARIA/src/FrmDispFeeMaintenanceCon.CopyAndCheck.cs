/*
 * Handles dispatch-site edits, quote copying, the duplicate check and quote selection for the
 * in-use and expired quote tabs of the fee-maintenance form. Dispatch-site lists are held as
 * ';'-delimited strings in the DISPSITENAME column of dt_Disp. They are loaded from the contract
 * server the first time they are needed and then edited in memory. Rows in dt_usingResult or
 * dt_overResult find their dt_Disp row through QDA_QDRID = QDR_ID. Copying clones the focused
 * quote under a new server-issued relation ID and a unique '副本' name from GetStrName, which shares
 * the strqeName and indexCpoy fields with its caller. The check and select actions replace a tab's
 * whole table and detach the grids' FocusedRowChanged handlers while they rebind.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

#endregion

namespace TALTARIA {
    public partial class FrmDispFeeMaintenanceCon : BaseFrm {

        /// <summary>
        /// 获取派件网点名称
        /// </summary>
        /// <param name="strID">派件网点ID</param>
        public void GetDispSite(string strID) {
            // A blank ID only clears the site text box; no request is sent.
            if (!string.IsNullOrWhiteSpace(strID)) {
                // The matching dt_Disp row receives the fetched names below, so the batch add and
                // remove handlers can later reuse the list without another request.
                DataRow[] arrRow = dt_Disp.Select("QDR_ID='" + strID + "'");
                try {
                    Dictionary<string, string> dataDic = new Dictionary<string, string>();
                    dataDic.Add("QDA_QDRID", strID);
                    dataDic.Add("UPDATESTATUS", "1");
                    // The request is a one-row table named T_FINANCE_DISAREA_QRY built from the
                    // dictionary, the same request shape the batch handlers send.
                    string sendStr = JsonConvertHelper.DicToTableJson(dataDic, "T_FINANCE_DISAREA_QRY");
                    DataSet dataSet = HttpHelper.TransData(ServerName.Contract, MethodName.qryT_FINANCE_DISAREA, sendStr);
                    if (Utility.IsTranOK(dataSet) && Utility.GetRowCount(dataSet) > 0) {
                        string SiteName = string.Empty;
                        DataTable dt = dataSet.Tables[0];
                        foreach (DataRow row in dt.Rows) {
                            // Each site gets a leading ';' and one more ';' is added at the end,
                            // so sites A and B become ';A;B;', the format the batch handlers split
                            // and extend.
                            SiteName += ";" + row["QDA_SITE"].ToString();
                        }
                        me_SiteText.Text = SiteName + ";";
                        arrRow[0]["DISPSITENAME"] = SiteName + ";";
                        // AcceptChanges keeps the row Unchanged, so filling in the cached display
                        // value does not mark the relation as edited.
                        arrRow[0].AcceptChanges();
                    } else {
                        // A failed or empty response only clears the text box; the cached
                        // DISPSITENAME keeps its old value.
                        me_SiteText.Text = string.Empty;
                    }
                } catch (Exception) {
                    // Any exception from the request or from writing the row is reported as a
                    // server-access failure and is not rethrown.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } else {
                me_SiteText.Text = string.Empty;
            }

        }

        /// <summary>
        /// （批量）明细网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Additional_Click(object sender, EventArgs e) {
            // Runs only when the in-use grid has data rows, and then applies to every data row of
            // gv_UsingQprice.
            if (gv_UsingQprice.DataRowCount > 0) {
                FrmAddSendSite form = new FrmAddSendSite("disp");
                form.ShowDialog();
                // Cancelling the picker or picking nothing leaves all lists unchanged.
                if (form.dtDisp != null && form.dtDisp.Rows.Count > 0) {
                    // strSite starts and ends with ';', so picking X and Y gives ';X;Y;'.
                    string strSite = ";";
                    foreach (DataRow row in form.dtDisp.Rows) {
                        strSite = strSite + row["DESTINATION_NAME"].ToString() + ";";
                    }

                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++) {
                        DataRow gridrow = gv_UsingQprice.GetDataRow(i);
                        // The grid row reaches its relation through QDA_QDRID; grid rows without a
                        // matching dt_Disp row are skipped.
                        DataRow[] arrRow = dt_Disp.Select(" QDR_ID='" + gridrow["QDA_QDRID"] + "'");
                        if (arrRow != null & arrRow.Length > 0) {
                            DataRow upRow = arrRow[0];
                            // A blank list on a row that is not newly Added has never been loaded,
                            // so it is fetched first. Added rows, such as copies, and rows that
                            // already hold a list are extended in memory.
                            if (string.IsNullOrWhiteSpace(upRow["DISPSITENAME"].ToString()) && upRow.RowState != DataRowState.Added) {
                                try {
                                    Dictionary<string, string> dataDic = new Dictionary<string, string>();
                                    dataDic.Add("QDA_QDRID", upRow["QDR_ID"].ToString());
                                    dataDic.Add("UPDATESTATUS", "1");
                                    string sendStr = JsonConvertHelper.DicToTableJson(dataDic, "T_FINANCE_DISAREA_QRY");
                                    DataSet dataSet = HttpHelper.TransData(ServerName.Contract, MethodName.qryT_FINANCE_DISAREA, sendStr);
                                    if (Utility.IsTranOK(dataSet) && Utility.GetRowCount(dataSet) > 0) {
                                        string SiteName = string.Empty;
                                        DataTable dt = dataSet.Tables[0];
                                        foreach (DataRow row in dt.Rows) {
                                            // strSite always starts with ';', so this test always
                                            // passes and each fetched site gets a leading ';'.
                                            // Server sites A and B plus a pick of X give ';A;B' +
                                            // ';X;' = ';A;B;X;'.
                                            if (!string.IsNullOrWhiteSpace(strSite)) {
                                                SiteName += ";";
                                            }
                                            SiteName += row["QDA_SITE"].ToString();
                                        }
                                        // Unlike GetDispSite, no AcceptChanges follows, so the row
                                        // is left in the Modified state.
                                        upRow["DISPSITENAME"] = SiteName + strSite;
                                    } else {
                                        // With no sites on the server, the list becomes just the
                                        // picked sites.
                                        upRow["DISPSITENAME"] = strSite;
                                    }
                                } catch (Exception) {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // The return stops the loop at the failing row. Rows already
                                    // processed keep their new lists, and ShowDetail is not
                                    // called.
                                    return;
                                }
                            } else {
                                // The trailing ';' is dropped before appending so separators are
                                // not doubled: ';A;' + ';X;' gives ';A;X;', and a blank Added row
                                // gets ';X;'.
                                upRow["DISPSITENAME"] = upRow["DISPSITENAME"].ToString().TrimEnd(';') + strSite;
                            }
                        }
                    }

                    // Called once, after every row has been updated.
                    this.ShowDetail();
                }
            }
        }


        /// <summary>
        /// 复制报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e) {
            // Returns before any state changes if ValitDataBox rejects the input.
            if (!ValitDataBox()) {
                return;
            }

            // flag is 1 for the whole copy; the early returns for an empty ID or an over-long name
            // restore the previous value.
            int oldFlag = flag;
            flag = 1;
            this.CloseSort();
            // GetStrName reads TabName, so it must be set before the name is generated.
            TabName = tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价")) {
                #region 使用中报价

                // Clone copies only the schema, giving an empty staging table that will hold the
                // one imported row.
                DataTable CopyRow = dt_usingResult.Clone();
                DataRow drusing = gv_UsingQprice.GetFocusedDataRow();
                if (drusing != null) {
                    // New relation row for the copy's dispatch sites, so the copy points to its
                    // own relation and not to the source's.
                    DataRow drDisp = dt_Disp.NewRow();
                    string QDR_ID = string.Empty;
                    try {
                        Dictionary<string, string> dataDic = new Dictionary<string, string>();
                        dataDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dataDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string sendStr = JsonConvertHelper.DicToTableJson(dataDic, "TAB_SEQUENCE_QRY");
                        // Asks the server for the next value of the relation sequence to use as
                        // the new QDR_ID.
                        DataSet dataSet = HttpHelper.TransData(ServerName.Contract, MethodName.qryTAB_SEQUENCE, sendStr);
                        if (Utility.IsTranOK(dataSet) && Utility.GetRowCount(dataSet) > 0) {
                            QDR_ID = dataSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    } catch (Exception) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    drDisp["QDR_ID"] = QDR_ID;
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDisp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    drDisp["QDR_FEETYPE"] = FeeType;
                    drDisp["QDR_RELATIONID"] = "1";
                    // An empty ID means the sequence query failed or returned no rows. drDisp has
                    // not been added to dt_Disp yet, so returning here leaves the table unchanged.
                    if (string.IsNullOrEmpty(QDR_ID)) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        flag = oldFlag;
                        return;
                    }
                    // ImportRow carries over the source row's values, so the copy starts identical
                    // to the focused quote.
                    CopyRow.ImportRow(drusing);
                    DataRow[] arrRow = dt_Disp.Select(" QDR_ID='" + CopyRow.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strName = drusing["QE_NAME"].ToString();
                    int strLen = strName.Length;
                    // GetStrName receives the original length as i, so every candidate is the
                    // original name plus '副本' and a number.
                    string strqeName = GetStrName(strName, strLen);

                    // The 25-character limit applies to the generated name, so a 23-character name
                    // already fails: 23 + '副本1' is 26.
                    if (strqeName.Length > 25) {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        flag = oldFlag;
                        indexCpoy = 0;
                        return;
                    }
                    CopyRow.Rows[0]["QE_NAME"] = strqeName;
                    // indexCpoy is reset on both exits so the next copy starts numbering from 1
                    // again.
                    indexCpoy = 0;

                    // Marks the row as a copy, keeps the source QE_ID in QE_OLD_ID, and points
                    // QDA_QDRID at the new relation.
                    CopyRow.Rows[0]["QE_COPY_INDEX"] = "1";
                    CopyRow.Rows[0]["QE_OLD_ID"] = drusing["QE_ID"].ToString();
                    CopyRow.Rows[0]["QDA_QDRID"] = QDR_ID;
                    // The new relation's site list starts as the source row's QDR_RELATIONSITE,
                    // one of the columns sb_Check_Click adds to the result table.
                    drDisp["DISPSITENAME"] = CopyRow.Rows[0]["QDR_RELATIONSITE"];

                    // drDisp goes in as an Added row, so the batch site handlers extend its list
                    // in memory and do not fetch it from the server.
                    dt_Disp.Rows.Add(drDisp);
                    // The ItemArray is added rather than the staging row, because a DataRow that
                    // already belongs to CopyRow cannot be added to another table.
                    dt_usingResult.Rows.Add(CopyRow.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }

                //报价公式
                if (Utility.GetRowCount(dt_Formulas) > 0) {
                    // Binding a copy keeps gc_Formulas independent: edits made there leave
                    // dt_Formulas unchanged.
                    dt_clone = dt_Formulas.Copy();
                } else {
                    // With no formula rows, an existing table is still copied, so the grid shows
                    // an empty copy; a null table stays null.
                    dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                }
                #endregion
            } else if (TabName.Equals("已过时报价")) {
                #region 已过时报价

                // Same steps as the in-use branch, applied to dt_overResult and gv_OverDueQprice.
                DataTable CopyRow = dt_overResult.Clone();
                DataRow drover = gv_OverDueQprice.GetFocusedDataRow();
                if (drover != null) {
                    DataRow drDisp = dt_Disp.NewRow();
                    string QDR_ID = string.Empty;
                    try {
                        Dictionary<string, string> dataDic = new Dictionary<string, string>();
                        dataDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dataDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string sendStr = JsonConvertHelper.DicToTableJson(dataDic, "TAB_SEQUENCE_QRY");
                        DataSet dataSet = HttpHelper.TransData(ServerName.Contract, MethodName.qryTAB_SEQUENCE, sendStr);
                        if (Utility.IsTranOK(dataSet) && Utility.GetRowCount(dataSet) > 0) {
                            QDR_ID = dataSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    } catch (Exception) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    drDisp["QDR_ID"] = QDR_ID;
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDisp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    drDisp["QDR_FEETYPE"] = FeeType;
                    drDisp["QDR_RELATIONID"] = "1";
                    if (string.IsNullOrEmpty(QDR_ID)) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        flag = oldFlag;
                        return;
                    }
                    CopyRow.ImportRow(drover);
                    DataRow[] arrRow = dt_Disp.Select(" QDR_ID='" + CopyRow.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strName = drover["QE_NAME"].ToString();
                    int strLen = strName.Length;
                    string strqeName = GetStrName(strName, strLen);

                    if (strqeName.Length > 25) {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        flag = oldFlag;
                        indexCpoy = 0;
                        return;
                    }
                    CopyRow.Rows[0]["QE_NAME"] = strqeName;

                    indexCpoy = 0;
                    CopyRow.Rows[0]["QE_COPY_INDEX"] = "1";
                    CopyRow.Rows[0]["QE_OLD_ID"] = drover["QE_ID"].ToString();
                    CopyRow.Rows[0]["QDA_QDRID"] = QDR_ID;
                    drDisp["DISPSITENAME"] = CopyRow.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(drDisp);
                    dt_overResult.Rows.Add(CopyRow.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }

                //报价公式
                if (Utility.GetRowCount(dt_Formulas) > 0) {
                    dt_clone = dt_Formulas.Copy();
                } else {
                    dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                }
                #endregion
            }
            // Runs for either tab and also when no row was focused, binding whatever dt_clone
            // currently holds.
            gc_Formulas.DataSource = dt_clone;
            // After a successful copy flag stays 1, and the MDI parent's menu is switched to copy
            // mode.
            flag = 1;
            (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.copy.ToString());
        }

        /// <summary>
        /// 遍历副本获取可用报价名称
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        public string GetStrName(string strName, int i) {
            // indexCpoy is a shared field that counts up on every call, including recursive ones,
            // and only the caller resets it. With 'A' and 'A副本1' in the table, the calls go 'A' →
            // 'A副本1' → 'A副本2', and 'A副本2' is returned.
            indexCpoy = indexCpoy + 1;
            if (TabName.Equals("使用中报价")) {
                // Single quotes are doubled so a name containing them still forms a valid Select
                // filter literal.
                DataRow[] arrRow2 = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (arrRow2 != null && arrRow2.Length > 0) {
                    // Substring(0, i) with the original length always cuts back to the base name,
                    // so suffixes do not pile up into forms like 'A副本1副本2'.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive return value is not used; the answer travels through the
                    // strqeName field, which the deepest matching call sets last.
                    GetStrName(strqeName, i);
                }
            }
            // Both checks are plain ifs, but TabName can equal only one of the two names.
            if (TabName.Equals("已过时报价")) {
                DataRow[] arrRow2 = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (arrRow2 != null && arrRow2.Length > 0) {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // strqeName is assigned only when a match is found; if the first lookup finds nothing,
            // the field keeps whatever value it held before.
            return strqeName;
        }

        /// <summary>
        /// 检查重复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Check_Click(object sender, EventArgs e) {
            if (!ValitDataBox()) {
                return;
            }
            try {
                // The focus handlers are detached while the grid data sources are replaced, so
                // rebinding does not fire them.
                gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;

                StringBuilder sb = new StringBuilder();
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价")) {
                    #region 使用中报价

                    Dictionary<string, string> dataDic = new Dictionary<string, string>();
                    dataDic.Add("UPDATESTATUS", "1");
                    // Requests duplicate quotes for the current user's site and this fee type;
                    // qry_Type '1' selects the in-use set.
                    dataDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dataDic.Add("QE_FEETYPE", FeeType);
                    dataDic.Add("qry_Type", "1");
                    string sendStr = JsonConvertHelper.DicToTableJson(dataDic, "T_FINANCE_QPRICE_QRY");
                    DataSet dataSet = HttpHelper.TransData(ServerName.Contract, MethodName.qryRepeatQprice, sendStr);
                    // On success the tab's table is replaced wholesale by the server result, and
                    // the previous table, including rows added in memory, is no longer referenced
                    // here.
                    if (Utility.IsTranOK(dataSet) && Utility.GetRowCount(dataSet.Tables[0]) > 0) {
                        dt_usingResult = dataSet.Tables[0];
                        // Only the first row flagged HINT_INDEX '1' is described and removed; any
                        // other flagged rows stay in the table.
                        DataRow[] arrRow = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (arrRow.Length > 0) {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + arrRow[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + arrRow[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + arrRow[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + arrRow[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + arrRow[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + arrRow[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + arrRow[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Rows.Remove takes the row out of the table entirely, so it never
                            // reaches the grid.
                            dt_usingResult.Rows.Remove(arrRow[0]);
                        }
                        // Adds the two relation columns that sb_Copy_Click reads from the result
                        // table; Columns.Add throws if a column of that name already exists.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        // AcceptChanges marks every row Unchanged, so the loaded result starts
                        // with no pending edits.
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                        this.ShowDetail();
                    } else {
                        // A failed request and an empty result both show the 'no duplicates'
                        // message.
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk);
                    }
                    #endregion
                } else if (TabName.Equals("已过时报价")) {
                    #region 已过时报价

                    Dictionary<string, string> dataDic = new Dictionary<string, string>();
                    dataDic.Add("UPDATESTATUS", "1");
                    dataDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dataDic.Add("QE_FEETYPE", FeeType);
                    // The expired set, qry_Type '2', also sends the current local time as
                    // QE_ENDDATE, formatted as yyyy-MM-dd HH:mm:ss.
                    dataDic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dataDic.Add("qry_Type", "2");
                    string sendStr = JsonConvertHelper.DicToTableJson(dataDic, "T_FINANCE_QPRICE_QRY");
                    DataSet dataSet = HttpHelper.TransData(ServerName.Contract, MethodName.qryRepeatQprice, sendStr);
                    if (Utility.IsTranOK(dataSet) && Utility.GetRowCount(dataSet.Tables[0]) > 0) {
                        dt_overResult = dataSet.Tables[0];
                        DataRow[] arrRow = dt_overResult.Select("HINT_INDEX = '1'");
                        if (arrRow.Length > 0) {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + arrRow[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + arrRow[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + arrRow[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + arrRow[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + arrRow[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + arrRow[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + arrRow[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(arrRow[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");

                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                        this.ShowDetail();
                    } else {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }
                // Reattached on every path through the try that does not throw.
                gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            } catch (Exception ex) {
                // Removing before adding leaves exactly one subscription of each handler, whether
                // or not they were already reattached when the exception occurred, because
                // removing an unattached handler does nothing.
                gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;

                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 选择报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e) {
            // Validation runs only when the current tab's grid has rows, so an empty grid can
            // always open the selector. Here the tab is identified by index, but below it is
            // identified by page name.
            if (tabInfo.SelectedTabPageIndex == 0) {
                if (gv_UsingQprice.DataRowCount > 0) {
                    if (!ValitDataBox())
                        return;
                }
            } else {
                if (gv_OverDueQprice.DataRowCount > 0) {
                    if (!ValitDataBox())
                        return;
                }
            }

            // The handlers stay detached while the grid is rebound and are reattached at the end.
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
            TabName = tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价")) {
                // dicSelect carries the selector's settings from one opening to the next and is
                // replaced by whatever the dialog returns.
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", FeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // After the dialog closes, the tab's table is replaced by its dt_price regardless
                // of how it was closed.
                dt_usingResult = frm.dt_price;
                dicSelect = frm.dicSelect;
                // The dialog is disposed only after its results have been read.
                frm.Dispose();
                gc_UsingQprice.DataSource = dt_usingResult;
                // Focus returns to the first row of the new data before ShowDetail runs.
                gv_UsingQprice.MoveFirst();
                this.ShowDetail();
            } else if (TabName.Equals("已过时报价")) {   //已过时
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", FeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                dt_overResult = frm.dt_price;
                dicSelect = frm.dicSelect;
                frm.Dispose();
                gc_OverDueQprice.DataSource = dt_overResult;
                gv_OverDueQprice.MoveFirst();
                this.ShowDetail();
            }

            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
        }

        /// <summary>
        /// （批量）减少网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Delete_Click(object sender, EventArgs e) {
            // Counterpart of sb_Additional_Click: the picked sites are removed from the
            // dispatch-site list of every row in the in-use grid.
            if (gv_UsingQprice.DataRowCount > 0) {
                FrmAddSendSite form = new FrmAddSendSite("disp");
                form.ShowDialog();
                if (form.dtDisp != null && form.dtDisp.Rows.Count > 0) {

                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++) {
                        DataRow gridrow = gv_UsingQprice.GetDataRow(i);
                        DataRow[] arrRow = dt_Disp.Select(" QDR_ID='" + gridrow["QDA_QDRID"] + "'");
                        if (arrRow != null & arrRow.Length > 0) {
                            DataRow upRow = arrRow[0];
                            // Lists that were never loaded are fetched and filtered in one pass;
                            // Added rows and already-loaded lists are filtered in memory.
                            if (string.IsNullOrWhiteSpace(upRow["DISPSITENAME"].ToString()) && upRow.RowState != DataRowState.Added) {
                                try {
                                    Dictionary<string, string> dataDic = new Dictionary<string, string>();
                                    dataDic.Add("QDA_QDRID", upRow["QDR_ID"].ToString());
                                    dataDic.Add("UPDATESTATUS", "1");
                                    string sendStr = JsonConvertHelper.DicToTableJson(dataDic, "T_FINANCE_DISAREA_QRY");
                                    DataSet dataSet = HttpHelper.TransData(ServerName.Contract, MethodName.qryT_FINANCE_DISAREA, sendStr);
                                    if (Utility.IsTranOK(dataSet) && Utility.GetRowCount(dataSet) > 0) {
                                        string SiteName = string.Empty;
                                        DataTable dt = dataSet.Tables[0];
                                        // form.dtDisp has at least one row here, so the inner loop
                                        // always runs and resets su for each server site; su is 1
                                        // only when the site matches a picked name.
                                        int su = 0;
                                        foreach (DataRow srow in dt.Rows) {
                                            foreach (DataRow row in form.dtDisp.Rows) {
                                                if (srow["QDA_SITE"].ToString() == row["DESTINATION_NAME"].ToString()) {
                                                    su = 1;
                                                    break;
                                                } else {
                                                    su = 0;
                                                }
                                            }
                                            if (su == 0) {
                                                // Kept sites are joined with leading ';' and a final
                                                // ';' is added. Sites A, B and C with B picked give
                                                // ';A;C;', and removing all of them leaves ';'.
                                                SiteName = SiteName + ";" + srow["QDA_SITE"].ToString();
                                            }
                                        }
                                        upRow["DISPSITENAME"] = SiteName + ";";
                                    } else {
                                        // With no sites on the server, the list is set to empty.
                                        upRow["DISPSITENAME"] = string.Empty;
                                    }
                                } catch (Exception) {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // break ends the row loop, but unlike the add handler,
                                    // ShowDetail still runs and the picker is still disposed.
                                    break;
                                }
                            } else {
                                string SiteName = string.Empty;
                                // Trimming spaces and then ';' before splitting avoids empty first
                                // and last entries: ';A;B;' becomes ['A', 'B'].
                                string[] strSite = upRow["DISPSITENAME"].ToString().Trim().Trim(';').Split(';');

                                // strInt works like su above: it is 1 only when the current site
                                // matches one of the picked names.
                                int strInt = 0;
                                foreach (string site in strSite) {
                                    foreach (DataRow row in form.dtDisp.Rows) {
                                        if (site == row["DESTINATION_NAME"].ToString()) {
                                            strInt = 1;
                                            break;
                                        } else {
                                            strInt = 0;
                                        }
                                    }
                                    if (strInt == 0) {
                                        SiteName = SiteName + ";" + site;
                                    }
                                   
                                }
                                // Rebuilds the list in the same ';A;' format the other handlers
                                // split and extend.
                                upRow["DISPSITENAME"] = SiteName + ";";
                            }
                        }
                    }
                    this.ShowDetail();
                }
                // The picker is disposed whether or not any sites were chosen.
                form.Dispose();
            }
        }
    }
}
