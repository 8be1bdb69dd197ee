/*
 * Searches site records on a server, lets the user edit each site's sales grade in a grid, saves
 * the edits, exports the grid, and bulk-imports grades from an Excel sheet. On load, four lookup
 * editors are filled from local SQLite tables, and the grid is bound to dt_data through
 * curDataSource1. BindGrid turns the non-blank filter inputs into a dictionary, sends it as JSON
 * to the qryTAB_SITE method, and rebinds the result. Modify unlocks only the SALES_QUALITY column,
 * Save commits changes keyed by SITE_CODE, and Revocation cancels them. The import handler matches
 * each imported row against a fresh full query and sends one update or add request per row;
 * failure and cancel paths set the inherited Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmSalesScoresAssess : BaseFrm
    {
        /// <summary>
        /// Edit mode marker: set to 2 by Modify, and reset to 0 by Revocation and by a successful
        /// Save.
        /// </summary>
        private int flag = 0;
        /// <summary>
        /// Lookup tables filled once in Load from the local SQLite cache, one per picker editor.
        /// </summary>
        private DataTable dt_site = new DataTable();
        private DataTable dt_center = new DataTable();
        private DataTable dt_finance = new DataTable();
        private DataTable dt_pro = new DataTable();

        /// <summary>
        /// Rows shown in the grid. BindGrid may replace this reference with the server's table, so
        /// curDataSource1 is rebound after every search.
        /// </summary>
        private DataTable dt_data = new DataTable();
        /// <summary>
        /// Full server snapshot, fetched by GetOldData during import, that decides whether an
        /// imported row is an update or an add.
        /// </summary>
        private DataTable dt_OldData = new DataTable();


        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        public FrmSalesScoresAssess()
        {
            InitializeComponent();
        }
        #region 窗体加载
        /// <summary>
        /// Each editor is configured only when its query returns rows, so an empty cache table
        /// leaves that editor unconfigured. The dispatch and finance queries pass an extra
        /// condition beginning with " and" to filter TAB_SITE by TYPE.
        /// </summary>
        private void FrmSalesScoresAssess_Load(object sender, EventArgs e)
        {
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_Site.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            dt_center = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE = '中心'");
            if (Utility.GetRowCount(dt_center) > 0)
            {
                ube_DispatchCenter.SetButtonEditConfig(dt_center, LocalDataType.TAB_SITE);
            }

            dt_finance = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE = '财务中心'");
            if (Utility.GetRowCount(dt_finance) > 0)
            {
                ube_FinanceCenter.SetButtonEditConfig(dt_finance, LocalDataType.TAB_SITE);
            }

            dt_pro = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(dt_pro) > 0)
            {
                ube_Province.SetButtonEditConfig(dt_pro, LocalDataType.TAB_PROVINCE);
            }
            // Binds the still-empty table so the grid has a source before the first search.
            this.curDataSource1.DataSource = dt_data;
            this.txt_CODE.Focus();
        }
        #endregion
        #region 修改
        /// <summary>
        /// Needs at least one selected row. Only SALES_QUALITY becomes editable, because every
        /// other column keeps AllowEdit = false from the designer.
        /// </summary>
        public override void Modify()
        {
            if (gv_CreditScoresAssess.SelectedRowsCount > 0)
            {
                flag = 2;
                DataRow row = gv_CreditScoresAssess.GetFocusedDataRow();
                if (row != null)
                {
                    this.gv_CreditScoresAssess.OptionsBehavior.ReadOnly = false;
                    this.gv_CreditScoresAssess.OptionsBehavior.Editable = true;
                    this.SALES_QUALITY.OptionsColumn.AllowEdit = true;
                }
            }
            else
            {
                // With nothing selected, warns the user, clears Istool and leaves the grid locked.
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
        }
        #endregion

        #region 撤销
        /// <summary>
        /// Relocks the grade column and discards pending grid edits through curDataSource1.
        /// </summary>
        public override void Revocation()
        {
            flag = 0;
            this.SALES_QUALITY.OptionsColumn.AllowEdit = false;
            this.curDataSource1.CancelData();
        }
        #endregion

        #region 导出
        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }
        #endregion

        #region 查询
        public override void Serach()
        {
            this.BindGrid();
        }

        /// <summary>
        /// Dictionary keys are server column names, and only non-blank inputs are added, so an
        /// all-blank form sends an empty filter, the same call GetOldData makes. Note that
        /// txt_Scores is sent under the key SERVICE_QUALITY.
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(this.txt_CODE.Text))
                {
                    dic.Add("SITE_CODE", this.txt_CODE.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(this.ube_Site.Text))
                {
                    dic.Add("SITE_NAME", this.ube_Site.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(this.ube_DispatchCenter.Text))
                {
                    dic.Add("SUPERIOR_SITE", this.ube_DispatchCenter.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(this.ube_FinanceCenter.Text))
                {
                    dic.Add("SUPERIOR_FINANCE_CENTER", this.ube_FinanceCenter.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(this.ube_Province.Text))
                {
                    dic.Add("PROVINCE", this.ube_Province.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(this.txt_Scores.Text))
                {
                    dic.Add("SERVICE_QUALITY", this.txt_Scores.Text.Trim());
                }
                string jsonData = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.SVR_DRIVER, MethodName.qryTAB_SITE, jsonData);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the current table in place and keeps the same
                    // instance. A non-empty result replaces the reference with the server's first
                    // table.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_data.Rows.Clear();
                    }
                    else
                    {
                        dt_data = ds.Tables[0];
                    }
                }
                else
                {
                    // On a failed call this returns before rebinding, so the grid keeps its
                    // previous rows.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return ;
                }
                // The filter is removed first so an earlier grid filter cannot hide the new rows.
                // AcceptChanges marks the loaded rows unchanged, so GetChanges in Exit sees only
                // later user edits.
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = dt_data;
                dt_data.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询到件率时效设置报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// Moving focus to txt_CODE and calling UpdateCurrentRow push any cell still being edited
        /// into dt_data before the commit. CommitData gets the table name, the save method and
        /// SITE_CODE as the key column, and a null result is treated as "nothing changed".
        /// </summary>
        public override void Save()
        {
            if (dt_data != null)
            {
                try
                {
                    this.txt_CODE.Focus();
                    this.gv_CreditScoresAssess.UpdateCurrentRow();
                    DataSet ds = this.curDataSource1.CommitData("TAB_SITE", MethodName.saveTAB_SITE, "SITE_CODE");
                    if (ds == null)
                    {
                        XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Only after a server OK are the pending changes accepted and the edit
                        // marker reset.
                        curDataSource1.SucceedData();
                        flag = 0;
                    }
                    else
                    {
                        // GetRowCount(ds) is checked before indexing, and error code "00001" in
                        // the first ErrorList row gets the duplicate code or name message. Any
                        // other error gets the generic failure message.
                        if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                        {
                            XtraMessageBox.Show("网点编号或网点名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                        }
                        else
                        {
                            XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                        }
                    }

                    // Relocks the column after both success and server error. The null-result
                    // return and the catch block skip this, so the column stays editable in those
                    // cases.
                    this.SALES_QUALITY.OptionsColumn.AllowEdit = false;
                }
                catch (Exception ex)
                {
                    LogHelper.Error("销售等级评定维护报错：", ex);
                    XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }

        }
        #endregion

        #region 导入Excel
        /// <summary>
        /// Does nothing when the grid has no rows or the user cancels. gdt is cloned from dt_data
        /// so it has the grid's schema. It is handed to FrmExcelImport with the grid view and read
        /// after the dialog closes.
        /// </summary>
        private void btn_ImportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gv_CreditScoresAssess.DataRowCount == 0)
                {
                    return;
                }
                if (DialogResult.OK != XtraMessageBox.Show("您确定要导入Excel？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    return;
                }

                int con_sucess = 0;
                int con_err = 0;
                DataTable gdt = dt_data.Clone();

                FrmExcelImport fei = new FrmExcelImport() { Gdt = gdt, View = this.gv_CreditScoresAssess };
                fei.ShowDialog();
                // The snapshot is fetched even if the dialog added no rows. A null snapshot aborts
                // the whole import with a server-failure message.
                dt_OldData = GetOldData();
                if (dt_OldData == null)
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
                if (Utility.GetRowCount(gdt) > 0)
                {
                    DataRow[] RowsNew;
                    DataRow[] rows;

                    Dictionary<string, string> dic;
                    string jsonData;
                    DataSet ds;
                    #region 判断数据库中是否存在此数据
                    for (int i = 0; i < gdt.Rows.Count; i++)
                    {
                        // Rebuilds the array of all imported rows on each pass and uses element i.
                        RowsNew = gdt.Select();

                        // Single quotes are doubled for the DataTable filter syntax. For example,
                        // code O'K becomes SITE_CODE = 'O''K'.
                        rows = dt_OldData.Select(" SITE_CODE = '" + RowsNew[i]["SITE_CODE"].ToString().Replace("'", "''") + "'");
                        if (rows.Length > 0)
                        {
                            #region 修改多条销售等级
                            // Existing site: the new grade is written into the snapshot row. The
                            // update request carries that grade, plus the existing code as both
                            // SITE_CODE and SITE_CODE_OLD.
                            RowsNew[i].BeginEdit();
                            rows[0]["SALES_QUALITY"] = RowsNew[i]["SALES_QUALITY"].ToString();
                            RowsNew[i].EndEdit();
                            dic = new Dictionary<string, string>();
                            dic.Add("SALES_QUALITY", rows[0]["SALES_QUALITY"].ToString());
                            if (!Convert.ToString(rows[0]["SITE_CODE"]).Equals(""))
                                dic.Add("SITE_CODE", rows[0]["SITE_CODE"].ToString());

                            if (!Convert.ToString(rows[0]["SITE_CODE"]).Equals(""))
                                dic.Add("SITE_CODE_OLD", rows[0]["SITE_CODE"].ToString());

                            if (!Convert.ToString(rows[0]["SITE_NAME_OLD"]).Equals(""))
                                dic.Add("SITE_NAME_OLD", rows[0]["SITE_NAME"].ToString());



                            // Sends one request per row, and each outcome increments either the
                            // success or the failure count. A failed row does not stop the loop.
                            jsonData = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_UPT");
                            ds = HttpHelper.TransData(ServerName.SVR_DRIVER, MethodName.saveTAB_SITE, jsonData);
                            if (Utility.IsTranOK(ds))
                                con_sucess++;
                            else
                                con_err++;

                            #endregion
                        }
                        else
                        {
                            #region 新增销售等级数(多添加)
                            // New site: only non-empty imported fields are sent, and TYPE is
                            // always added as 网点.
                            dic = new Dictionary<string, string>();

                            if (!Convert.ToString(RowsNew[i]["SITE_NAME"]).Equals(""))
                                dic.Add("SITE_NAME", RowsNew[i]["SITE_NAME"].ToString());

                            if (!Convert.ToString(RowsNew[i]["SITE_CODE"]).Equals(""))
                                dic.Add("SITE_CODE", RowsNew[i]["SITE_CODE"].ToString());

                            if (!Convert.ToString(RowsNew[i]["SUPERIOR_SITE"]).Equals(""))
                                dic.Add("SUPERIOR_SITE", RowsNew[i]["SUPERIOR_SITE"].ToString());

                            if (!Convert.ToString(RowsNew[i]["SUPERIOR_FINANCE_CENTER"]).Equals(""))
                                dic.Add("SUPERIOR_FINANCE_CENTER", RowsNew[i]["SUPERIOR_FINANCE_CENTER"].ToString());

                            if (!Convert.ToString(RowsNew[i]["PROVINCE"]).Equals(""))
                                dic.Add("PROVINCE", RowsNew[i]["PROVINCE"].ToString());

                            if (!Convert.ToString(RowsNew[i]["BL_WEB"]).Equals(""))
                                dic.Add("BL_WEB", RowsNew[i]["BL_WEB"].ToString());

                            if (!Convert.ToString(RowsNew[i]["SALES_QUALITY"]).Equals(""))
                                dic.Add("SALES_QUALITY", RowsNew[i]["SALES_QUALITY"].ToString());

                            dic.Add("TYPE", "网点");

                            if (dic.Count > 0)
                            {
                                jsonData = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_ADD");
                                ds = HttpHelper.TransData(ServerName.SVR_DRIVER, MethodName.saveTAB_SITE, jsonData);
                                if (Utility.IsTranOK(ds))
                                    con_sucess++;
                                else
                                {
                                    con_err++;
                                }
                            }
                            #endregion
                        }
                    }

                    // Reports both counts. The grid is re-queried only when at least one row
                    // succeeded; for example, 3 successes and 1 failure refreshes it, while 0
                    // successes and 4 failures does not.
                    XtraMessageBox.Show("导入成功共" + con_sucess + "条数据，失败共" + con_err + "条数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (con_sucess > 0)
                        this.BindGrid();
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("销售等级评定维护导入报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends an empty filter to fetch every site and returns the first table only when the
        /// response holds more than one table. Otherwise, or after an exception (whose message is
        /// shown here), it returns null.
        /// </summary>
        private DataTable GetOldData()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string jsonData = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.SVR_DRIVER, MethodName.qryTAB_SITE, jsonData);
                if (Utility.IsTranOK(ds))
                {
                    if (ds.Tables.Count > 1)
                    {
                        return ds.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        #endregion

        #region 退出
        /// <summary>
        /// Pushes any in-progress cell edit into dt_data first so it counts as a change. If rows
        /// are changed, choosing Cancel keeps the form open.
        /// </summary>
        public override void Exit()
        {
            this.gv_CreditScoresAssess.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_data.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                    return;
            }
            this.Close();
        }
        #endregion

        #region txt_Scores_Validating
        /// <summary>
        /// Blank input is allowed. Non-numeric text such as "abc" is cleared and focus is returned,
        /// while "8.5" passes. e.Cancel is never set.
        /// </summary>
        private void txt_Scores_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string txt = this.txt_Scores.Text.Trim();
            if (!string.IsNullOrWhiteSpace(txt))
            {
                decimal n = 0;
                if (!decimal.TryParse(txt, out n))
                {
                    MessageBox.Show("无效数值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_Scores.Text = string.Empty;
                    this.txt_Scores.Focus();
                }
            }
        }
        #endregion
    }
}
