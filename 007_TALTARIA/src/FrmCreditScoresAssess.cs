/*
 * Maintains the credit level (SERVICE_QUALITY) of sites in a grid. On load, lookup pickers are
 * filled from local SQLite tables. Serach runs BindGrid, which queries the SETUP server with the
 * filled-in filters and binds the result through curDataSource1. Modify unlocks only the
 * SERVICE_QUALITY column, Save commits the changed rows keyed by SITE_CODE, and Revocation cancels
 * them. The Excel import instead sends one server request per row, choosing update or add by
 * whether the SITE_CODE already exists in a fresh full site list. Exit warns when dt_data still
 * holds uncommitted changes.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmCreditScoresAssess : BaseFrm
    {
        /// <summary>
        /// Set to 2 by Modify and reset to 0 by Revocation and by a successful Save.
        /// </summary>
        private int flag = 0;

        private DataTable dt_site = new DataTable();
        private DataTable dt_center = new DataTable();
        private DataTable dt_finance = new DataTable();
        private DataTable dt_pro = new DataTable();
        /// <summary>
        /// Rows shown in the grid; BindGrid may replace this reference with the server's table, so
        /// read it through the field, not a saved copy.
        /// </summary>
        private DataTable dt_data = new DataTable();
        /// <summary>
        /// Full server site list fetched at import time, used to decide update versus add for each
        /// imported row.
        /// </summary>
        private DataTable dt_OldData = new DataTable();
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmCreditScoresAssess()
        {
            InitializeComponent();
        }

        private void FrmCreditScoresAssess_Load(object sender, EventArgs e)
        {
            //加载网点、上级网点、上级财务中心、省份
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // Each picker is configured only when its lookup has rows; an empty local table leaves
            // that picker without a source.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                this.ube_Site.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            // Same site table filtered by TYPE, so the dispatch-centre picker lists only
            // centre-type sites.
            dt_center = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE = '中心'");
            if (Utility.GetRowCount(dt_center) > 0)
            {
                this.ube_DispatchCenter.SetButtonEditConfig(dt_center, LocalDataType.TAB_SITE);
            }

            dt_finance = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE = '财务中心'");
            if (Utility.GetRowCount(dt_finance) > 0)
            {
                this.ube_FinanceCenter.SetButtonEditConfig(dt_finance, LocalDataType.TAB_SITE);
            }
            dt_pro = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(dt_pro) > 0)
            {
                this.ube_Province.SetButtonEditConfig(dt_pro, LocalDataType.TAB_PROVINCE);
            }


            // Binds the still empty table, so the grid has a source before the first search.
            this.curDataSource1.DataSource = dt_data;
            this.txt_CODE.Focus();
        }

        #region Toolbar

        /// <summary>
        /// Editing needs a selected row; only SERVICE_QUALITY becomes editable, because every other
        /// column keeps AllowEdit false.
        /// </summary>
        public override void Modify()
        {
            if (gv_CreditScoresAssess.SelectedRowsCount > 0)
            {
                flag = 2;
                DataRow dr = this.gv_CreditScoresAssess.GetFocusedDataRow();
                if (null != dr)
                {
                    this.gv_CreditScoresAssess.OptionsBehavior.ReadOnly = false;
                    this.gv_CreditScoresAssess.OptionsBehavior.Editable = true;

                    SERVICE_QUALITY.OptionsColumn.AllowEdit = true;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cleared on this and every other failure path in the form.
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// Locks the column again and lets curDataSource1 discard the pending edits.
        /// </summary>
        public override void Revocation()
        {
            this.flag = 0;
            this.SERVICE_QUALITY.OptionsColumn.AllowEdit = false;
            this.curDataSource1.CancelData();
        }

        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }

        public override void Serach()
        {
            this.BindGrid();
        }

        /// <summary>
        /// Builds a filter dictionary from the non-blank inputs, each trimmed, so a code entered as
        /// "  A01 " is sent as SITE_CODE "A01"; with every input blank the query carries no
        /// filters.
        /// </summary>
        public void BindGrid()
        {
            try
            {
                //参数：网点
                Dictionary<string, string> _Hashtable_Site = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(this.txt_CODE.Text))
                {
                    //网点编码
                    _Hashtable_Site.Add("SITE_CODE", this.txt_CODE.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(this.ube_Site.Text))
                {
                    //网点名称
                    _Hashtable_Site.Add("SITE_NAME", this.ube_Site.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(this.ube_DispatchCenter.Text))
                {
                    //上级网点
                    _Hashtable_Site.Add("SUPERIOR_SITE", this.ube_DispatchCenter.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(this.ube_FinanceCenter.Text))
                {
                    //上级财务中心
                    _Hashtable_Site.Add("SUPERIOR_FINANCE_CENTER", this.ube_FinanceCenter.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(this.ube_Province.Text))
                {
                    _Hashtable_Site.Add("PROVINCE", this.ube_Province.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(this.txt_Scores.Text))
                {
                    _Hashtable_Site.Add("SERVICE_QUALITY", this.txt_Scores.Text.Trim());
                }
                //获取查询JSON字符串
                string sitedt = JsonConvertHelper.DicToTableJson(_Hashtable_Site, "TAB_SITE_QRY");
                DataSet dataSet = HttpHelper.TransData(ServerName.SETUP, MethodName.qryTAB_SITE, sitedt);
                if (Utility.IsTranOK(dataSet))
                {
                    // An empty result clears the existing rows but keeps the table and its
                    // columns, so the grid stays bound to the same schema.
                    if (Utility.GetRowCount(dataSet.Tables[0]) == 0)
                    {
                        dt_data.Rows.Clear();
                    }
                    else
                    {
                        // A non-empty result replaces the table, which is why the data source is
                        // set again below.
                        dt_data = dataSet.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }

                // Any grid filter is removed so all returned rows are visible.
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = dt_data;
                // Marks the loaded rows unchanged, so Exit's GetChanges and Save only see later
                // edits.
                dt_data.AcceptChanges();
            }
            catch (Exception err)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("查询到件率时效设置报错：", err);
                XtraMessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public override void Save()
        {
            if (this.dt_data != null)
            {
                try
                {
                    // Moving focus off the grid and calling UpdateCurrentRow posts the cell being
                    // edited into the DataTable before CommitData reads the changes.
                    this.txt_CODE.Focus();
                    this.gv_CreditScoresAssess.UpdateCurrentRow();
                    // CommitData is given the table name, the save method and SITE_CODE as the
                    // key; a null result is treated as nothing having changed.
                    DataSet res = this.curDataSource1.CommitData("TAB_SITE", MethodName.saveTAB_SITE, "SITE_CODE");

                    if (res == null)
                    {
                        XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                        return;
                    }

                    if (Utility.IsTranOK(res))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        curDataSource1.SucceedData();
                        this.flag = 0;
                    }
                    else if (Utility.GetRowCount(res) > 0 && res.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("网点编号或网点名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BaseFrm.Istool = false;
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BaseFrm.Istool = false;
                    }
                    // Runs after any server response, but not when an exception jumps to the catch
                    // block.
                    this.SERVICE_QUALITY.OptionsColumn.AllowEdit =false;

                }
                catch (Exception err)
                {
                    LogHelper.Error("信誉等级评定维护报错：", err);
                    XtraMessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                }
            }
        }


        #endregion

        /// <summary>
        /// Does nothing while the grid is empty; otherwise asks for confirmation before opening the
        /// import dialog.
        /// </summary>
        private void btn_ImportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gv_CreditScoresAssess.DataRowCount == 0)
                {
                    return;
                }
                if (System.Windows.Forms.DialogResult.OK != XtraMessageBox.Show("您确定要导入Excel？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)) return;
                #region
                int successedCount = 0;//成功记录
                int faileCount = 0;//失败记录
                //创建一个表结构就可以了,不添加数据
                DataTable _tabData = dt_data.Clone();
                //弹出界面,将数据存储到this.Gdt
                FrmExcelImport _frm = new FrmExcelImport() { Gdt = _tabData, View = gv_CreditScoresAssess };
                _frm.ShowDialog();
                //原始数据，为了区分是新增还是修改操作
                dt_OldData = GetOldData();
                if (dt_OldData == null)
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }
                if (Utility.GetRowCount(_tabData) > 0)
                {
                    foreach (DataRow _dr in _tabData.Rows)
                    {
                        //判断数据库里面原来是否已经存在网点编号数据,根据网点编号查询数据
                        DataRow[] _OldDatadr = dt_OldData.Select(" SITE_CODE = '" + _dr["SITE_CODE"].ToString().Replace("'", "''") + "'");
                        //存在数据更新数据
                        if (_OldDatadr.Length > 0)
                        {
                            //修改
                            _dr.BeginEdit();
                            // Only the imported SERVICE_QUALITY is carried over to the existing
                            // row; the other imported columns are not sent on this path.
                            _OldDatadr[0]["SERVICE_QUALITY"] = _dr["SERVICE_QUALITY"].ToString();
                            _dr.EndEdit();
                            Dictionary<string, string> _Hashtable_Site = new Dictionary<string, string>();
                            // The update payload holds the new level plus the code as both
                            // SITE_CODE and SITE_CODE_OLD, taken from the existing row.
                            _Hashtable_Site.Add("SERVICE_QUALITY", _OldDatadr[0]["SERVICE_QUALITY"].ToString());
                            if (!Convert.ToString(_OldDatadr[0]["SITE_CODE"]).Equals("")) _Hashtable_Site.Add("SITE_CODE", _OldDatadr[0]["SITE_CODE"].ToString());
                            if (!Convert.ToString(_OldDatadr[0]["SITE_CODE"]).Equals("")) _Hashtable_Site.Add("SITE_CODE_OLD", _OldDatadr[0]["SITE_CODE"].ToString());
                            if (!Convert.ToString(_OldDatadr[0]["SITE_NAME_OLD"]).Equals("")) _Hashtable_Site.Add("SITE_NAME_OLD", _OldDatadr[0]["SITE_NAME"].ToString());

                            // Each row goes to the server as its own TAB_SITE_UPT request; a
                            // failed row is counted and the loop continues.
                            string strInventory = JsonConvertHelper.DicToTableJson(_Hashtable_Site, "TAB_SITE_UPT");
                            DataSet _ds = HttpHelper.TransData(ServerName.SETUP, MethodName.saveTAB_SITE, strInventory);
                            if (Utility.IsTranOK(_ds))
                            {
                                successedCount++;
                            }
                            else
                            {
                                faileCount++;
                            }
                        }
                        else
                        {
                            //添加
                            Dictionary<string, string> _Hashtable_Site = new Dictionary<string, string>();
                            if (!Convert.ToString(_dr["SITE_NAME"]).Equals("")) _Hashtable_Site.Add("SITE_NAME", _dr["SITE_NAME"].ToString());
                            if (!Convert.ToString(_dr["SITE_CODE"]).Equals("")) _Hashtable_Site.Add("SITE_CODE", _dr["SITE_CODE"].ToString());
                            if (!Convert.ToString(_dr["SUPERIOR_SITE"]).Equals("")) _Hashtable_Site.Add("SUPERIOR_SITE", _dr["SUPERIOR_SITE"].ToString());
                            if (!Convert.ToString(_dr["SUPERIOR_FINANCE_CENTER"]).Equals("")) _Hashtable_Site.Add("SUPERIOR_FINANCE_CENTER", _dr["SUPERIOR_FINANCE_CENTER"].ToString());
                            if (!Convert.ToString(_dr["PROVINCE"]).Equals("")) _Hashtable_Site.Add("PROVINCE", _dr["PROVINCE"].ToString());
                            if (!Convert.ToString(_dr["BL_WEB"]).Equals("")) _Hashtable_Site.Add("BL_WEB", _dr["BL_WEB"].ToString());
                            if (!Convert.ToString(_dr["SERVICE_QUALITY"]).Equals("")) _Hashtable_Site.Add("SERVICE_QUALITY", _dr["SERVICE_QUALITY"].ToString());
                            _Hashtable_Site.Add("TYPE", "网点");
                            if (_Hashtable_Site.Count > 0)
                            {
                                // Sent as TAB_SITE_ADD through the same save method used for
                                // updates.
                                string strInventory = JsonConvertHelper.DicToTableJson(_Hashtable_Site, "TAB_SITE_ADD");
                                DataSet _ds = HttpHelper.TransData(ServerName.SETUP, MethodName.saveTAB_SITE, strInventory);
                                if (Utility.IsTranOK(_ds))
                                {
                                    successedCount++;
                                }
                                else
                                {
                                    faileCount++;
                                }
                            }
                        }
                    }
                    // The summary appears only when the import produced rows; an exception inside
                    // the loop skips it and goes to the catch block.
                    XtraMessageBox.Show("导入成功共" + successedCount + "条数据，失败共" + faileCount + "条数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The grid is requeried only when at least one row was saved.
                    if (successedCount > 0) this.BindGrid();
                }
                #endregion
            }
            catch (Exception err)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("信誉等级评定维护导入报错：", err);
                XtraMessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 获取原始数据（修改之前的数据）
        /// </summary>
        /// <returns></returns>
        private DataTable GetOldData()
        {
            // The empty dictionary sends a query with no filters, returning the whole site list.
            try
            {
                //参数：网点
                Dictionary<string, string> _Hashtable_Site = new Dictionary<string, string>();
                //获取查询JSON字符串
                string sitedt = JsonConvertHelper.DicToTableJson(_Hashtable_Site, "TAB_SITE_QRY");
                DataSet dataSet = HttpHelper.TransData(ServerName.SETUP, MethodName.qryTAB_SITE, sitedt);
                // Requires more than one returned table as well as a successful transaction;
                // otherwise null is returned.
                if (Utility.IsTranOK(dataSet) && dataSet.Tables.Count > 1)
                {
                    return dataSet.Tables[0];
                }

            }
            catch (Exception e)
            {
                // The error is shown here and null is returned, which the import then reports as a
                // server failure.
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }


        /// <summary>
        /// 重写关闭方法
        /// </summary>
        public override void Exit()
        {
            // Posts the row being edited first, so an unfinished cell edit still counts as an
            // unsaved change.
            this.gv_CreditScoresAssess.UpdateCurrentRow();
            // DataTable.GetChanges returns null when no row changed since the last AcceptChanges.
            if (Utility.GetRowCount(this.dt_data.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                    return;
            }
            this.Close();
        }

        /// <summary>
        /// Only checks that the filter is a number: "3.5" passes, "A" is rejected; a blank value is
        /// allowed.
        /// </summary>
        private void txt_Scores_Validating(object sender, CancelEventArgs e)
        {
            string _Qty = this.txt_Scores.Text.Trim();
            if (!string.IsNullOrWhiteSpace(_Qty))
            {
                decimal res = 0;
                if (!decimal.TryParse(_Qty, out res))
                {
                    // The text is cleared and focus returned, but e.Cancel is not set, so the
                    // focus change itself is not blocked.
                    XtraMessageBox.Show("无效数值！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_Scores.Text = string.Empty;
                    this.txt_Scores.Focus();
                }
            }
        }
    }
}
