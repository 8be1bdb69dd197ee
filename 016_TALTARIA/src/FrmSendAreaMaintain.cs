/*
 * Maintains send-relation rows (QSR_ fields) for one fee type and the current user's owner site,
 * each holding a semicolon-separated list of send-site names. BindGrid fills dt_sendArea from the
 * finance server and binds it to the grid through curDataSource1. Focusing a row calls LoadDetail,
 * which fetches that relation's QSA_ site rows once and joins their names into SENDSITENAME. Site
 * names in the memo are resolved against dt_siteAll, which the Load handler reads from the local
 * SQLite TAB_SITE table, so Load must run before any site lookup. Save splits the changed rows by
 * state, expands them into per-site rows shaped like dtSendStruck, and posts all eight tables in
 * one call before rebinding.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmSendAreaMaintain : BaseFrm
    {
        /// <summary>
        /// Local SQLite access; only used at Load to read the full site list.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Fee type passed by the caller; it filters the server query in BindGrid and is stamped
        /// onto every new row in btn_Add_Click.
        /// </summary>
        string strFeeType = string.Empty;
        /// <summary>
        /// Optional relation ID from the caller; when set, Load focuses and selects the matching
        /// row.
        /// </summary>
        string strID = string.Empty;
        /// <summary>
        /// Every known site (SITE_NAME, SITE_CODE), used to turn typed names into codes and to
        /// validate them.
        /// </summary>
        DataTable dt_siteAll = new DataTable();
        /// <summary>
        /// Grid data: one row per send relation, plus the client-side SENDSITENAME and ISLOAD
        /// columns.
        /// </summary>
        DataTable dt_sendArea = new DataTable();
        /// <summary>
        /// Schema template for send-site rows; Save clones it, so it must hold QSA_QSRID, QSA_SITE,
        /// QSA_SITECODE and QSA_QEID, which CreateDataTable or a server reply supplies.
        /// </summary>
        DataTable dtSendStruck = new DataTable();
        public FrmSendAreaMaintain()
        {
            InitializeComponent();
        }
      
        /// <summary>
        /// Chains to the parameterless constructor so the designer controls exist before the two
        /// fields are set.
        /// </summary>
        public FrmSendAreaMaintain(string FeeType,string id)
            : this()
        {
            strFeeType = FeeType;
            strID = id;
        }


        /// <summary>
        /// Loads the site list, binds the grid, then when an ID was passed, fills that row's site
        /// list and moves focus to it.
        /// </summary>
        private void FrmSendAreaMaintain_Load(object sender, EventArgs e)
        {
            string where = string.Empty;
            // An empty where string reads the whole TAB_SITE table.
            dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE", where);
            if (Utility.GetRowCount(dt_siteAll) > 0)//绑定数据源
            {
                // The button edit is configured only when sites exist; its text is set to the
                // user's owner site either way.
                ube_QSR_USESITE.SetButtonEditConfig(dt_siteAll, LocalDataType.TAB_SITE);
            }
            ube_QSR_USESITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;            
            BindGrid();

            #region [根据寄件区域ID来判断对应的寄件区域，使其能高亮显示]
            // Nothing is highlighted when no ID was passed or no loaded row has that QSR_ID.
            if (!string.IsNullOrEmpty(strID))
            {
                DataRow[] drs = dt_sendArea.Select(" QSR_ID='" + strID + "'");
                if (drs != null &&  drs.Length > 0)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QSA_QSRID", drs[0]["QSR_ID"].ToString());
                    dic.Add("UPDATESTATUS", "1");
                    // Same request as LoadDetail: the QSA_ site rows belonging to this relation.
                    string jsonData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                    DataSet dsSendArea = HttpHelper.TransData(ServerName.FINANCESERVER,
                                                           MethodName.qryT_FINANCE_SENDAREA, jsonData);
                    if (Utility.IsTranOK(dsSendArea) && Utility.GetRowCount(dsSendArea) > 0)
                    {
                        // Takes the server's send-site schema as the template used later by Save.
                        dtSendStruck = dsSendArea.Tables[0].Clone();
                        string siteName = string.Empty;

                        DataTable dtSite = dsSendArea.Tables[0];
                        // Joins site names with ';', for example rows A, B and C give "A;B;C".
                        foreach (DataRow dr in dtSite.Rows)
                        {
                            if (!string.IsNullOrWhiteSpace(siteName))
                            {
                                siteName += ";";
                            }
                            siteName += dr["QSA_SITE"].ToString();
                        }
                        drs[0]["SENDSITENAME"] = siteName;
                        // Accepting the change keeps the filled-in SENDSITENAME from marking the
                        // row as Modified for Save; ISLOAD is left unset here, so LoadDetail can
                        // still fetch the row again when it gains focus.
                        drs[0].AcceptChanges();
                    }

                    // The table index is used as the grid row handle, which matches only while the
                    // grid is neither sorted nor filtered.
                    for (int i = 0; i < dt_sendArea.Rows.Count;i++ )
                    {
                        if (strID.Equals(dt_sendArea.Rows[i]["QSR_ID"].ToString()))
                        {
                            gv_SendArea.BestFitColumns();
                            gv_SendArea.FocusedRowHandle = i;
                            gv_SendArea.SelectRow(i);
                            break;
                        }
                    }
                }
            } 
            #endregion
        }

        #region[按钮事件]
        /// <summary>
        /// 寄件网点的新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSite_Click(object sender, EventArgs e)
        {
            try
            {
                // When the memo holds "全部" the tree picker is skipped and the text is kept
                // unchanged.
                string strSite = memo_SendSite.Text;
                if (!strSite.Contains("全部"))
                {
                    // The current names become a preselection for the picker; unknown names and
                    // repeats are dropped, so "A;X;A" with X unknown passes only A.
                    DataTable dtResult = TurnDataTable(strSite);
                    FrmSendSiteTree frm = new FrmSendSiteTree();
                    frm.dt_result = dtResult;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog();
                    // The picker's result replaces the list and is joined back into text; an empty
                    // result gives an empty string.
                    dtResult = frm.dt_result;
                    strSite = DataSiteToString(dtResult);
                }
                // The grid row is found by the relation name in the text box, with quotes doubled
                // for the filter; only the first match is updated, and nothing is updated when
                // there is no match.
                DataRow[] drs = dt_sendArea.Select(" QSR_RELATIONNAME='" + txt_QSR_RELATIONNAME.Text.Trim().Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    drs[0]["SENDSITENAME"] = strSite;
                }
                memo_SendSite.Text = strSite;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 删除寄件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Deletion needs at least one selected grid row and a confirmation; the row is only
            // marked deleted until Save sends it.
            if (gv_SendArea.GetSelectedRows().Length > 0)
            {
                if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel)
             == System.Windows.Forms.DialogResult.OK)
                {
                    curDataSource1.DeleteData();
                }
            }
            else
            {
                XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 寄件网点新增，新增行并获取序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            //1.获取序列号
            Dictionary<string, string> dicSeq = new Dictionary<string, string>();
            dicSeq.Add("TABLE_NAME", "T_FINANCE_SENDRELATION");
            dicSeq.Add("SEQUENCE_NAME", "SEQUENCE_SENDRELATION");
            string jsonData = JsonConvertHelper.DicToTableJson(dicSeq, "TAB_SEQUENCE_QRY");
            DataSet dsSeq = HttpHelper.TransData(ServerName.FINANCESERVER, MethodName.qryTAB_SEQUENCE, jsonData);
            string seqID = string.Empty;
            // When the call succeeds but returns no rows, seqID stays empty and the row is still
            // added with an empty QSR_ID.
            if (Utility.IsTranOK(dsSeq))
            {
                if (Utility.GetRowCount(dsSeq) > 0)
                {
                    seqID = dsSeq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                }
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Dictionary<string, string> dm = new Dictionary<string, string>();
            dm.Add("QSR_ID", seqID);
            dm.Add("QSR_USESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // The Tag of the site button edit names the column, here QSR_USESITE.
            dm.Add(ube_QSR_USESITE.Tag.ToString(), BaseInfoCommon.CurrentUser.OWNER_SITE);
            dm.Add("QSR_FEETYPE", strFeeType);
            dm.Add("QSR_RELATIONID", "1");
            curDataSource1.AddData(dm);
            // Focus goes to the relation-name box so the user can type the new number.
            txt_QSR_RELATIONNAME.Focus();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            #region [数据合法性验证]
            // Only the text box and memo of the focused row are checked; other changed rows are
            // sent without this check.
            if (Utility.GetRowCount(dt_sendArea) > 0)//数据合法性验证
            {
                if (string.IsNullOrWhiteSpace(txt_QSR_RELATIONNAME.Text.Trim()))
                {
                    XtraMessageBox.Show("寄件网点编号不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The site check is skipped for an empty memo or one containing "全部"; otherwise
                // the first unknown name stops the save.
                if (!string.IsNullOrWhiteSpace(memo_SendSite.Text) && !memo_SendSite.Text.Contains("全部") && !ValdateSendSite())
                {
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("没有数据保存", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            } 
            #endregion

            #region[取新增、修改、删除、转将的数据]
            // Moves focus off the edit controls, and UpdateCurrentRow pushes the grid's pending
            // row edits into dt_sendArea before GetChanges reads it.
            btn_Check.Focus();
            gv_SendArea.UpdateCurrentRow();//取新增、修改、删除、转将的数据
            DataTable dt = dt_sendArea.GetChanges();
            DataTable dt_all = dt_sendArea.GetChanges();
            DataTable dt_add = dt_sendArea.Clone();
            DataTable dt_upt = dt_sendArea.Clone();
            DataTable dt_del = dt_sendArea.Clone();

            DataTable dt_zj= dt_sendArea.Clone();//主键相同转将记录

            if (Utility.GetRowCount(dt_all) > 0)
            {
                foreach (DataRow dr in dt_all.Rows)
                {
                    // ImportRow keeps the row state, so added and modified rows stay Added and
                    // Modified in their new tables.
                    if (dr.RowState == DataRowState.Added)
                    {
                        dt_add.ImportRow(dr);
                    }
                    if (dr.RowState == DataRowState.Modified)
                    {
                        dt_upt.ImportRow(dr);
                    }
                    // A deleted row's values cannot be read, so its change is rejected on this
                    // copy to restore the original values, including QSR_ID, before it is
                    // imported.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        dr.RejectChanges();
                        dt_del.ImportRow(dr);
                    }
                }
            }

            DataTable dt_structAdd = dtSendStruck.Clone();//寄件网点新增DataTable
            DataTable dt_sturckUpdate = dtSendStruck.Clone();//寄件网点转将DataTable
         
            // Each added relation is expanded into send-site rows keyed by its QSR_ID.
            foreach (DataRow dr in dt_add.Rows)//将新增的寄件关系与寄件网点转换为DataTable
            {
                //全部省公司网股都管辖的处理
                if (dr["SENDSITENAME"].ToString().Contains("全部"))
                {
                    DataRow drnew = dt_structAdd.NewRow();
                    drnew["QSA_QSRID"] = dr["QSR_ID"];
                    drnew["QSA_SITE"] = "全部";
                    drnew["QSA_SITECODE"] = "全部";
                    drnew["QSA_QEID"] = "1";
                    dt_structAdd.Rows.Add(drnew);
                }
                else
                {
                    // Otherwise each known name gives one row; for QSR_ID 12 and "A;B", rows (12,
                    // A, code of A, "1") and (12, B, code of B, "1") are built, and names missing
                    // from dt_siteAll add nothing.
                    DataTable dt_site = TurnDataTable(dr["SENDSITENAME"].ToString());
                    if (Utility.GetRowCount(dt_site) > 0)
                    {
                        foreach (DataRow drs in dt_site.Rows)
                        {
                            DataRow drnew = dt_structAdd.NewRow();
                            drnew["QSA_QSRID"] = dr["QSR_ID"];
                            drnew["QSA_SITE"] = drs["SITE_NAME"].ToString();
                            drnew["QSA_SITECODE"] = drs["SITE_CODE"].ToString();
                            drnew["QSA_QEID"] = "1";
                            dt_structAdd.Rows.Add(drnew);
                        }
                    }
                }
            }

            DataTable dt_strucDel = dtSendStruck.Clone();//寄件网点删除DataTable
            // A deleted relation yields one send-site row carrying only its QSA_QSRID.
            foreach (DataRow dr in dt_del.Rows)//将删除的寄件关系转换为YDataTable
            {
                DataRow drnew = dt_strucDel.NewRow();
                drnew["QSA_QSRID"] = dr["QSR_ID"];
                dt_strucDel.Rows.Add(drnew);
            }

            // Modified relations are expanded with the same "全部" and per-site rules as added ones.
            DataTable dtStructUpt = dtSendStruck.Clone();//修改的寄件关系与寄件网点转换为DataTable
            foreach (DataRow dr in dt_upt.Rows)
            {
                if (dr["SENDSITENAME"].ToString().Contains("全部"))
                {
                    DataRow drnew = dtStructUpt.NewRow();
                    drnew["QSA_QSRID"] = dr["QSR_ID"];
                    drnew["QSA_SITE"] = "全部";
                    drnew["QSA_SITECODE"] = "全部";
                    drnew["QSA_QEID"] = "1";
                    dtStructUpt.Rows.Add(drnew);
                }
                else
                {
                    DataTable dt_site = TurnDataTable(dr["SENDSITENAME"].ToString());
                    if (Utility.GetRowCount(dt_site) > 0)
                    {
                        foreach (DataRow drs in dt_site.Rows)
                        {
                            DataRow drnew = dtStructUpt.NewRow();
                            drnew["QSA_QSRID"] = dr["QSR_ID"];
                            drnew["QSA_SITE"] = drs["SITE_NAME"].ToString();
                            drnew["QSA_SITECODE"] = drs["SITE_CODE"].ToString();
                            drnew["QSA_QEID"] = "1";
                            dtStructUpt.Rows.Add(drnew);
                        }
                    }
                }
            }
            #endregion

            #region[提交的datatable转JSON]
            // The server tells the tables apart by these table names; all eight are sent even when
            // empty.
            DataSet dsUpdate = new DataSet();
            dt_structAdd.TableName = "T_FINANCE_SENDAREA_ADD";
            dt_add.TableName = "T_FINANCE_SENDRELATION_ADD";
            dtStructUpt.TableName = "T_FINANCE_SENDAREA_UPT";
            dt_upt.TableName = "T_FINANCE_SENDRELATION_UPT";
            dt_strucDel.TableName = "T_FINANCE_SENDAREA_DEL";
            dt_del.TableName = "T_FINANCE_SENDRELATION_DEL";
            dt_sturckUpdate.TableName = "T_FINANCE_SENDAREA_ZJ";
            dt_zj.TableName = "T_FINANCE_SENDRELATION_ZJ";
            dsUpdate.Tables.Add(dt_structAdd);
            dsUpdate.Tables.Add(dt_add);
            dsUpdate.Tables.Add(dtStructUpt);
            dsUpdate.Tables.Add(dt_upt);
            dsUpdate.Tables.Add(dt_strucDel);
            dsUpdate.Tables.Add(dt_del);
            dsUpdate.Tables.Add(dt_sturckUpdate);
            dsUpdate.Tables.Add(dt_zj);
            string jsonUpdate = JsonConvertHelper.MassDataSetConvertJson(dsUpdate);
            DataSet dt1 = HttpHelper.TransData(ServerName.FINANCESERVER,
                                                            MethodName.saveSendareaAndSendrelaiton, jsonUpdate); 
            #endregion

            if (Utility.IsTranOK(dt1))
            {
                XtraMessageBox.Show("数据保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading replaces dt_sendArea, so saved changes become the new baseline and
                // site lists are fetched again.
                BindGrid();
            }
            else
            {
                XtraMessageBox.Show("数据保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel calls CancelData and then ModifyData on the data source, in that order.
            curDataSource1.CancelData();
            curDataSource1.ModifyData();
        }
        /// <summary>
        /// 校验网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Check_Click(object sender, EventArgs e)
        {
            ValdateSendSite();
        }
       
        /// <summary>
        /// GetFocusedDataRow returns null when no data row is focused, and then no detail is
        /// loaded.
        /// </summary>
        private void gv_SendArea_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_SendArea.GetFocusedDataRow();
            if (dr != null)
            {
                LoadDetail(dr);
            }
           
        }

        #endregion

        #region[公共方法部分]
        /// <summary>
        /// Queries the active (UPDATESTATUS 1) relations for the user's owner site and fee type,
        /// rebinds the grid, and loads the focused row's site list.
        /// </summary>
        public void BindGrid()
        {
            try
            {
                #region [绑定寄件关系]
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("UPDATESTATUS", "1");
                dic.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("QSR_FEETYPE", strFeeType);
                string jsonData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDRELATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.FINANCESERVER,
                                                        MethodName.qryT_FINANCE_SENDRELATION, jsonData);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The server table replaces the grid table and gains the two columns the
                        // client fills itself: the joined site names and the "already loaded"
                        // flag.
                        dt_sendArea = ds.Tables[0];
                        if ((dt_sendArea != null && dt_sendArea.Columns.Count > 0))
                        {
                            dt_sendArea.Columns.Add("SENDSITENAME");

                            dt_sendArea.Columns.Add("ISLOAD");
                        }
                    }
                    // CreateDataTable adds a schema only where columns are missing, so an empty
                    // first load still gets a bindable table.
                    CreateDataTable();//如果取不到数据就new datatable
                    // Accepting changes makes every loaded row Unchanged, so GetChanges in Save
                    // returns only later edits.
                    dt_sendArea.AcceptChanges();
                    curDataSource1.DataSource = dt_sendArea;
                    curDataSource1.SetLockRow(false);      
                    // With no rows the group's controls are set read-only; with rows they are made
                    // editable again.
                    if (Utility.GetRowCount(dt_sendArea) <= 0)
                    {
                        Utility.SetReadOnly(groupControl1.Controls, true);
                    }
                    else
                    {
                        Utility.SetReadOnly(groupControl1.Controls, false);
                        // The focused row's site list is loaded here so the memo content matches
                        // the row shown after binding.
                        DataRow dr = gv_SendArea.GetFocusedDataRow();
                        if (dr != null)
                        {
                            LoadDetail(dr);
                        }
                    }
                }
                else
                {
                    // On a failed call the grid keeps whatever it was bound to before.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any error is logged and shown; the grid binding may then be partly updated.
                LogHelper.Error("查询寄件关系表", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 如果取不到数据就new DataTable
        /// </summary>
        private void CreateDataTable()
        {
            // Builds the relation schema only when the table has no columns, then accepts and
            // binds it.
            if (dt_sendArea == null || dt_sendArea.Columns.Count <= 0)
            {
                dt_sendArea.Columns.Add("QSR_ID");
                dt_sendArea.Columns.Add("QSR_QEID");
                dt_sendArea.Columns.Add("QSR_RELATIONID");
                dt_sendArea.Columns.Add("QSR_RELATIONNAME");
                dt_sendArea.Columns.Add("QSR_USESITE");
                dt_sendArea.Columns.Add("QSR_FEETYPE");

                dt_sendArea.Columns.Add("QSR_USESITEID");
                dt_sendArea.Columns.Add("QSR_USESITECODE");
                dt_sendArea.Columns.Add("QSR_NEW_USESITE");
                dt_sendArea.Columns.Add("QSR_NEW_USESITECODE");
                dt_sendArea.Columns.Add("QSR_NEW_USESITEID");

                dt_sendArea.Columns.Add("SENDSITENAME");
                dt_sendArea.Columns.Add("ISLOAD");
                dt_sendArea.AcceptChanges();
       
                curDataSource1.DataSource = dt_sendArea;
            }
            // The send-site template is built here only when neither a server reply nor an earlier
            // call has given it columns.
            if (dtSendStruck == null || dtSendStruck.Columns.Count <= 0)
            {
                dtSendStruck.Columns.Add("QSA_ID");
                dtSendStruck.Columns.Add("QSA_QEID");
                dtSendStruck.Columns.Add("QSA_SITEID");
                dtSendStruck.Columns.Add("QSA_SITECODE");
                dtSendStruck.Columns.Add("QSA_SITE");

                dtSendStruck.Columns.Add("QSA_SENDCENTERID");
                dtSendStruck.Columns.Add("QSA_SENDCENTERCODE");
                dtSendStruck.Columns.Add("QSA_SENDCENTER");

                dtSendStruck.Columns.Add("QSA_AREA");
                dtSendStruck.Columns.Add("QSA_QSRID");
            }
        }

        /// <summary>
        /// 将显示在网格上的“网点”数据库取更新为数据库的格式
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string DataSiteToString(DataTable dt)
        {
            // Joins SITE_NAME values with ';', for example rows A and B give "A;B"; a null or
            // empty table gives an empty string.
            string strSite = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)//大区处理及一个网点属于多个大区的情况
                {
                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        strSite += ";";
                    }
                    strSite += dr["SITE_NAME"].ToString();
                }
            }
            return strSite;
        }

        /// <summary>
        /// 将显示在网格上的显示网点名称转换为DataTable
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        private DataTable TurnDataTable(string strDate)
        {
            // The result has dt_siteAll's schema, so rows carry both SITE_NAME and SITE_CODE.
            DataTable dt = dt_siteAll.Clone();
            string strSite = strDate.Trim();
            // Leading and trailing semicolons are dropped before splitting: " ;A;B; " gives "A;B".
            string strRelationSite = strSite.Trim(';');
            if (!string.IsNullOrWhiteSpace(strRelationSite))
            {
                // Distinct keeps the first of repeated names, so "A;B;A" is looked up as A and B.
                string[] strSites = strRelationSite.Split(';').Distinct().ToArray();//去重
                for (int i = 0; i < strSites.Length; i++)
                {
                    string strWhere = strSites[i];
                    // Quotes in the name are doubled so the filter expression stays valid; only
                    // the first matching site row is taken, and unknown names are skipped.
                    DataRow[] drs = dt_siteAll.Select(" SITE_NAME='" + strWhere.Replace("'", "''") + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        dt.ImportRow(drs[0]);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 寄件网点名称校验
        /// </summary>
        /// <returns></returns>
        protected bool ValdateSendSite()
        {
            string strSite = memo_SendSite.Text;
            string strRelationSite = strSite.Trim(';');
            // Split always returns at least one element, so an empty memo, or "A;;B", yields an
            // empty name that is reported as not existing.
            string[] strSites = strRelationSite.Split(';');
            if (strSites.Length > 0)
            {
                List<string> li = new List<string>();
                foreach (string str in strSites)
                {                 
                    DataRow[] drs = dt_siteAll.Select(" SITE_NAME='" + str.Replace("'", "''") + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        // Repeated names are checked only once.
                        if (li.Contains(str))
                        {
                            continue;
                        }
                        li.Add(str);                        
                    }
                    else
                    {
                        XtraMessageBox.Show("详细：" + str + "寄件网点不存在", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        memo_SendSite.Focus();
                        return false;
                    }
                }
             }
             return true;
        }

        /// <summary>
        /// 加载寄件网点详细
        /// </summary>
        /// <param name="dr"></param>
        private void LoadDetail(DataRow dr)
        {
            if(dr["ISLOAD"].ToString() != "1")
            {
                #region [根据寄件区域来取寄件网点相关信息]
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("QSA_QSRID", dr["QSR_ID"].ToString());
                dic.Add("UPDATESTATUS", "1");
                string jsonData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.FINANCESERVER,
                                                       MethodName.qryT_FINANCE_SENDAREA, jsonData);
                // When the server returns no sites the flag stays unset, so the fetch repeats on
                // each focus.
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    // Each successful fetch replaces the template with the server's schema.
                    dtSendStruck = ds.Tables[0].Clone();
                    string siteName = string.Empty;
                    DataTable dtSite = ds.Tables[0];
                    foreach (DataRow drSite in dtSite.Rows)
                    {
                        if (!string.IsNullOrWhiteSpace(siteName))
                        {
                            siteName += ";";
                        }
                        siteName += drSite["QSA_SITE"].ToString();
                    }
                    // Setting ISLOAD to "1" stops later focus changes from fetching again; until
                    // the next BindGrid the cached names are used.
                    dr["ISLOAD"] = "1";
                    dr["SENDSITENAME"] = siteName;
                    // Accepting changes keeps the filled-in columns from making the row look
                    // Modified to Save.
                    dr.AcceptChanges();
                }
                #endregion
            }
        }

        #endregion             

    }
}
