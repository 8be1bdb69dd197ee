/*
 * Saves, reverts and edits the quote rows of a fee form with two tabs: tab 0 binds gv_UsingQprice
 * to dt_usingResult and tab 1 binds gv_OverDueQprice to dt_overResult. Save sorts the pending
 * changes of both result tables into insert, update and delete tables. It looks up a send-area
 * count on the server to set QE_SITECENTERCODE and keeps the shared dt_Disp relation table in
 * step. It then expands each changed dt_Disp row into per-site area rows and posts everything as
 * one DataSet. On any failure it removes the dt_Disp rows added during the call, using a row count
 * taken at the start, and clears Istool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmHeadRecTranFee : BaseFrm
    {
        /// <summary>
        /// Reads changes only from in-memory tables and sends them in one server call. On success
        /// dt_Disp is reloaded from OfferHelper.GetDispArea. Every early return still reaches the
        /// finally block, so the wait indicator opened here is closed on every path.
        /// </summary>
        public override void Save()
        {
            ShowWait();
            // Moves focus off the grids, so a cell still being edited is left before any row state
            // is read.
            date_Start.Focus();
            // The focused row of the active tab's grid is marked Modified even if the user changed
            // nothing, so it lands in dtUpdate below. SetModified is only allowed on Unchanged
            // rows, which is why the state is checked first.
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                var dr = gvSelect.GetFocusedDataRow();
                if (dr != null && dr.RowState == DataRowState.Unchanged)
                {
                    dr.SetModified();
                }
            } 
            // Rows created for new relations are appended to the end of dt_Disp. Every failure
            // path trims the table back to this count, so those half-made rows do not stay behind.
            // For example, 5 rows plus 2 appended gives 7, and RemoveAt(5) runs twice.
            int dispCount = dt_Disp.Rows.Count;
            try
            {
                // Validation runs only for the tab on screen, and only when its table has pending
                // changes and its grid shows rows. A false result aborts before anything is sent.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        bool ok = ValitDataBox();
                        if (!ok)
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
                        bool ok = ValitDataBox();
                        if (!ok)
                        {
                            Istool = false;
                            return;
                        }
                    }
                }

                //报价主表 增删改数据
                DataTable changedtable1 = dt_usingResult.GetChanges();
                DataTable changedtable2 = dt_overResult.GetChanges();
                // Rows from both result tables go into the same three clones of dt_usingResult's
                // schema, so both tables must share that column layout. ImportRow keeps each row's
                // state, so Added rows stay Added in dtInsert.
                var dtInsert = dt_usingResult.Clone();
                var dtUpdate = dt_usingResult.Clone();
                var dtDelete = dt_usingResult.Clone();

                if (changedtable1.GetRowCount() > 0)
                {
                    foreach (DataRow dr in changedtable1.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtInsert.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtUpdate.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A deleted row has no current values. Rejecting its deletion in the
                            // copy turns it back into an Unchanged row with its original data,
                            // which is what dtDelete needs for QDA_QDRID and QE_ID.
                            dr.RejectChanges();
                            dtDelete.ImportRow(dr);

                        }
                    }
                }
                if (changedtable2.GetRowCount() > 0)
                {
                    foreach (DataRow dr1 in changedtable2.Rows)
                    {
                        if (dr1.RowState == DataRowState.Added)
                        {
                            dtInsert.ImportRow(dr1);
                        }
                        if (dr1.RowState == DataRowState.Modified)
                        {
                            dtUpdate.ImportRow(dr1);
                        }
                        if (dr1.RowState == DataRowState.Deleted)
                        {
                            dr1.RejectChanges();
                            dtDelete.ImportRow(dr1);
                        }
                    }
                }

                DataSet ds = new DataSet();

                // These names label the tables in the JSON that
                // saveQpriceAndDisareaAndDisprelation receives, so they must not change
                // independently of the server.
                dtInsert.TableName = "T_FINANCE_QPRICE_ADD";
                dtUpdate.TableName = "T_FINANCE_QPRICE_UPT";
                dtDelete.TableName = "T_FINANCE_QPRICE_DEL";

                ds.Tables.Add(dtInsert);//插入
                ds.Tables.Add(dtUpdate);//修改
                ds.Tables.Add(dtDelete);//删除


                //创建报价主表插入子表 增
                DataTable dtDispArea_Insert = dt_Disp.Clone();
                DataTable dtDisp_Insert = OfferHelper.CreateDispSite();

                //创建报价主表修改子表 删除再增加
                DataTable dtDispArea_Update = dt_Disp.Clone();
                DataTable dtDisp_Update = OfferHelper.CreateDispSite();

                //创建直接删除表
                DataTable dtDispRelation_Delete = dt_Disp.Clone();
                DataTable dtArea_Delete = OfferHelper.CreateDispSite();

                // For each new quote row, the matching dt_Disp relation row gets the row's
                // relation name and site text. That makes the relation row Modified, so its areas
                // are rebuilt in the update pass further down.
                if (dtInsert.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtInsert.Rows)
                    {
                        //更新DISP表
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            drs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }
                        //创建一张表，包含QSA_QSRID，查询发货区域是否有对应的站点数据
                        //根据站点和对象类型回写QE_SITECENTERCODE
                        Dictionary<string, string> EntityJson = new Dictionary<string, string>();
                        EntityJson.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string sJson = JsonConvertHelper.DicToTableJson(EntityJson, "T_FINANCE_SENDAREA_QRY");
                        // The server returns a send-area count for QSA_QSRID. A count above 0 with
                        // a relation site containing "全部" sets code 3, and a count above 0 with
                        // any other site text sets code 2. A count of 0 with "全部" sets code 1, and
                        // a count of 0 without "全部" leaves the column as it was. For example,
                        // count 4 and site "全部" gives 3. A non-numeric COUNT makes int.Parse
                        // throw, which falls into the outer catch.
                        DataSet backset = HttpHelper.TransData(ServerName.KS, MethodName.qrySENDAREA_COUNT, sJson);
                        if (Utility.IsTranOK(backset))
                        {
                            if (backset.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(backset.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr["QE_SITECENTERCODE"] = 3;//速运站全部计算
                                    }
                                    else
                                    {
                                        dr["QE_SITECENTERCODE"] = 2;//速运站计算
                                    }
                                }
                                else
                                {
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr["QE_SITECENTERCODE"] = 1;//十合一计算
                                    }
                                }
                            }
                        }
                    }
                }
                // Update rows split on QDA_QDRID. An empty or "0" value means the quote row has no
                // relation yet, so one is created with a server-issued id. Any other value updates
                // the existing relation row, as in the insert pass.
                if (dtUpdate.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtUpdate.Rows)
                    {
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString())
                            || dr["QDA_QDRID"].ToString() == "0")//如果没有主键为新增，并且修改十联单类型
                        {
                            DataRow drn = dt_Disp.NewRow();
                            string sDID = string.Empty;

                            try
                            {
                                // The new relation id comes from the SEQUENCE_DISPRELATION
                                // sequence on the server. A thrown call and a blank result are
                                // both treated as server failure and abort the whole save.
                                Dictionary<string, string> SeqJson = new Dictionary<string, string>();
                                SeqJson.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                SeqJson.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string sSeqJson = JsonConvertHelper.DicToTableJson(SeqJson, "TAB_SEQUENCE_QRY");
                                DataSet seqset = HttpHelper.TransData(ServerName.KS, MethodName.qryTAB_SEQUENCE, sSeqJson);
                                if (Utility.IsTranOK(seqset))
                                {
                                    if (seqset.GetRowCount() > 0)
                                    {
                                        sDID = seqset.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            if (string.IsNullOrWhiteSpace(sDID))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            drn["QDR_ID"] = sDID;
                            drn["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // Reads SITE_CODE from the editor's Result, so a using site must have
                            // been chosen in ube_QE_USERSITENAME before a new relation row can be
                            // built.
                            drn["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drn["QDR_FEETYPE"] = strFeeType;
                            drn["QDR_RELATIONID"] = "1";//代理商
                            drn["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drn["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            // The new row is Added in dt_Disp, so the insert pass below turns it
                            // into relation and area insert rows.
                            dt_Disp.Rows.Add(drn);

                            // Links the quote row being sent to the relation created above, so the
                            // server receives both with the same id.
                            dr["QDA_QDRID"] = sDID;

                            //创建一张表，包含QSA_QSRID，查询发货区域是否有对应的站点数据
                            //根据站点和对象类型回写QE_SITECENTERCODE
                            Dictionary<string, string> EntityJson = new Dictionary<string, string>();
                            EntityJson.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string sJson = JsonConvertHelper.DicToTableJson(EntityJson, "T_FINANCE_SENDAREA_QRY");
                            DataSet backset = HttpHelper.TransData(ServerName.KS, MethodName.qrySENDAREA_COUNT, sJson);
                            if (Utility.IsTranOK(backset))
                            {
                                if (backset.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(backset.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 3;//速运站全部计算
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = 2;//速运站计算
                                        }
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 1;//十合一计算
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            //更新DISP表
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                drs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }
                            //创建一张表，包含QSA_QSRID，查询发货区域是否有对应的站点数据
                            //根据站点和对象类型回写QE_SITECENTERCODE
                            Dictionary<string, string> EntityJson = new Dictionary<string, string>();
                            EntityJson.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string sJson = JsonConvertHelper.DicToTableJson(EntityJson, "T_FINANCE_SENDAREA_QRY");
                            DataSet backset = HttpHelper.TransData(ServerName.KS, MethodName.qrySENDAREA_COUNT, sJson);
                            if (Utility.IsTranOK(backset))
                            {
                                if (backset.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(backset.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 3;//速运站全部计算
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = 2;//速运站计算
                                        }
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 1;//十合一计算
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (dtDelete.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDelete.Rows)
                    {
                        // Deleting a quote row also deletes the first dt_Disp relation row with
                        // its QDA_QDRID. That row then shows up in the Deleted pass below as
                        // relation and area delete rows.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            drs[0].Delete();//如果删除选中的主表行，同时去掉十联单行上QDR_ID中的所有行
                        }
                    }
                }
                //下面是对十联单数据进行准备插入
                DataTable dt = dt_Disp.GetChanges(DataRowState.Added);
                if (dt.GetRowCount() > 0)
                {

                    foreach (DataRow dr in dt.Rows)
                    {
                        //发货区域时全部
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drInsert = dtDisp_Insert.NewRow();
                            drInsert["QDA_QDRID"] = dr["QDR_ID"];
                            drInsert["QDA_SITE"] = "全部";
                            drInsert["QDA_QEID"] = "1";
                            dtDisp_Insert.Rows.Add(drInsert);
                        }
                        else
                        {
                            DataTable dt_def = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt_def.GetRowCount() > 0)
                            {
                                foreach (DataRow dr1 in dt_def.Rows)
                                {
                                    DataRow drInsert = dtDisp_Insert.NewRow();
                                    //回写表头信息
                                    drInsert["QDA_QDRID"] = dr["QDR_ID"];
                                    drInsert["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    drInsert["QDA_QEID"] = "1";
                                    dtDisp_Insert.Rows.Add(drInsert);
                                }
                            }
                        }
                        dtDispArea_Insert.ImportRow(dr);
                    }
                }
                //下面是对十联单数据进行准备修改
                DataTable dtModified = dt_Disp.GetChanges(DataRowState.Modified);
                if (dtModified.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtModified.Rows)
                    {
                        //发货区域时全部
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drInsert = dtDisp_Update.NewRow();
                            drInsert["QDA_QDRID"] = dr["QDR_ID"];
                            drInsert["QDA_SITE"] = "全部";
                            drInsert["QDA_QEID"] = "1";
                            dtDisp_Update.Rows.Add(drInsert);
                        }
                        else
                        {
                            DataTable dt_def = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt_def.GetRowCount() > 0)
                            {
                                foreach (DataRow dr1 in dt_def.Rows)
                                {
                                    DataRow drInsert = dtDisp_Update.NewRow();
                                    //回写表头信息
                                    drInsert["QDA_QDRID"] = dr["QDR_ID"];
                                    drInsert["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    drInsert["QDA_QEID"] = "1";
                                    dtDisp_Update.Rows.Add(drInsert);
                                }
                            }
                        }
                        dtDispArea_Update.ImportRow(dr);
                    }

                }

                //准备要删除的数据
                DataTable dtDel = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dtDel.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDel.Rows)
                    {
                        DataRow drDel = dtArea_Delete.NewRow();
                        DataRow drDel1 = dtDispRelation_Delete.NewRow();

                        drDel["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];

                        drDel1["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drDel1["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drDel1["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];

                        dtArea_Delete.Rows.Add(drDel);
                        dtDispRelation_Delete.Rows.Add(drDel1);
                    }
                }

                DataSet ds1 = new DataSet();

                dtDisp_Insert.TableName = "T_FINANCE_DISAREA_ADD";
                dtDispArea_Insert.TableName = "T_FINANCE_DISPRELATION_ADD";
                dtDisp_Update.TableName = "T_FINANCE_DISAREA_UPT";
                dtDispArea_Update.TableName = "T_FINANCE_DISPRELATION_UPT";
                dtArea_Delete.TableName = "T_FINANCE_DISAREA_DEL";
                dtDispRelation_Delete.TableName = "T_FINANCE_DISPRELATION_DEL";


                // All relation and area tables join ds with the quote tables, so quotes, relations
                // and areas travel in one request.
                ds.Tables.Add(dtDisp_Insert);
                ds.Tables.Add(dtDispArea_Insert);
                ds.Tables.Add(dtDisp_Update);
                ds.Tables.Add(dtDispArea_Update);
                ds.Tables.Add(dtArea_Delete);
                ds.Tables.Add(dtDispRelation_Delete);

                //删除公式表的操作
                DataTable dt_Formulas1 = dt_Formulas.Clone();
                if (dtDelete.GetRowCount() > 0)
                {
                    foreach (DataRow row in dtDelete.Rows)
                    {
                        DataRow dr = dt_Formulas1.NewRow();
                        dr["FM_QEID"] = row["QE_ID"];
                        dt_Formulas1.Rows.Add(dr);
                    }
                }

                dt_Formulas1.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dt_Formulas1);

                string sPara = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet result = HttpHelper.TransData(ServerName.KS, MethodName.saveQpriceAndDisareaAndDisprelation, sPara);
                if (Utility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // After a successful save, dt_Disp is reloaded from the server, and
                    // AcceptChanges clears its row states. A later Save's GetChanges then sees
                    // only edits made after this point.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();

                    BindGridData();
                }
                else
                {
                    // On a rejected save, the appended relation rows are trimmed. Every other
                    // change stays pending, so the user can retry.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example from a server call or int.Parse, is shown to the user
                // and logged. It gets the same trim of dt_Disp as the other failure paths.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogHelper.Error("保存报价错误", ex);
                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                Istool = false;
            }
            finally
            {
                CloseWait();
            }
        }

        /// <summary>
        /// Discards pending edits in the three data sources and in the dt_Disp and dt_Send tables.
        /// It then calls Utility.SetReadOnly with false on groupControl2's controls.
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            // Moving to the first row can raise the grid's FocusedRowChanged handler, which
            // refreshes the send area and the details from that row.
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
            // Only the two quote result tables are checked for unsaved changes. Cancel in the
            // prompt keeps the form open, and with no changes it closes without asking.
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount()>0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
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
        /// Switching tabs reloads dt_Disp for strFeeType and accepts its changes, which drops any
        /// unsaved relation edits, then rebinds the grids.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null editor value becomes an empty string, so the dialog and the later check
            // always get a string.
            object sendArea = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain dlg = new FrmSendAreaMaintain(strFeeType, sendArea.ToString());
            dlg.Owner = this;
            dlg.ShowDialog();
            dlg.Dispose();
            // After the modal maintenance dialog closes, the send-area list is rebound. The value
            // chosen before is then written back into the editor, unless it was blank.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(sendArea.ToString()))
            {
                txt_SendArea.EditValue = sendArea;
            } 
        }

        /// <summary>
        /// Lets the user choose dispatch sites and writes the resulting text into QDR_RELATIONSITE
        /// of the focused row on the active tab. Save later reads that column into dt_Disp.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = me_SiteText.Text;
                // Site text containing "全部" skips the picker and is written back unchanged.
                if (!strSite.Contains("全部"))
                {
                    
                    // The current text is turned into rows and passed in as the picker's starting
                    // selection. After the modal dialog closes, its dt_result is turned back into
                    // text with OfferHelper.DataSiteToString.
                    DataTable dt = OfferHelper.TurnDataTable(strSite);

                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();
                    dt = frm.dt_result;
                    frm.Dispose();

                    strSite = OfferHelper.DataSiteToString(dt);
                    me_SiteText.Text = strSite; 
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strSite;
                    } 
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strSite;
                    } 
                }
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Joins the SITE_NAME of each row with ";". Rows A, B and C give "A;B;C", and a table with
        /// no rows gives an empty string. A separator is added only after a non-blank accumulated
        /// value, so a first name of " " followed by B yields " B".
        /// </summary>
        private string DataSiteToString(DataTable dt)
        {
            string sSite = string.Empty;
            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(sSite))
                    {
                        sSite += ";";
                    }
                    sSite += dr["SITE_NAME"].ToString();
                }
            }
            return sSite;
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // The Tag of txt_SendArea names the column shown in the editor, so the Tag must
                // hold a column name of the focused row's table.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();

                // The details are reloaded for each newly focused row; a null row, such as when
                // the grid is empty, is skipped.
                LoadDetail(dr);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();

                LoadDetail(dr);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // Writes the editor's text into the QSR_RELATIONNAME cell of the focused row in the
            // active tab's grid, so the change is picked up as a row change when Save runs.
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
