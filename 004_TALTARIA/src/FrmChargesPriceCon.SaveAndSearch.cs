/*
 * Handles the delete, undo, save, search and tab-switching actions of a quote form that has two
 * grids: gv_UsingQprice over dt_usingResult and gv_OverDueQprice over dt_overResult. Edits stay in
 * memory until Save. Delete copies saved quote rows into dt_Del, dt_Disp holds the relation rows
 * linked to quotes through QDA_QDRID and QDR_ID, and dt_Formulas holds formula rows. Save sorts
 * the changed rows of all these tables into named tables of one DataSet, sends it as JSON in a
 * single call to the contract server, and reloads through Serach on success. Most methods detach
 * both grids' FocusedRowChanged handlers while they rebind or remove rows, call ShowDetail
 * themselves, and attach the handlers again before leaving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Printing;
namespace TALTARIA
{
    public partial class FrmChargesPriceCon : BaseFrm
    {
        #region 
        /// <summary>
        /// Deletes only the focused row of the grid on the selected tab, after the user confirms.
        /// The SelectedRowsCount check only decides whether a prompt appears at all.
        /// </summary>
        public override void Delete()
        {
            // Detaching first keeps the focus handlers from firing while the focused row is
            // removed. Every exit path attaches them again exactly once, so repeated deletes never
            // stack duplicate subscriptions.
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged; 
           
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        // The focused row is used, not every selected row, so one call removes at
                        // most one quote.
                        DataRow dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                        // A row loaded from the server is not Added, so a copy goes into dt_Del,
                        // which Save sends as T_FINANCE_QPRICE_DEL. A row Added since the last
                        // load has no server copy, so its linked dt_Disp row is removed outright
                        // instead.
                        if (dr.RowState != DataRowState.Added)
                        {
                            // ImportRow copies the values and the row state, so dt_Del must
                            // already share the quote schema. The Bind methods clone that schema
                            // into dt_Del on the first load that returns rows.
                            dt_Del.ImportRow(dr);
                        }
                        else
                        {
                            // Finds the relation row whose QDR_ID equals this quote's QDA_QDRID;
                            // only the first match is used.
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                // Rows.Remove drops the row without leaving it in the Deleted
                                // state, so Save sends no delete for a relation that never reached
                                // the server.
                                dt_Disp.Rows.Remove(drs[0]);
                            }
                        }
                         
                        // An Added row disappears from the table entirely; any other row stays as
                        // Deleted until AcceptChanges or RejectChanges.
                        dr.Delete();  
               
                        // ShowDetail is called directly because the focus handlers are detached
                        // and will not fire for the focus change.
                        ShowDetail();
                    }
                    else
                    {
                        // On cancel, handlers are attached here and the method returns early,
                        // skipping the final attach so no duplicate subscription is made.
                        gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                        gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                        Istool = false;
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // Same steps for the second tab, except that cancelling falls through to the final
                // attach.
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                        if (dr.RowState != DataRowState.Added)
                        {
                            dt_Del.ImportRow(dr);
                        }
                        else
                        {
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                dt_Disp.Rows.Remove(drs[0]);
                            }
                        }
                        dr.Delete();
                        ShowDetail();
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Attaches the handlers once for every path that did not return early.
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
        }
        #endregion
        #region 数据验证
        /// <summary>
        /// 数据验证;
        /// 报价名称、启用时间、使用网点不能为空，启用开始时间不能大于结束时间
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            //报价名称验证
                if (string.IsNullOrEmpty(txt_QE_NAME.Text))
                {
                    // Checks run in order, and the first failure shows its message, focuses the
                    // offending control and returns false, so later checks are not reached.
                    XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_QE_NAME.Focus();
                    return false;
                }
            //启用开始时间验证    
                if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
                {
                    XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_QE_STARTDATE.Focus();
                    return false;
                }
            //启用结束时间验证
                if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
                {
                    XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_QE_ENDDATE.Focus();
                    return false;

                }
            //启用时间不能大于结束时间
                if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
                {
                    // Both texts go through DateTime.Parse. Equal start and end values pass; only
                    // a start later than the end fails. Unparsable text throws, and when this runs
                    // from Save that exception reaches Save's catch.
                    XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_QE_ENDDATE.Focus();
                    return false;
                }
                //使用网点验证
                if (ube_QE_USERSITENAME.Result == null || ube_QE_USERSITENAME.Result.IsNull("SITE_NAME"))
                {
                    // A missing Result or a DBNull SITE_NAME counts as no site chosen. Save reads
                    // Result["SITE_CODE"] from this editor when it builds a new relation row.
                    XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ube_QE_USERSITENAME.Focus();
                    return false;
                }
                 
            return true;
        }
        #endregion
        /// <summary>
        /// Undoes all unsaved edits in the form's tables and returns the form to read-only view
        /// mode.
        /// </summary>
        public override void Revocation()
        {
            // Sorting is allowed again on both grids.
            gv_UsingQprice.OptionsCustomization.AllowSort = true;
            gv_OverDueQprice.OptionsCustomization.AllowSort = true;
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged; 
            // flag is reset to 0, as a successful Save also does.
            flag = 0;  
            // RejectChanges puts each table back to its last accepted state: Added rows are
            // dropped, and Modified and Deleted rows get their original values back.
            dt_usingResult.RejectChanges();
            dt_overResult.RejectChanges();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            dt_Formulas.RejectChanges();
            // dt_Del is cleared separately because its rows are plain copies that RejectChanges on
            // the source tables cannot reach; left in place, the next Save would still send those
            // deletes.
            dt_Del.Clear();
            ShowDetail();
            IsReadOnly();
            // TabName is refreshed from the selected page, which is the same value Serach switches
            // on.
            TabName = tabInfo.SelectedTabPage.Name;  
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
        }
        #region Save
        /// <summary>
        /// Save
        /// </summary>
        /// 
        public override void Save()
        {
             
            // Save runs in three stages: it validates the header fields for the selected tab,
            // collects the changes of the quote, relation and formula tables into one DataSet, and
            // sends that DataSet in a single request. Any exception ends the save with its
            // message.
            try
            {
                
                // Focus leaves the grids, and UpdateCurrentRow then commits any pending cell edit
                // into its DataRow, so GetChanges below sees it.
                ube_QE_USERSITENAME.Focus();
                gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged; 
                this.gv_UsingQprice.UpdateCurrentRow();
                this.gv_OverDueQprice.UpdateCurrentRow();    
                //录入数据合法性验证
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Header fields are checked only when the tab's table has rows, and they are
                    // skipped when every row is marked Deleted. Example: 3 rows with 3 deleted
                    // gives 3 − 3 = 0, so no check; 3 rows with 1 deleted gives 2, so ValitDataBox
                    // runs. Rows.Count still includes Deleted rows until changes are accepted.
                    if (Utility.GetRowCount(dt_usingResult) > 0)
                    {
                        DataTable _dtDelete = dt_usingResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(_dtDelete) > 0)
                        {
                            {
                                if (dt_usingResult.Rows.Count - _dtDelete.Rows.Count > 0)
                                {
                                    if (!ValitDataBox())
                                    {
                                        gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                                        gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                                        // A validation failure attaches the handlers again, sets
                                        // Istool to false and stops before anything is sent.
                                        Istool = false;
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                                Istool = false;
                                return;
                            }
                        }
                    }
                }
                // Same check for the second tab, against dt_overResult.
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult) > 0)
                    {
                        DataTable _dtDelete = dt_overResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(_dtDelete) > 0)
                        {
                            {
                                if (dt_overResult.Rows.Count - _dtDelete.Rows.Count > 0)
                                {
                                    if (!ValitDataBox())
                                    {
                                        gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                                        gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                                        Istool = false;
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                                Istool = false;
                                return;
                            }
                        }
                    }
                }
                // Handlers are attached again before the payload is built, so the early returns
                // further down leave them attached.
                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                // Calling GetChanges with no argument returns Added, Modified and Deleted rows
                // together, or null when there are none.
                DataTable dtuslngAdd = dt_usingResult.GetChanges();
                DataTable dtoverAdd = dt_overResult.GetChanges();
                //表示没有数据被修改,不执行保存操作
                if (Utility.GetRowCount(dtuslngAdd) > 0 || Utility.GetRowCount(dtoverAdd) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_Disp.GetChanges()) > 0 || Utility.GetRowCount(dt_Formulas.GetChanges()) > 0)
                {
                    //定义报价表要新增的表
                    DataTable dtqpriceAdd = dt_usingResult.Clone();

                    //定义报价表要修改的表
                    DataTable dtqpriceUpt = dt_usingResult.Clone();

                    // Changes from both tabs are merged into one add table and one update table,
                    // both with dt_usingResult's schema. Deleted rows are skipped here because
                    // deletions travel through dt_Del.
                    if (Utility.GetRowCount(dtuslngAdd) > 0)
                    {
                        foreach (DataRow dr in dtuslngAdd.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dtqpriceAdd.ImportRow(dr);
                            }

                            if (dr.RowState == DataRowState.Modified)
                            {
                                dtqpriceUpt.ImportRow(dr);
                            }
                        }
                    }
                    if (Utility.GetRowCount(dtoverAdd) > 0)
                    {
                        foreach (DataRow dr in dtoverAdd.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dtqpriceAdd.ImportRow(dr);
                            }

                            if (dr.RowState == DataRowState.Modified)
                            {
                                dtqpriceUpt.ImportRow(dr);
                            }
                        }
                    }
                    // Copy gives the DataSet a table of its own, so dt_Del itself can still be
                    // cleared after a successful save.
                    DataTable dtDelete = dt_Del.Copy();
                    DataSet ds = new DataSet(); 

                    dtqpriceAdd.TableName = "T_FINANCE_QPRICE_ADD";
                    dtqpriceUpt.TableName = "T_FINANCE_QPRICE_UPT";
                    dtDelete.TableName = "T_FINANCE_QPRICE_DEL";


                    ds.Tables.Add(dtqpriceAdd);
                    ds.Tables.Add(dtqpriceUpt);
                    ds.Tables.Add(dtDelete);

                    // Three table pairs are built, one each for deletes, updates and adds. Each
                    // pair holds relation rows with dt_Disp's schema and site rows with
                    // CreateDispSite's schema.
                    DataTable dtupdateDelate = dt_Disp.Clone();
                    DataTable dtdispSiteDel = CreateDispSite();

                    DataTable dtupdateUpt = dt_Disp.Clone();
                    DataTable dtdispSiteUpt = CreateDispSite();

                    DataTable dtupdateAdd = dt_Disp.Clone();
                    DataTable dtdispSiteAdd = CreateDispSite();
                    if (Utility.GetRowCount(dtqpriceAdd) > 0)
                    {
                        // Each new quote's relation name and site text are copied onto its linked
                        // dt_Disp row. An Unchanged row then becomes Modified, and an Added row
                        // stays Added, so the relation stages below pick it up.
                        foreach (DataRow item in dtqpriceAdd.Rows)
                        {
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                drs[0]["QDR_RELATIONNAME"] = item["QDR_RELATIONNAME"];
                                drs[0]["DISPSITENAME"] = item["QDR_RELATIONSITE"];
                            }
                        }
                    }
                    if (Utility.GetRowCount(dtqpriceUpt) > 0)
                    {
                        foreach (DataRow item in dtqpriceUpt.Rows)
                        {
                            // An updated quote with an empty QDA_QDRID or "0" has no relation yet,
                            // so a new dt_Disp row is created for it. Its id is the next value of
                            // SEQUENCE_DISPRELATION, fetched from the server.
                            if (string.IsNullOrWhiteSpace(item["QDA_QDRID"].ToString()) || item["QDA_QDRID"].ToString() == "0")
                            {
                                DataRow newRow = dt_Disp.NewRow();
                                string maxid = string.Empty;
                                try
                                { 
                                    Dictionary<string, string> _DicChild = new Dictionary<string, string>();
                                    _DicChild.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                    _DicChild.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                    string childs = JsonConvertHelper.DicToTableJson(_DicChild, "TAB_SEQUENCE_QRY");
                                    System.Data.DataSet childDs = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryTAB_SEQUENCE, childs);
                                    if (Utility.IsTranOK(childDs) && Utility.GetRowCount(childDs) > 0)
                                    {
                                        maxid = childDs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                    }
                                }
                                catch (Exception)
                                {
                                    // A failed request or an empty sequence value ends the whole
                                    // Save with a message. dt_Disp rows added in earlier passes of
                                    // this loop stay in dt_Disp as Added.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                if (string.IsNullOrEmpty(maxid))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                // The new relation row takes its use site from the header editor,
                                // and its fee type text and QDR_RELATIONID of "1" are fixed
                                // values.
                                newRow["QDR_ID"] = maxid;
                                newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                                newRow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                                newRow["QDR_FEETYPE"] = "货款手续费(承包区)";
                                newRow["QDR_RELATIONID"] = "1";
                                newRow["QDR_RELATIONNAME"] = item["QDR_RELATIONNAME"];
                                newRow["DISPSITENAME"] = item["QDR_RELATIONSITE"];
                                dt_Disp.Rows.Add(newRow);
                                // The id is written into the copy held by dtqpriceUpt, so the
                                // update that is sent links the quote to the new relation.
                                // dt_usingResult's own row keeps its old value until the reload.
                                item["QDA_QDRID"] = maxid;
                            }
                            else
                            {
                                // A quote that already has a relation only refreshes that
                                // relation's name and site text.
                                DataRow[] drs = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                                if (drs != null && drs.Length > 0)
                                {
                                    drs[0]["QDR_RELATIONNAME"] = item["QDR_RELATIONNAME"];
                                    drs[0]["DISPSITENAME"] = item["QDR_RELATIONSITE"];
                                }
                            }
                        }
                    }
                    
                    // The relation of each deleted quote is marked Deleted. If that relation row
                    // was Added, Delete removes it from dt_Disp entirely, so no delete is sent for
                    // it.
                    if (Utility.GetRowCount(dtDelete) > 0)
                    {
                        foreach (DataRow item in dtDelete.Rows)
                        {
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                drs[0].Delete();
                            }
                        }
                    }
                    // Each Added relation row produces site rows. A site text containing 全部
                    // produces one site row with that literal as both QDA_SITEID and QDA_SITE. Any
                    // other text is passed to TurnDataTable, and each returned row produces one
                    // site row from its DESTINATION_NAME.
                    DataTable dtchange = dt_Disp.GetChanges(DataRowState.Added);
                    //dt放新增行生成新增付款明细表的数据
                    if (Utility.GetRowCount(dtchange) > 0)
                    {
                        foreach (DataRow item in dtchange.Rows)
                        {
                            if (item["DISPSITENAME"].ToString().Contains("全部"))
                            {
                                //配置区域全部新增Add_disArea表
                                DataRow dr = dtdispSiteAdd.NewRow();
                                dr["QDA_QDRID"] = item["QDR_ID"];
                                dr["QDA_SITEID"] = "全部";
                                dr["QDA_SITE"] = "全部";
                                dr["QDA_QEID"] = "1";
                                dtdispSiteAdd.Rows.Add(dr);
                            }
                            else
                            {
                                DataTable dt = TurnDataTable(item["DISPSITENAME"].ToString());
                                //配置区域新增Add_disArea表
                                if (Utility.GetRowCount(dt) > 0)
                                {
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        DataRow dr = dtdispSiteAdd.NewRow();
                                        dr["QDA_QDRID"] = item["QDR_ID"];
                                        dr["QDA_SITE"] = row["DESTINATION_NAME"].ToString();
                                        dr["QDA_QEID"] = "1";
                                        dtdispSiteAdd.Rows.Add(dr);
                                    }
                                }
                            }
                            //新增返回表
                            dtupdateAdd.ImportRow(item);
                        }
                    }

                    //dt_ks放修改行生成修改付款明细的数据
                    DataTable dt_ks = dt_Disp.GetChanges(DataRowState.Modified);
                    // Modified relation rows follow the same site rules but fill the update
                    // tables.
                    if (Utility.GetRowCount(dt_ks) > 0)
                    {
                        foreach (DataRow item in dt_ks.Rows)
                        {
                            if (item["DISPSITENAME"].ToString().Contains("全部"))
                            {
                                //配置区域全部 修改Add_disArea
                                DataRow dr = dtdispSiteUpt.NewRow();
                                dr["QDA_QDRID"] = item["QDR_ID"];
                                dr["QDA_SITEID"] = "全部";
                                dr["QDA_SITE"] = "全部";
                                dr["QDA_QEID"] = "1";
                                dtdispSiteUpt.Rows.Add(dr);
                            }
                            else
                            {
                                //配置区域 修改Add_disArea
                                DataTable dt = TurnDataTable(item["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(dt) > 0)
                                {
                                    foreach (DataRow dr1 in dt.Rows)
                                    {
                                        DataRow dr = dtdispSiteUpt.NewRow();
                                        dr["QDA_QDRID"] = item["QDR_ID"];
                                        dr["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                        dr["QDA_QEID"] = "1";
                                        dtdispSiteUpt.Rows.Add(dr);
                                    }
                                }
                            }
                            //修改返回表
                            dtupdateUpt.ImportRow(item);
                        }
                    }
                    //删除行放删除付款明细的数据
                    dt_ks = dt_Disp.GetChanges(DataRowState.Deleted);
                    // A Deleted row throws when its current values are read, so QDR_ID,
                    // QDR_USESITE and QDR_FEETYPE are read through DataRowVersion.Original.
                    if (Utility.GetRowCount(dt_ks) > 0)
                    {
                        foreach (DataRow item in dt_ks.Rows)
                        {
                            //删除返回表
                            DataRow dr = dtdispSiteDel.NewRow();
                            dr["QDA_QDRID"] = item["QDR_ID", DataRowVersion.Original];
                            dtdispSiteDel.Rows.Add(dr);
                            DataRow dr1 = dtupdateDelate.NewRow();
                            dr1["QDR_ID"] = item["QDR_ID", DataRowVersion.Original];
                            dr1["QDR_USESITE"] = item["QDR_USESITE", DataRowVersion.Original];//使用网点 
                            dr1["QDR_FEETYPE"] = item["QDR_FEETYPE", DataRowVersion.Original];//费用类型
                            dtupdateDelate.Rows.Add(dr1);
                        }
                    }

                    // These three tables have no columns or rows; they are still named and added,
                    // so the DataSet carries them as empty tables.
                    DataTable _dtAreaAdd = new DataTable();
                    DataTable _dtDisAreaAdd = new DataTable();
                    DataTable _dtDisAreaCopy = new DataTable();

                    DataSet ds_1 = new DataSet();

                    dtdispSiteAdd.TableName = "T_FINANCE_DISAREA_ADD";
                    dtupdateAdd.TableName   = "T_FINANCE_DISPRELATION_ADD";
                    dtdispSiteUpt.TableName = "T_FINANCE_DISAREA_UPT";
                    dtupdateUpt.TableName   = "T_FINANCE_DISPRELATION_UPT";
                    dtdispSiteDel.TableName = "T_FINANCE_DISAREA_DEL";
                    dtupdateDelate.TableName = "T_FINANCE_DISPRELATION_DEL";
                    _dtAreaAdd.TableName    = "T_FINANCE_DISAREA_ZJ";
                    _dtDisAreaAdd.TableName = "T_FINANCE_DISPRELATION_ZJ";
                    _dtDisAreaCopy.TableName = "T_FINANCE_DISPRELATION_COPY";

                    ds.Tables.Add(dtdispSiteAdd);
                    ds.Tables.Add(dtupdateAdd);
                    ds.Tables.Add(dtdispSiteUpt);
                    ds.Tables.Add(dtupdateUpt);
                    ds.Tables.Add(dtdispSiteDel);
                    ds.Tables.Add(dtupdateDelate);
                    ds.Tables.Add(_dtAreaAdd);
                    ds.Tables.Add(_dtDisAreaAdd);
                    ds.Tables.Add(_dtDisAreaCopy);

                    // Commits the pending formula grid edit before dt_Formulas.GetChanges takes
                    // its snapshot.
                    gv_Formulas.UpdateCurrentRow();
                    DataTable dt_FormulasAdd = dt_Formulas.Clone();
                    DataTable dt_FormulasUpt = dt_Formulas.Clone();
                    DataTable dt_FormulasChg = dt_Formulas.GetChanges();
                    if (Utility.GetRowCount(dt_FormulasChg) > 0)
                    {
                        // Formulas are validated only when some formula row changed. A failure
                        // returns without a message here, and nothing is sent.
                        if (!ValidData())
                        {
                            return;
                        }
                        SaveFormulas();
                        foreach (DataRow dr in dt_FormulasChg.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dt_FormulasAdd.ImportRow(dr);
                            }

                            if (dr.RowState == DataRowState.Modified)
                            {
                                dt_FormulasUpt.ImportRow(dr);
                            }
                        }
                    }
                    //删除返回表
                    DataTable dt_FormulasDel = dt_Formulas.Clone();

                    // dt_FormulasDel is an empty clone; it and the add and update tables are named
                    // and added like the others.
                    dt_FormulasAdd.TableName = "T_FINANCE_FORMULAS_ADD";                    
                    dt_FormulasUpt.TableName = "T_FINANCE_FORMULAS_UPT";             
                    dt_FormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                    ds.Tables.Add(dt_FormulasAdd);
                    ds.Tables.Add(dt_FormulasUpt);
                    ds.Tables.Add(dt_FormulasDel);
                    // The whole DataSet goes out in one request, and only Utility.IsTranOK decides
                    // whether the user sees success or failure.
                    string sendStr = JsonConvertHelper.MassDataSetConvertJson(ds);
                    DataSet s = HttpHelper.TransData(ServerName.CONTRACT, MethodName.saveQpriceAndDisareaAndDisprelation, sendStr);
                    if (Utility.IsTranOK(s))
                    {
                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // On success, flag is reset and dt_Del is emptied so the same deletes are
                        // not sent again. Serach then reloads the selected tab from the server,
                        // and GetDisArea runs after it.
                        flag = 0;
                        dt_Del.Clear();
                        Serach();
                        GetDisArea();
                    }
                    else
                    {
                        // On failure, every local change and dt_Del are kept, so the user can save
                        // again or undo with Revocation.
                        XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Istool = false;
                        return;
                    }
                }
                else
                {
                    // Reached when no quote, delete, relation or formula change exists, so no
                    // request is made.
                    XtraMessageBox.Show("详细：没有数据改动，不需要保存", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Istool = false;
                    return;
                }
                //非录入状态焦点控件 禁止 
                IsReadOnly();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds the site-row schema used for the add, update and delete site tables. Columns.Add
        /// with only a name creates string columns, so every value is stored as text.
        /// </summary>
        public DataTable CreateDispSite()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("QDA_ID");
            dt.Columns.Add("QDA_QEID");
            dt.Columns.Add("QDA_SITEID");
            dt.Columns.Add("QDA_SITECODE");
            dt.Columns.Add("QDA_SITE");
            dt.Columns.Add("QDA_DISCENTERID");
            dt.Columns.Add("QDA_DISCENTERCODE");
            dt.Columns.Add("QDA_DISCENTER");
            dt.Columns.Add("QDA_AREA");
            dt.Columns.Add("QDA_QDRID");
            return dt;
        }
        #endregion

        #region Search
        /// <summary>
        /// Search
        /// </summary>
        public override void Serach()
        {
            // Rebinds only the selected tab, moves to its first row and calls ShowDetail directly
            // while the focus handlers are detached.
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
          
             gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged; 
            TabName = tabInfo.SelectedTabPage.Name;
            // A tab page Name that matches neither case loads nothing, but the handlers are still
            // attached again below.
            switch (TabName)
            {
                case "使用中报价":
                    BindUsingQprice();
                    gv_UsingQprice.MoveFirst();
                    ShowDetail(); 
              

                    break;
                case "已过时报价":
                     
                    BindOverDueQprice();
                    gv_OverDueQprice.MoveFirst();
                    ShowDetail();  

                    break;

              
            }
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
       
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged; 
        }

        #region 使用中
        /// <summary>
        /// 使用中
        /// </summary>
        public void BindUsingQprice()
        {
            // Loads the quotes for the current user's owning site and the fixed fee type. This
            // query sends QRY_TYPE "1", while the expired-quote query sends "2" and also the
            // current time.
            try
            {
                Dictionary<string, string> DicCon = new Dictionary<string, string>();
                DicCon.Add("QRY_TYPE", "1");
                DicCon.Add("UPDATESTATUS", "1");
                DicCon.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                DicCon.Add("QE_FEETYPE", "货款手续费(承包区)");
                string sendStr = JsonConvertHelper.DicToTableJson(DicCon, "T_FINANCE_QPRICE_QRY");
                DataSet s = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryT_FINANCE_QPRICE, sendStr);
                if (Utility.IsTranOK(s) && Utility.GetRowCount(s) > 0)
                {
                    // The grid's table is replaced by the server's table. Four client-side columns
                    // are then added to it, since they are not in the query result.
                    dt_usingResult = s.Tables[0];
                    //显示对应公司信息  
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    // AcceptChanges marks every loaded row Unchanged, so GetChanges in Save only
                    // reports the user's edits.
                    dt_usingResult.AcceptChanges();
                    // dt_Del is created once, from the first load that returns rows, and keeps
                    // that schema for later ImportRow calls.
                    if (dt_Del == null || dt_Del.Columns.Count <= 0)
                    {
                        dt_Del = dt_usingResult.Clone();
                    }
                    gc_UsingQprice.DataSource = dt_usingResult;
                }
                else
                {
                    // An empty or failed result clears the existing table and rebinds it. Clear
                    // leaves no Deleted rows behind, so it causes no deletes on the next save.
                    dt_usingResult.Clear();
                    gc_UsingQprice.DataSource = dt_usingResult;
                } 
            }
            catch (Exception ex)
            {
                // If an exception occurs, it is shown and the bound table is left as it was.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 已过时
        /// <summary>
        /// 已过时
        /// </summary>
        public void BindOverDueQprice()
        {
            try
            {
                Dictionary<string, string> DicCon = new Dictionary<string, string>();
                // Same as BindUsingQprice except for QRY_TYPE "2" and QE_ENDDATE, which is the
                // local time now in a 24-hour yyyy-MM-dd HH:mm:ss format.
                DicCon.Add("QRY_TYPE", "2");
                DicCon.Add("UPDATESTATUS", "1");
                DicCon.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                DicCon.Add("QE_FEETYPE", "货款手续费(承包区)");
                DicCon.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                string sendStr = JsonConvertHelper.DicToTableJson(DicCon, "T_FINANCE_QPRICE_QRY");
                DataSet s = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryT_FINANCE_QPRICE, sendStr);
                if (Utility.IsTranOK(s) && Utility.GetRowCount(s) > 0)
                {
                    // Replaces dt_overResult, adds the same four client-side columns and accepts
                    // the rows, as the in-use load does.
                    dt_overResult = s.Tables[0];
                    //显示对应公司信息  
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    dt_overResult.AcceptChanges();
                    if (dt_Del == null || dt_Del.Columns.Count <= 0)
                    {
                        dt_Del = dt_overResult.Clone();
                    }
                    gc_OverDueQprice.DataSource = dt_overResult;
                }
                else
                {
                    dt_overResult.Clear();
                    gc_OverDueQprice.DataSource = dt_overResult;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion

        #region 选择tab


        /// <summary>
        /// On each tab change, the new tab is reloaded and pending dt_Disp edits are discarded. The
        /// quote table of the tab just left keeps its unsaved changes, and Save still collects
        /// them.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            #region
            Serach();
            ShowDetail();
            dt_Disp.RejectChanges();
            #endregion
        }
        #endregion

        #region 非录入状态控件禁用
        /// <summary>
        /// 非录入状态控件禁用
        /// </summary>
        public void IsReadOnly()
        {
            // Only direct children of group_Detail are visited, so editors nested in other
            // containers are not changed. The TextEdit test also matches editors that derive from
            // TextEdit.
            foreach (Control ctrl in group_Detail.Controls)
            {
                if (ctrl is TextEdit)
                {
                    TextEdit txt = (TextEdit)ctrl;
                    txt.Properties.ReadOnly = true;
                }
                else if (ctrl is CheckEdit)
                {
                    CheckEdit chk = (CheckEdit)ctrl;
                    chk.Properties.ReadOnly = true;
                }
                else if (ctrl is LookUpEdit)
                {
                    LookUpEdit lkup = (LookUpEdit)ctrl;
                    lkup.Properties.ReadOnly = true;
                }
                else
                {
                    continue;
                }
            }
            // Outside the grid area, the site editor and the add-area button are disabled and both
            // quote grids are made non-editable. Revocation and a successful Save both end here.
            ube_QE_USERSITENAME.Enabled = false;
            btn_AddDisArea.Enabled = false;
            gv_UsingQprice.OptionsBehavior.Editable = false;
            gv_OverDueQprice.OptionsBehavior.Editable = false;
        
        }
        #endregion
    }
}
