/*
 * Implements the action handlers of a quote form whose two tabs, in-use quotes and outdated
 * quotes, each bind a grid to their own table (dt_usingResult or dt_overResult). The duplicate
 * check loads one of those tables from the server, and the selection, copy and batch-edit handlers
 * then change the rows in place. dt_Disp holds the dispatch-relation rows whose
 * semicolon-delimited DISPSITENAME lists sites. Quote rows reach those rows through QDA_QDRID,
 * which matches QDR_ID. Several handlers detach both grids' FocusedRowChanged handlers before
 * swapping a data source and reattach them afterwards, so those handlers do not fire while a table
 * is being replaced. Exit compares pending changes in both tables and dt_Del to decide whether to
 * ask before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmChargesPriceCon : BaseFrm
    {
        /// <summary>
        /// 查重
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // When ValitDataBox returns false, the handler stops before any handler is detached or
            // any query is sent.
            if (!ValitDataBox())
            {
                return;
            }
            try
            {
                // Both handlers are detached here and reattached either after the branches or in
                // the catch block. Each path reattaches exactly once, so they are not subscribed
                // twice.
                gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;

                StringBuilder strB = new StringBuilder();
                // The tab page's Name chooses the branch. A page with any other name runs no query
                // and only reattaches the handlers.
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    // The filter is update status 1, the current user's owner site, the fixed
                    // fee-type string and qry_Type 1. It is serialized as a T_FINANCE_QPRICE_QRY
                    // table and posted to qryRepeatQprice.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", "货款手续费(承包区)");
                    //qry_Type=1为查询使用中报价  2 为查询过期报价
                    dic.Add("qry_Type", "1");
                    string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BIZ_FILE_SERVER, MethodName.qryRepeatQprice, json);
                    // A failed call or an empty first table leads to the "no duplicate quotes"
                    // message, and the grid keeps its previous data source.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];

                        // Rows marked HINT_INDEX '1' carry the duplicate notice. Only the first
                        // such row is shown in the message, and it is then removed, so it never
                        // reaches the grid.
                        DataRow[] rows = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            strB.Append("详细：报价数据重复.\n");
                            strB.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            strB.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strB.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            strB.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            strB.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            strB.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            strB.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strB.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_usingResult.Rows.Remove(rows[0]);
                        }
                        // This adds an untyped column that the copy handler later fills with the
                        // source's DISPSITENAME.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        // AcceptChanges marks the loaded rows Unchanged and commits the removal.
                        // Exit's GetChanges then counts only later edits, not the freshly loaded
                        // data.
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                        // ShowDetail runs after the rebinding, while the focus handlers are still
                        // detached.
                        ShowDetail();
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (TabName.Equals("已过时报价"))
                {
                    // The filter matches the in-use branch, plus QE_ENDDATE set to the current
                    // time as "yyyy-MM-dd HH:mm:ss" and qry_Type 2.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", "货款手续费(承包区)");
                    dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    //qry_Type=1为查询使用中报价  2 为查询过期报价
                    dic.Add("qry_Type", "2");
                    string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BIZ_FILE_SERVER, MethodName.qryRepeatQprice, json);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // The result replaces dt_overResult, so any unsaved edits in the previous
                        // table are no longer bound to the grid.
                        dt_overResult = ds.Tables[0];
                        DataRow[] rows = dt_overResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            strB.Append("详细：报价数据重复.\n");
                            strB.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            strB.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strB.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            strB.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            strB.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            strB.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            strB.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strB.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // As in the in-use branch, only the first flagged row is reported and
                            // then dropped from the table.
                            dt_overResult.Rows.Remove(rows[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                        ShowDetail();
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
            }
            catch (Exception ex)
            {
                // Reattaching here keeps later focus changes working after a server or parsing
                // exception. The error text is then shown to the user.
                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 勾选按钮  记录勾选报价
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            // Validation only runs when the current tab's grid has rows. With an empty grid, the
            // selection dialog opens without checking.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    if (ValitDataBox() == false) return;
                }
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    if (ValitDataBox() == false) return;
                }
            }
            // The handlers are detached for the whole dialog round trip and reattached at the end.
            // This handler has no try block.
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
            TabName = tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                // The dialog receives the current table, the tab tag "using", the fee type and
                // dicSelect. After the modal dialog closes, its dt_price and dicSelect replace the
                // form's own fields.
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", "货款手续费(承包区)", dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                dt_usingResult = frm.dt_price;
                dicSelect = frm.dicSelect;
                gc_UsingQprice.DataSource = dt_usingResult;
                // The grid is rebound to the returned table and moved to its first row, then
                // ShowDetail refreshes the detail area.
                gv_UsingQprice.MoveFirst();
                ShowDetail();
            }
            else if (TabName.Equals("已过时报价"))
            {
                // The same round trip runs for the outdated tab with the tag "over", replacing
                // dt_overResult.
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", "货款手续费(承包区)", dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                dt_overResult = frm.dt_price;
                dicSelect = frm.dicSelect;
                gc_OverDueQprice.DataSource = dt_overResult;
                gv_OverDueQprice.MoveFirst();
                ShowDetail();
            }
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
        }

        /// <summary>
        /// 添加派件网点
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            // This handler works only on the in-use grid, whatever tab is selected, and does
            // nothing when that grid is empty.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // FrmAddSendSite is opened with "disp". Its dtDisp lists the chosen sites in
                // DESTINATION_NAME. If dtDisp is null or empty, no row changes, but the dialog is
                // still disposed.
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // Each grid row is matched to the dt_Disp row whose QDR_ID equals its
                    // QDA_QDRID. Rows without a match are skipped.
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (drs != null & drs.Length > 0)
                        {
                            DataRow drDisp = drs[0];
                            // A blank list on a row that was not added locally is fetched from the
                            // server first. Otherwise the stored DISPSITENAME string is edited in
                            // memory.
                            if (string.IsNullOrWhiteSpace(drDisp["DISPSITENAME"].ToString()) && drDisp.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dicDisp = new Dictionary<string, string>();
                                    dicDisp.Add("QDA_QDRID", drDisp["QDR_ID"].ToString());
                                    dicDisp.Add("UPDATESTATUS", "1");
                                    string json = JsonConvertHelper.DicToTableJson(dicDisp, "T_FINANCE_DISAREA_QRY");
                                    // This asks qryT_FINANCE_DISAREA for the dispatch-area rows of
                                    // this relation ID, with update status 1.
                                    DataSet ds = HttpHelper.TransData(ServerName.BIZ_FILE_SERVER, MethodName.qryT_FINANCE_DISAREA, json);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string Str = string.Empty;
                                        DataTable dt = ds.Tables[0];
                                        int index = 0;
                                        // index becomes 1 when a server site equals any chosen
                                        // DESTINATION_NAME, and 0 otherwise. Only sites with index
                                        // 0 are kept, so the chosen sites are taken out of the
                                        // list. For example, server sites A, B, C with B chosen
                                        // give ";A;C;".
                                        foreach (DataRow drDb in dt.Rows)
                                        {
                                            foreach (DataRow drAdd in frm.dtDisp.Rows)
                                            {
                                                if (drDb["QDA_SITE"].ToString() == drAdd["DESTINATION_NAME"].ToString())
                                                {
                                                    index = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    index = 0;
                                                }
                                            }
                                            if (index == 0)
                                            {
                                                Str = Str + ";" + drDb["QDA_SITE"].ToString();
                                            }
                                        }
                                        drDisp["DISPSITENAME"] = Str + ";";
                                    }
                                    else
                                    {
                                        // A failed or empty server answer leaves the list empty.
                                        drDisp["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (System.Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // break leaves the loop over grid rows, so later rows stay
                                    // unchanged after the first server failure. ShowDetail still
                                    // runs afterwards.
                                    break;
                                }
                            }
                            else
                            {
                                string Str = string.Empty;
                                // Spaces and then outer semicolons are trimmed before splitting.
                                // For example, ";A;B;" becomes A and B, and with B chosen the
                                // result is ";A;".
                                string[] dispName = drDisp["DISPSITENAME"].ToString().Trim().Trim(';').Split(';');
                                int index = 0;
                                foreach (string s in dispName)
                                {
                                    foreach (DataRow dr1 in frm.dtDisp.Rows)
                                    {
                                        if (s == dr1["DESTINATION_NAME"].ToString())
                                        {
                                            index = 1;
                                            break;
                                        }
                                        else
                                        {
                                            index = 0;
                                        }
                                    }
                                    if (index == 0)
                                    {
                                        Str = Str + ";" + s;
                                    }
                                }
                                // The rebuilt list keeps the same leading and trailing semicolon
                                // format as the server path.
                                drDisp["DISPSITENAME"] = Str + ";";
                            }
                        }
                    }
                    ShowDetail();
                }
                // Dispose runs whether or not any sites were chosen.
                frm.Dispose();
            }
        }

        /// <summary>
        /// 复制报价
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }
            // CloseSort is called before the selected row handles are read from the grid.
            CloseSort();
            TabName = tabInfo.SelectedTabPage.Name;
            // The confirmation names the current tab. Cancel leaves every table unchanged.
            if (XtraMessageBox.Show("确定要复制选择的[" + TabName + "]吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // flag is set before the copy loop, so it stays 1 even when an early return below
                // stops the copy partway.
                flag = 1;
                int[] i = null;
                // This is an empty table with dt_usingResult's schema, used as staging for either
                // tab. ImportRow copies the selected rows into it, so renaming and re-keying below
                // never touch the source rows.
                DataTable dt = dt_usingResult.Clone();
                if (TabName.Equals("使用中报价"))
                {
                    i = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in i)
                    {
                        int index = row;
                        DataRow dr = gv_UsingQprice.GetDataRow(index);
                        dt.ImportRow(dr);
                    }
                    // Each staged row gets a new dispatch-relation row and a new QDR_ID from the
                    // server sequence.
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow drNew = dt_Disp.NewRow();

                        string QDR_ID = string.Empty;
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            // qryTAB_SEQUENCE is asked for SEQUENCE_DISPRELATION of
                            // T_FINANCE_DISPRELATION. The first row's SEQUENCE_VALUE becomes the
                            // new ID, and an empty answer leaves QDR_ID empty.
                            DataSet ds = HttpHelper.TransData(ServerName.BIZ_FILE_SERVER, MethodName.qryTAB_SEQUENCE, json);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                QDR_ID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // return ends the whole handler. Copies added in earlier iterations
                            // stay in dt_usingResult and dt_Disp, and gc_Formulas is not rebound.
                            return;
                        }

                        drNew["QDR_ID"] = QDR_ID;
                        drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drNew["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        drNew["QDR_FEETYPE"] = "货款手续费(承包区)";
                        drNew["QDR_RELATIONID"] = "1";
                        string oldName = dr["QE_NAME"].ToString();
                        int oldNameLength = oldName.Length;
                        // GetStrName receives the old name and its length. A result longer than 25
                        // characters aborts the copy before this row is added. indexCpoy is reset
                        // to 0 on both the abort path and the normal path.
                        string newName = GetStrName(oldName, oldNameLength);
                        if (newName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            indexCpoy = 0;
                            return;
                        }
                        dr["QE_NAME"] = newName;
                        indexCpoy = 0;
                        // The source's dispatch row is looked up with the old QDA_QDRID before
                        // that field is overwritten with the new ID.
                        DataRow[] drSele = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // The empty-ID check comes after the rename. When the sequence call
                        // returned nothing, the staged row is renamed but never added.
                        if (string.IsNullOrEmpty(QDR_ID))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dr["QDA_QDRID"] = QDR_ID;
                        if (drSele != null && drSele.Length > 0)
                        {
                            // The source's site list is copied to the copy's QDR_RELATIONSITE and
                            // to the new dispatch row. Without a match, both stay unset.
                            dr["QDR_RELATIONSITE"] = drSele[0]["DISPSITENAME"];
                            drNew["DISPSITENAME"] = drSele[0]["DISPSITENAME"];
                        }
                        // QE_ID is left as is. QE_OLD_ID records it, and QE_COPY_INDEX "1" marks
                        // the row as a copy.
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drNew);
                        // Adding through ItemArray creates a new row in Added state, so Exit's
                        // GetChanges sees it as unsaved.
                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }

                    // Both branches give a copy of dt_Formulas, or null when dt_Formulas is null.
                    // The result is bound to gc_Formulas after the tab branches.
                    if (Utility.GetRowCount(dt_Formulas) > 0)
                    {
                        dt_clone = dt_Formulas.Copy();
                    }
                    else
                    {
                        dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                    }
                    // Focus moves to the last row, where the newest copy was appended.
                    gv_UsingQprice.MoveLast();
                }
                else if (TabName.Equals("已过时报价"))
                {
                    // This branch mirrors the in-use one, reading from the outdated grid and
                    // appending the copies to dt_overResult.
                    i = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in i)
                    {
                        int index = row;
                        DataRow dr = gv_OverDueQprice.GetDataRow(index);
                        dt.ImportRow(dr);
                    }
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow drNew = dt_Disp.NewRow();

                        string QDR_ID = string.Empty;
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.BIZ_FILE_SERVER, MethodName.qryTAB_SEQUENCE, json);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                QDR_ID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        drNew["QDR_ID"] = QDR_ID;
                        drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drNew["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        drNew["QDR_FEETYPE"] = "货款手续费(承包区)";
                        drNew["QDR_RELATIONID"] = "1";
                        string oldName = dr["QE_NAME"].ToString();
                        int oldNameLength = oldName.Length;
                        string newName = GetStrName(oldName, oldNameLength);
                        if (newName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            indexCpoy = 0;
                            return;
                        }
                        dr["QE_NAME"] = newName;
                        indexCpoy = 0;
                        DataRow[] drSele = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (string.IsNullOrEmpty(QDR_ID))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dr["QDA_QDRID"] = QDR_ID;
                        if (drSele != null && drSele.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = drSele[0]["DISPSITENAME"];
                            drNew["DISPSITENAME"] = drSele[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drNew);
                        // Copies are appended through ItemArray into dt_overResult, so they count
                        // as Added rows.
                        dt_overResult.Rows.Add(dr.ItemArray);
                    }

                    if (Utility.GetRowCount(dt_Formulas) > 0)
                    {
                        dt_clone = dt_Formulas.Copy();
                    }
                    else
                    {
                        dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // The formula grid is rebound to dt_clone, which can be null when dt_Formulas is
                // null.
                gc_Formulas.DataSource = dt_clone;
                flag = 1;
            }
        }

        /// <summary>
        /// 批量修改
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            // Cancel leaves all rows unchanged.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                bool updatedFalg = false;
                int[] i = null;
                TabName = tabInfo.SelectedTabPage.Name;
                // ck_Enable and ck_End apply independently, so both dates can be written in one
                // run. Each selected row also gets the current user's site, site code, name, code
                // and the current time.
                if (ck_Enable.Checked)
                {
                    if (TabName.Equals("使用中报价"))
                    {
                        i = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in i)
                        {
                            int index = row;
                            DataRow dr = gv_UsingQprice.GetDataRow(index);
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The detail start-date editor is set to the same text on every
                            // iteration. When no row is selected, it is left unchanged.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        i = gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in i)
                        {
                            int index = row;
                            DataRow dr = gv_OverDueQprice.GetDataRow(index);
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // The flag is set as soon as a checkbox is checked, so the success message
                    // appears even when no row was selected.
                    updatedFalg = true;
                }
                if (ck_End.Checked)
                {
                    if (TabName.Equals("使用中报价"))
                    {
                        i = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in i)
                        {
                            int index = row;
                            DataRow dr = gv_UsingQprice.GetDataRow(index);
                            // The end date is written as the trimmed editor text, in the same way
                            // as the start date.
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        i = gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in i)
                        {
                            int index = row;
                            DataRow dr = gv_OverDueQprice.GetDataRow(index);
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    updatedFalg = true;
                }
                if (updatedFalg)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // flag is set to 4 only after at least one checkbox was applied.
                    flag = 4;
                }
            }
        }

        private void FrmChargesPriceCon_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// UpdateCurrentRow commits each grid's pending editor value to its row before GetChanges
        /// runs, so an edit still in an editor also counts as unsaved.
        /// </summary>
        public override void Exit()
        {
            BaseFrm.Istool = false;
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();
            // GetChanges returns null when a table has no changes, and that null is passed to
            // Utility.GetRowCount unchanged.
            DataTable dtChangeUsingPrice = dt_usingResult.GetChanges();
            DataTable dtChangeOverPrice = dt_overResult.GetChanges();
            // Changed rows in either table, or any rows in dt_Del, trigger the prompt. Cancel
            // keeps the form open.
            if (Utility.GetRowCount(dtChangeUsingPrice) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dtChangeOverPrice) > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// 使用网点失去焦点
        /// </summary>
        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            // The edit goes to the focused row of the grid on the current tab, chosen by tab
            // index.
            DataRow dr;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dr = gv_UsingQprice.GetFocusedDataRow();
                // Nothing is written when no row is focused or when the site editor has no Result
                // row.
                if (dr == null || ube_QE_USERSITENAME.Result == null) return;
                dr["QE_USERSITENAME"] = ube_QE_USERSITENAME.Text;
                // The code and ID come from the editor's Result row (SE_CODE and SE_ID), and the
                // displayed name comes from its Text.
                dr["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                dr["QE_USERSITEID"] = ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }
            else
            {
                dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr == null || ube_QE_USERSITENAME.Result == null) return;
                dr["QE_USERSITENAME"] = ube_QE_USERSITENAME.Text;
                dr["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                dr["QE_USERSITEID"] = ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }
        }
    }
}
