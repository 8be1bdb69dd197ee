/*
 * Adds or removes dispatch sites in bulk for every quotation row currently shown in
 * gv_UsingQprice, using the sites picked in a modal FrmAddSendSite dialog. Each grid row is
 * matched to its dt_Disp row by QDA_QDRID against QDR_ID, and that row's DISPSITENAME holds the
 * site list as a ';'-separated string. When that list is blank and the row is not newly added, the
 * stored sites are first fetched from the MOSA service and merged. Otherwise only the local string
 * is edited. The result is copied into the grid row's QDR_RELATIONSITE, and ISLOAD is set to 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmContractOptationFee : BaseFrm
    {
        /// <summary>
        /// Adds every site picked in the dialog to each shown quotation row's site list and skips
        /// names that are already there, so a site is never listed twice.
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // With no rows in the view the dialog is never opened.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // The dialog's dtDisp selection is read before the using block disposes the form.
                using (FrmAddSendSite SendSite = new FrmAddSendSite("disp"))
                {
                SendSite.ShowDialog();
                // If the dialog returns no selection, for example when it is closed without
                // choosing, nothing changes.
                if (SendSite.dtDisp != null && SendSite.dtDisp.Rows.Count > 0)
                {
                    //需要添加的站点
                    string AddSendSite = ";";
                    // Builds a delimited list such as ";A;B;", so that each name can be matched as
                    // ";name;" without partial hits.
                    foreach (DataRow site in SendSite.dtDisp.Rows)
                    {
                        AddSendSite += (site["DESTINATION_NAME"].ToString() + ";");
                    }
                    //操作表中显示的数据
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        // i runs from 0 to DataRowCount-1, so only the data rows the view
                        // currently exposes are changed.
                        DataRow QuotationRow = gv_UsingQprice.GetDataRow(i);
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + QuotationRow["QDA_QDRID"] + "'");
                        if (drDisp != null && drDisp.Length > 0)
                        {
                            // Only the first dt_Disp row with a matching QDR_ID is updated.
                            DataRow drFind = drDisp[0];
                            //判断是否加载过
                            if (string.IsNullOrWhiteSpace(drFind["DISPSITENAME"].ToString()) && drFind.RowState != DataRowState.Added)
                            {
                                // Any exception from the request or from parsing shows the failure
                                // message and ends the handler, and rows updated in earlier
                                // iterations keep their changes.
                                try
                                {
                                    Dictionary<string, string> param = new Dictionary<string, string>();
                                    param.Add("QDA_QDRID", drFind["QDR_ID"].ToString());
                                    //0表示不用加载,1表示加载数据
                                    param.Add("UPDATESTATUS", "1");
                                    // UPDATESTATUS "1" asks the query to load the data, as the
                                    // comment above says.
                                    string jsonConfig = JsonConvertHelper.DicToTableJson(param, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsResult = HttpHelper.TransData(ServerName.MOSA, MethodName.qryT_FINANCE_DISAREA, jsonConfig);
                                    // A failed call stops the whole batch, not just this row.
                                    if (!Utility.IsTranOK(dsResult))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                                    {
                                        //表中已有数据
                                        string strSendSite = string.Empty;
                                        DataTable dtResult = dsResult.Tables[0];
                                        foreach (DataRow row in dtResult.Rows)
                                        {
                                            // Server sites that are also in the selection are
                                            // skipped, so that they appear only once, through
                                            // AddSendSite.
                                            if (AddSendSite.Contains(";" + row["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // AddSendSite always starts with ';', so this test is
                                            // always true and every kept server site gets a
                                            // leading ';'.
                                            if (!string.IsNullOrWhiteSpace(AddSendSite))
                                            {
                                                strSendSite += ";";
                                            }
                                            strSendSite += row["QDA_SITE"].ToString();
                                        }
                                        // For example, server sites X and A with selection A and B
                                        // give ";X" + ";A;B;" = ";X;A;B;".
                                        drFind["DISPSITENAME"] = strSendSite + AddSendSite;
                                    }
                                    else
                                    {
                                        // With no stored sites, the list becomes the selection
                                        // alone, such as ";A;B;".
                                        drFind["DISPSITENAME"] = AddSendSite;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            else
                            {
                                // Normalises the list to exactly one trailing ';'; "" becomes ";"
                                // and ";X;A" becomes ";X;A;".
                                string siteOld = drFind["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in SendSite.dtDisp.Rows)
                                {
                                    // Prefixing ';' lets a list without a leading separator still
                                    // match its first name, for example "X;" tested as ";X;".
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drFind["DISPSITENAME"] = siteOld;
                            }
                            // Mirrors the merged list onto the grid row so that the row shows the
                            // new sites, and ISLOAD marks the row as having had its sites loaded.
                            QuotationRow["QDR_RELATIONSITE"] = drFind["DISPSITENAME"];
                            QuotationRow["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
        }
        /// <summary>
        /// Removes every site picked in the dialog from each shown quotation row's site list. It
        /// uses the same row matching, server loading and failure handling as btn_AddPlus_Click.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite SendSite = new FrmAddSendSite("disp"))
                {
                SendSite.ShowDialog();
                if (SendSite.dtDisp != null && SendSite.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow QuotationRow = gv_UsingQprice.GetDataRow(i);

                        // The filter expression is built from the row's QDA_QDRID, and the first
                        // matching dt_Disp row is edited.
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + QuotationRow["QDA_QDRID"] + "'");
                        if (drDisp != null && drDisp.Length > 0)
                        {
                            DataRow drFind = drDisp[0];
                            //判断是否加载过
                            if (string.IsNullOrWhiteSpace(drFind["DISPSITENAME"].ToString()) && drFind.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> param = new Dictionary<string, string>();
                                    param.Add("QDA_QDRID", drFind["QDR_ID"].ToString());
                                    //0表示不用加载,1表示加载数据
                                    param.Add("UPDATESTATUS", "1");
                                    string jsonConfig = JsonConvertHelper.DicToTableJson(param, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsResult = HttpHelper.TransData(ServerName.MOSA, MethodName.qryT_FINANCE_DISAREA, jsonConfig);
                                    // A failed call ends the handler, and rows already processed
                                    // stay changed.
                                    if (!Utility.IsTranOK(dsResult))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                                    {
                                        //表中已有数据
                                        string strSendSite = string.Empty;
                                        DataTable dtResult = dsResult.Tables[0];
                                        foreach (DataRow row in dtResult.Rows)
                                        {
                                            // res ends as 1 only when the inner loop breaks on an
                                            // exact name match. Resetting it to 0 after a miss
                                            // leaves it at 0 when no selected name matches.
                                            int res = 0;
                                            foreach (DataRow site in SendSite.dtDisp.Rows)
                                            {
                                                if (row["QDA_SITE"].ToString() == site["DESTINATION_NAME"].ToString())
                                                {
                                                    res = 1;
                                                    break;
                                                }
                                                res = 0;
                                            }
                                            // Only sites that are not being removed are kept, each
                                            // with a leading ';'.
                                            if (res == 0)
                                            {
                                                //站点不在删减范围内
                                                strSendSite += (";" + row["QDA_SITE"].ToString());
                                            }
                                        }
                                        // For example, server sites X, A and B with A selected
                                        // give ";X;B;". If every site is removed, the list becomes
                                        // ";".
                                        drFind["DISPSITENAME"] = strSendSite + ";";
                                    }
                                    else
                                    {
                                        // No stored sites means nothing is left after removal, so
                                        // the list is cleared to an empty string.
                                        drFind["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            else
                            {
                                string strSendSite = string.Empty;
                                // Strips spaces and outer ';' before splitting, so ";X;A;" yields
                                // ["X","A"]. An empty list yields a single empty entry, which
                                // produces ";;" unless some selected name is empty.
                                string[] strSites = drFind["DISPSITENAME"].ToString().Trim().Trim(';').Split(';');
                                foreach (string site in strSites)
                                {
                                    int res = 0;
                                    foreach (DataRow rowSite in SendSite.dtDisp.Rows)
                                    {
                                        // The match is exact and case-sensitive, unlike the
                                        // substring test used when adding.
                                        if (site == rowSite["DESTINATION_NAME"].ToString())
                                        {
                                            res = 1;
                                            break;
                                        }
                                        res = 0;
                                    }
                                    if (res == 0)
                                    {
                                        //站点不在删减范围内
                                        strSendSite += ";" + site;
                                    }
                                }
                                // Rebuilds the list in the same ";X;B;" form as the server path.
                                drFind["DISPSITENAME"] = strSendSite + ";";
                            }
                            // Copies the reduced list to the grid row and marks it loaded, as in
                            // the add handler.
                            QuotationRow["QDR_RELATIONSITE"] = drFind["DISPSITENAME"];
                            QuotationRow["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit dispose and not during
            // finalisation, then defers to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
