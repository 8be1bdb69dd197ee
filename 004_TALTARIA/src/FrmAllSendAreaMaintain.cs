/*
 * Maintains send-relation rows, each a sender code, a use site and a fee type, together with the
 * list of send areas (sites or employees) attached to each one. BindGrid loads the relations from
 * the finance server into dt_sendArea, and BindTextData copies the focused row into the code box
 * and the area memo. It fetches a row's areas on first view and caches them as a semicolon-joined
 * text in the client-only SENDSITENAME column. Add, edit, delete, append and filter all change
 * dt_sendArea in memory, and deleted rows are kept in dt_Del. Save then splits the pending changes
 * into insert, update and delete tables, builds the matching area rows from each SENDSITENAME text
 * and sends everything in one request. Most actions detach gv_SendArea_FocusedRowChanged while
 * they move focus, so that its empty-code check and rebinding do not run halfway through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel;
namespace TALTARIA
{
    public partial class FrmAllSendAreaMaintain : BaseFrm
    {
        /// <summary>
        /// Local SQLite reader, used only in the load handler to get the site and employee tables.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataSet ds_site = new DataSet();
        /// <summary>
        /// Site rows from TAB_SITE; TurnDataTable and ValdateSendSite match SITE_NAME against it
        /// exactly, and TurnDataTable clones its schema for the rows it returns.
        /// </summary>
        DataTable dt_siteAll = new DataTable();
        DataTable dt_sendArea = new DataTable();
        /// <summary>
        /// Schema template for send-area (QSA) rows; Save clones it for every area table it sends,
        /// so it must contain QSA_QSRID, QSA_SITE, QSA_SITECODE and QSA_QEID.
        /// </summary>
        DataTable dtSendStruck = new DataTable();
        /// <summary>
        /// Snapshots of removed rows that already existed on the server; they are sent as the
        /// relation delete table, and each one also yields a QSA delete row keyed by its QSR_ID.
        /// </summary>
        DataTable dt_Del = new DataTable();//删除的数据
        /// <summary>
        /// Sent as the COPY table on save and cleared after every save attempt, whether it succeeds
        /// or fails.
        /// </summary>
        DataTable dt_Copy = new DataTable();//复制的数据
        /// <summary>
        /// Employee rows; the load handler rewrites EMPLOYEE_NAME to "name(code)", and that
        /// combined text is what gets joined, parsed and saved for the employee fee type.
        /// </summary>
        DataTable dt_Emp = new DataTable();
        /// <summary>
        /// Set to 1 by btn_Add_Click, to 2 by every BindTextData call and to 0 by cancel and by a
        /// successful save.
        /// </summary>
        int flag = 0;//增 加 1    改 2
        //多项选择过滤
        private DataTable table = new DataTable();
        /// <summary>
        /// Filled when the form closes with the row whose code matches the code box, so the caller
        /// can read it afterwards; the handler is attached only by the two-argument constructor.
        /// </summary>
        public DataRow rowSel = null;
        /// <summary>
        /// Fee type of the row being edited: it starts from the constructor, and BindTextData and
        /// btn_Add_Click overwrite it; it decides which picker btn_AddSite_Click opens and is
        /// passed to the filter dialog.
        /// </summary>
        private string strFeeType = string.Empty;
        /// <summary>
        /// QSR_ID of the row the load handler should focus; when it is empty, no row is searched
        /// for.
        /// </summary>
        private string strID = string.Empty;
        /// <summary>
        /// Last filter text returned by SendSiteSelete; it is passed back in when the dialog opens
        /// again.
        /// </summary>
        private string strSelect = string.Empty;
        /// <summary>
        /// Never changed after construction; when it is set, BindGrid queries only this fee type
        /// and btn_Add_Click skips the fee-type dialog.
        /// </summary>
        private string offerFeeType = string.Empty;//报价维护打开时限定的费用类型
        public FrmAllSendAreaMaintain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the form tied to one fee type and one relation ID: the list is limited to that fee
        /// type, the row with that ID gets focus, and on close the chosen row is published through
        /// rowSel.
        /// </summary>
        public FrmAllSendAreaMaintain(string FeeType, string ID)
        {
            InitializeComponent();
            offerFeeType = FeeType;
            strFeeType = FeeType;
            strID = ID;
            this.FormClosed += new FormClosedEventHandler(FrmSendOfferAreaMaintain_FormClosed);
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAllSendAreaMaintain_Load(object sender, EventArgs e)
        {
            //绑定数据之前先取消行变化事件
            gv_SendArea.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_SendArea_FocusedRowChanged);
            // The focused-row handler was detached just above, so binding and positioning here do
            // not trigger its empty-code check before the code box has been filled.
            dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE", "");//网点
            dt_Emp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner"); //员工
            if (Utility.GetRowCount(dt_Emp) > 0)
            {
                foreach (DataRow dr in dt_Emp.Rows)
                {
                    // For example, an employee "A" with code "07" becomes "A(07)"; TurnDataTableE
                    // later matches memo entries against this combined text.
                    dr["EMPLOYEE_NAME"] = dr["EMPLOYEE_NAME"].ToString() + "(" + dr["EMPLOYEE_CODE"].ToString() + ")";
                }
            }
            if (Utility.GetRowCount(dt_siteAll) > 0)
            {
                // With an empty site table the use-site editor is left without a data source, but
                // its text is still set to the user's site below.
                ube_QSR_USESITE.SetButtonEditConfig(dt_siteAll, LocalDataType.TAB_SITE);
            }
            // BindGrid queries by the user's owner site directly, not by this editor's text, so
            // the editor only supplies values for newly added rows.
            ube_QSR_USESITE.BindText(BaseInfoCommon.CurrentUser.OWNER_SITE);
            ube_QSR_USESITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            //查询寄件网点
            BindGrid();
            //绑定文本框
            BindTextData();
            //构造知道过程中的数据源
            CreateDataTable();
            //定位到报价使用的区域
            for (int i = 0; i < dt_sendArea.Rows.Count && !string.IsNullOrEmpty(strID); i++)
            {
                // The data-row index i is used as the grid row handle, which lines up only while
                // the view is neither sorted nor filtered, as it is straight after binding.
                if (strID.Equals(dt_sendArea.Rows[i]["QSR_ID"].ToString()))
                {
                    gv_SendArea.FocusedRowHandle = i;
                    // Called again here because the focused-row handler is detached and will not
                    // refresh the editors.
                    BindTextData();
                    break;
                }
            }
            // The use site is locked, so every row added from this form gets the site chosen at
            // load.
            ube_QSR_USESITE.Enabled = false;
            //不显示别的字段
            if (Utility.GetRowCount(dt_sendArea) <= 0)
            {
                // With no rows, both editors are disabled until btn_Add_Click re-enables them
                // through IsReadOnly(true).
                IsReadOnly(false);
            }
            //绑定完数据之后再加上行变化事件
            gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
        }
        //设置只读文本框为只读状态
        public void IsReadOnly(bool flag)
        {
            // Despite the name, true enables the code box and the memo and false disables them;
            // the parameter hides the form's flag field.
            txt_QSR_RELATIONNAME.Enabled = flag;
            memo_SendSite.Enabled = flag;

        }
        /// <summary>
        /// 绑定Grid
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dicJson = new Dictionary<string, string>();
                dicJson.Add("UPDATESTATUS", "1");
                dicJson.Add("qryType", "1");
                dicJson.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                // The fee-type filter is added only when the form was opened with a fee type;
                // otherwise every fee type for the user's site is listed.
                if (!string.IsNullOrEmpty(offerFeeType))
                {
                    dicJson.Add("QSR_FEETYPE", offerFeeType);
                }
                String strJosn = JsonConvertHelper.DicToTableJson(dicJson, "T_FINANCE_SENDRELATION_QRY");
                DataSet retDS = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_SENDRELATION, strJosn);
                // If the call fails or the named table is missing, dt_sendArea and the grid
                // binding stay exactly as they were.
                if (Utility.IsTranOK(retDS) && retDS.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_sendArea = retDS.Tables[0];
                    if (dt_sendArea != null && dt_sendArea.Columns.Count > 0)
                    {
                        // SENDSITENAME is a client-side cache that starts empty on every row, so
                        // the areas are fetched lazily by BindTextData, the filter and the append
                        // handler.
                        dt_sendArea.Columns.Add("SENDSITENAME");
                    }
                    // Pending deletions are dropped each time the list reloads successfully;
                    // dt_Del becomes an empty table with the new schema.
                    dt_Del = dt_sendArea.Clone();
                    // Marks every loaded row Unchanged, so GetChanges in Save reports only edits
                    // made after this load.
                    dt_sendArea.AcceptChanges();
                    gc_SendArea.DataSource = dt_sendArea;
                    gv_SendArea.MoveFirst();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询寄件关系表", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 绑定文本
        /// </summary>
        private void BindTextData()
        {
            // A null row, as when the grid is empty, clears both editors in the else branch.
            DataRow row = gv_SendArea.GetDataRow(gv_SendArea.FocusedRowHandle);
            if (row != null)
            {
                txt_QSR_RELATIONNAME.Text = row["QSR_RELATIONNAME"].ToString();
                ube_QSR_USESITE.Text = row["QSR_USESITE"].ToString();
                ube_QSR_USESITE.BindText(row["QSR_USESITE"].ToString());
                strFeeType = row["QSR_FEETYPE"].ToString();
                // Areas are fetched only when the cache is blank and the row came from the server;
                // Added rows keep whatever text was typed into the memo.
                if ((string.IsNullOrWhiteSpace(row["SENDSITENAME"].ToString()) && row.RowState != DataRowState.Added))
                {
                    Dictionary<string, string> dicJson = new Dictionary<string, string>();
                    dicJson.Add("QSA_QSRID", row["QSR_ID"].ToString());
                    dicJson.Add("UPDATESTATUS", "1");
                    String strJosn = JsonConvertHelper.DicToTableJson(dicJson, "T_FINANCE_SENDAREA_QRY");
                    DataSet retDS = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_SENDAREA, strJosn);
                    if (Utility.IsTranOK(retDS) && (Utility.GetRowCount(retDS) > 0))
                    {
                        // The QSA schema is taken from the server result, so later saves build
                        // area rows with the server's own columns.
                        dtSendStruck = retDS.Tables[0].Clone();
                        string strSetValue = string.Empty;
                        DataTable dt = retDS.Tables[0];
                        foreach (DataRow r in dt.Rows)
                        {
                            if (!string.IsNullOrWhiteSpace(strSetValue))
                            {
                                strSetValue = strSetValue + ";";
                            }
                            // Joins the site names with ";": QSA_SITE values "X", "Y" and "Z" give
                            // "X;Y;Z". No separator is added while the text so far is blank.
                            strSetValue = strSetValue + r["QSA_SITE"].ToString();
                        }
                        row["SENDSITENAME"] = strSetValue;
                        // Keeps the row Unchanged, so filling the cache is not reported by
                        // GetChanges as an edit and Save does not send the row as an update.
                        row.AcceptChanges();
                        memo_SendSite.Text = strSetValue;
                    }
                    else     //没数据的话
                    {
                        // When no areas come back, the cache stays blank, so the next time this
                        // row gets focus the query runs again.
                        memo_SendSite.Text = string.Empty;
                    }
                }
                else
                {
                    memo_SendSite.Text = row["SENDSITENAME"].ToString();
                }
            }
            else
            {
                txt_QSR_RELATIONNAME.Text = string.Empty;
                memo_SendSite.Text = string.Empty;
            }
            // Every rebind puts the form back into edit mode with the code box writable, including
            // right after an add.
            flag = 2;
            txt_QSR_RELATIONNAME.Properties.ReadOnly = false;
        }

        private void CreateDataTable()
        {
            // Fallback schema for when BindGrid never produced one, as when the first query fails:
            // an empty relation table with the columns btn_Add_Click and Save write, bound to the
            // grid.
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
                dt_Del = dt_sendArea.Clone();
                dt_sendArea.AcceptChanges();
                gc_SendArea.DataSource = dt_sendArea;
            }
            // Default QSA columns are used only until a server result supplies the schema through
            // BindTextData or the append handler.
            if ((dtSendStruck == null) || (dtSendStruck.Columns.Count <= 0))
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
        /// 添加寄件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSite_Click(object sender, EventArgs e)
        {
            try
            {
                string strSetValue;
                DataTable dt_SendStruct;
                // Fee type "中转费(承包区)" edits a list of employees through FrmTreeContract, and any
                // other fee type edits sites through FrmSendSiteTree; if the memo contains "全部",
                // the picker is skipped and the text is kept as it is.
                if (strFeeType == "中转费(承包区)")
                {
                    strSetValue = this.memo_SendSite.Text;
                    if (!strSetValue.Contains("全部"))
                    {
                        // The memo text is parsed into preselected employee rows for the dialog,
                        // and the dialog's dt_result is read back once it closes.
                        dt_SendStruct = TurnDataTableE(strSetValue);
                        FrmTreeContract fgc = new FrmTreeContract();
                        fgc.dt_result = dt_SendStruct;
                        fgc.ShowDialog();
                        dt_SendStruct = fgc.dt_result;
                        strSetValue = DataSiteToStringE(dt_SendStruct);
                    }
                    // The first row whose code equals the code box text gets the new list; single
                    // quotes are doubled to keep the Select filter valid.
                    DataRow[] drs = dt_sendArea.Select(" QSR_RELATIONNAME='" + txt_QSR_RELATIONNAME.Text.Trim().Replace("'", "''") + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        drs[0]["SENDSITENAME"] = strSetValue;
                    }
                    this.memo_SendSite.Text = strSetValue;
                    // The Leave handler is called directly, so the focused row also gets the memo
                    // text, even if the Select above found no row or a different row.
                    this.memo_SendSite_Leave(null, null);
                }
                else
                {
                    strSetValue = this.memo_SendSite.Text;
                    if (!strSetValue.Contains("全部"))
                    {
                        // The memo's site names are turned into site rows for the tree dialog;
                        // names that are not in the site table are left out and so drop out of the
                        // result.
                        dt_SendStruct = TurnDataTable(strSetValue);
                        FrmSendSiteTree fgc = new FrmSendSiteTree();
                        fgc.dt_result = dt_SendStruct;
                        fgc.ShowDialog();
                        dt_SendStruct = fgc.dt_result;
                        strSetValue = DataSiteToString(dt_SendStruct);
                    }
                    DataRow[] drs = dt_sendArea.Select(" QSR_RELATIONNAME='" + txt_QSR_RELATIONNAME.Text.Trim().Replace("'", "''") + "'");
          
                    if (drs != null && drs.Length > 0)
                    {
                        drs[0]["SENDSITENAME"] = strSetValue;
                    }
                    this.memo_SendSite.Text = strSetValue;
                    this.memo_SendSite_Leave(null, null);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 从树中的结构表获取设置字段
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string DataSiteToString(DataTable dt)
        {
            // Inverse of TurnDataTable: site rows "X" and "Y" give "X;Y", and no rows give an
            // empty string.
            string strSetValue = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strSetValue))
                    {
                        strSetValue = strSetValue + ";";
                    }
                    strSetValue = strSetValue + row["SITE_NAME"].ToString();
                }
            }
            return strSetValue;
        }
        /// <summary>
        /// Same joining rule as DataSiteToString, but over EMPLOYEE_NAME, which still carries the
        /// "(code)" suffix added at load.
        /// </summary>
        private string DataSiteToStringE(DataTable dt)
        {
            string strSetValue = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strSetValue))
                    {
                        strSetValue = strSetValue + ";";
                    }
                    strSetValue = strSetValue + row["EMPLOYEE_NAME"].ToString();
                }
            }
            return strSetValue;
        }
        /// <summary>
        /// Parses a semicolon list into matching site rows: " X;Y;X; " is trimmed to "X;Y;X",
        /// split, reduced to X and Y, and each name is looked up by exact SITE_NAME. The first
        /// match is imported, and unknown names are silently dropped.
        /// </summary>
        private DataTable TurnDataTable(string strDate)
        {
            DataTable dtTemp = dt_siteAll.Clone();
            string[] arr;
            string siteName;
            DataRow[] rows;
            // Only outer whitespace is removed, so spaces next to inner separators stay part of a
            // name and can make an exact match fail.
            strDate = strDate.Trim();
            strDate = strDate.Trim(';');
            if (!string.IsNullOrWhiteSpace(strDate))
            {
                arr = strDate.Split(';');
                arr = arr.Distinct().ToArray();
                for (int i = 0; i < arr.Length; i++)
                {
                    siteName = arr[i];
                    rows = dt_siteAll.Select(" SITE_NAME='" + siteName.Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        dtTemp.ImportRow(rows[0]);
                    }
                }
            }
            return dtTemp;
        }
        private DataTable TurnDataTableE(string strDate)
        {
            DataTable dtTemp = dt_Emp.Clone();
            string[] arr;
            string siteName;
            DataRow[] rows;
            strDate = strDate.Trim();
            strDate = strDate.Trim(';');
            if (!string.IsNullOrWhiteSpace(strDate))
            {
                arr = strDate.Split(';');
                arr = arr.Distinct().ToArray();
                for (int i = 0; i < arr.Length; i++)
                {
                    siteName = arr[i];
                    // Unlike the site lookup, this is a LIKE containment match, so a bare name
                    // finds the first employee whose "name(code)" text contains it.
                    rows = dt_Emp.Select(" EMPLOYEE_NAME like '%" + siteName.Replace("'", "''") + "%'");
                    if (rows != null && rows.Length > 0)
                    {
                        dtTemp.ImportRow(rows[0]);
                    }
                }
            }
            return dtTemp;
        }
        /// <summary>
        /// Writes the memo into the focused row; on an Unchanged row this marks it Modified, so the
        /// next Save sends it as an update with a rebuilt area list.
        /// </summary>
        private void memo_SendSite_Leave(object sender, EventArgs e)
        {
            DataRow row = gv_SendArea.GetFocusedDataRow();
            if (row != null)
            {
                row["SENDSITENAME"] = memo_SendSite.Text;
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // With rows present, the code must not be blank, and a memo that is neither empty nor
            // "全部" must list only names found in the site table.
            if (Utility.GetRowCount(dt_sendArea) > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_QSR_RELATIONNAME.Text.Trim()))
                {
                    XtraMessageBox.Show("寄件网点编号不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!string.IsNullOrWhiteSpace(memo_SendSite.Text) && !memo_SendSite.Text.Contains("全部") && !ValdateSendSite())
                {
                    return;
                }
            }
            else
            {
                // With an empty table, saving goes ahead only if there are pending deletions or
                // copies to send.
                if (Utility.GetRowCount(dt_Del) <= 0 && Utility.GetRowCount(dt_Copy) <= 0)
                {
                    XtraMessageBox.Show("没有数据保存", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            //下面这个相当于失去焦点
            simpleButton5.Focus();
            // Focusing the refresh button first moves focus off the code box, and its Validating
            // handler writes the code into the focused cell; UpdateCurrentRow then posts open grid
            // edits, so GetChanges sees both.
            this.gv_SendArea.UpdateCurrentRow();
            // Each changed row's code is checked against the whole table; an edited code "S1" that
            // another row also holds gives two matches and stops the save.
            DataTable tableCheck = dt_sendArea.GetChanges();
            if (Utility.GetRowCount(tableCheck) > 0)
            {
                foreach (DataRow dr in tableCheck.Rows)
                {
                    DataRow[] drs = dt_sendArea.Select(" QSR_RELATIONNAME='" + dr["QSR_RELATIONNAME"].ToString().Replace("'", "''") + "'");

                    if (drs != null && drs.Length > 1)
                    {
                        XtraMessageBox.Show("存在重复的寄件网点编号", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_QSR_RELATIONNAME.Focus();
                        return;
                    }
                }
            }
            //保存
            DataTable dtSend = dt_sendArea.GetChanges();
            //新增
            DataTable dtInsert = dt_sendArea.Clone();
            //修改
            DataTable dtUpdate = dt_sendArea.Clone();
            //删除
            DataTable dtDel = dt_Del.Copy();
            //复制
            DataTable dtCopy = dt_Copy.Copy();
            //总共的值 复制 插入 修改 删除
            DataTable dtZGData = dt_sendArea.Clone();
            if (Utility.GetRowCount(dtSend) > 0)
            {
                foreach (DataRow dr in dtSend.Rows)
                {
                    // Removed rows never show up here because btn_Delete_Click calls Rows.Remove
                    // rather than Delete; they travel only through dt_Del.
                    if (dr.RowState == DataRowState.Added)
                    {
                        dtInsert.ImportRow(dr);
                    }
                    if (dr.RowState == DataRowState.Modified)
                    {
                        dtUpdate.ImportRow(dr);
                    }
                }
            }
            //新增
            DataTable dtSendStructInset = dtSendStruck.Clone();
            //修改的新增
            DataTable dtSendStructZJinset = dtSendStruck.Clone();
            // Each inserted relation becomes a list of QSA rows linked by QSR_ID with QSA_QEID
            // "1". Text containing "全部" anywhere becomes one row whose site and code are both
            // "全部".
            foreach (DataRow dr in dtInsert.Rows)
            {
                if (dr["SENDSITENAME"].ToString().Contains("全部"))
                {
                    DataRow row = dtSendStructInset.NewRow();
                    row["QSA_QSRID"] = dr["QSR_ID"];
                    row["QSA_SITE"] = "全部";
                    row["QSA_SITECODE"] = "全部";
                    row["QSA_QEID"] = "1";
                    dtSendStructInset.Rows.Add(row);
                }
                else
                {
                    DataTable dtTemp = new DataTable();
                    if (dr["QSR_FEETYPE"].ToString() == "中转费(承包区)")
                    {
                        // Employee entries store the "name(code)" text as both QSA_SITE and
                        // QSA_SITECODE; entries that do not match an employee produce no row.
                        dtTemp = TurnDataTableE(dr["SENDSITENAME"].ToString());
                        if (Utility.GetRowCount(dtTemp) > 0)
                        {
                            foreach (DataRow drTemp in dtTemp.Rows)
                            {
                                DataRow row = dtSendStructInset.NewRow();
                                row["QSA_QSRID"] = dr["QSR_ID"];
                                row["QSA_SITE"] = drTemp["EMPLOYEE_NAME"].ToString();
                                row["QSA_SITECODE"] = drTemp["EMPLOYEE_NAME"].ToString();
                                row["QSA_QEID"] = "1";
                                dtSendStructInset.Rows.Add(row);
                            }
                        }
                    }
                    else
                    {
                        // Site entries store SITE_NAME and SITE_CODE from the site table; "X;Y"
                        // with both names known gives two rows, and an unknown name gives none.
                        dtTemp = TurnDataTable(dr["SENDSITENAME"].ToString());
                        if (Utility.GetRowCount(dtTemp) > 0)
                        {
                            foreach (DataRow drTemp in dtTemp.Rows)
                            {
                                DataRow row = dtSendStructInset.NewRow();
                                row["QSA_QSRID"] = dr["QSR_ID"];
                                row["QSA_SITE"] = drTemp["SITE_NAME"].ToString();
                                row["QSA_SITECODE"] = drTemp["SITE_CODE"].ToString();
                                row["QSA_QEID"] = "1";
                                dtSendStructInset.Rows.Add(row);
                            }
                        }
                    }
                }
            }
            //删除的
            DataTable dtDelSendStruct = dtSendStruck.Clone();
            // One QSA row per deleted relation, carrying only QSA_QSRID, so that the relation's
            // areas can be matched by ID.
            foreach (DataRow dr in dtDel.Rows)
            {
                DataRow row = dtDelSendStruct.NewRow();
                row["QSA_QSRID"] = dr["QSR_ID"];
                dtDelSendStruct.Rows.Add(row);
            }
            //修改的
            DataTable dtUpdateSendStruct = dtSendStruck.Clone();
            // Updated relations get their full area list rebuilt with the same rules as inserts,
            // not just the entries that changed.
            foreach (DataRow dr in dtUpdate.Rows)
            {
                if (dr["SENDSITENAME"].ToString().Contains("全部"))
                {
                    DataRow row = dtUpdateSendStruct.NewRow();
                    row["QSA_QSRID"] = dr["QSR_ID"];
                    row["QSA_SITE"] = "全部";
                    row["QSA_SITECODE"] = "全部";
                    row["QSA_QEID"] = "1";
                    dtUpdateSendStruct.Rows.Add(row);
                }
                else
                {
                    DataTable dtTemp = new DataTable();
                    if (dr["QSR_FEETYPE"].ToString() == "中转费(承包区)")
                    {
                        dtTemp = TurnDataTableE(dr["SENDSITENAME"].ToString());
                        if (Utility.GetRowCount(dtTemp) > 0)
                        {
                            foreach (DataRow drTemp in dtTemp.Rows)
                            {
                                DataRow row = dtUpdateSendStruct.NewRow();
                                row["QSA_QSRID"] = dr["QSR_ID"];
                                row["QSA_SITE"] = drTemp["EMPLOYEE_NAME"].ToString();
                                row["QSA_SITECODE"] = drTemp["EMPLOYEE_NAME"].ToString();
                                row["QSA_QEID"] = "1";
                                dtUpdateSendStruct.Rows.Add(row);
                            }
                        }
                    }
                    else
                    {
                        dtTemp = TurnDataTable(dr["SENDSITENAME"].ToString());
                        if (Utility.GetRowCount(dtTemp) > 0)
                        {
                            foreach (DataRow drTemp in dtTemp.Rows)
                            {
                                DataRow row = dtUpdateSendStruct.NewRow();
                                row["QSA_QSRID"] = dr["QSR_ID"];
                                row["QSA_SITE"] = drTemp["SITE_NAME"].ToString();
                                row["QSA_SITECODE"] = drTemp["SITE_CODE"].ToString();
                                row["QSA_QEID"] = "1";
                                dtUpdateSendStruct.Rows.Add(row);
                            }
                        }
                    }
                }
            }
            #region 数据集合
            // Nine tables are named by entity and operation; the two ZJ tables are clones that
            // nothing fills here, so they go out with columns and no rows.
            DataSet ds = new DataSet();
            dtSendStructInset.TableName = "T_FINANCE_SENDAREA_ADD";
            dtInsert.TableName = "T_FINANCE_SENDRELATION_ADD";
            dtUpdateSendStruct.TableName = "T_FINANCE_SENDAREA_UPT";
            dtUpdate.TableName = "T_FINANCE_SENDRELATION_UPT";
            dtDelSendStruct.TableName = "T_FINANCE_SENDAREA_DEL";
            dtDel.TableName = "T_FINANCE_SENDRELATION_DEL";

            dtSendStructZJinset.TableName = "T_FINANCE_SENDAREA_ZJ";
            dtZGData.TableName = "T_FINANCE_SENDRELATION_ZJ";
            dtCopy.TableName = "T_FINANCE_SENDRELATION_COPY";

            ds.Tables.Add(dtSendStructInset);
            ds.Tables.Add(dtInsert);

            ds.Tables.Add(dtUpdateSendStruct);
            ds.Tables.Add(dtUpdate);

            ds.Tables.Add(dtDelSendStruct);
            ds.Tables.Add(dtDel);


            ds.Tables.Add(dtSendStructZJinset);
            ds.Tables.Add(dtZGData);
            ds.Tables.Add(dtCopy);
            string json = JsonConvertHelper.MassDataSetConvertJson(ds);
            // Inserts, updates, deletions and copies all go to the server in this one call.
            DataSet dsTemp = HttpHelper.TransData(ServerName.FINANCE, MethodName.saveSendareaAndSendrelaiton, json);
            if (Utility.IsTranOK(dsTemp) == true)
            {
                XtraMessageBox.Show("数据保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // After a successful save the list and editors are reloaded, so every row becomes
                // Unchanged again and the pending tables are emptied.
                flag = 0;

                BindGrid();
                CreateDataTable();
                BindTextData();
                dt_Copy.Clear();
                dt_Del.Clear();
            }
            else
            {
                // On failure dt_Del and the grid edits are kept, so a second Save sends them
                // again; only dt_Copy is emptied.
                XtraMessageBox.Show("数据保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dt_Copy.Clear();
            }
            #endregion
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // Selecting cells is enough to pass this check, but only the focused row is
                // removed below.
                if (gv_SendArea.SelectedRowsCount == 0)
                {
                    XtraMessageBox.Show("请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (XtraMessageBox.Show("确认删除吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    return;
                }
                DataRow row = gv_SendArea.GetDataRow(gv_SendArea.FocusedRowHandle);
                // Only rows already stored on the server are queued for deletion; an Added row is
                // simply dropped, since the server never had it.
                if (row.RowState != DataRowState.Added)
                {
                    dt_Del.ImportRow(row);
                }
                // Rows.Remove takes the row out of the table entirely, so GetChanges will not
                // report it and dt_Del is the only record of the deletion.
                dt_sendArea.Rows.Remove(row);
                gv_SendArea.RefreshData();
                BindTextData();
               
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Closing raises FormClosed, which fills rowSel when the form was opened with a fee
            // type and ID.
            Close();
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            FrmAddTip fAdd = new FrmAddTip();
            fAdd.StartPosition = FormStartPosition.CenterScreen;
            // With a fixed fee type the dialog is not shown and its strFee is set directly; a
            // blank strFee means the user cancelled, and nothing is added.
            if (string.IsNullOrEmpty(offerFeeType)) fAdd.ShowDialog(); else fAdd.strFee = offerFeeType;
            if (string.IsNullOrWhiteSpace(fAdd.strFee))
            {
                return;
            }
            else
            {
                strFeeType = fAdd.strFee;
                // A new row cannot be started while the current row's code is blank, so no row is
                // left behind without a code.
                if (string.IsNullOrWhiteSpace(txt_QSR_RELATIONNAME.Text.Trim()) && Utility.GetRowCount(dt_sendArea) > 0)
                {
                    XtraMessageBox.Show("寄件网点编号不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                IsReadOnly(true);
                // Detached so that moving to the new row, whose code box has just been cleared,
                // does not hit the empty-code check or rebind the editors.
                gv_SendArea.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
                flag = 1;
                txt_QSR_RELATIONNAME.Properties.ReadOnly = false;
                txt_QSR_RELATIONNAME.Text = "";
                memo_SendSite.Text = "";

                DataRow row = dt_sendArea.NewRow();
                Dictionary<string, string> dicJson = new Dictionary<string, string>();
                dicJson.Add("TABLE_NAME", "T_FINANCE_SENDRELATION");
                dicJson.Add("SEQUENCE_NAME", "SEQUENCE_SENDRELATION");
                String strJosn = JsonConvertHelper.DicToTableJson(dicJson, "TAB_SEQUENCE_QRY");
                // The next value of SEQUENCE_SENDRELATION becomes QSR_ID; if the call succeeds but
                // returns no rows, the ID stays empty.
                DataSet retDS = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryTAB_SEQUENCE, strJosn);
                string strCode = string.Empty;
                if (Utility.IsTranOK(retDS))
                {
                    if (Utility.GetRowCount(retDS) > 0)
                    {
                        strCode = retDS.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                row["QSR_ID"] = strCode;
                // The column name comes from the editor's Tag, "QSR_USESITE", and the site code is
                // read from the editor's Result row.
                row[ube_QSR_USESITE.Tag.ToString()] = ube_QSR_USESITE.Text;
                row["QSR_USESITECODE"] = ube_QSR_USESITE.Result["SITE_CODE"].ToString();
                row["QSR_FEETYPE"] = strFeeType;
                row["QSR_RELATIONID"] = "1";
                dt_sendArea.Rows.Add(row);
                // The new row is appended, so MoveLast focuses it; its code stays empty until the
                // code box's Validating handler writes the typed value in.
                gv_SendArea.MoveLast();
                gv_SendArea.SelectRow(gv_SendArea.FocusedRowHandle);
                gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            flag = 0;
            //在取消之前取消行变更事件
            gv_SendArea.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
            DataRow row = gv_SendArea.GetFocusedDataRow();
            if (row != null)
            {
                // RejectChanges restores a Modified row's original values and removes an Added row
                // from the table altogether, after which the editors rebind to whatever row now
                // has focus.
                row.RejectChanges();
                this.gv_SendArea.UpdateCurrentRow();
                BindTextData();
            }
            gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
        }
        /// <summary>
        /// 筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            gv_SendArea.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
            // The dialog receives the fee type and the previous filter text, and returns the new
            // text in strSelect along with an isCheck flag for the match mode.
            SendSiteSelete frmHB = new SendSiteSelete(strFeeType, strSelect);
            frmHB.StartPosition = FormStartPosition.CenterParent;
            frmHB.ShowDialog();
            strSelect = frmHB.strSelect;
            // An empty filter reloads the full list from the server, and any unsaved grid edits
            // are discarded with it.
            if (string.IsNullOrWhiteSpace(strSelect))
            {
                BindGrid();
                CreateDataTable();
                BindTextData();
            }

            if (!string.IsNullOrWhiteSpace(strSelect) && Utility.GetRowCount(dt_sendArea) > 0)
            {
                DataTable dtTemp = dt_sendArea.Clone();
                foreach (DataRow dr in dt_sendArea.Rows)
                {
                    // Rows with no cached areas are fetched first; iNum becomes 1 when one
                    // QSA_SITE equals the filter text exactly.
                    if (string.IsNullOrWhiteSpace(dr["SENDSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                    {
                        Dictionary<string, string> dicJson = new Dictionary<string, string>();
                        dicJson.Add("QSA_QSRID", dr["QSR_ID"].ToString());
                        dicJson.Add("UPDATESTATUS", "1");
                        String strJosn = JsonConvertHelper.DicToTableJson(dicJson, "T_FINANCE_SENDAREA_QRY");
                        DataSet retDS = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_SENDAREA, strJosn);
                        if (Utility.IsTranOK(retDS) && (Utility.GetRowCount(retDS) > 0))
                        {

                            string strSetValue = string.Empty;
                            DataTable dtData = retDS.Tables[0];
                            int iNum = 0;
                            foreach (DataRow r in dtData.Rows)
                            {
                                if (!string.IsNullOrWhiteSpace(strSetValue))
                                {
                                    strSetValue = strSetValue + ";";
                                }
                                if (r["QSA_SITE"].ToString().Equals(strSelect))
                                {
                                    iNum = 1;
                                }
                                strSetValue = strSetValue + r["QSA_SITE"].ToString();
                            }
                            // AcceptChanges is called only for rows that were Unchanged, so
                            // filling the cache stays invisible to Save while real pending edits
                            // on other rows stay pending.
                            bool isUnchanged = dr.RowState == DataRowState.Unchanged;
                            dr["SENDSITENAME"] = strSetValue;
                            if (isUnchanged)
                            {
                                dr.AcceptChanges();
                            }

                            // isCheck 1 matches by substring of the joined text, and any other
                            // value needs one entry to be exactly equal; filter "X" against "XA;B"
                            // passes the first test and fails the second.
                            if (frmHB.isCheck == 1)
                            {
                                if (strSetValue.Contains(strSelect))
                                {
                                    dtTemp.ImportRow(dr);
                                }
                            }
                            else
                            {
                                if (iNum == 1)
                                {
                                    dtTemp.ImportRow(dr);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (frmHB.isCheck == 1)
                        {
                            if (dr["SENDSITENAME"].ToString().Contains(strSelect))
                            {
                                dtTemp.ImportRow(dr);
                            }
                        }
                        else
                        {
                            // The exact mode splits the cached text after trimming spaces and
                            // outer semicolons, then compares each entry with the filter.
                            string[] strStr = dr["SENDSITENAME"].ToString().Trim().Trim(';').Split(';');
                            foreach (string s in strStr)
                            {
                                if (s.Equals(strSelect))
                                {
                                    dtTemp.ImportRow(dr);
                                    break;
                                }
                            }
                        }
                    }
                }
                // The table is replaced by the matching rows, with their row states kept; rows
                // that do not match leave dt_sendArea, so a later Save sends only the pending
                // changes of the matching rows.
                dt_sendArea = dtTemp.Copy();
                gc_SendArea.DataSource = dt_sendArea;
                BindTextData();
            }
            gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Detached while reloading so the rebind is not interrupted by the empty-code check;
            // the reload drops unsaved edits, and on success BindGrid replaces dt_Del with an
            // empty clone.
            gv_SendArea.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
            BindGrid();
            CreateDataTable();
            BindTextData();
            dt_Copy.Dispose();
            dt_Del.Dispose();
            gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
        }
        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Sites picked in FrmAddSendSite are appended to every row currently in dt_sendArea,
            // so a filtered list limits which rows receive them.
            FrmAddSendSite frmSendSite = new FrmAddSendSite("send");
            frmSendSite.ShowDialog();
            if (frmSendSite.dtSend != null && frmSendSite.dtSend.Rows.Count > 0)
            {
                // Picking X and Y builds ";X;Y;", and the leading semicolon separates the new
                // names from existing text.
                string strSetValue = ";";
                foreach (DataRow row in frmSendSite.dtSend.Rows)
                {
                    strSetValue += row["SITE_NAME"].ToString() + ";";
                }
                foreach (DataRow dr in dt_sendArea.Rows)
                {
                    if (string.IsNullOrWhiteSpace(dr["SENDSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                    {
                        Dictionary<string, string> dicJson = new Dictionary<string, string>();
                        dicJson.Add("QSA_QSRID", dr["QSR_ID"].ToString());
                        dicJson.Add("UPDATESTATUS", "1");
                        String strJosn = JsonConvertHelper.DicToTableJson(dicJson, "T_FINANCE_SENDAREA_QRY");
                        DataSet retDS = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_SENDAREA, strJosn);
                        if (Utility.IsTranOK(retDS) && (Utility.GetRowCount(retDS) > 0))
                        {
                            // The QSA schema is refreshed from the server result, just as in
                            // BindTextData.
                            dtSendStruck = retDS.Tables[0].Clone();
                            string strSetValue1 = string.Empty;
                            DataTable dt = retDS.Tables[0];
                            foreach (DataRow r in dt.Rows)
                            {
                                if (!string.IsNullOrWhiteSpace(strSetValue1))
                                {
                                    strSetValue1 = strSetValue1 + ";";
                                }
                                strSetValue1 = strSetValue1 + r["QSA_SITE"].ToString();
                            }
                            // Fetched areas "A;B" become "A;B;X;Y;"; a row with no areas gets
                            // ";X;Y;". Duplicates are not removed here, but TurnDataTable drops
                            // them when saving.
                            dr["SENDSITENAME"] = strSetValue1 + strSetValue;
                        }
                        else
                        {
                            dr["SENDSITENAME"] = strSetValue;
                        }
                    }
                    else
                    {
                        // Cached "A;B;" is trimmed to "A;B" before ";X;Y;" is added; every
                        // assignment marks Unchanged rows Modified, so Save sends them all as
                        // updates.
                        dr["SENDSITENAME"] = dr["SENDSITENAME"].ToString().TrimEnd(';') + strSetValue;
                    }
                }
                BindTextData();
            }
        }
        /// <summary>
        /// 校验寄件网点
        /// </summary>
        /// <returns></returns>
        protected bool ValdateSendSite()
        {
            // Only semicolons are trimmed, not spaces; "X;;Y" leaves an empty middle entry that
            // matches no site and fails, and an empty memo splits into one empty entry.
            string strDate = this.memo_SendSite.Text;
            strDate = strDate.Trim(';');
            string[] arr = strDate.Split(';');
            if (arr.Length > 0)
            {
                List<string> lstRouteId = new List<string>();
                foreach (string str in arr)
                {
                    DataRow[] rows;
                    rows = dt_siteAll.Select(" SITE_NAME='" + str.Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        // Repeated names are matched again but only the first is added to the
                        // list, which is not used after the loop.
                        if (lstRouteId.Contains(str))
                        {
                            continue;
                        }
                        lstRouteId.Add(str);
                    }
                    else
                    {
                        // Stops at the first unknown name, shows it and puts focus in the memo, so
                        // only one bad entry is reported per call.
                        XtraMessageBox.Show("详细：" + str + "寄件网点不存在", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.memo_SendSite.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 校验寄件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Check_Click(object sender, EventArgs e)
        {
            // The result is discarded; ValdateSendSite shows its own message when a name is
            // missing.
            ValdateSendSite();
        }

        /// <summary>
        /// When this runs the editors still show the row being left, so a blank code box means that
        /// row has no code; focus then snaps back to it with the handler detached, so the move does
        /// not raise this check again.
        /// </summary>
        private void gv_SendArea_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_QSR_RELATIONNAME.Text.Trim()))
            {
                XtraMessageBox.Show("寄件网点编号不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QSR_RELATIONNAME.Focus();
                gv_SendArea.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
                gv_SendArea.FocusedRowHandle = e.PrevFocusedRowHandle;
                gv_SendArea.SelectRow(gv_SendArea.FocusedRowHandle);
                gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
            }
            else
            {
                try
                {
                    // BindTextData can call the server for uncached areas, and any exception from
                    // that call is shown here instead of escaping the event.
                    BindTextData();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void txt_QSR_RELATIONNAME_Validating(object sender, CancelEventArgs e)
        {
            // Copies the typed code into the focused grid row whenever the code box validates, and
            // this is how codes reach new rows.
            gv_SendArea.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_QSR_RELATIONNAME.Text);
        }

        private void gv_SendArea_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // After any cell edit the editors are refilled from the focused row, so the code box
            // and memo stay in step with the grid.
            BindTextData();
        }

        private void gv_SendArea_EndSorting(object sender, EventArgs e)
        {
            // After each sort the first row is focused, so the editors show a row the user can see
            // at the top of the grid.
            gv_SendArea.MoveFirst();
        }

        private void FrmSendOfferAreaMaintain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If several rows share the code, the first one is published; if none matches, rowSel
            // keeps its earlier value.
            DataRow[] drs = dt_sendArea.Select(" QSR_RELATIONNAME='" + txt_QSR_RELATIONNAME.Text.Trim().Replace("'", "''") + "'");
            if (drs != null && drs.Length > 0)
            {
                rowSel = drs[0];
            }
        }
       
    }
}
