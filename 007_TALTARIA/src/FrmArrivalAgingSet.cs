/*
 * Maintains the arrival-timeliness rules in a banded grid: on load it builds a local table schema,
 * then BindGrid replaces or clears that table with rows fetched from the base-info server for sign
 * type "到件", restricted to the user's own site unless the user belongs to "总部". Add, Modify and a
 * grid double-click all open FrmArrivalAgingSetOpa modally on the focused row, passing the shared
 * table, the row and the mode in flag. Edits stay in the table until Save commits them through
 * curDataSource1, which tracks added, modified and deleted rows. Exit compares the table against
 * its last accepted state, and memo_site lets the user pick arrival sites from a locally cached
 * site list.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmArrivalAgingSet : BaseFrm
    {
        /// <summary>
        /// Mode handed to the editor dialog: 1 when adding a row, 2 when editing one, and reset to
        /// 0 by Revocation.
        /// </summary>
        int flag = 0;
        #region 定义参数变量

        /// <summary>
        /// Shared with every FrmArrivalAgingSetOpa opened here, so the dialog edits the same rows
        /// the grid shows; BindGrid may replace this reference with the server's table.
        /// </summary>
        DataTable dt_data = new DataTable();
        /// <summary>
        /// Reads the local site cache used by the memo_site picker.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_site = new DataTable();
        /// <summary>
        /// Cleared before each editor dialog opens; Add and Modify read it after ShowDialog
        /// returns, so only a dialog that sets it to true counts as saved.
        /// </summary>
        public bool isSaveTure;
        #endregion

        #region 初始化方法

        public FrmArrivalAgingSet()
        {
            InitializeComponent();
        }

        private void FrmArrivalAgingSet_Load(object sender, EventArgs e)
        {
            // The schema has to exist before the data source is attached, so the grid columns bind
            // even when the server returns no rows.
            CreateColumns();
            this.curDataSource1.DataSource = dt_data;
            BindGrid();
            this.memo_site.Properties.ReadOnly = false;
            memo_site.Enabled = true;
        }

        #endregion

        #region 方法

        //建立表结构
        private void CreateColumns()
        {
            // Column names match the grid FieldNames in the designer; the flag columns are Double
            // because the check editors store 1 for checked and 0 for unchecked.
            this.dt_data.Columns.Add("SIGN_TIME_NAME");
            this.dt_data.Columns.Add("TRANSFER_CENTER");
            this.dt_data.Columns.Add("BILL_RULE");
            this.dt_data.Columns.Add("USER_SITE");
            this.dt_data.Columns.Add("GROUP_NAME");
            this.dt_data.Columns.Add("TRANSPORT_WAY");
            this.dt_data.Columns.Add("OVERTIME", System.Type.GetType("System.Double"));
            this.dt_data.Columns.Add("BIG_AREA");
            //到件统计数据源
            this.dt_data.Columns.Add("SIGN_SITE");
            this.dt_data.Columns.Add("BL_SHOW", System.Type.GetType("System.Double"));
            this.dt_data.Columns.Add("BL_CONTAIN", System.Type.GetType("System.Double"));
            //中状态数据源
            this.dt_data.Columns.Add("BL_MON", System.Type.GetType("System.Double"));
            this.dt_data.Columns.Add("BL_TUE", System.Type.GetType("System.Double"));
            this.dt_data.Columns.Add("BL_WED", System.Type.GetType("System.Double"));
            this.dt_data.Columns.Add("BL_THU", System.Type.GetType("System.Double"));
            this.dt_data.Columns.Add("BL_FRI", System.Type.GetType("System.Double"));
            this.dt_data.Columns.Add("BL_SAT", System.Type.GetType("System.Double"));
            this.dt_data.Columns.Add("BL_SUN", System.Type.GetType("System.Double"));
            this.dt_data.Columns.Add("START_TIME");
            this.dt_data.Columns.Add("END_DATE");
            this.dt_data.Columns.Add("END_TIME");
            this.dt_data.Columns.Add("SIGN_END_DATE");
            this.dt_data.Columns.Add("SIGN_END_TIME");
            this.dt_data.Columns.Add("DISP_END_DATE");
            this.dt_data.Columns.Add("DISP_END_TIME");
            this.dt_data.Columns.Add("SIGN_TYPE");
            this.dt_data.Columns.Add("START_SCOPE1");
            this.dt_data.Columns.Add("END_SCOPE1");
            this.dt_data.Columns.Add("CREATE_DATE");
            this.dt_data.Columns.Add("MON_DELAY");
            this.dt_data.Columns.Add("TUE_DELAY");
            this.dt_data.Columns.Add("WED_DELAY");
            this.dt_data.Columns.Add("THU_DELAY");
            this.dt_data.Columns.Add("FRI_DELAY");
            this.dt_data.Columns.Add("SAT_DELAY");
            this.dt_data.Columns.Add("SUN_DELAY");
            //时效统计数据源
            this.dt_data.Columns.Add("PENALTY", System.Type.GetType("System.Double"));
            this.dt_data.Columns.Add("SIGN_TIME", System.Type.GetType("System.Double"));
            this.dt_data.Columns.Add("REMARK");

        }

        public override void Serach()
        {
            // The search menu action only reloads from the server; no filter values are taken from
            // the form.
            BindGrid();
        }

        //绑定数据方法

        public void BindGrid()
        {
            try
            {
                // Query keys: SIGN_TYPE is always sent, and USER_SITE is added only for users
                // whose OWNER_SITE is not "总部", so those users load only their own site's rules.
                Dictionary<String, String> dic = new Dictionary<String, String>();
                dic.Add("SIGN_TYPE", "到件");
                if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                {
                    dic.Add("USER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                }
                string s = JsonConvertHelper.DicToTableJson(dic, "TAB_SIGN_TIME1_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.qryTAB_SIGN_TIME1, s);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the existing rows but keeps the current columns; a
                    // non-empty result replaces dt_data with the server table and its schema.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_data.Rows.Clear();
                    }
                    else
                    {
                        dt_data = ds.Tables[0];
                    }
                }
                else
                {
                    // When the transfer fails the method returns before rebinding, so the grid
                    // keeps showing the previous rows.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // The filter is cleared and the table is rebound because dt_data may now be a
                // different object from the one bound before.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                // Accepting changes makes the loaded rows the baseline, so Exit sees no pending
                // changes until the user edits something.
                dt_data.AcceptChanges();
                this.memo_site.Properties.ReadOnly = false;
                memo_site.Enabled = true;
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询到件率时效设置报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region 菜单设置

        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // AddData is expected to create and focus a new row stamped with CREATE_DATE, and the
            // focused row is then handed to the dialog as the row to fill in.
            flag = 1;
            Dictionary<String, String> dic = new Dictionary<String, String>();
            dic.Add("CREATE_DATE", DateTime.Now.ToString());
            this.curDataSource1.AddData(dic);
            DataRow curr_row = this.gv_ArrivalAgingSet.GetFocusedDataRow();
            if (curr_row != null)
            {
                this.isSaveTure = false;
                FrmArrivalAgingSetOpa opa = new FrmArrivalAgingSetOpa(this.dt_data, curr_row, flag);
                opa.Owner = this;
                opa.ShowDialog();
                // If the dialog closes without setting isSaveTure, CancelData removes the new row
                // and Istool is set to false.
                if (!isSaveTure)
                {
                    curDataSource1.CancelData();
                    Istool = false;
                }
                gv_ArrivalAgingSet.OptionsBehavior.Editable = false;
            }
            else
            {
                Istool = false;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // SelectedRowsCount counts rows that have at least one selected cell because the view
            // uses cell multi-select, but the dialog always receives the focused row.
            if (this.gv_ArrivalAgingSet.SelectedRowsCount > 0)
            {
                flag = 2;
                DataRow curr_row = this.gv_ArrivalAgingSet.GetFocusedDataRow();
                if (curr_row != null)
                {
                    this.isSaveTure = false;
                    FrmArrivalAgingSetOpa opa = new FrmArrivalAgingSetOpa(this.dt_data, curr_row, flag);
                    opa.Owner = this;
                    opa.ShowDialog();
                    if (!isSaveTure)
                    {
                        Istool = false;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }


        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {

            if (this.gv_ArrivalAgingSet.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    // Writes the modifier fields on the focused row before deleting it. These
                    // columns are not created by CreateColumns, so they must come from the server
                    // table loaded by BindGrid.
                    DataRow curr_row = this.gv_ArrivalAgingSet.GetFocusedDataRow();
                    if (curr_row != null)
                    {
                        curr_row["MODIFIER_NAME"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        curr_row["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        curr_row["MODIFY_DATE"] = DateTime.Now.ToString();
                        curDataSource1.DeleteData();
                        // Returning here is the only path that keeps Istool unchanged. A cancelled
                        // prompt, a null row or no selection all fall through to the reset below.
                        return;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // CancelData rolls back changes that were not saved, and the mode flag returns to its
            // idle value.
            flag = 0;
            this.curDataSource1.CancelData();
        }



        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Pushes any cell edit still in progress into the DataRow so CommitData sees it.
                this.gv_ArrivalAgingSet.UpdateCurrentRow();
                DataSet ds = curDataSource1.CommitData("TAB_SIGN_TIME1", MethodName.saveTAB_SIGN_TIME1, "SIGN_TIME_NAME");

                // A null result is reported as "nothing changed", so no request is treated as a
                // failure here.
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource1.SucceedData();
                    Utility.SetReadOnly(panelControl4.Controls, false);
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("时效名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error("到件率时效设置报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// 双击行事件修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_ArrivalAgingSet_RowClick(object sender, RowClickEventArgs e)
        {
            GridView view = sender as GridView; //View just example
            // Only a left double-click on a data row opens the editor. Negative row handles, which
            // the grid uses for special rows, are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                if (this.gv_ArrivalAgingSet.SelectedRowsCount > 0)
                {
                    flag = 2;
                    this.isSaveTure = false;
                    DataRow curr_row = this.gv_ArrivalAgingSet.GetFocusedDataRow();
                    if (curr_row != null)
                    {
                        FrmArrivalAgingSetOpa opa = new FrmArrivalAgingSetOpa(this.dt_data, curr_row, flag);
                        opa.Owner = this;
                        opa.ShowDialog();

                        // Istool is set to true and the menu switches to MODIFY. If the dialog did
                        // not report a save, the menu is then switched to SAVE so the pending
                        // change can be committed.
                        Istool = true;
                        ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.MODIFY.ToString());
                        if (!this.isSaveTure)
                        {
                            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.SAVE.ToString());
                        }

                    }
                }
                else
                {
                    XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                }
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Commits any in-progress cell edit first, so an unfinished edit counts as an unsaved
            // change.
            this.gv_ArrivalAgingSet.UpdateCurrentRow();
            // GetChanges returns rows changed since the last AcceptChanges, which here is the last
            // BindGrid or save. The close is confirmed only when such rows exist.
            if (Utility.GetRowCount(dt_data.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                    return;
            }
            this.Close();
        }
        #endregion

        #region 事件设置

        private void gv_ArrivalAgingSet_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Values are stored as full date-time strings. For a 19-character value such as
            // "2012-01-01 08:30:00", Substring(11, 8) shows "08:30:00". Otherwise the text after
            // the first space is shown, and with no space IndexOf gives -1, so the whole value is
            // shown.
            if (e.Column == START_TIME)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    if (e.Value.ToString().Length == 19)
                    {
                        e.DisplayText = e.Value.ToString().Substring(11, 8).Trim();
                    }
                    else
                    {
                        e.DisplayText = e.Value.ToString().Substring(e.Value.ToString().IndexOf(' ') + 1).Trim();
                    }

                }
            }
            // Shows only the first ten characters, so "2012-01-02 00:00:00" displays as
            // "2012-01-02". The value must be at least ten characters long.
            if (e.Column == END_DATE)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(0, 10).Trim();
            }
            // Uses the same time-only rule as START_TIME.
            if (e.Column == END_TIME)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    if (e.Value.ToString().Length == 19)
                    {
                        e.DisplayText = e.Value.ToString().Substring(11, 8).Trim();
                    }
                    else
                    {
                        e.DisplayText = e.Value.ToString().Substring(e.Value.ToString().IndexOf(' ') + 1).Trim();
                    }
                }
            }
            // Uses the same date-only rule as END_DATE.
            if (e.Column == SIGN_END_DATE)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(0, 10).Trim();
            }
            // Uses the same time-only rule as START_TIME.
            if (e.Column == SIGN_END_TIME)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    if (e.Value.ToString().Length == 19)
                    {
                        e.DisplayText = e.Value.ToString().Substring(11, 8).Trim();
                    }
                    else
                    {
                        e.DisplayText = e.Value.ToString().Substring(e.Value.ToString().IndexOf(' ') + 1).Trim();
                    }
                }
            }

           
        }

        /// <summary>
        /// 选择网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memo_site_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // This local table shadows the dt_site field. The full site list comes from the
                // local cache, not from the server.
                DataTable dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
                // Clone copies the columns but no rows, giving an empty table for the current
                // selection.
                DataTable dt_result = dt_site.Clone();

                //根据,绑定数据
                string tmp = this.memo_site.Text.Trim();
                // The memo holds names like ";A;B;". The outer semicolons are trimmed and the
                // names are split and de-duplicated, so ";A;B;A;" yields A and B.
                tmp = tmp.Trim(';');
                if (!string.IsNullOrWhiteSpace(tmp))
                {
                    foreach (string code in tmp.Split(';').ToArray().Distinct().ToArray())
                    {
                        // Single quotes are doubled so a site name containing an apostrophe stays
                        // a valid DataTable.Select literal. Only the first matching row is
                        // imported per name, and names that match no site are dropped.
                        DataRow[] rows = dt_site.Select("SITE_NAME='" + code.Replace("'", "''") + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            dt_result.ImportRow(rows[0]);
                        }
                    }
                }

                if (Utility.GetRowCount(dt_site) > 0)
                {
                    FrmSendSiteTree form = new FrmSendSiteTree();
                    form.dt_data = dt_site;
                    // The tree form starts with the current selection and returns its final
                    // selection through the same dt_result property, which is read before the form
                    // is disposed.
                    form.dt_result = dt_result;
                    form.ShowDialog();
                    DataTable dt_rows = form.dt_result;
                    form.Dispose();
                    if (Utility.GetRowCount(dt_site) > 0)
                    {
                        tmp = "";
                        foreach (DataRow row in dt_rows.Rows)
                        {
                            // Rebuilds the memo text as ";name1;name2;". If the text so far is
                            // exactly ";所有网点;", the next name restarts it. For example, rows 所有网点,
                            // A, B give ";A;B;", while A, B alone also give ";A;B;".
                            if (string.IsNullOrWhiteSpace(tmp) || tmp == ";所有网点;")
                            {
                                tmp = string.Empty;
                                tmp += ";";
                            }
                            tmp += row["SITE_NAME"] + ";";
                        }
                    }
                    // An empty selection leaves tmp empty, which clears the memo.
                    this.memo_site.Text = tmp;
                }

            }

            catch (Exception ex)
            {
                LogHelper.Error("签收率时效设置站点选择报错:", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion
    }
}
