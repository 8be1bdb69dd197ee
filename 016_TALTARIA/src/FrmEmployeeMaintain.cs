/*
 * Maintains, for the current user's owner site and one fee type, a list of relation records, each
 * holding a set of employees, shown in a grid with an editable detail panel. The load handler
 * reads local employee and site tables, BindGrid pulls the relation rows from the finance service,
 * and LoadDetail fetches a row's employee list the first time that row is focused, caching it in
 * SENDSITENAME and marking it with ISLOAD. btn_AddSite and TurnDataTable convert between the
 * semicolon-separated memo text and employee rows, and ValdateSendSite checks that text against
 * the local list. btn_Save splits the table's pending changes into added, modified and deleted
 * sets, expands each set into per-employee area rows, posts everything in one request and then
 * reloads. The "name(code)" form that the load handler gives EMPLOYEE_NAME is the key shared by
 * the memo text, the lookup and the validation.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 发件关系维护
    /// </summary>
    public class FrmEmployeeMaintain : BaseFrm
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit memo_SendSite;
        private DevExpress.XtraEditors.SimpleButton btn_AddSite;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_QSR_RELATIONNAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Check;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraGrid.GridControl gc_SendArea;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SendArea;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_RELATIONNAME;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_USESITE;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_FEETYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SENDSITENAME;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_USESITECODE;
        private CurDataSource curDataSource1;
        private CurButtonEdit ube_QSR_USESITE;
        /// <summary>
        /// Reads the locally cached tables: the site list and the employees that belong to the
        /// login site.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Used both as the QSR_FEETYPE filter in BindGrid and as the fee type written into new
        /// rows; it stays empty when the parameterless constructor is used.
        /// </summary>
        private string strFeeType = string.Empty;
        /// <summary>
        /// QSR_ID of the relation row to focus once loading finishes; when it is empty, the load
        /// handler skips the focusing step.
        /// </summary>
        private string strID = string.Empty;

        /// <summary>
        /// Leaves strFeeType and strID empty, so BindGrid queries with an empty fee type and no row
        /// is preselected.
        /// </summary>
        public FrmEmployeeMaintain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="FeeType"></param>
        /// <param name="id"></param>
        public FrmEmployeeMaintain(string FeeType, string id)
        {
            // FeeType scopes the query and the new rows; id names the row that the load handler
            // selects and fills first.
            InitializeComponent();
            strFeeType = FeeType;
            strID = id;
        }
    
        /// <summary>
        /// Local employees with EMPLOYEE_NAME rewritten to "name(code)". It is the lookup source
        /// for TurnDataTable and ValdateSendSite, and its schema is cloned for the dialog's result
        /// table.
        /// </summary>
        private DataTable dt_Emp = new DataTable();
        /// <summary>
        /// Only used to configure the use-site button edit.
        /// </summary>
        private DataTable dt_siteAll = new DataTable();
        /// <summary>
        /// Table bound to the grid through curDataSource1. BindGrid replaces it, and its row states
        /// decide what btn_Save posts.
        /// </summary>
        private DataTable dt_sendArea = new DataTable();
        /// <summary>
        /// Schema template for the area tables built in btn_Save. It takes the server's schema
        /// after a successful area query, otherwise the column list from CreateDataTable.
        /// </summary>
        private DataTable dtSendStruck = new DataTable();
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEmployeeMaintain_Load(object sender, EventArgs e)
        {
            //查询所有网点
            dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE", "");

            //查询网点所有归属网点的人
            dt_Emp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            // Rewrites each name in place so that the memo text, the LIKE lookup and the
            // exact-match validation all use one form, for example name "EmpA" with code "1001"
            // becomes "EmpA(1001)".
            if (Utility.GetRowCount(dt_Emp) > 0)
            {
                foreach (DataRow item in dt_Emp.Rows)
                {
                    item["EMPLOYEE_NAME"] = item["EMPLOYEE_NAME"].ToString() + "(" + item["EMPLOYEE_CODE"].ToString() + ")";
                }
            }

            // The use-site picker is only configured when at least one local site exists.
            if (Utility.GetRowCount(dt_siteAll) > 0)
            {
                //用途网点下拉框
                ube_QSR_USESITE.SetButtonEditConfig(dt_siteAll, LocalDataType.TAB_SITE);
            }

            // Must run before the lookup below, because dt_sendArea has no rows until BindGrid
            // fills it.
            BindGrid();

            if (!string.IsNullOrEmpty(strID))
            {
                DataRow[] drSelect = dt_sendArea.Select(" QSR_ID='" + strID + "'");
                if (drSelect != null && drSelect.Length > 0)
                {
                    //寄货人场地寄货关系
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QSA_QSRID", drSelect[0]["QSR_ID"].ToString());
                    dic.Add("UPDATESTATUS", "1");
                    string qryArea = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                    DataSet dsArea = HttpHelper.TransData(ServerName.FinanceManage, MethodName.qryT_FINANCE_SENDAREA, qryArea);
                    if (Utility.IsTranOK(dsArea) && Utility.GetRowCount(dsArea) > 0)
                    {
                        // Same fetch as LoadDetail, but ISLOAD is not set here, so focusing this
                        // row later queries the service again.
                        dtSendStruck = dsArea.Tables[0].Clone();
                        string sendsite = string.Empty;
                        DataTable dtsend = dsArea.Tables[0];
                        foreach (DataRow r in dtsend.Rows)
                        {
                            // Joins the QSA_SITE values with ';' and no separator before the first
                            // one, for example X and Y give "X;Y".
                            if (!string.IsNullOrWhiteSpace(sendsite))
                            {
                                sendsite += ";";
                            }
                            sendsite += r["QSA_SITE"].ToString();
                        }

                        drSelect[0]["SENDSITENAME"] = sendsite;
                        // Accepting the change keeps this display-only fill from marking the row
                        // Modified, which would otherwise send it as an update on save.
                        drSelect[0].AcceptChanges();
                    }

                    // The row's position in dt_sendArea is used directly as the grid row handle
                    // for focusing and selecting it.
                    for (int i = 0; i < dt_sendArea.Rows.Count; i++)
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
        }

        /// <summary>
        /// 添加业务员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSite_Click(object sender, EventArgs e)
        {
            try
            {
                // A memo containing "全部" is kept as typed, and the picker dialog is skipped.
                string strName = this.memo_SendSite.Text;
                if (!strName.Contains("全部"))
                {
                    // Preloads the dialog with the employees already named in the memo. Names with
                    // no local match are dropped here, so they do not come back from the dialog.
                    DataTable dt = this.TurnDataTable(strName);
                    FrmTreeContract frm = new FrmTreeContract();
                    frm.dt_result = dt;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog();

                    dt = frm.dt_result;

                    // The dialog's result is joined back into "a;b" text, so an empty selection
                    // clears the memo.
                    strName = this.DataSiteToString(dt);
                }

                //获得业务员编号所对应的行
                DataRow[] drArr = dt_sendArea.Select(" QSR_RELATIONNAME='" + txt_QSR_RELATIONNAME.Text.Trim() + "'");
                if (drArr != null && drArr.Length > 0)
                {
                    drArr[0]["SENDSITENAME"] = strName;
                }

                this.memo_SendSite.Text = strName;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when at least one grid row is selected; the removal
            // itself is done by curDataSource1.
            if (gv_SendArea.GetSelectedRows().Length > 0)
            {
                if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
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
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            //序列
            Dictionary<string, string> dicSQL = new Dictionary<string, string>();
            // Asks the service for the next value of the relation sequence, which becomes QSR_ID
            // of the new row.
            dicSQL.Add("TABLE_NAME", "T_FINANCE_SENDRELATION");
            dicSQL.Add("SEQUENCE_NAME", "SEQUENCE_SENDRELATION");
            string seqData = JsonConvertHelper.DicToTableJson(dicSQL, "TAB_SEQUENCE_QRY");
            DataSet dsSeq = HttpHelper.TransData(ServerName.FinanceManage, MethodName.qryTAB_SEQUENCE, seqData);
            string seq = string.Empty;
            // A failed call aborts the add. A successful call that returns no rows still adds the
            // row, with an empty QSR_ID.
            if (Utility.IsTranOK(dsSeq))
            {
                if (Utility.GetRowCount(dsSeq) > 0)
                {
                    //获取序列
                    seq = dsSeq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                }
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Dictionary<string, string> value = new Dictionary<string, string>();
            value.Add("QSR_ID", seq);
            value.Add("QSR_USESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // The key is the button edit's Tag, which the designer sets to "QSR_USESITE", so the
            // owner site fills that column.
            value.Add(ube_QSR_USESITE.Tag.ToString(), BaseInfoCommon.CurrentUser.OWNER_SITE);
            value.Add("QSR_FEETYPE", strFeeType);
            value.Add("QSR_RELATIONID", "1");//发

            // Adds the new row through curDataSource1 with these initial values; the user then
            // types the relation name and the employee list.
            curDataSource1.AddData(value);

            txt_QSR_RELATIONNAME.Focus();
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Validation only runs when the table has rows. An empty table ends the save with a
            // message and nothing is posted.
            if (Utility.GetRowCount(dt_sendArea) > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_QSR_RELATIONNAME.Text.Trim()))
                {
                    XtraMessageBox.Show("寄件网点编号不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // An empty memo or one containing "全部" skips the per-name check; any other text
                // must pass ValdateSendSite or the save stops.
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

            // Moves focus off the detail editors, then UpdateCurrentRow posts the grid's
            // current-row edits, so the latest input is part of GetChanges.
            btn_Check.Focus();
            this.gv_SendArea.UpdateCurrentRow();
            DataTable dtChanges = dt_sendArea.GetChanges();//获取所有发生变化的数据

            // GetChanges returns a copy holding only the rows that changed since the last
            // AcceptChanges, or null when nothing changed, which GetRowCount guards before the
            // loop.
            DataTable dtChange = dt_sendArea.GetChanges();//获取所有发生变化的数据
            DataTable dtAdds = dt_sendArea.Clone();//新增的数据
            DataTable dtUpdate = dt_sendArea.Clone();//修改的数据
            DataTable dtDelete = dt_sendArea.Clone();//删除的数据
            DataTable dtZJ = dt_sendArea.Clone();

            if (Utility.GetRowCount(dtChange) > 0)
            {//筛选新增、修改的数据
                foreach (DataRow row in dtChange.Rows)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        dtAdds.ImportRow(row);
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        dtUpdate.ImportRow(row);
                    }
                    // Field values of a deleted row cannot be read through the default row
                    // version. RejectChanges on this copy restores the original values so
                    // ImportRow can carry QSR_ID.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        //把DataRowState.Deleted外其他状态的行全部恢复先初始状态
                        row.RejectChanges();
                        dtDelete.ImportRow(row);
                    }
                }
            }

            //初始化发件网点数据结构
            DataTable dtAddArea = dtSendStruck.Clone();
            DataTable dtAreaZJ = dtSendStruck.Clone();

            //生成新增寄货人场地关系
            foreach (DataRow row in dtAdds.Rows)
            {
                // A list containing "全部" becomes a single area row with "全部" as both site and site
                // code instead of one row per employee.
                if (row["SENDSITENAME"].ToString().Contains("全部"))
                {
                    DataRow drUp = dtAddArea.NewRow();
                    drUp["QSA_QSRID"] = row["QSR_ID"];
                    drUp["QSA_SITE"] = "全部";
                    drUp["QSA_SITECODE"] = "全部";
                    drUp["QSA_QEID"] = "1";
                    dtAddArea.Rows.Add(drUp);
                }
                else
                {
                    // Each name resolved through TurnDataTable yields one area row, for example
                    // "EmpA(1001);EmpB(1002)" gives two rows with codes 1001 and 1002. Names with
                    // no local match produce no row.
                    DataTable dtSendSite = this.TurnDataTable(row["SENDSITENAME"].ToString());//业务员详细信息
                    if (Utility.GetRowCount(dtSendSite) > 0)
                    {
                        foreach (DataRow dr in dtSendSite.Rows)
                        {
                            DataRow drUp = dtAddArea.NewRow();
                            drUp["QSA_QSRID"] = row["QSR_ID"];
                            drUp["QSA_SITE"] = dr["EMPLOYEE_NAME"].ToString();
                            drUp["QSA_SITECODE"] = dr["EMPLOYEE_CODE"].ToString();
                            drUp["QSA_QEID"] = "1";
                            dtAddArea.Rows.Add(drUp);
                        }
                    }
                }
            }

            //生成删除寄货人场地寄货关系
            DataTable dtDelArea = dtSendStruck.Clone();
            // A deleted relation yields one area row that carries only QSA_QSRID, naming the
            // relation whose areas go with it.
            foreach (DataRow row in dtDelete.Rows)
            {
                DataRow drUp = dtDelArea.NewRow();
                drUp["QSA_QSRID"] = row["QSR_ID"];
                dtDelArea.Rows.Add(drUp);
            }

            //生成修改寄货人场地寄货关系
            DataTable dtAreaChange = dtSendStruck.Clone();
            // Modified relations are expanded in the same way as added ones, giving the full
            // current employee list for each relation.
            foreach (DataRow row in dtUpdate.Rows)
            {
                if (row["SENDSITENAME"].ToString().Contains("全部"))
                {
                    DataRow drUp = dtAreaChange.NewRow();
                    drUp["QSA_QSRID"] = row["QSR_ID"];
                    drUp["QSA_SITE"] = "全部";
                    drUp["QSA_SITECODE"] = "全部";
                    drUp["QSA_QEID"] = "1";
                    dtAreaChange.Rows.Add(drUp);
                }
                else
                {
                    DataTable dtSendSite = this.TurnDataTable(row["SENDSITENAME"].ToString());//业务员详细信息
                    if (Utility.GetRowCount(dtSendSite) > 0)
                    {
                        foreach (DataRow dr in dtSendSite.Rows)
                        {
                            DataRow drUp = dtAreaChange.NewRow();
                            drUp["QSA_QSRID"] = row["QSR_ID"];
                            drUp["QSA_SITE"] = dr["EMPLOYEE_NAME"].ToString();
                            drUp["QSA_SITECODE"] = dr["EMPLOYEE_CODE"].ToString();
                            drUp["QSA_QEID"] = "1";
                            dtAreaChange.Rows.Add(drUp);
                        }
                    }
                }
            }

            // The eight tables are added in relation/area pairs with _ADD, _UPT, _DEL and _ZJ
            // suffixes, then serialized into one payload for a single save call.
            DataSet dsPost = new DataSet();
            dtAddArea.TableName = "T_FINANCE_SENDAREA_ADD";
            dtAdds.TableName = "T_FINANCE_SENDRELATION_ADD";

            dtAreaChange.TableName = "T_FINANCE_SENDAREA_UPT";
            dtUpdate.TableName = "T_FINANCE_SENDRELATION_UPT";

            dtDelArea.TableName = "T_FINANCE_SENDAREA_DEL";
            dtDelete.TableName = "T_FINANCE_SENDRELATION_DEL";

            dtAreaZJ.TableName = "T_FINANCE_SENDAREA_ZJ";
            dtZJ.TableName = "T_FINANCE_SENDRELATION_ZJ";

            dsPost.Tables.Add(dtAddArea);
            dsPost.Tables.Add(dtAdds);

            dsPost.Tables.Add(dtAreaChange);
            dsPost.Tables.Add(dtUpdate);

            dsPost.Tables.Add(dtDelArea);
            dsPost.Tables.Add(dtDelete);

            dsPost.Tables.Add(dtAreaZJ);
            dsPost.Tables.Add(dtZJ);
            
            string param = JsonConvertHelper.MassDataSetConvertJson(dsPost);

            DataSet result = HttpHelper.TransData(ServerName.FinanceManage, MethodName.saveSendareaAndSendrelaiton, param);

            // On success the grid is reloaded from the service, which also resets every ISLOAD
            // flag. On failure only a message is shown and the local changes stay pending.
            if (Utility.IsTranOK(result))
            {
                XtraMessageBox.Show("数据保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                BindGrid();
            }
            else
            {
                XtraMessageBox.Show("数据保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region 按钮点击事件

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
            // Calls CancelData and then ModifyData on curDataSource1, in that order.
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
            // Runs the same check that btn_Save applies to the memo text, here on demand and
            // ignoring the result.
            ValdateSendSite();
        }

        #endregion

        /// <summary>
        /// GRID聚焦行切换时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_SendArea_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Loading the detail on focus change is what fills SENDSITENAME, and with it the memo,
            // for the row the user moves to.
            DataRow dr = gv_SendArea.GetFocusedDataRow();
            if (dr != null)
            {
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// 查询寄件关系数据
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> value = new Dictionary<string, string>();
                // Filters by the current user's owner site and strFeeType, so only relations for
                // that site and fee type are listed.
                value.Add("UPDATESTATUS", "1");//下发最近数据
                value.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                value.Add("QSR_FEETYPE", strFeeType);
                string paramData = JsonConvertHelper.DicToTableJson(value, "T_FINANCE_SENDRELATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.FinanceManage, MethodName.qryT_FINANCE_SENDRELATION, paramData);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The bound table is only replaced when rows come back. The two
                        // client-side columns are added to it: SENDSITENAME holds the joined
                        // employee list and ISLOAD marks rows already fetched.
                        dt_sendArea = ds.Tables[0];
                        if (dt_sendArea != null && dt_sendArea.Columns.Count > 0)
                        {
                            dt_sendArea.Columns.Add("SENDSITENAME");
                            dt_sendArea.Columns.Add("ISLOAD");
                        }
                    }

                    // Supplies a default schema when no table with columns has been received yet,
                    // so the grid and new rows still have their columns.
                    CreateDataTable();//生成插入列
                    // Marks the freshly loaded state as unchanged, so only later edits show up in
                    // btn_Save's GetChanges.
                    dt_sendArea.AcceptChanges();
                    curDataSource1.DataSource = dt_sendArea;
                    curDataSource1.SetLockRow(false);

                    //判断是否有数据，无数据时该groupControl不可编辑
                    if (Utility.GetRowCount(dt_sendArea) <= 0)
                    {
                        Utility.SetReadOnly(groupControl1.Controls, true);
                    }
                    else
                    {
                        Utility.SetReadOnly(groupControl1.Controls, false);
                        //当前所选择的数据mater显示其明细
                        DataRow dr = gv_SendArea.GetFocusedDataRow();
                        if (dr != null)
                        {
                            LoadDetail(dr);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error("查询寄件关系表", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 生成dataTable非空校验列
        /// </summary>
        private void CreateDataTable()
        {
            // Only runs for a table with no columns. It defines the relation columns plus
            // SENDSITENAME and ISLOAD, then rebinds the table.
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
                dt_sendArea.Columns.Add("ISLOAD");//判断是否已经加载
                dt_sendArea.AcceptChanges();
                curDataSource1.DataSource = dt_sendArea;
            }

            // Default area schema, used when no area query has succeeded yet, so btn_Save can
            // still clone it.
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
        /// 名称转换为；
        /// </summary>
        /// <param name="dt"></param>
        private string DataSiteToString(DataTable dt)
        {
            // Joins EMPLOYEE_NAME values with ';', for example rows "EmpA(1001)" and "EmpB(1002)"
            // give "EmpA(1001);EmpB(1002)". A null or empty table gives an empty string.
            string strName = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strName))
                    {
                        strName += ";";
                    }
                    strName += dr["EMPLOYEE_NAME"].ToString();
                }
            }

            return strName;
        }

        /// <summary>
        /// 名称转换为DataTable
        /// </summary>
        /// <param name="strDate"></param>
        private DataTable TurnDataTable(string strDate)
        {
            DataTable dt = dt_Emp.Clone();
            // Trims surrounding spaces and semicolons, and Distinct drops repeated names, so "
            // A;B;A; " is looked up as A and B once each.
            string strNewDate = strDate.Trim().Trim(';');
            if (!string.IsNullOrWhiteSpace(strNewDate))
            {//筛选出符合条件的行员工数据
                string[] siteArr = strNewDate.Split(';').Distinct().ToArray();
                for (int i = 0; i < siteArr.Length; i++)
                {
                    string s = siteArr[i];
                    // Empty pieces from doubled separators, as in "A;;B", are skipped.
                    if (string.IsNullOrWhiteSpace(s)) continue;
                    // The name is matched as a substring with LIKE. Brackets, '*' and '%' are
                    // wrapped in [] so they match literally, and single quotes are doubled for the
                    // filter syntax.
                    DataRow[] dr = dt_Emp.Select(" EMPLOYEE_NAME like '%" + System.Text.RegularExpressions.Regex.Replace(s, @"[\[\]*%]", "[$0]").Replace("'", "''") + "%'");
                    if (dr != null && dr.Length > 0)
                    {
                        // Only the first matching employee is taken, so a piece that is a
                        // substring of several names resolves to whichever of them comes first in
                        // dt_Emp.
                        dt.ImportRow(dr[0]);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 校验员工
        /// </summary>
        protected bool ValdateSendSite()
        {
            // Unlike TurnDataTable, this check needs each piece to equal an EMPLOYEE_NAME exactly,
            // in "name(code)" form, and no spaces are trimmed around the pieces.
            string strName = memo_SendSite.Text;
            //去；
            string strValue = strName.Trim(';');
            // Split always returns at least one element, so empty text is checked as a single
            // empty name.
            string[] site = strValue.Split(';');//分割员工
            string[] eName = site;
            if (site.Length > 0)
            {
                List<string> listName = new List<string>();
                foreach (string s in eName)
                {
                    DataRow[] dr = dt_Emp.Rows.Cast<DataRow>().Where(r => r["EMPLOYEE_NAME"].ToString() == s).ToArray();
                    if (dr != null && dr.Length > 0)
                    {
                        // A repeated valid name is accepted and skipped, and duplicates never
                        // cause a failure.
                        if (listName.Contains(s))
                        {
                            continue;
                        }
                        else
                        {
                            listName.Add(s);
                        }
                    }
                    else
                    {
                        // The first name with no exact match is reported, focus returns to the
                        // memo, and false stops the caller.
                        XtraMessageBox.Show("详细：" + s + "寄件网点不存在", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        memo_SendSite.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 明细加载
        /// </summary>
        /// <param name="dr"></param>
        private void LoadDetail(DataRow dr)
        {
            // Rows already flagged with ISLOAD "1" are not queried again. Rows whose query fails
            // or returns no areas stay unflagged and are retried on the next focus.
            if (dr["ISLOAD"].ToString() != "1")
            {
                //寄货人场地寄货关系
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("QSA_QSRID", dr["QSR_ID"].ToString());
                dic.Add("UPDATESTATUS", "1");
                string qryArea = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                DataSet dsArea = HttpHelper.TransData(ServerName.FinanceManage, MethodName.qryT_FINANCE_SENDAREA, qryArea);
                if (Utility.IsTranOK(dsArea) && Utility.GetRowCount(dsArea) > 0)
                {
                    // The area schema is taken from the service's result, and btn_Save clones it
                    // to build its area tables.
                    dtSendStruck = dsArea.Tables[0].Clone();
                    string sendsite = string.Empty;
                    DataTable dt = dsArea.Tables[0];
                    foreach (DataRow r in dt.Rows)
                    {
                        if (!string.IsNullOrWhiteSpace(sendsite))
                        {
                            sendsite += ";";
                        }
                        sendsite += r["QSA_SITE"].ToString();
                    }
                    // AcceptChanges keeps the flag and the display text from making the row
                    // Modified, so loading a detail alone never causes an update on save.
                    dr["ISLOAD"] = "1";
                    dr["SENDSITENAME"] = sendsite;
                    dr.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// 释放对象
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ube_QSR_USESITE = new CurButtonEdit();
            this.btn_Check = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.memo_SendSite = new DevExpress.XtraEditors.MemoEdit();
            this.btn_AddSite = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_QSR_RELATIONNAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_SendArea = new DevExpress.XtraGrid.GridControl();
            this.gv_SendArea = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.QSR_RELATIONNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QSR_USESITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QSR_FEETYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SENDSITENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QSR_USESITECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QSR_USESITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_SendSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QSR_RELATIONNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ube_QSR_USESITE);
            this.groupControl1.Controls.Add(this.btn_Check);
            this.groupControl1.Controls.Add(this.btn_Close);
            this.groupControl1.Controls.Add(this.sb_Cancel);
            this.groupControl1.Controls.Add(this.btn_Delete);
            this.groupControl1.Controls.Add(this.btn_Save);
            this.groupControl1.Controls.Add(this.btn_Add);
            this.groupControl1.Controls.Add(this.memo_SendSite);
            this.groupControl1.Controls.Add(this.btn_AddSite);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txt_QSR_RELATIONNAME);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(678, 327);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "业务员维护";
            // 
            // ube_QSR_USESITE
            // 
            this.ube_QSR_USESITE.Config = null;
            this.ube_QSR_USESITE.ConnectTxt = null;
            this.ube_QSR_USESITE.Location = new System.Drawing.Point(324, 29);
            this.ube_QSR_USESITE.Name = "ube_QSR_USESITE";
            this.ube_QSR_USESITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_QSR_USESITE.Result = null;
            this.ube_QSR_USESITE.Searchcolumn = null;
            this.ube_QSR_USESITE.Showtextcolumn = null;
            this.ube_QSR_USESITE.Size = new System.Drawing.Size(140, 20);
            this.ube_QSR_USESITE.SourceData = null;
            this.ube_QSR_USESITE.TabIndex = 62;
            this.ube_QSR_USESITE.Tag = "QSR_USESITE";
            // 
            // btn_Check
            // 
            this.btn_Check.CausesValidation = false;
            this.btn_Check.Location = new System.Drawing.Point(589, 295);
            this.btn_Check.Name = "btn_Check";
            this.btn_Check.Size = new System.Drawing.Size(75, 27);
            this.btn_Check.TabIndex = 61;
            this.btn_Check.Text = "校验";
            this.btn_Check.Click += new System.EventHandler(this.btn_Check_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.CausesValidation = false;
            this.btn_Close.Location = new System.Drawing.Point(589, 257);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 27);
            this.btn_Close.TabIndex = 14;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.CausesValidation = false;
            this.sb_Cancel.Location = new System.Drawing.Point(589, 219);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(75, 27);
            this.sb_Cancel.TabIndex = 13;
            this.sb_Cancel.Text = "取消";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.CausesValidation = false;
            this.btn_Delete.Location = new System.Drawing.Point(589, 183);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 27);
            this.btn_Delete.TabIndex = 12;
            this.btn_Delete.Text = "删除";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(589, 148);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 27);
            this.btn_Save.TabIndex = 11;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(589, 111);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(75, 27);
            this.btn_Add.TabIndex = 10;
            this.btn_Add.Text = "新增";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // memo_SendSite
            // 
            this.memo_SendSite.Location = new System.Drawing.Point(20, 58);
            this.memo_SendSite.Name = "memo_SendSite";
            this.memo_SendSite.Size = new System.Drawing.Size(561, 264);
            this.memo_SendSite.TabIndex = 5;
            this.memo_SendSite.Tag = "SENDSITENAME";
            this.memo_SendSite.UseOptimizedRendering = true;
            // 
            // btn_AddSite
            // 
            this.btn_AddSite.Location = new System.Drawing.Point(475, 25);
            this.btn_AddSite.Name = "btn_AddSite";
            this.btn_AddSite.Size = new System.Drawing.Size(105, 27);
            this.btn_AddSite.TabIndex = 4;
            this.btn_AddSite.Text = "添加业务员";
            this.btn_AddSite.Click += new System.EventHandler(this.btn_AddSite_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(270, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "使用网点";
            // 
            // txt_QSR_RELATIONNAME
            // 
            this.txt_QSR_RELATIONNAME.Location = new System.Drawing.Point(92, 29);
            this.txt_QSR_RELATIONNAME.Name = "txt_QSR_RELATIONNAME";
            this.txt_QSR_RELATIONNAME.Size = new System.Drawing.Size(140, 20);
            this.txt_QSR_RELATIONNAME.TabIndex = 1;
            this.txt_QSR_RELATIONNAME.Tag = "QSR_RELATIONNAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "业务员编号";
            // 
            // gc_SendArea
            // 
            this.gc_SendArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SendArea.Location = new System.Drawing.Point(0, 327);
            this.gc_SendArea.MainView = this.gv_SendArea;
            this.gc_SendArea.Name = "gc_SendArea";
            this.gc_SendArea.Size = new System.Drawing.Size(678, 144);
            this.gc_SendArea.TabIndex = 5;
            this.gc_SendArea.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SendArea});
            // 
            // gv_SendArea
            // 
            this.gv_SendArea.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SendArea.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendArea.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.QSR_RELATIONNAME,
            this.QSR_USESITE,
            this.QSR_FEETYPE,
            this.SENDSITENAME,
            this.QSR_USESITECODE,
            this.gridColumn1});
            this.gv_SendArea.GridControl = this.gc_SendArea;
            this.gv_SendArea.Name = "gv_SendArea";
            this.gv_SendArea.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SendArea.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SendArea.OptionsSelection.MultiSelect = true;
            this.gv_SendArea.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SendArea.OptionsView.ColumnAutoWidth = false;
            this.gv_SendArea.OptionsView.ShowFooter = true;
            this.gv_SendArea.OptionsView.ShowGroupPanel = false;
            this.gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
            // 
            // QSR_RELATIONNAME
            // 
            this.QSR_RELATIONNAME.Caption = "业务员编号";
            this.QSR_RELATIONNAME.FieldName = "QSR_RELATIONNAME";
            this.QSR_RELATIONNAME.Name = "QSR_RELATIONNAME";
            this.QSR_RELATIONNAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "QSR_RELATIONNAME", "总行数：{0}")});
            this.QSR_RELATIONNAME.Visible = true;
            this.QSR_RELATIONNAME.VisibleIndex = 0;
            this.QSR_RELATIONNAME.Width = 242;
            // 
            // QSR_USESITE
            // 
            this.QSR_USESITE.Caption = "使用网点";
            this.QSR_USESITE.FieldName = "QSR_USESITE";
            this.QSR_USESITE.Name = "QSR_USESITE";
            this.QSR_USESITE.OptionsColumn.AllowEdit = false;
            this.QSR_USESITE.Visible = true;
            this.QSR_USESITE.VisibleIndex = 1;
            this.QSR_USESITE.Width = 111;
            // 
            // QSR_FEETYPE
            // 
            this.QSR_FEETYPE.Caption = "费用类型";
            this.QSR_FEETYPE.FieldName = "QSR_FEETYPE";
            this.QSR_FEETYPE.Name = "QSR_FEETYPE";
            this.QSR_FEETYPE.OptionsColumn.AllowEdit = false;
            this.QSR_FEETYPE.Visible = true;
            this.QSR_FEETYPE.VisibleIndex = 2;
            this.QSR_FEETYPE.Width = 82;
            // 
            // SENDSITENAME
            // 
            this.SENDSITENAME.Caption = "业务员";
            this.SENDSITENAME.FieldName = "SENDSITENAME";
            this.SENDSITENAME.Name = "SENDSITENAME";
            this.SENDSITENAME.OptionsColumn.AllowEdit = false;
            this.SENDSITENAME.Visible = true;
            this.SENDSITENAME.VisibleIndex = 3;
            this.SENDSITENAME.Width = 220;
            // 
            // QSR_USESITECODE
            // 
            this.QSR_USESITECODE.Caption = "使用网点编号";
            this.QSR_USESITECODE.FieldName = "QSR_USESITECODE";
            this.QSR_USESITECODE.Name = "QSR_USESITECODE";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "SENDSITENAME";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_SendArea;
            this.curDataSource1.CurGridView = this.gv_SendArea;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.groupControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmEmployeeMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 471);
            this.Controls.Add(this.gc_SendArea);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmEmployeeMaintain";
            this.Text = "维护寄件业务员";
            this.Load += new System.EventHandler(this.FrmEmployeeMaintain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QSR_USESITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_SendSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QSR_RELATIONNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
