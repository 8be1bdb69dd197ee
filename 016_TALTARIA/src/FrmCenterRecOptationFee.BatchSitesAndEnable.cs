/*
 * Edits the site lists, route text and enable flag of quote rows in the form's two grids. The add
 * and remove handlers merge the sites picked in FrmAddSendSite into, or strip them from, a
 * ';'-delimited DISPSITENAME on the matching dt_Disp row. When that list is blank, they first fill
 * it from a server query. They then copy the list into the grid row's QDR_RELATIONSITE and set
 * ISLOAD to 1. The route-node handler turns the memo text into site rows with TurnDataTable, lets
 * FrmCenterTreeSite edit them, and writes them back with DataSiteToString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmCenterRecOptationFee : BaseFrm
    {
        #region 启用局部总库报价

        /// <summary>
        /// 增加留仓网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // Nothing happens on an empty grid; the picker is only opened when gv_UsingQprice
            // holds rows.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // In "disp" mode the picker returns the chosen sites in dtDisp.DESTINATION_NAME;
                // when dtDisp is null or empty, no row is touched.
                FrmAddSendSite frmAddSendSite = new FrmAddSendSite("disp");
                frmAddSendSite.ShowDialog();
                if (frmAddSendSite.dtDisp != null && frmAddSendSite.dtDisp.Rows.Count > 0)
                {
                    // Wraps every chosen name in ';' so a whole name can be matched with Contains;
                    // e.g. A and B give ";A;B;", in which ";AB;" is not found.
                    string strSite = ";";
                    foreach (DataRow drS in frmAddSendSite.dtDisp.Rows)
                    {
                        strSite = strSite + drS["DESTINATION_NAME"].ToString() + ";";
                    }
                    // Only the selected rows of gv_UsingQprice are changed, whichever tab is
                    // shown.
                    int[] selectIndex = gv_UsingQprice.GetSelectedRows();

                    foreach (int iEdit in selectIndex)
                    {
                        DataRow rowUsingQprice = gv_UsingQprice.GetDataRow(iEdit);
                        // dt_Disp is searched by the grid row's QDA_QDRID; only the first match is
                        // used, and a grid row with no match is left unchanged.
                        DataRow[] rowsSearch = dt_Disp.Select(" QDR_ID='" + rowUsingQprice["QDA_QDRID"] + "'");

                        if (rowsSearch != null && rowsSearch.Length > 0)
                        {
                            DataRow row = rowsSearch[0];
                            // A blank list on a row that was not newly added is read from the
                            // server before merging. A newly added row skips the query and goes to
                            // the merge branch with an empty list.
                            if (string.IsNullOrWhiteSpace(row["DISPSITENAME"].ToString())
                                && row.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                                    dicCondition.Add("QDA_QDRID", row["QDR_ID"].ToString());
                                    dicCondition.Add("UPDATESTATUS", "1");//查询接口条件过滤-1为全部，0为删除状态2为正常状态
                                    string reqJSON = JsonConvertHelper.DicToTableJson(dicCondition, "T_FINANCE_DISAREA_QRY");
                                    DataSet reqResult = HttpHelper.TransData(ServerName.QUOTEDPRICE, MethodName.qryT_FINANCE_DISAREA, reqJSON);
                                    // A failed call shows a message and leaves the handler. Rows
                                    // already processed keep their changes, the remaining selected
                                    // rows are skipped, and the dialog is still disposed.
                                    if (!Utility.IsTranOK(reqResult))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAddSendSite.Dispose();
                                        return;
                                    }

                                    if (Utility.IsTranOK(reqResult) && Utility.GetRowCount(reqResult) > 0)
                                    {
                                        string disName = string.Empty;
                                        DataTable dt = reqResult.Tables[0];
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            // Server sites that were also chosen are skipped so
                                            // they appear only once, in the chosen part.
                                            if (strSite.Contains(";" + dr["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // strSite always holds at least ";", so this test
                                            // passes every time and each kept server site gets a
                                            // leading ';'.
                                            if (!string.IsNullOrWhiteSpace(strSite))
                                            {
                                                disName += ";";
                                            }
                                            disName += dr["QDA_SITE"].ToString();
                                        }
                                        // Kept server sites come first, followed by the chosen
                                        // ones; e.g. server X and A with A, B chosen gives ";X" +
                                        // ";A;B;" = ";X;A;B;".
                                        row["DISPSITENAME"] = disName + strSite;
                                    }
                                    else
                                    {
                                        // With no server rows the list becomes the chosen sites
                                        // alone, such as ";A;B;".
                                        row["DISPSITENAME"] = strSite;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAddSendSite.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Makes the existing list end in exactly one ';' so appended names
                                // stay delimited; an empty list becomes ";".
                                string siteOld = row["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frmAddSendSite.dtDisp.Rows)
                                {
                                    // The added leading ';' lets the first stored name match even
                                    // without a leading separator; e.g. "X;" with X, Y chosen
                                    // becomes "X;Y;".
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                row["DISPSITENAME"] = siteOld;
                            }

                            // A non-blank QDR_RELATIONSITE also makes sbt_QE_STARTUP_Click skip
                            // LoadDetail for this row.
                            rowUsingQprice["QDR_RELATIONSITE"] = row["DISPSITENAME"];
                            rowUsingQprice["ISLOAD"] = 1;
                        }
                    }
                }
                // The picker is disposed here whether or not anything was chosen.
                frmAddSendSite.Dispose();
            }

        }


        /// <summary>
        /// 去除留仓网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_DelLess_Click(object sender, EventArgs e)
        {
            // Same guard and picker as the add handler, but here the chosen sites are removed from
            // each selected row's list.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frmAddSendSite = new FrmAddSendSite("disp");
                frmAddSendSite.ShowDialog();
                if (frmAddSendSite.dtDisp != null && frmAddSendSite.dtDisp.Rows.Count > 0)
                {

                    foreach (int i in gv_UsingQprice.GetSelectedRows())
                    {
                        DataRow rowUsingQprice = gv_UsingQprice.GetDataRow(i);
                        DataRow[] rowsSearch = dt_Disp.Select(" QDR_ID='" + rowUsingQprice["QDA_QDRID"] + "'");

                        if (rowsSearch != null && rowsSearch.Length > 0)
                        {
                            DataRow row = rowsSearch[0];
                            // As in the add handler, a blank list on a row that was not newly
                            // added is fetched from the server first, and the removal applies to
                            // that list.
                            if (string.IsNullOrWhiteSpace(row["DISPSITENAME"].ToString())
                                && row.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                                    dicCondition.Add("QDA_QDRID", row["QDR_ID"].ToString());
                                    dicCondition.Add("UPDATESTATUS", "1");//查询接口条件过滤-1为全部，0为删除状态2为正常状态
                                    string reqJSON = JsonConvertHelper.DicToTableJson(dicCondition, "T_FINANCE_DISAREA_QRY");
                                    DataSet reqResult = HttpHelper.TransData(ServerName.QUOTEDPRICE, MethodName.qryT_FINANCE_DISAREA, reqJSON);
                                    if (!Utility.IsTranOK(reqResult))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAddSendSite.Dispose();
                                        return;
                                    }

                                    if (Utility.IsTranOK(reqResult) && Utility.GetRowCount(reqResult) > 0)
                                    {
                                        string disName = string.Empty;
                                        DataTable dt = reqResult.Tables[0];
                                        int IsFind = 0;
                                        // For each server site, IsFind ends as 1 when a chosen
                                        // DESTINATION_NAME equals it exactly and 0 otherwise; only
                                        // sites left at 0 are kept.
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            foreach (DataRow drS in frmAddSendSite.dtDisp.Rows)
                                            {
                                                if (dr["QDA_SITE"].ToString() == drS["DESTINATION_NAME"].ToString())
                                                {
                                                    IsFind = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    IsFind = 0;
                                                }
                                            }
                                            if (IsFind == 0)
                                            {
                                                disName = disName + ";" + dr["QDA_SITE"].ToString();
                                            }
                                        }
                                        // Kept sites each get a leading ';' and one closing ';' is
                                        // added; e.g. server X, Y, Z with Y chosen gives ";X;Z;",
                                        // and removing every site leaves ";".
                                        row["DISPSITENAME"] = disName + ";";
                                    }
                                    else
                                    {
                                        // With no server rows there is nothing to remove from, so
                                        // the list is cleared.
                                        row["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAddSendSite.Dispose();
                                    return;
                                }

                            }
                            else
                            {
                                string disName = string.Empty;
                                string strTemp = row["DISPSITENAME"].ToString();
                                // Surrounding whitespace and ';' are trimmed before splitting, so
                                // ";X;Y;Z;" yields X, Y and Z.
                                string[] strNames = strTemp.Trim().Trim(';').Split(';');
                                int IsFind = 0;
                                foreach (string sName in strNames)
                                {
                                    foreach (DataRow drS in frmAddSendSite.dtDisp.Rows)
                                    {
                                        if (sName == drS["DESTINATION_NAME"].ToString())
                                        {
                                            IsFind = 1;
                                            break;
                                        }
                                        else
                                        {
                                            IsFind = 0;
                                        }
                                    }
                                    if (IsFind == 0)
                                    {
                                        disName = disName + ";" + sName;
                                    }
                                }
                                // E.g. ";X;Y;Z;" with Y chosen becomes ";X;Z;".
                                row["DISPSITENAME"] = disName + ";";
                            }

                            // The result is copied to the grid row as in the add handler, with
                            // ISLOAD set to 1.
                            rowUsingQprice["QDR_RELATIONSITE"] = row["DISPSITENAME"];
                            rowUsingQprice["ISLOAD"] = 1;

                        }
                    }
                }
                frmAddSendSite.Dispose();
            }

        }


        #endregion

        #region 公用方法
        /// <summary>
        /// 添加路由节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_AddCenter_Click(object sender, EventArgs e)
        {
            try
            {
                // The memo holds ';'-separated site names. Text containing "全部" is used as it is,
                // without opening the tree.
                string selectStr = this.memo_Center.Text;
                if (!selectStr.Contains("全部"))
                {
                    // The names become dt_Site rows, so the tree dialog starts with them selected
                    // in dt_result; the edited dt_result is read back after it closes.
                    DataTable dtDept = TurnDataTable(selectStr);
                    FrmCenterTreeSite treeView = new FrmCenterTreeSite();
                    treeView.dt_result = dtDept;
                    treeView.ShowDialog();
                    dtDept = treeView.dt_result;
                    // Names come back ';'-joined without outer separators, e.g. "A;B".
                    selectStr = DataSiteToString(dtDept);
                    this.memo_Center.Text = selectStr;
                }
                // The same text goes to QE_TIMELIMITED of the focused row on the active tab: tab 0
                // uses gv_UsingQprice and tab 1 uses gv_OverDueQprice. With no focused row,
                // nothing is written.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow _dr_QE = gv_UsingQprice.GetFocusedDataRow();
                    if (null != _dr_QE)
                    {
                        _dr_QE["QE_TIMELIMITED"] = selectStr;
                    }
                }
                if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow _dr_QE = gv_OverDueQprice.GetFocusedDataRow();
                    if (null != _dr_QE)
                    {
                        _dr_QE["QE_TIMELIMITED"] = selectStr;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the conversion, the dialog or the row update are shown to the user
                // instead of propagating.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 选择网点
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public DataTable TurnDataTable(string strDate)
        {
            // Clone copies dt_Site's columns but none of its rows, so the result has the site
            // schema even for empty input.
            DataTable dt = dt_Site.Clone();
            string sTrim = strDate.Trim();
            string sTemp = sTrim.Trim(';');
            // Input made only of whitespace and ';' returns the empty table.
            if (!string.IsNullOrWhiteSpace(sTemp))
            {
                // Duplicates are dropped while first-seen order is kept, so " A;B;A " gives A then
                // B.
                string[] names = sTemp.Split(';').Distinct().ToArray();
                foreach (string sTemp1 in names)
                {
                    // Names missing from dt_Site are dropped, and only the first match of each is
                    // imported.
                    DataRow[] rows = dt_Site.Select(" SITE_NAME='" + sTemp1 + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        // ImportRow copies the row into dt, so dt_Site itself is not changed.
                        dt.ImportRow(rows[0]);
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// 将网点data转换为string同时对字符做处理
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string DataSiteToString(DataTable dt)
        {
            string rstr = string.Empty;
            // A table with no rows returns the empty string.
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // A separator goes before each name once some text has been added, so rows A
                    // and B give "A;B" with no trailing ';'.
                    if (!string.IsNullOrWhiteSpace(rstr))
                    {
                        rstr = rstr + ";";
                    }
                    rstr = rstr + dr["SITE_NAME"].ToString();
                }

            }
            return rstr;
        }

        #endregion

        /// <summary>
        /// 批量修改启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms with OK.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool IsUpdate = false;

                int[] indexs = null;

                // Tab 0 edits the selected rows of gv_UsingQprice; any other tab edits the
                // selected rows of gv_OverDueQprice.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    indexs = gv_UsingQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        // The selected row handle maps to its DataRow, and the edits below change
                        // that row directly.
                        DataRow row = gv_UsingQprice.GetDataRow(index);
                        // 重新加载详细，才进行更新操作
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }

                        // The flag is "1" only when the combo text is exactly 启用 and "0" for any
                        // other text; ck_QE_STARTUP is set to the same value on each pass.
                        row["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        this.ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // Update stamps use the current user's site and employee details and the
                        // local time in yyyy-MM-dd HH:mm:ss form.
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    indexs = gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        DataRow row = gv_OverDueQprice.GetDataRow(index);
                        // 重新加载详细，才进行更新操作
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }

                        row["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        this.ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }

                // Success depends only on rows having been selected. With none selected, no
                // message appears and the menu state is left as it was.
                IsUpdate = indexs != null && indexs.Length > 0;

                if (IsUpdate)
                {
                    // Apart from LoadDetail, this method makes no server call, and the changes
                    // stay in the rows. The MDI parent's menu is switched to its save state and
                    // ube_QE_USERSITENAME is disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.保存.ToString());
                    this.ube_QE_USERSITENAME.Enabled = false;
                }

            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the components container only when disposing is true, so a call with disposing
            // false skips it; the base form then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
