/*
 * Saves edits to quote rows together with their relation rows and area rows, and handles the grid,
 * tab and picker events that feed those edits. Save gathers pending changes from the two quote
 * tables (in use and expired), sorts them into add, modify and delete copies, and mirrors them
 * onto the shared dt_Disp relation table. It then expands each relation's site text into area rows
 * and posts everything to the server as one multi-table DataSet. The picker and focus handlers
 * only write text into the focused quote row, so their values reach the server through a later
 * Save. dt_Disp is reloaded after a successful save and on every tab switch, and Revocation rolls
 * it back with RejectChanges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmHeadPayDispFee : BaseFrm
    {
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // The wait indicator shown here is closed in the finally block, so it is cleared on
            // every exit path, including the early returns inside the try.
            base.ShowWait();

            //解决配送区域焦点问题
            date_Start.Focus();

            #region  ====修改当前页数据
            // Tab index 1 is the expired tab; any other index uses the in-use grid. Only the grid
            // on the visible tab is touched here.
            DevExpress.XtraGrid.Views.Grid.GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow dr = gvSelect.GetFocusedDataRow();
                if (dr != null && dr.RowState == DataRowState.Unchanged)
                {
                    // Forcing an Unchanged focused row to Modified makes GetChanges include it.
                    // Without this, the focused row would not be re-sent unless one of its own
                    // columns had changed.
                    dr.SetModified();
                }
            }
            #endregion

            // All failure paths below set BaseFrm.Istool to false before leaving. The success path
            // does not set it.
            try
            {
                #region ==保存验证
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Validation runs only when the in-use table has pending changes and its grid
                    // shows at least one row. If ValitDataBox fails, nothing is built or sent.
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                } //使用中的锁定
                // The expired tab is checked in the same way as the in-use tab. The two checks are
                // exclusive because only one tab index is selected.
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (dt_overResult.GetChanges().GetRowCount() > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                } //已失效的锁定
                #endregion

                #region ==构建 T_FINANCE_QPRICE

                // GetChanges returns copies of the changed rows, so calling RejectChanges on these
                // copies further down leaves dt_usingResult and dt_overResult untouched.
                DataTable tbQprice = dt_usingResult.GetChanges();
                DataTable tbQpriceLock = dt_overResult.GetChanges();

                // The three buckets share dt_usingResult's schema, and rows from the expired table
                // are imported into them as well. ImportRow keeps each row's state, so addData
                // rows stay Added and modData rows stay Modified.
                DataTable addData = dt_usingResult.Clone();
                DataTable modData = dt_usingResult.Clone();
                DataTable delData = dt_usingResult.Clone();

                if (tbQprice.GetRowCount() > 0)
                {
                    foreach (DataRow r in tbQprice.Rows)
                    {
                        if (r.RowState == DataRowState.Added)
                        {
                            addData.ImportRow(r);
                        }

                        if (r.RowState == DataRowState.Modified)
                        {
                            modData.ImportRow(r);
                        }

                        if (r.RowState == DataRowState.Deleted)
                        {
                            //可以看到该处r是被删除行,而DataTable.Rows.Add只接受非Null且不是Deleted状态的DataRow实例参数   
                            //解决方法:先调用DataRow.RejectChanges方法，使被删除行返回到未删除之前的状态，然后再调用 DataTable.Rows.Add方法,将DataRow加入DataTable最后Update 保存修改。   
                            //这样Update可以正常删除掉数据库表中相应的行  
                            r.RejectChanges();
                            // After RejectChanges this row is back to Unchanged with its original
                            // values, so delData holds readable rows. The bucket they sit in, not
                            // their row state, marks them for deletion.
                            delData.ImportRow(r);
                        }
                    }
                }

                if (tbQpriceLock.GetRowCount() > 0)
                {
                    foreach (DataRow r in tbQpriceLock.Rows)
                    {
                        if (r.RowState == DataRowState.Added)
                        {
                            addData.ImportRow(r);
                        }

                        if (r.RowState == DataRowState.Modified)
                        {
                            modData.ImportRow(r);
                        }

                        if (r.RowState == DataRowState.Deleted)
                        {   //可以看到该处r是被删除行,而DataTable.Rows.Add只接受非Null且不是Deleted状态的DataRow实例参数   
                            //解决方法:先调用DataRow.RejectChanges方法，使被删除行返回到未删除之前的状态，然后再调用 DataTable.Rows.Add方法,将DataRow加入DataTable最后Update 保存修改。   
                            //这样Update可以正常删除掉数据库表中相应的行  
                            r.RejectChanges();
                            // Expired-tab rows land in the same buckets as in-use rows, so one
                            // save sends both tabs' changes.
                            delData.ImportRow(r);
                        }
                    }
                }
                #endregion

                #region ====构建 T_FINANCE_DISAREA  和 T_FINANCE_DISPRELATION
                // dsSend collects every table for the single save call. The table names set here
                // are the only thing that tells the tables apart in the request.
                DataSet dsSend = new DataSet();
                addData.TableName = "T_FINANCE_QPRICE_ADD";
                modData.TableName = "T_FINANCE_QPRICE_UPT";
                delData.TableName = "T_FINANCE_QPRICE_DEL";
                dsSend.Tables.Add(addData);
                dsSend.Tables.Add(modData);
                dsSend.Tables.Add(delData);

                #region  =====报价信息修改时构建对数据集
                // Each relation bucket clones dt_Disp's schema, and each area bucket gets a fresh
                // table from OfferHelper.CreateDispSite.
                DataTable tbAddDisp = dt_Disp.Clone();
                DataTable tbAddDispArea = OfferHelper.CreateDispSite();
                DataTable tbModDisp = dt_Disp.Clone();
                DataTable tbModDispArea = OfferHelper.CreateDispSite();
                DataTable tbDelDisp = dt_Disp.Clone();
                DataTable tbDelDispArea = OfferHelper.CreateDispSite();

                if (addData.GetRowCount() > 0)
                {
                    foreach (DataRow r in addData.Rows)
                    {
                        // The relation is found by matching QDR_ID to the quote's QDA_QDRID.
                        // Writing the name and site into it marks that dt_Disp row Modified, so it
                        // is re-sent in the modify section below.
                        DataRow[] rsAdd = dt_Disp.Select(" QDR_ID='" + r["QDA_QDRID"].ToString() + "'");
                        if (rsAdd != null && rsAdd.Length > 0)
                        {
                            rsAdd[0]["QDR_RELATIONNAME"] = r["QDR_RELATIONNAME"];
                            rsAdd[0]["DISPSITENAME"] = r["QDR_RELATIONSITE"];
                        }

                        var rad = new Dictionary<string, string>();
                        rad.Add("QSA_QSRID", r["QSA_QSRID"].ToString());
                        string ss = JsonConvertHelper.DicToTableJson(rad, "T_FINANCE_SENDAREA_QRY");

                        // A per-row server call returns a count for the quote's QSA_QSRID. The
                        // count and whether the relation site contains "全部" together decide
                        // QE_SITECENTERCODE.
                        DataSet ds_l = HttpHelper.TransData(ServerName.TaobaoWebSvrSite, MethodName.qrySENDAREA_COUNT, ss);

                        if (Utility.IsTranOK(ds_l))
                        {
                            if (Utility.GetRowCount(ds_l.Tables[0]) > 0)
                            {
                                // The code is chosen from two facts. If the count is above 0, it
                                // is 3 when the site contains "全部" and 2 otherwise. If the count
                                // is 0, it is 1 when the site contains "全部" and is otherwise left
                                // unchanged. For example, a count of 5 with site "全部" gives 3. If
                                // the call fails or returns no rows, the value is also left
                                // unchanged. int.Parse throws on non-numeric text, which the outer
                                // catch reports.
                                if (int.Parse(ds_l.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (r["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        r["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        r["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (r["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        r["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                // The row count is taken before any relation rows are appended. Each failure path
                // in the modify loop and the failed save remove rows from this index onward, which
                // drops the rows appended during this attempt.
                int dispCount = dt_Disp.Rows.Count;
                if (modData.GetRowCount() > 0)
                {
                    foreach (DataRow r in modData.Rows)
                    {
                        // A modified quote whose QDA_QDRID is empty, whitespace or "0" has no
                        // relation yet. It gets a new dt_Disp row with an id taken from the
                        // server-side sequence.
                        if (string.IsNullOrWhiteSpace(r["QDA_QDRID"].ToString()) || r["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow rModfDist = dt_Disp.NewRow();  //存在没有配送区域的报价 则加入一条记录
                            string id = string.Empty;
                            try
                            {
                                var rad = new Dictionary<string, string>();
                                rad.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                rad.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string ss = JsonConvertHelper.DicToTableJson(rad, "TAB_SEQUENCE_QRY");


                                // If this sequence request fails or returns no rows, the save is
                                // abandoned before any relation row is added for this quote.
                                DataSet ds_l = HttpHelper.TransData(ServerName.TaobaoWebSvrSite, MethodName.qryTAB_SEQUENCE, ss);

                                if (Utility.IsTranOK(ds_l) && Utility.GetRowCount(ds_l) > 0)
                                {
                                    id = ds_l.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    BaseFrm.Istool = false;
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                BaseFrm.Istool = false;
                                return;
                            }

                            // The new relation takes the server-issued id and the use site chosen
                            // in ube_QE_USERSITENAME. Rows.Add marks it Added, so it is collected
                            // into the add section below.
                            rModfDist["QDR_ID"] = id;
                            rModfDist["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                            rModfDist["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            rModfDist["QDR_FEETYPE"] = strFeeType;
                            rModfDist["QDR_RELATIONID"] = "1";
                            rModfDist["QDR_RELATIONNAME"] = r["QDR_RELATIONNAME"];
                            rModfDist["DISPSITENAME"] = r["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(rModfDist);
                            // Writing the new id back into the quote copy links the outgoing quote
                            // row to its relation in the same request.
                            r["QDA_QDRID"] = id;

                            //site_code是数据库里用来存储报价site_code的，QE_SITECENTERCODE是存储起来用来当作site_Center参数的；只有当site_center包含“全部”时QE_SITECENTERCODE才需要修改。
                            var rad1 = new Dictionary<string, string>();
                            rad1.Add("QSA_QSRID", r["QSA_QSRID"].ToString());
                            string ss1 = JsonConvertHelper.DicToTableJson(rad1, "T_FINANCE_SENDAREA_QRY");

                            // The same count lookup and code rules as in the add loop apply to
                            // newly linked quotes.
                            DataSet ds_l1 = HttpHelper.TransData(ServerName.TaobaoWebSvrSite, MethodName.qrySENDAREA_COUNT, ss1);

                            if (Utility.IsTranOK(ds_l1))
                            {
                                if (Utility.GetRowCount(ds_l1.Tables[0]) > 0)
                                {
                                    if (int.Parse(ds_l1.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (r["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            r["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            r["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (r["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            r["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            // A quote that already has a relation only updates that relation's
                            // name and site, which marks the dt_Disp row Modified when a match is
                            // found.
                            DataRow[] rsModify = dt_Disp.Select(" QDR_ID='" + r["QDA_QDRID"].ToString() + "'");
                            if (rsModify != null && rsModify.Length > 0)
                            {
                                rsModify[0]["QDR_RELATIONNAME"] = r["QDR_RELATIONNAME"];
                                rsModify[0]["DISPSITENAME"] = r["QDR_RELATIONSITE"];
                            }
                            //site_code是数据库里用来存储报价site_code的，QE_SITECENTERCODE是存储起来用来当作site_Center参数的；只有当site_center包含“全部”时QE_SITECENTERCODE才需要修改。
                            var rad = new Dictionary<string, string>();
                            rad.Add("QSA_QSRID", r["QSA_QSRID"].ToString());
                            string ss = JsonConvertHelper.DicToTableJson(rad, "T_FINANCE_SENDAREA_QRY");

                            DataSet ds_l = HttpHelper.TransData(ServerName.TaobaoWebSvrSite, MethodName.qrySENDAREA_COUNT, ss);

                            if (Utility.IsTranOK(ds_l))
                            {
                                if (Utility.GetRowCount(ds_l.Tables[0]) > 0)
                                {
                                    if (int.Parse(ds_l.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (r["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            r["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            r["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (r["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            r["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (delData.GetRowCount() > 0)
                {
                    foreach (DataRow r in delData.Rows)
                    {
                        // Each deleted quote deletes its matching relation. Rows that already
                        // exist become Deleted and show up in the delete section below.
                        DataRow[] rsDel = dt_Disp.Select(" QDR_ID='" + r["QDA_QDRID"].ToString() + "'");
                        if (rsDel != null && rsDel.Length > 0)
                        {
                            rsDel[0].Delete();
                        }
                    }
                }
                #region  ====插入数据库的新数据
                // Added relations include both rows found above and any relation rows that were
                // pending in dt_Disp before the save.
                DataTable tbAdd = dt_Disp.GetChanges(DataRowState.Added);
                if (tbAdd.GetRowCount() > 0)
                {
                    foreach (DataRow r in tbAdd.Rows)
                    {
                        // A site text containing "全部" produces a single area row with site "全部".
                        // Any other text is expanded by OfferHelper.TurnDataTable into one area
                        // row per DESTINATION_NAME. For example, a text naming three destinations
                        // yields three area rows, and an empty result yields none.
                        if (r["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow newRow = tbAddDispArea.NewRow();
                            newRow["QDA_QDRID"] = r["QDR_ID"];
                            newRow["QDA_SITE"] = "全部";
                            newRow["QDA_QEID"] = "1"; //解决整单新增效率问题 1=增加 2修改 3=删除 --正常新增只有这3中情况
                            tbAddDispArea.Rows.Add(newRow);
                        }
                        else
                        {
                            DataTable dt_Site = OfferHelper.TurnDataTable(r["DISPSITENAME"].ToString());

                            if (Utility.GetRowCount(dt_Site) > 0)
                            {
                                foreach (DataRow r2 in dt_Site.Rows)
                                {
                                    DataRow newRow = tbAddDispArea.NewRow();
                                    newRow["QDA_QDRID"] = r["QDR_ID"];
                                    newRow["QDA_SITE"] = r2["DESTINATION_NAME"].ToString();
                                    newRow["QDA_QEID"] = "1";
                                    tbAddDispArea.Rows.Add(newRow);
                                }
                            }
                        }

                        // The relation row is copied after its area rows are built, so each
                        // relation in tbAddDisp has its area rows in tbAddDispArea.
                        tbAddDisp.ImportRow(r);
                    }
                }
                #endregion

                #region ====插入数据库修改的数据
                // Modified relations are re-expanded the same way, so the modify bucket carries
                // the full area list built from the current site text.
                DataTable tbModify = dt_Disp.GetChanges(DataRowState.Modified);
                if (tbModify.GetRowCount() > 0)
                {
                    foreach (DataRow r in tbModify.Rows)
                    {
                        if (r["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow newRow = tbModDispArea.NewRow();
                            newRow["QDA_QDRID"] = r["QDR_ID"];
                            newRow["QDA_SITE"] = "全部";
                            newRow["QDA_QEID"] = "1";
                            tbModDispArea.Rows.Add(newRow);
                        }
                        else
                        {
                            DataTable dt_Site = OfferHelper.TurnDataTable(r["DISPSITENAME"].ToString());

                            if (Utility.GetRowCount(dt_Site) > 0)
                            {
                                foreach (DataRow r2 in dt_Site.Rows)
                                {
                                    DataRow newRow = tbModDispArea.NewRow();
                                    newRow["QDA_QDRID"] = r["QDR_ID"];
                                    newRow["QDA_SITE"] = r2["DESTINATION_NAME"].ToString();
                                    newRow["QDA_QEID"] = "1";
                                    tbModDispArea.Rows.Add(newRow);
                                }
                            }
                        }

                        tbModDisp.ImportRow(r);
                    }
                }
                #endregion

                #region ====插入数据库删除数据
                // The current values of a Deleted row cannot be read. Only the Original version is
                // available, which is why every field below is read with DataRowVersion.Original.
                DataTable tbDel = dt_Disp.GetChanges(DataRowState.Deleted);
                if (tbDel.GetRowCount() > 0)
                {
                    foreach (DataRow r in tbDel.Rows)
                    {
                        DataRow delRow = tbDelDispArea.NewRow();
                        DataRow delRowPR = tbDelDisp.NewRow();
                        // A delete area row carries only the relation id. The relation delete row
                        // carries its id, use site and fee type.
                        delRow["QDA_QDRID"] = r["QDR_ID", DataRowVersion.Original];

                        delRowPR["QDR_ID"] = r["QDR_ID", DataRowVersion.Original];
                        delRowPR["QDR_USESITE"] = r["QDR_USESITE", DataRowVersion.Original];
                        delRowPR["QDR_FEETYPE"] = r["QDR_FEETYPE", DataRowVersion.Original];

                        tbDelDispArea.Rows.Add(delRow);
                        tbDelDisp.Rows.Add(delRowPR);
                    }
                }
                #endregion

                // The suffixes _ADD, _UPT and _DEL mark the action, and the name before them marks
                // the target table. Empty buckets are still added, so the request always carries
                // the same set of ten tables.
                tbAddDispArea.TableName = "T_FINANCE_DISAREA_ADD";
                tbAddDisp.TableName = "T_FINANCE_DISPRELATION_ADD";
                tbModDispArea.TableName = "T_FINANCE_DISAREA_UPT";
                tbModDisp.TableName = "T_FINANCE_DISPRELATION_UPT";
                tbDelDispArea.TableName = "T_FINANCE_DISAREA_DEL";
                tbDelDisp.TableName = "T_FINANCE_DISPRELATION_DEL";

                dsSend.Tables.Add(tbAddDispArea);
                dsSend.Tables.Add(tbAddDisp);
                dsSend.Tables.Add(tbModDispArea);
                dsSend.Tables.Add(tbModDisp);
                dsSend.Tables.Add(tbDelDispArea);
                dsSend.Tables.Add(tbDelDisp);
                #endregion
                #endregion

                #region ==报价计算公式(配置数据时是新增没有保存过的公式 移除)
                // One formula delete row is built per deleted quote, keyed by its QE_ID. A save
                // with no deletions sends an empty formulas table.
                DataTable tbFormulas = dt_Formulas.Clone();
                if (delData.GetRowCount() > 0)
                {
                    foreach (DataRow r in delData.Rows)
                    {
                        DataRow formula = tbFormulas.NewRow();
                        formula["FM_QEID"] = r["QE_ID"];
                        tbFormulas.Rows.Add(formula);
                    }
                }
                tbFormulas.TableName = "T_FINANCE_FORMULAS_DEL";
                dsSend.Tables.Add(tbFormulas);
                #endregion

                #region ==保存
                // The whole DataSet goes out in one call. A failed or rejected result goes through
                // the failure branch below.
                string param = JsonConvertHelper.MassDataSetConvertJson(dsSend);
                DataSet ds_Result = HttpHelper.TransData(ServerName.TaobaoWebSvrSite, MethodName.saveQpriceAndDisareaAndDisprelation, param);

                if (Utility.IsTranOK(ds_Result)) //保存成功
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //试过增加newRow无法保存(BIGINT类型和C#里面LONG对应)--所以选择清空放弃修改
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else //保存失败
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    BaseFrm.Istool = false;
                    return;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions, including parse errors in the count lookups, are shown to the user
                // and logged.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                BaseFrm.Istool = false;
            }
            finally
            {
                base.CloseWait();
            }
        }

        /// <summary>
        /// 撤单
        /// </summary>
        public override void Revocation()
        {
            // The three data sources are cancelled first. dt_Disp and dt_Send are then rolled back
            // to their last accepted state, so relation edits made by a save that never reached
            // the server are undone.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();

            // Controls inside groupControl2 are passed false through Utility.SetReadOnly.
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Focus moves to the first row of the grid on the visible tab.
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            //增加如果有数据修改但是没有保存，出现对话框询问是否保存
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
            {
                // The prompt appears only when either quote table has pending changes. Choosing
                // Cancel leaves the form open with its edits intact.
                var rst = XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (rst == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }


        #region ==保存数据
        /// <summary>
        /// 切换Tab页刷新配送区域
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Switching tabs reloads the relations and accepts them, so pending relation changes
            // are not carried across tabs.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        #endregion

        /// <summary>
        /// 添加送货区域
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // EditValue is replaced with an empty string when null, so editValue is never null in
            // the calls below.
            object editValue = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;//保留配送区域
            //修改把送货区域修改杯枷锁--这样可以增加送货区域BUG就解决
            FrmSendAreaMaintain fSat = new FrmSendAreaMaintain(strFeeType, editValue.ToString());
            fSat.Owner = this;
            // The dialog is modal and receives the fee type and the current area text.
            // BindSendArea then rebinds the area list after the dialog closes.
            fSat.ShowDialog();
            fSat.Dispose();
            BindSendArea();

            // The earlier selection is restored after rebinding only when it was non-blank.
            if (!string.IsNullOrWhiteSpace(editValue.ToString()))
            {
                txt_SendArea.EditValue = editValue;//保留配送区域
            }
        }

        /// <summary>
        /// 选送货区域
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = me_SiteText.Text;
                // Text containing "全部" skips the tree picker and is written to the row as typed.
                // Any other text is parsed into a table, edited in FrmDispTreeSite and turned back
                // into a string.
                if (!strSite.Contains("全部"))
                {
                    DataTable dt = new DataTable();
                    dt = OfferHelper.TurnDataTable(strSite);

                    //树形控件
                    FrmDispTreeSite fDisp = new FrmDispTreeSite();
                    // The picker is seeded with the parsed sites and returns its result through
                    // the same dt_result field, which is read before Dispose.
                    fDisp.dt_result = dt;
                    fDisp.ShowDialog();

                    dt = fDisp.dt_result;
                    fDisp.Dispose();
                    strSite = OfferHelper.DataSiteToString(dt);
                    me_SiteText.Text = strSite;
                }

                //往Grid上赋值
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Only the focused row of the visible tab's grid receives the site text. Save
                    // later copies this QDR_RELATIONSITE into the relation's DISPSITENAME.
                    DataRow rst = gv_UsingQprice.GetFocusedDataRow();
                    if (rst != null)
                    {
                        rst["QDR_RELATIONSITE"] = strSite;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow rst = gv_OverDueQprice.GetFocusedDataRow();
                    if (rst != null)
                    {
                        rst["QDR_RELATIONSITE"] = strSite;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region ==GRID FOCUS_EVENT
        /// <summary>
        /// 使用中的配送方式绑定当前行的送货区域过来
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // The column shown in txt_SendArea is named by the editor's Tag, so the Tag must
                // hold a column name of the quote table. LoadDetail then fills the rest of the
                // form from the same row.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// 已失效的配送方式绑定当前行的送货区域过来
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // The expired grid fills the same editor and detail fields as the in-use grid, so
                // the editor shows whichever grid changed focus last.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }
        #endregion

        /// <summary>
        /// 往Grid上赋值 解决Bug: 添加送货区域后，每个批次的送货区域都发送了变化
        /// </summary>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // Leaving the editor copies its text into the QSR_RELATIONNAME column of the visible
            // tab's focused row. This is the handler triggered by the focus move at the start of
            // Save.
            if (tabInfo.SelectedTabPageIndex == 1)
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            else
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
        }
    }
}
