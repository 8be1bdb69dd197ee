/*
 * Implements the delete, validate, undo, save and search actions of a fee quotation maintenance
 * form with two quotation grids: the in-use tab is bound to dt_usingResult and the expired tab to
 * dt_overResult. Edits stay local until Save runs. They live in those two tables and in dt_Disp,
 * dt_Formulas and dt_Del, which holds copies of removed rows that already existed on the server.
 * Save splits the changes into add, update and delete tables, derives the matching relation and
 * area rows, packs everything into one DataSet and sends it in a single server call. Each action
 * detaches both grids' FocusedRowChanged handlers while it changes rows and reattaches them
 * afterwards, so focus moves caused by the code do not run the focus logic. After a successful
 * save, Serach reloads the grid of the selected tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{

    public partial class FrmDispFeeMaintenanceCon : BaseFrm
    {     
        #region 方法体  
        /// <summary>
        /// 只有完全恢复到原始状态是，才可以使用列表的排序
        /// </summary>
        private void CloseSort()
        {
            // Counts down because clearing a column's SortOrder takes that column out of
            // SortedColumns. Walking forward would shift the remaining indices and skip every
            // other sorted column.
            for (int i = gv_UsingQprice.SortedColumns.Count - 1; i >= 0; i--)
            {
                gv_UsingQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            for (int i = gv_OverDueQprice.SortedColumns.Count - 1; i >= 0; i--)
            {
                gv_OverDueQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            // Disables header sorting on both grids so the row order stays as loaded. Revocation
            // turns AllowSort back on once the tables are restored.
            gv_UsingQprice.OptionsCustomization.AllowSort = false;
            gv_OverDueQprice.OptionsCustomization.AllowSort = false;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Deleting a row moves grid focus, so the focus handlers are detached first. Every
            // path through this method, including a cancel on either tab, reattaches them before
            // it returns.
            this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            // Tab index 0 is the in-use grid. Any other index is handled as the expired grid,
            // whose branch repeats the same steps.
            if (tabInfo.SelectedTabPageIndex == 0)
            {

                // SelectedRowsCount only guards against an empty selection. The row actually
                // deleted below is the focused one, so one row is removed per call even when
                // several are selected.
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                        // A row loaded from the server is copied into dt_Del, so Save sends it in
                        // T_FINANCE_QPRICE_DEL. A row added in this session was never saved, so
                        // its unsaved relation row in dt_Disp is dropped instead; that row is
                        // matched by QDR_ID equal to the quotation's QDA_QDRID.
                        if (dr.RowState != DataRowState.Added)
                        {
                            dt_Del.ImportRow(dr);
                        }
                        else
                        {
                            DataRow[] list = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (list != null && list.Length > 0)
                            {
                                // Rows.Remove takes the relation row out of dt_Disp completely
                                // instead of marking it Deleted. It therefore never shows up in
                                // dt_Disp.GetChanges when Save builds its delete tables.
                                dt_Disp.Rows.Remove(list[0]);
                            }
                        }
                        // On an Added row, Delete removes it from the table entirely. On a loaded
                        // row it only marks the row Deleted, which keeps it in Rows.Count; Save
                        // accounts for this when it decides whether to validate.
                        dr.Delete();
                        ShowDetail();
                    }
                    else
                    {
                        // The cancel branch clears Istool and must reattach both handlers itself,
                        // because the early return skips the shared reattach at the end of the
                        // method.
                        Istool = false;
                        this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                        this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                        return;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
               
                // Expired-tab version of the same logic. Here a cancelled confirmation falls
                // through to the shared reattach at the end instead of returning early.
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                        // Same split as the in-use tab: server rows are queued in dt_Del, and new
                        // rows lose their dt_Disp relation row at once.
                        if (dr.RowState != DataRowState.Added)
                        {
                            dt_Del.ImportRow(dr);
                        }
                        else
                        {
                            DataRow[] list = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (list != null && list.Length > 0)
                            {
                                dt_Disp.Rows.Remove(list[0]);
                            }
                        }
                        dr.Delete();
                        ShowDetail();
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Shared reattach for every path that did not return early above.
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            //报价名称
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                // Each check stops at the first failure: it shows one message, puts focus on the
                // offending control and returns false. The user therefore sees at most one problem
                // per call.
                DevExpress.XtraEditors.XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            //启用开始时间
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }
            //启用结束时间
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            //启用时间的关系
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                // Reached only after both date texts were found non-empty and parsed. A start
                // equal to the end passes; only a start later than the end is rejected, and focus
                // goes to the end date.
                DevExpress.XtraEditors.XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }

            //使用网点
            if (ube_QE_USERSITENAME.Result == null || ube_QE_USERSITENAME.Result.IsNull("SITE_NAME"))
            {
                // The site picker counts as empty when it has no Result row or that row's
                // SITE_NAME is DBNull. Its displayed text is not checked, yet Save later reads
                // Result["SITE_CODE"] when it builds new relation rows.
                DevExpress.XtraEditors.XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }

            // True means every required header field is filled and the date range is ordered.
            return true;
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Undo returns the rows to their loaded state, so header sorting, switched off by
            // CloseSort, can be allowed again.
            gv_UsingQprice.OptionsCustomization.AllowSort = true;
            gv_OverDueQprice.OptionsCustomization.AllowSort = true;

            // Handlers are detached while the tables are rolled back, because rejecting added rows
            // can move grid focus.
            this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);

            // flag is reset to 0, the same value Save sets after a successful save.
            flag = 0;
            // RejectChanges returns each table to its last accepted state: added rows disappear,
            // rows marked Deleted come back and modified values revert. Quotation, relation, send
            // and formula tables are all rolled back together.
            dt_usingResult.RejectChanges();
            dt_overResult.RejectChanges();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            dt_Formulas.RejectChanges();
            // dt_Del holds imported copies, not tracked changes on the grid tables, so it is
            // emptied rather than rejected. Otherwise a later save would still send those
            // deletions.
            dt_Del.Clear();


            ShowDetail();
            IsReadOnly();
            // TabName is refreshed from the selected page because Serach switches on the same
            // field to choose which grid to bind.
            TabName = tabInfo.SelectedTabPage.Name;

            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            //当保存的时候，第一个页签针对报价，是1的话，就可以修改了
            if (gv_UsingQprice.SelectedRowsCount > 0)
            {
                // A focused in-use row that is still Unchanged is forced to Modified. It is then
                // collected into the update table and sent even when no cell was edited.
                DataRow focused = gv_UsingQprice.GetFocusedDataRow();
                if (focused.RowState == DataRowState.Unchanged)
                {
                    focused.SetModified();
                }
            }

            try
            {
                // Moving focus to another control first closes any open cell editor, so its value
                // reaches the row before UpdateCurrentRow posts it.
                sb_AllDate.Focus();
                this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                // UpdateCurrentRow commits pending row edits in both grids, so GetChanges below
                // sees them.
                this.gv_UsingQprice.UpdateCurrentRow();
                this.gv_OverDueQprice.UpdateCurrentRow();

              
                // Form validation runs only when the selected tab's table has rows, and is skipped
                // when every row in it is marked Deleted. For example, 3 rows with 3 deleted skip
                // ValitDataBox, while 3 rows with 2 deleted run it.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dt_usingResult) > 0)
                    {
                        DataTable dr = dt_usingResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(dr) > 0)
                        {
                            // Rows.Count still includes rows marked Deleted, so subtracting the
                            // deleted count gives the number of rows that remain after the save.
                            if (dt_usingResult.Rows.Count - dr.Rows.Count > 0)
                            {
                                if (!ValitDataBox())
                                {
                                    // A failed check clears Istool and reattaches the handlers
                                    // before returning, because the shared reattach further down
                                    // has not been reached yet.
                                    Istool = false;
                                    this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                                    this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                Istool = false;
                                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                                return;
                            }
                        }
                    }
                }
                // Same validation rule for the expired tab, measured against dt_overResult.
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult) > 0)
                    {
                        DataTable dr = dt_overResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(dr) > 0)
                        {
                            if (dt_overResult.Rows.Count - dr.Rows.Count > 0)
                            {
                                if (!ValitDataBox())
                                {
                                    Istool = false;
                                    this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                                    this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                Istool = false;
                                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                                return;
                            }
                        }
                    }
                }



                // Handlers are reattached here, before any server work, so the later early returns
                // and the catch block do not need to restore them.
                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);

                // GetChanges with no filter returns Added, Modified and Deleted rows. The loops
                // below keep only the Added and Modified ones, because deletions travel through
                // dt_Del.
                DataTable dtAddAll = dt_usingResult.GetChanges();   //获取增加和修改后的所有列
                DataTable dtOver = dt_overResult.GetChanges();   //获取增加和修改后的所有列
                
                
                // Save proceeds if any of five sources has changes: either quotation table,
                // dt_Del, dt_Disp or dt_Formulas. Otherwise the user is told there is nothing to
                // save.
                if (Utility.GetRowCount(dtAddAll) > 0 || Utility.GetRowCount(dtOver) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_Disp.GetChanges()) > 0 || Utility. GetRowCount(dt_Formulas.GetChanges()) > 0)
                {   //获取增加的列      
                    // Changes from both tabs are merged into one add table and one update table,
                    // both with dt_usingResult's schema. Edits on either tab are therefore saved
                    // together, whichever tab is selected.
                    DataTable dtAddNew = dt_usingResult.Clone();    
                    DataTable dtAddUpdate = dt_usingResult.Clone(); 
                    //获取修改的列
                    if (Utility.GetRowCount(dtAddAll) > 0)
                    {

                        foreach (DataRow dr in dtAddAll.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dtAddNew.ImportRow(dr);
                            }
                            if (dr.RowState == DataRowState.Modified)
                            {
                                dtAddUpdate.ImportRow(dr);
                            }
                        }
                    }

                    if (Utility.GetRowCount(dtOver) > 0)
                    {

                        foreach (DataRow dr in dtOver.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dtAddNew.ImportRow(dr);
                            }
                            if (dr.RowState == DataRowState.Modified)
                            {
                                dtAddUpdate.ImportRow(dr);
                            }
                        }
                    }

                  

                    // A copy of dt_Del is added to dsSave because a DataTable can belong to only
                    // one DataSet. dt_Del itself stays in place until a successful save clears it.
                    DataTable dt_Del_BL = dt_Del.Copy();

                    DataSet dsSave = new DataSet();
                    dtAddNew.TableName = "T_FINANCE_QPRICE_ADD";  //要增加的table
                    dtAddUpdate.TableName = "T_FINANCE_QPRICE_UPT";    //要修改的table
                    dt_Del_BL.TableName = "T_FINANCE_QPRICE_DEL";      //要删除的table
                    dsSave.Tables.Add(dtAddNew);
                    dsSave.Tables.Add(dtAddUpdate);
                    dsSave.Tables.Add(dt_Del_BL);
                    // Relation tables (dt_Disp schema) are paired with area tables from
                    // CreateDispSite: one pair for adds, one for updates and one for deletes.
                    DataTable dt_Add_Disp = dt_Disp.Clone();
                    DataTable dt_COPY_Disp = this.CreateDispSite();
                    DataTable dt_Update_Disp = dt_Disp.Clone();
                    DataTable dt_COPY_Disp1 = this.CreateDispSite();
                    DataTable dt_Del_Disp = dt_Disp.Clone();
                    DataTable dt_COPY_Disp2 = this.CreateDispSite();
                    // Each new quotation pushes its relation name and site text onto the linked
                    // dt_Disp row. It then asks the server for the send-area count of its
                    // QSA_QSRID to derive QE_SITECENTERCODE.
                    if (Utility.GetRowCount(dtAddNew) > 0)
                    {
                        //T_FINANCE_DISPRELATION添加数据
                        foreach (DataRow dr in dtAddNew.Rows)
                        {
                            //网点下拉框改变后
                            DataRow[] list = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (list != null && list.Length > 0)
                            {
                                list[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                list[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }
                            Dictionary<string, string> qdic = new Dictionary<string, string>();
                            qdic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string qrytabsequenceJson = JsonConvertHelper.DicToTableJson(qdic, "T_FINANCE_SENDAREA_QRY");
                            DataSet qrydataset = HttpHelper.TransData(ServerName.BASE, MethodName.qrySENDAREA_COUNT, qrytabsequenceJson);
                            if (Utility.IsTranOK(qrydataset))
                            {
                                if (Utility.GetRowCount(qrydataset.Tables[0]) > 0)
                                {
                                    // The code is derived from the count and the site text. A
                                    // count above 0 gives 3 if QDR_RELATIONSITE contains 全部,
                                    // otherwise 2. A count of 0 with 全部 gives 1, and a count of 0
                                    // without it leaves the field unchanged. If the query fails or
                                    // returns no row, the field is also left unchanged.
                                    if (int.Parse(qrydataset.Tables[0].Rows[0]["COUNT"].ToString()) > 0)   //存在
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (Utility.GetRowCount(dtAddUpdate) > 0)
                    {
                        //T_FINANCE_DISPRELATION修改
                        foreach (DataRow dr in dtAddUpdate.Rows)
                        {
                            // An updated quotation whose QDA_QDRID is empty or "0" has no relation
                            // row yet. A new one is created with an ID from the server sequence
                            // and linked back to the quotation.
                            if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                            {
                                DataRow dr1 = dt_Disp.NewRow();    //创建新行
                                string strMaxID_FWDisCenter = string.Empty;
                                try
                                {
                                    //表名
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                    dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                    string tabsequenceJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                    // The next value of SEQUENCE_DISPRELATION is fetched from the
                                    // server. It becomes both the new row's QDR_ID and the
                                    // quotation's QDA_QDRID.
                                    DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_SEQUENCE, tabsequenceJson);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        strMaxID_FWDisCenter = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                    }
                                }
                                catch (Exception)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // A failed or empty ID lookup aborts the whole save before the
                                    // save call is made. Any local edits already made in this pass
                                    // are left on the tables.
                                    return;
                                }
                                if (string.IsNullOrEmpty(strMaxID_FWDisCenter))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                dr1["QDR_ID"] = strMaxID_FWDisCenter;
                                dr1["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                                dr1["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                                dr1["QDR_FEETYPE"] = FeeType;
                                dr1["QDR_RELATIONID"] = "1";
                                dr1["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                dr1["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                                // Adding the row to dt_Disp gives it the Added state. The
                                // dtDisp_AddNew pass below then expands it into area rows and
                                // sends it in T_FINANCE_DISPRELATION_ADD.
                                dt_Disp.Rows.Add(dr1);
                                // Writing the new ID back into the update row sends the link to
                                // the server together with the quotation.
                                dr["QDA_QDRID"] = strMaxID_FWDisCenter;
                                Dictionary<string, string> qdic = new Dictionary<string, string>();
                                qdic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                                string qrytabsequenceJson = JsonConvertHelper.DicToTableJson(qdic, "T_FINANCE_SENDAREA_QRY");
                                DataSet qrydataset = HttpHelper.TransData(ServerName.BASE, MethodName.qrySENDAREA_COUNT, qrytabsequenceJson);
                                if (Utility.IsTranOK(qrydataset))
                                {
                                    if (Utility.GetRowCount(qrydataset.Tables[0]) > 0)
                                    {
                                        // Same QE_SITECENTERCODE rule as for new quotations: 3 or
                                        // 2 when send areas exist, 1 when none exist and the text
                                        // contains 全部.
                                        if (int.Parse(qrydataset.Tables[0].Rows[0]["COUNT"].ToString()) > 0)   //存在
                                        {
                                            if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                            {
                                                dr["QE_SITECENTERCODE"] = 3;
                                            }
                                            else
                                            {
                                                dr["QE_SITECENTERCODE"] = 2;
                                            }
                                        }
                                        else
                                        {
                                            if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                            {
                                                dr["QE_SITECENTERCODE"] = 1;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //网点下拉框改变后
                                DataRow[] list = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                                // An existing relation row takes over the quotation's edited
                                // relation name and site text. Assigning these values marks the
                                // row Modified, so the update pass below picks it up.
                                if (list != null && list.Length > 0)
                                {
                                    list[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                    list[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                                }
                                Dictionary<string, string> qdic = new Dictionary<string, string>();
                                qdic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                                string qrytabsequenceJson = JsonConvertHelper.DicToTableJson(qdic, "T_FINANCE_SENDAREA_QRY");
                                DataSet qrydataset = HttpHelper.TransData(ServerName.BASE, MethodName.qrySENDAREA_COUNT, qrytabsequenceJson);
                                if (Utility.IsTranOK(qrydataset))
                                {
                                    if (Utility.GetRowCount(qrydataset.Tables[0]) > 0)
                                    {
                                        // Same count-and-text rule sets QE_SITECENTERCODE for
                                        // quotations that already have a relation row.
                                        if (int.Parse(qrydataset.Tables[0].Rows[0]["COUNT"].ToString()) > 0)   //存在
                                        {
                                            if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                            {
                                                dr["QE_SITECENTERCODE"] = 3;
                                            }
                                            else
                                            {
                                                dr["QE_SITECENTERCODE"] = 2;
                                            }
                                        }
                                        else
                                        {
                                            if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                            {
                                                dr["QE_SITECENTERCODE"] = 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //删除的来源费用
                    if (Utility.GetRowCount(dt_Del_BL) > 0)
                    {
                        // Each quotation queued for deletion marks its linked dt_Disp row Deleted.
                        // New quotations never reach here, because Delete already removed their
                        // relation rows outright.
                        foreach (DataRow dr in dt_Del_BL.Rows)
                        {
                            DataRow[] list = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (list != null && list.Length > 0)
                            {
                                list[0].Delete();
                            }
                        }
                    }
                    //新增
                    DataTable dtDisp_AddNew = dt_Disp.GetChanges(DataRowState.Added);
                    // Relation rows added in this save are expanded into area rows. Text
                    // containing 全部 yields one row with QDA_SITEID "0" and QDA_SITE 全部. Otherwise
                    // TurnDataTable turns the text into a table, and each EMPLOYEE_NAME in it
                    // becomes one area row.
                    if (Utility.GetRowCount(dtDisp_AddNew) > 0)
                    {
                        foreach (DataRow dr in dtDisp_AddNew.Rows)
                        {
                            if (dr["DISPSITENAME"].ToString().Contains("全部"))
                            {
                                // Every area row points back to its relation through QDA_QDRID =
                                // QDR_ID and carries the fixed QDA_QEID "1".
                                DataRow CopyRow = dt_COPY_Disp.NewRow();
                                CopyRow["QDA_QDRID"] = dr["QDR_ID"];
                                CopyRow["QDA_SITEID"] = "0";
                                CopyRow["QDA_SITE"] = "全部";
                                CopyRow["QDA_QEID"] = "1";
                                dt_COPY_Disp.Rows.Add(CopyRow);
                            }
                            else
                            {
                                DataTable dtdispsitename = TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(dtdispsitename) > 0)
                                {
                                    foreach (DataRow drsite in dtdispsitename.Rows)
                                    {
                                        DataRow CopyRow = dt_COPY_Disp.NewRow();
                                        CopyRow["QDA_QDRID"] = dr["QDR_ID"];
                                        CopyRow["QDA_SITE"] = drsite["EMPLOYEE_NAME"].ToString();
                                        CopyRow["QDA_QEID"] = "1";
                                        dt_COPY_Disp.Rows.Add(CopyRow);
                                    }
                                }
                            }
                            dt_Add_Disp.ImportRow(dr);
                        }
                    }
                    //修改
                    DataTable dtDisp_Update = dt_Disp.GetChanges(DataRowState.Modified);
                    // Modified relation rows go through the same expansion into the update area
                    // table. Each changed relation is therefore sent with area rows rebuilt from
                    // its current site text.
                    if (Utility.GetRowCount(dtDisp_Update) > 0)
                    {
                        foreach (DataRow dr in dtDisp_Update.Rows)
                        {
                            if (dr["DISPSITENAME"].ToString().Contains("全部"))
                            {
                                DataRow CopyRow = dt_COPY_Disp1.NewRow();
                                CopyRow["QDA_QDRID"] = dr["QDR_ID"];
                                CopyRow["QDA_SITEID"] = "0";
                                CopyRow["QDA_SITE"] = "全部";
                                CopyRow["QDA_QEID"] = "1";
                                dt_COPY_Disp1.Rows.Add(CopyRow);
                            }
                            else
                            {
                                DataTable dtdispsitename = TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(dtdispsitename) > 0)
                                {
                                    foreach (DataRow drsite in dtdispsitename.Rows)
                                    {
                                        DataRow CopyRow = dt_COPY_Disp1.NewRow();
                                        CopyRow["QDA_QDRID"] = dr["QDR_ID"];
                                        CopyRow["QDA_SITE"] = drsite["EMPLOYEE_NAME"].ToString();
                                        CopyRow["QDA_QEID"] = "1";
                                        dt_COPY_Disp1.Rows.Add(CopyRow);
                                    }
                                }
                            }
                            dt_Update_Disp.ImportRow(dr);
                        }
                    }
                    //删除
                    DataTable dtDisp_Del = dt_Disp.GetChanges(DataRowState.Deleted);
                    // Deleted rows expose only their Original version, so the ID, using site and
                    // fee type are read through DataRowVersion.Original. Reading the current
                    // version of a deleted row throws.
                    if (Utility.GetRowCount(dtDisp_Del) > 0)
                    {
                        foreach (DataRow dr in dtDisp_Del.Rows)
                        {
                            DataRow CopyRow2 = dt_COPY_Disp2.NewRow();
                            DataRow CopyRow3 = dt_Del_Disp.NewRow();
                            // A delete area row carries only QDA_QDRID, which identifies the area
                            // rows of the deleted relation.
                            CopyRow2["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                            CopyRow3["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                            CopyRow3["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                            CopyRow3["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                            dt_COPY_Disp2.Rows.Add(CopyRow2);
                            dt_Del_Disp.Rows.Add(CopyRow3);
                        }
                    }

                    // These three tables have no columns or rows but are still added under their
                    // fixed names, so the payload carries every table name the save call is given.
                    DataTable dt_Zj = new DataTable();
                    DataTable dt_COPY_Zj = new DataTable();
                    DataTable dt_Del_Copy = new DataTable();
                    DataSet dsSave_Disp = new DataSet();
                    dt_COPY_Disp.TableName = "T_FINANCE_DISAREA_ADD"; //要增加的table
                    dt_Add_Disp.TableName = "T_FINANCE_DISPRELATION_ADD"; //要增加的table
                    dt_COPY_Disp1.TableName = "T_FINANCE_DISAREA_UPT"; //要修改的table
                    dt_Update_Disp.TableName = "T_FINANCE_DISPRELATION_UPT"; //要修改的table
                    dt_COPY_Disp2.TableName = "T_FINANCE_DISAREA_DEL"; //要删除的table
                    dt_Del_Disp.TableName = "T_FINANCE_DISPRELATION_DEL"; //要删除的table
                    dt_COPY_Zj.TableName = "T_FINANCE_DISAREA_ZJ"; //要修改的table
                    dt_Zj.TableName = "T_FINANCE_DISPRELATION_ZJ"; //要修改的table
                    dt_Del_Copy.TableName = "T_FINANCE_DISPRELATION_COPY";
                    dsSave.Tables.Add(dt_COPY_Disp);
                    dsSave.Tables.Add(dt_Add_Disp);
                    dsSave.Tables.Add(dt_COPY_Disp1);
                    dsSave.Tables.Add(dt_Update_Disp);
                    dsSave.Tables.Add(dt_COPY_Disp2);
                    dsSave.Tables.Add(dt_Del_Disp);
                    dsSave.Tables.Add(dt_COPY_Zj);
                    dsSave.Tables.Add(dt_Zj);
                    dsSave.Tables.Add(dt_Del_Copy);




                    // Commits the formulas grid's pending edit before the formula changes are
                    // collected.
                    gv_Formulas.UpdateCurrentRow();
                    //增加
                    DataTable dt_Formulas_add = dt_Formulas.Clone();
                    //修改
                    DataTable dt_Formulas_uptate = dt_Formulas.Clone();
                    DataTable dtChange = dt_Formulas.GetChanges(); //获取增加和修改后的所有列
                    if (Utility.GetRowCount(dtChange) > 0)
                    {
                        // A failed ValidData stops the save before anything is sent. The focus
                        // handlers were already reattached above, so no cleanup is needed here.
                        if (!ValidData())
                        {
                            return;
                        }
                        this.SaveFormulas();
                        foreach (DataRow dr in dtChange.Rows)
                        {
                            // Formula rows are split into add and update tables by RowState. Rows
                            // marked Deleted are not collected.
                            if (dr.RowState == DataRowState.Added)   //增加
                            {
                                dt_Formulas_add.ImportRow(dr);
                            }
                            if (dr.RowState == DataRowState.Modified)   //修改
                            {
                                dt_Formulas_uptate.ImportRow(dr);
                            }
                        }

                    }
                    // The formulas delete table is sent with its schema only and never holds rows.
                    DataTable dt_Formulas_del = dt_Formulas.Clone();
                    dt_Formulas_add.TableName = "T_FINANCE_FORMULAS_ADD";  //要增加的table
                    dt_Formulas_uptate.TableName = "T_FINANCE_FORMULAS_UPT";  //要修改的table  
                    dt_Formulas_del.TableName = "T_FINANCE_FORMULAS_DEL";  //要删除的table
                    dsSave.Tables.Add(dt_Formulas_add);
                    dsSave.Tables.Add(dt_Formulas_uptate);
                    dsSave.Tables.Add(dt_Formulas_del);


                    // Quotation, relation, area and formula tables are serialized together and
                    // sent in one request to the combined save method.
                    string json_Dispareaprice = JsonConvertHelper.MassDataSetConvertJson(dsSave);


                    DataSet dsResult2 = HttpHelper.TransData(ServerName.BASE, MethodName.saveQpriceAndDisareaAndDisprelation, json_Dispareaprice);
                    // On success, flag and dt_Del are reset and Serach re-binds the selected tab's
                    // grid from the server. This replaces the edited rows and their change
                    // tracking.
                    if (Utility.IsTranOK(dsResult2))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        flag = 0;
                        dt_Del.Clear();

                        Serach();
                        GetDisArea();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // On failure the local tables keep all their changes, so the user can
                        // retry the save or discard the edits through Revocation.
                        Istool = false;
                        return;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("详细：没有数据改动，不需要保存", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Istool = false;
                    return;
                }

                // IsReadOnly is reached only after a successful save. Every other path returns
                // earlier or ends in the catch block.
                IsReadOnly();
            }
            catch (Exception ex)
            {
                // Exceptions from any step, such as a date or count that fails to parse or a
                // failed server request, end here with their message shown.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 创建派送网点表结构
        /// </summary>
        /// <returns></returns>
        public DataTable CreateDispSite()
        {
            // Builds the area-row schema used for the add, update and delete area tables.
            // Columns.Add(name) creates string columns, so the IDs and site names assigned to them
            // are stored as text.
            DataTable dtCreate = new DataTable();
            dtCreate.Columns.Add("QDA_ID");
            dtCreate.Columns.Add("QDA_QEID");
            dtCreate.Columns.Add("QDA_SITEID");
            dtCreate.Columns.Add("QDA_SITECODE");
            dtCreate.Columns.Add("QDA_SITE");
            dtCreate.Columns.Add("QDA_DISCENTERID");
            dtCreate.Columns.Add("QDA_DISCENTERCODE");
            dtCreate.Columns.Add("QDA_DISCENTER");
            dtCreate.Columns.Add("QDA_AREA");
            // QDA_QDRID holds the QDR_ID of the relation row that owns the area row.
            dtCreate.Columns.Add("QDA_QDRID");
            return dtCreate;
        }

        /// <summary>
        /// 查询  
        /// </summary>
        public override void Serach()
        {
            // Rebinding replaces the grid's data source and moves focus, so the handlers stay
            // detached until both are done.
            this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            TabName = tabInfo.SelectedTabPage.Name;
            // Only the selected tab's grid is reloaded. A TabName that matches neither page name
            // reloads nothing.
            switch (TabName)
            {
                case "使用中报价": BindUsingQprice();
                    // MoveFirst changes focus while the handlers are detached, so ShowDetail is
                    // called directly instead of through the focus event.
                    gv_UsingQprice.MoveFirst();
                    ShowDetail();
                    break;
                case "已过时报价": BindOverDueQprice();
                    gv_OverDueQprice.MoveFirst();
                    ShowDetail();
                    break;
            }
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
        }

        /// <summary>
        /// 使用中报价数据绑定
        /// </summary> 
        public void BindUsingQprice()
        {
            //查询参数：QRY_TYPE(查询类型)--1:使用中、2过期、3：修改,UPDATESTATUS：状态
            try
            {
                // Besides the in-use query type and status, results are limited to the current
                // user's OWNER_SITE and the form's FeeType.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("QRY_TYPE", "1");
                dic.Add("UPDATESTATUS", "1");
                dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("QE_FEETYPE", FeeType);
                string tabsequenceJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_QPRICE, tabsequenceJson);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    // The server table replaces dt_usingResult. The four extra columns exist only
                    // on the client, and AcceptChanges marks the loaded rows Unchanged so that
                    // only later edits count as changes for Save.
                    dt_usingResult = ds.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    this.dt_usingResult.AcceptChanges();
                    // dt_Del takes its schema from the first successful load and keeps it on later
                    // loads. Rows imported by Delete therefore match that first schema.
                    if (this.dt_Del == null || this.dt_Del.Columns.Count <= 0)
                    {
                        this.dt_Del = dt_usingResult.Clone();
                    }

                    this.gc_UsingQprice.DataSource = dt_usingResult;
                }
                else
                {

                    // With a failed or empty query, the previous table is kept with its rows
                    // cleared and rebound. The grid shows no rows but keeps its columns.
                    dt_usingResult.Clear();
                    this.gc_UsingQprice.DataSource = dt_usingResult;
                }
            }

            catch (Exception ex)
            {
                // Query errors are shown as a message, and the grid keeps whatever it was bound to
                // before.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
