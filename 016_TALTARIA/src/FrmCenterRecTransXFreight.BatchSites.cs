/*
 * Adds or removes sub-site destinations for every row shown in the gv_UsingQprice grid, and
 * releases designer components on dispose. Both button handlers open FrmAddSendSite modally and
 * read the sites picked in its dtDisp table. They match each grid row to a dt_Disp row by QDR_ID
 * and rewrite that row's semicolon-delimited DISPSITENAME. The result is then copied into the grid
 * row's QDR_RELATIONSITE, and ISLOAD is set to 1. If the dt_Disp row has no site text and is not
 * newly added, the stored site list is first fetched from the server so the edit starts from it
 * rather than from blank.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmCenterRecTransXFreight : BaseFrm
    {
        //增加分站
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // Nothing is done when the grid is empty; the site picker is never opened.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // ShowDialog blocks until the picker closes, so dtDisp is read only after the user
                // confirms or cancels. A null or empty dtDisp leaves every row unchanged.
                FrmAddSendSite f = new FrmAddSendSite("disp");
                f.ShowDialog();
                if (f.dtDisp != null && f.dtDisp.Rows.Count > 0)
                {
                    //拼接增加的目的地
                    string addSite = ";";
                    foreach (DataRow dr in f.dtDisp.Rows)
                    {
                        addSite = addSite + dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < this.gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow l_dr = this.gv_UsingQprice.GetDataRow(i);
                        // Single quotes are doubled so the id is a valid DataTable.Select literal.
                        // Only the first matching dt_Disp row is used, and grid rows with no match
                        // are skipped.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + l_dr["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow dRow = drs[0];
                            // A blank, non-Added row means the site list has not been loaded
                            // locally yet, so the server copy must be merged in. Otherwise the
                            // picked sites would replace the stored ones.
                            if (string.IsNullOrWhiteSpace(dRow["DISPSITENAME"].ToString()) && dRow.RowState != DataRowState.Added)
                            {
                                //查询已经存在的目的地
                                try
                                {
                                    Dictionary<string, string> paramUrl = new Dictionary<string, string>();
                                    paramUrl.Add("QDA_QDRID", dRow["QDR_ID"].ToString());
                                    paramUrl.Add("UPDATESTATUS", "1");
                                    string l_whereKey = JsonConvertHelper.DicToTableJson(paramUrl, "T_FINANCE_DISAREA_QRY");
                                    DataSet l_ds = HttpHelper.TransData(ServerName.TranCentralWebServer, MethodName.qryT_FINANCE_DISAREA, l_whereKey);
                                    // On a failed call the handler stops at once. Grid rows
                                    // already updated earlier in the loop keep their new values.
                                    if (!Utility.IsTranOK(l_ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        f.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(l_ds) && Utility.GetRowCount(l_ds) > 0)
                                    {
                                        string existsDes = string.Empty;
                                        DataTable dt = l_ds.Tables[0];
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            // Server sites that were also picked are skipped here
                                            // because they are already in addSite, which prevents
                                            // duplicates.
                                            if (addSite.Contains(";" + dr["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // addSite always starts with ';', so this check always
                                            // passes and every kept site gets a leading separator.
                                            if (!string.IsNullOrWhiteSpace(addSite))
                                            {
                                                existsDes += ";";
                                            }
                                            existsDes += dr["QDA_SITE"].ToString();
                                        }
                                        //拼接分站
                                        dRow["DISPSITENAME"] = existsDes + addSite;
                                    }
                                    else
                                    {
                                        //拼接分站
                                        dRow["DISPSITENAME"] = addSite;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    f.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // TrimEnd followed by one ';' makes the stored list end with
                                // exactly one separator before new names are appended. For
                                // example, "X;Y;;" becomes "X;Y;".
                                string siteOld = dRow["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in f.dtDisp.Rows)
                                {
                                    // The list is prefixed with ';' so the first stored name can
                                    // also match the ";name;" pattern. For example, "X;Y;" plus
                                    // pick A gives "X;Y;A;", while picking X adds nothing.
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                dRow["DISPSITENAME"] = siteOld;
                            }
                            // The grid row mirrors the merged list, and ISLOAD = 1 marks it as
                            // changed by this action.
                            l_dr["QDR_RELATIONSITE"] = dRow["DISPSITENAME"];
                            l_dr["ISLOAD"] = 1;
                        }
                    }
                }
                // The picker is disposed on the normal path here, and on each early return above.
                f.Dispose();
            }
        }

        //减少分站
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            // Uses the same picker and row matching as adding, but the picked sites are removed
            // from each row's list.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite f = new FrmAddSendSite("disp");
                f.ShowDialog();
                if (f.dtDisp != null && f.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < this.gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow l_dr = this.gv_UsingQprice.GetDataRow(i);
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + l_dr["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow dRow = drs[0];
                            //如果当前分站行不存在
                            if (string.IsNullOrWhiteSpace(dRow["DISPSITENAME"].ToString()) && dRow.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> paramUrl = new Dictionary<string, string>();
                                    paramUrl.Add("QDA_QDRID", dRow["QDR_ID"].ToString());
                                    paramUrl.Add("UPDATESTATUS", "1");
                                    string l_whereKey = JsonConvertHelper.DicToTableJson(paramUrl, "T_FINANCE_DISAREA_QRY");
                                    DataSet l_ds = HttpHelper.TransData(ServerName.TranCentralWebServer, MethodName.qryT_FINANCE_DISAREA, l_whereKey);
                                    if (!Utility.IsTranOK(l_ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        f.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(l_ds) && Utility.GetRowCount(l_ds) > 0)
                                    {
                                        string proDis = string.Empty;
                                        DataTable dt = l_ds.Tables[0];
                                        // isTrue ends as 1 only when some picked name equals the
                                        // site. The inner loop breaks on a match, and otherwise
                                        // its last pass sets 0.
                                        int isTrue = 0;
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            foreach (DataRow footdr in f.dtDisp.Rows)
                                            {
                                                if (dr["QDA_SITE"].ToString() == footdr["DESTINATION_NAME"].ToString())
                                                {
                                                    isTrue = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    isTrue = 0;
                                                }
                                            }
                                            if (isTrue == 0)
                                            {
                                                // Kept sites build up as ";X;Y". The trailing ';'
                                                // added afterwards gives ";X;Y;", and removing every
                                                // site leaves ";".
                                                proDis = proDis + ";" + dr["QDA_SITE"].ToString();
                                            }
                                        }
                                        //删除分站
                                        dRow["DISPSITENAME"] = proDis + ";";
                                    }
                                    else
                                    {
                                        //删除分站
                                        dRow["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    f.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string proDis = string.Empty;
                                string resultDis = dRow["DISPSITENAME"].ToString();
                                // Surrounding whitespace and semicolons are trimmed before
                                // splitting so the outer separators do not create extra entries.
                                // For example, ";X;A;Y;" splits to X, A, Y.
                                string[] disarr = resultDis.Trim().Trim(';').Split(';');
                                int isTrue = 0;
                                foreach (string dis in disarr)
                                {
                                    foreach (DataRow footdr in f.dtDisp.Rows)
                                    {
                                        if (dis == footdr["DESTINATION_NAME"].ToString())
                                        {
                                            isTrue = 1;
                                            break;
                                        }
                                        else
                                        {
                                            isTrue = 0;
                                        }
                                    }
                                    if (isTrue == 0)
                                    {
                                        // Removing A from X, A, Y gives ";X;Y" here, and ";X;Y;"
                                        // once stored.
                                        proDis = proDis + ";" + dis;
                                    }
                                }
                                //删除分站
                                dRow["DISPSITENAME"] = proDis + ";";
                            }
                            // As in adding, the grid row gets the rewritten list and is flagged
                            // with ISLOAD = 1.
                            l_dr["QDR_RELATIONSITE"] = dRow["DISPSITENAME"];
                            l_dr["ISLOAD"] = 1;
                        }
                    }
                }
                f.Dispose();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not when
            // called from a finalizer. The base class then disposes the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
