/*
 * Saves the quote-price rows of both tabs together with their dispatch-relation and dispatch-area
 * rows, and handles the form's undo, exit, tab and area-picking events. Save splits the pending
 * changes of dt_usingResult and dt_overResult into add, update and delete tables. It mirrors those
 * changes onto the shared dt_Disp table and expands each changed relation into area rows. It then
 * sends everything to the server in one dataset. Site lists move between a ';'-separated text form
 * and rows of dt_Emp through TurnDataTable and DataSiteToString, which the save path and the area
 * picker both use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmContractPayDispFee : BaseFrm
    {
        /// <summary>
        /// Each early return sets Istool to false, and the catch block only shows and logs the
        /// error. The wait indicator opened first is closed in finally on every path.
        /// </summary>
        public override void Save()
        {
            ShowWait();
            // Moving focus off the grid makes it finish any cell edit in progress, so the edit is
            // in the tables before their changes are read.
            date_Start.Focus();
            // Marks the focused row as Modified even when nothing was edited, so it is always sent
            // as an update and its relation and area rows are rebuilt.
            if (gv_UsingQprice.SelectedRowsCount > 0)
            {
                DataRow row = gv_UsingQprice.GetFocusedDataRow();
                if (row.RowState == DataRowState.Unchanged)
                {
                    row.SetModified();
                }
            }
            try
            {
                // Validation runs only for the visible tab, and only when that tab's table has
                // pending changes and its grid shows rows.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (dt_overResult.GetChanges().GetRowCount() > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                DataTable dt_usingChanged = dt_usingResult.GetChanges();
                DataTable dt_oveChanged = dt_overResult.GetChanges();
                // All three buckets take dt_usingResult's schema. Rows from dt_overResult are
                // imported into them as well, so both tables must share column names for ImportRow
                // to copy values.
                DataTable dt_add = dt_usingResult.Clone();
                DataTable dt_upt = dt_usingResult.Clone();
                DataTable dt_del = dt_usingResult.Clone();

                if (dt_usingChanged.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_usingChanged.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_add.ImportRow(dr);
                        }

                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_upt.ImportRow(dr);
                        }

                        // A deleted row cannot be read through its current version, so
                        // RejectChanges restores it to an Unchanged row with its original values
                        // before it is imported. GetChanges returned a copy, so the deletion still
                        // stands in dt_usingResult.
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dt_del.ImportRow(dr);
                        }
                    }
                }
                if (dt_oveChanged.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_oveChanged.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_add.ImportRow(dr);
                        }

                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_upt.ImportRow(dr);
                        }

                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dt_del.ImportRow(dr);
                        }
                    }
                }

                // The server tells the operations apart by these table names, so they must stay as
                // they are.
                DataSet ds_save = new DataSet();
                dt_add.TableName = "T_FINANCE_QPRICE_ADD";
                dt_upt.TableName = "T_FINANCE_QPRICE_UPT";
                dt_del.TableName = "T_FINANCE_QPRICE_DEL";
                ds_save.Tables.Add(dt_add);
                ds_save.Tables.Add(dt_upt);
                ds_save.Tables.Add(dt_del);
                DataTable dt_DispAdd = dt_Disp.Clone();
                // Each relation bucket has a matching area table with the layout built by
                // OfferHelper.CreateDispSite.
                DataTable dt_DispAddArea = OfferHelper.CreateDispSite();

                DataTable dt_DispUpt = dt_Disp.Clone();
                DataTable dt_DispUptArea = OfferHelper.CreateDispSite();

                DataTable dt_DispDel = dt_Disp.Clone();
                DataTable dt_DispDelArea = OfferHelper.CreateDispSite();
                if (dt_add.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_add.Rows)
                    {
                        // Single quotes are doubled so the ID is a valid literal inside the Select
                        // filter. A matching relation row is updated in place, which makes it
                        // Modified if it was Unchanged, so it later lands in dt_DispUpt.
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString().Replace("'", "''") + "'");

                        if (rows != null && rows.Length > 0)
                        {
                            rows[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            rows[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }
                        //根据前面保存的sendarea添加保存的QE_SITECENTER字段     用于区分数据是哪个组的
                        Dictionary<string, string> dicSend = new Dictionary<string, string>();
                        // The rows of dt_add are already in ds_save, so the QE_SITECENTERCODE set
                        // below is what the server receives. For example, a send-area count of 3
                        // gives CX when the site text contains "全部" and ManaSelf otherwise. A
                        // count of 0 gives MS only with "全部" and leaves the field untouched
                        // without it. A failed query or an empty result also leaves it untouched.
                        dicSend.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string strSendArea = JsonConvertHelper.DicToTableJson(dicSend, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds_SendArea = HttpHelper.TransData(ServerName.BASECALL, MethodName.qrySENDAREA_COUNT, strSendArea);
                        if (Utility.IsTranOK(ds_SendArea))
                        {
                            if (ds_SendArea.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(ds_SendArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr["QE_SITECENTERCODE"] = (int)QESiteCenterCode.CX;
                                    }
                                    else
                                    {
                                        dr["QE_SITECENTERCODE"] = (int)QESiteCenterCode.ManaSelf;
                                    }
                                }
                                else
                                {
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr["QE_SITECENTERCODE"] = (int)QESiteCenterCode.MS;
                                    }
                                }
                            }
                        }
                    }
                }

                // This is the row count before any relation rows are appended. Each failure path
                // removes rows past this index, which drops only the relations added by this call.
                int dispCount = dt_Disp.Rows.Count;
                if (dt_upt.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_upt.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the row has no relation yet. A new ID is
                        // taken from the server sequence, a relation row is appended to dt_Disp,
                        // and the ID is written back into the price row so both are saved linked.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow newDr = dt_Disp.NewRow();

                            string strQDR_ID = string.Empty;
                            try
                            {
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string jsonTabSeq = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");

                                DataSet ds_Seq = HttpHelper.TransData(ServerName.BASECALL, MethodName.qryTAB_SEQUENCE, jsonTabSeq);
                                if (Utility.IsTranOK(ds_Seq) && ds_Seq.GetRowCount() > 0)
                                {
                                    strQDR_ID = ds_Seq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // A reply that succeeded but carried no sequence value is handled like
                            // a failed call, because a relation row cannot be stored without its
                            // ID.
                            if (string.IsNullOrWhiteSpace(strQDR_ID))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            newDr["QDR_ID"] = strQDR_ID;
                            newDr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // ube_QE_USERSITENAME.Result must hold a SITE_CODE entry. Otherwise
                            // this throws, and the outer catch reports it with the appended rows
                            // still in dt_Disp.
                            newDr["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            newDr["QDR_FEETYPE"] = strFeeType;
                            newDr["QDR_RELATIONID"] = "1";
                            newDr["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            newDr["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(newDr);
                            dr["QDA_QDRID"] = strQDR_ID;
                            Dictionary<string, string> dicSend = new Dictionary<string, string>();
                            dicSend.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strSendArea = JsonConvertHelper.DicToTableJson(dicSend, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds_SendArea = HttpHelper.TransData(ServerName.BASECALL, MethodName.qrySENDAREA_COUNT, strSendArea);
                            if (Utility.IsTranOK(ds_SendArea))
                            {
                                if (ds_SendArea.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds_SendArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = (int)QESiteCenterCode.CX;
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = (int)QESiteCenterCode.ManaSelf;
                                        }
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = (int)QESiteCenterCode.MS;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The row already has a relation, so that relation's name and site
                            // text are refreshed. Its site-centre code is then recomputed by the
                            // same rules used for added rows.
                            DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString().Replace("'", "''") + "'");

                            if (rows != null && rows.Length > 0)
                            {
                                rows[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                rows[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }
                            //根据前面保存的sendarea添加保存的QE_SITECENTER字段     用于区分数据是哪个组的
                            Dictionary<string, string> dicSend = new Dictionary<string, string>();
                            dicSend.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strSendArea = JsonConvertHelper.DicToTableJson(dicSend, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds_SendArea = HttpHelper.TransData(ServerName.BASECALL, MethodName.qrySENDAREA_COUNT, strSendArea);
                            if (Utility.IsTranOK(ds_SendArea))
                            {
                                if (ds_SendArea.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds_SendArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = (int)QESiteCenterCode.CX;
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = (int)QESiteCenterCode.ManaSelf;
                                        }
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = (int)QESiteCenterCode.MS;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Each deleted price row deletes the relation it points to, so that relation shows
                // up in the Deleted changes gathered below.
                if (dt_del.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_del.Rows)
                    {
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            rows[0].Delete();
                        }
                    }
                }

                // Every new relation becomes one area row per site. "全部" becomes a single area row
                // with that value. Any other text is resolved to employees: for example "A;B"
                // gives two area rows when both names are found and none when neither is found.
                DataTable dt_paddchanged = dt_Disp.GetChanges(DataRowState.Added);

                if (dt_paddchanged.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_paddchanged.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow newDr = dt_DispAddArea.NewRow();
                            newDr["QDA_QDRID"] = dr["QDR_ID"];
                            newDr["QDA_SITE"] = "全部";
                            newDr["QDA_QEID"] = "1";
                            dt_DispAddArea.Rows.Add(newDr);
                        }
                        else
                        {
                            DataTable dt_Disparea = TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt_Disparea.GetRowCount() > 0)
                            {
                                foreach (DataRow dra in dt_Disparea.Rows)
                                {
                                    DataRow newDr = dt_DispAddArea.NewRow();
                                    newDr["QDA_QDRID"] = dr["QDR_ID"];
                                    newDr["QDA_SITE"] = dra["EMPLOYEE_NAME"].ToString();
                                    newDr["QDA_QEID"] = "1";
                                    dt_DispAddArea.Rows.Add(newDr);
                                }
                            }
                        }
                        dt_DispAdd.ImportRow(dr);
                    }
                }
                // Modified relations are expanded the same way into the update area table. The
                // area rows are built anew rather than taken from existing area data.
                DataTable dt_pupdchanged = dt_Disp.GetChanges(DataRowState.Modified);

                if (dt_pupdchanged.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_pupdchanged.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow newDr = dt_DispUptArea.NewRow();
                            newDr["QDA_QDRID"] = dr["QDR_ID"];
                            newDr["QDA_SITE"] = "全部";
                            newDr["QDA_QEID"] = "1";
                            dt_DispUptArea.Rows.Add(newDr);
                        }
                        else
                        {
                            DataTable dt_Disparea = TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt_Disparea.GetRowCount() > 0)
                            {
                                foreach (DataRow dra in dt_Disparea.Rows)
                                {
                                    DataRow newDr = dt_DispUptArea.NewRow();
                                    newDr["QDA_QDRID"] = dr["QDR_ID"];
                                    newDr["QDA_SITE"] = dra["EMPLOYEE_NAME"].ToString();
                                    newDr["QDA_QEID"] = "1";
                                    dt_DispUptArea.Rows.Add(newDr);
                                }
                            }
                        }
                        dt_DispUpt.ImportRow(dr);
                    }
                }

                // Values of deleted rows must be read through DataRowVersion.Original. Only the
                // ID, use site and fee type are copied into the relation delete table. The area
                // delete row carries only the relation ID, so all areas of that relation are
                // targeted.
                DataTable dt_pdelchanged = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt_pdelchanged.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_pdelchanged.Rows)
                    {

                        DataRow newDr = dt_DispDelArea.NewRow();
                        DataRow dr1 = dt_DispDel.NewRow();
                        newDr["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        dr1["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        dr1["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        dr1["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dt_DispDelArea.Rows.Add(newDr);
                        dt_DispDel.Rows.Add(dr1);
                    }
                }
                dt_DispAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_DispAddArea.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DispUpt.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_DispUptArea.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DispDel.TableName = "T_FINANCE_DISPRELATION_DEL";
                dt_DispDelArea.TableName = "T_FINANCE_DISAREA_DEL";
                ds_save.Tables.Add(dt_DispAddArea);
                ds_save.Tables.Add(dt_DispAdd);
                ds_save.Tables.Add(dt_DispUptArea);
                ds_save.Tables.Add(dt_DispUpt);
                ds_save.Tables.Add(dt_DispDelArea);
                ds_save.Tables.Add(dt_DispDel);

                // For each deleted price row, one formula delete row keyed by its QE_ID is added
                // to the same request.
                DataTable dt_Formuladel = dt_Formulas.Clone();

                if (dt_del.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_del.Rows)
                    {
                        DataRow drFormuladel = dt_Formuladel.NewRow();
                        drFormuladel["FM_QEID"] = dr["QE_ID"];
                        dt_Formuladel.Rows.Add(drFormuladel);
                    }
                }

                dt_Formuladel.TableName = "T_FINANCE_FORMULAS_DEL";
                ds_save.Tables.Add(dt_Formuladel);

                //发送数据
                string xmlData = JsonConvertHelper.MassDataSetConvertJson(ds_save);
                // All ten tables go to the server in one call.
                DataSet dss = HttpHelper.TransData(ServerName.BASECALL, MethodName.saveQpriceAndDisareaAndDisprelation, xmlData);
                if (Utility.IsTranOK(dss))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save, dt_Disp is reloaded from the server and accepted,
                    // so its local changes and appended rows are replaced by the stored state
                    // before the grids are rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    this.BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", err);
            }
            finally
            {
                CloseWait();
            }

        }

        public override void Revocation()
        {
            // Undo discards the pending edits of all three data sources and of the relation and
            // send-area tables. It then passes false to Utility.SetReadOnly for the detail
            // controls and returns the active tab's grid to its first row.
            this.curDataSource1.CancelData();
            this.curDataSource2.CancelData();
            this.curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }

        public override void Exit()
        {
            // A confirmation is asked for only when either price table has unsaved changes. Cancel
            // keeps the form open.
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching tabs reloads the relations from the server, so relation edits not yet
            // saved are dropped.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            this.BindGridData();
        }

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // The current send-area value is kept so it can be put back after the list is rebound
            // once the maintenance dialog closes.
            object YWLXCODE = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain f = new FrmSendAreaMaintain(strFeeType, YWLXCODE.ToString());
            f.Owner = this;
            f.ShowDialog();
            this.BindSendArea();
            if (!string.IsNullOrWhiteSpace(YWLXCODE.ToString()))
            {
                txt_SendArea.EditValue = YWLXCODE;
            }
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                // Text containing "全部" is written to the row unchanged, without opening the
                // picker. Otherwise the names are turned into employee rows, edited in
                // FrmTreeContract, and joined back into text.
                string Site = me_SiteText.Text;
                if (!Site.Contains("全部"))
                {
                    DataTable dt_area = TurnDataTable(Site);
                    FrmTreeContract f = new FrmTreeContract();
                    f.dt_result = dt_area;
                    f.ShowDialog();
                    dt_area = f.dt_result;

                    Site = DataSiteToString(dt_area);
                    me_SiteText.Text = Site;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // The site text goes to the focused row of whichever grid belongs to the
                    // active tab. If no row is focused, only the text box changes.
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = Site;
                    }
                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = Site;
                    }
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns a ';'-separated name list into rows copied from dt_Emp. Surrounding spaces and
        /// semicolons are trimmed, duplicates and blank names are skipped, and each name is matched
        /// exactly first, then by LIKE. For example " A;B;;A; " becomes the names A and B, giving
        /// at most two rows. Only the first match of each name is imported, and an empty or blank
        /// input returns an empty table with dt_Emp's columns.
        /// </summary>
        private DataTable TurnDataTable(string strDate)
        {
            DataTable dt = dt_Emp.Clone();
            string strdate = strDate.Trim();
            strdate = strdate.Trim(';');
            if (!string.IsNullOrWhiteSpace(strdate))
            {
                string[] strArray = strdate.Split(';').Distinct().ToArray();
                for (int i = 0; i < strArray.Length; i++)
                {
                    string name = strArray[i];
                    if (string.IsNullOrWhiteSpace(name)) continue;
                    DataRow[] emps = dt_Emp.Select(" EMPLOYEE_NAME = '" + name.Replace("'", "''") + "'");
                    if (emps == null || emps.Length == 0)
                    {
                        emps = dt_Emp.Select(" EMPLOYEE_NAME like '%" + name.Replace("'", "''") + "%'");
                    }
                    if (emps != null && emps.Length > 0)
                    {
                        dt.ImportRow(emps[0]);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// This is the reverse of TurnDataTable: it joins EMPLOYEE_NAME values with ';'. Rows A and
        /// B give "A;B", and an empty table gives an empty string.
        /// </summary>
        private string DataSiteToString(DataTable dt)
        {
            string strSite = string.Empty;
            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        strSite += ";";
                    }
                    strSite += dr["EMPLOYEE_NAME"].ToString();
                }
            }
            return strSite;
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // txt_SendArea.Tag holds the name of the column whose value the editor shows, so
                // that value is copied from the newly focused row before its details load.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                this.LoadDetail(dr);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                this.LoadDetail(dr);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // The edited send-area text is copied into the QSR_RELATIONNAME column of the focused
            // row on the active tab. The overdue grid is addressed by field name and the using
            // grid by column object.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
            }
        }
    }
}
