/*
 * Keeps the order-entry (录单) timing rules in dt_data, which curDataSource1 binds to the banded
 * grid. Rows are edited in a FrmInputTimeAgingUpOpa dialog and written back through
 * curDataSource1.CommitData. Load builds an empty schema first, then Serach replaces dt_data with
 * the server's table and rebinds it, so every later operation works on whatever table Serach last
 * left in the field. Add, Modify and a grid double-click reset the public isSaveTure flag, open
 * the dialog with dt_data, the focused row and a mode (1 from Add, 2 from the edit paths), and
 * read the flag back once the modal dialog closes. Failure paths clear the inherited Istool flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;


using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Data;

namespace TALTARIA
{
    public partial class FrmInputTimeAgingUp : BaseFrm
    {
        public FrmInputTimeAgingUp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaced wholesale by Serach when the server returns rows, so code holding an older
        /// reference to this table would see stale data.
        /// </summary>
        DataTable dt_data = new DataTable();    //数据
        /// <summary>
        /// Local SQLite access, used only to load the TAB_SITE list for the site picker.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_site = new DataTable();

        /// <summary>
        /// 是否保存成功
        /// </summary>
        public bool isSaveTure = false;

        /// <summary>
        /// 录单时效设置页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmInputTimeAgingUp_Load(object sender, EventArgs e)
        {
            // The schema must exist before Serach, so the grid still has bound columns when the
            // query returns no rows and dt_data is only cleared.
            CreateColumn();
            Serach();
            memo_site.Properties.ReadOnly = false;
            memo_site.Enabled = true;
        

        }

        /// <summary>
        /// 建立表格
        /// </summary>
        private void CreateColumn()
        {
            dt_data.Columns.Add("SIGN_TIME_NAME");
            // BL_SHOW and BL_CONTAIN are typed as Double because their grid check editors store 1
            // for checked and 0 for unchecked; string columns would not match those values.
            dt_data.Columns.Add("BL_SHOW", System.Type.GetType("System.Double"));
            dt_data.Columns.Add("BL_CONTAIN", System.Type.GetType("System.Double"));
            dt_data.Columns.Add("TRANSFER_CENTER");
            dt_data.Columns.Add("USER_SITE");
            dt_data.Columns.Add("GROUP_NAME");
            dt_data.Columns.Add("PENALTY");
            
            dt_data.Columns.Add("RECORDED_OVERTIME_START");
            dt_data.Columns.Add("RECORDED_OVERTIME_DATE");
            // The grid column RECORDED_OVERTIME_END reads this field, SIGN_END_TIME, rather than a
            // column of its own name.
            dt_data.Columns.Add("SIGN_END_TIME");
            dt_data.Columns.Add("NOSINGLE_START");
            dt_data.Columns.Add("NOSINGLE_DATE");
            dt_data.Columns.Add("NOSINGLE_END");
            dt_data.Columns.Add("SIGN_SITE");
            dt_data.Columns.Add("CREATE_DATE");
            dt_data.Columns.Add("SIGN_TYPE");
    
            //开始时间和结束时间
            dt_data.Columns.Add("START_TIME");
            dt_data.Columns.Add("END_DATE");
            dt_data.Columns.Add("END_TIME");


            // Binds the empty schema now; Serach rebinds after every successful query.
            this.curDataSource1.DataSource = dt_data;
        }

        //查询
        public override void Serach()
        {
            try
            {
                // SIGN_TYPE is fixed to 录单, so only order-entry rules are returned.
                Dictionary<string, string> para = new Dictionary<string, string>();
                para.Add("SIGN_TYPE", "录单");
                //如果是网点就增加权限：
                if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                {
                    // Any user whose OWNER_SITE is not 总部 is limited to rules for their own site;
                    // headquarters sends no USER_SITE filter and sees every site.
                    para.Add("USER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                }
               
                string data = JsonConvertHelper.DicToTableJson(para, "TAB_SIGN_TIME1_QRY");
                // The filter dictionary is serialised as the TAB_SIGN_TIME1_QRY table and posted
                // to the default server's qryTAB_SIGN_TIME1 method.
                DataSet ds = HttpHelper.TransData(ServerName.DefaultServer, MethodName.qryTAB_SIGN_TIME1, data);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The server table replaces dt_data outright, so its columns come from the
                        // response, not from CreateColumn.
                        dt_data = ds.Tables[0];
                    }
                    else
                    {
                        // On an empty result the current table is kept and only emptied, which
                        // keeps its existing schema bound to the grid.
                        dt_data.Rows.Clear();
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returns before rebinding, so the grid keeps showing the previous rows.
                    Istool = false;
                    return;
                }
                // Any grid filter is dropped before the new table is bound, and AcceptChanges then
                // marks the loaded rows unchanged, so Exit does not report them as unsaved.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                //初始化表格内容
                dt_data.AcceptChanges();
                memo_site.Properties.ReadOnly = false;
                memo_site.Enabled = true;
            }
            catch (Exception error)
            {
                Istool = false;
                LogHelper.Error("查询录单报错：", error);
                XtraMessageBox.Show(error.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //新增按钮 
        public override void Add()
        {
            // CREATE_DATE and SIGN_TYPE are the only values given to the new row; the dialog
            // supplies the rest.
            Dictionary<string, string> para = new Dictionary<string, string>();
            //独立于用户
            para.Add("CREATE_DATE", DateTime.Now.ToString());
            para.Add("SIGN_TYPE", "录单");
            curDataSource1.AddData(para);
            // The focused row is what the dialog edits; if there is none, nothing is opened and
            // Istool is cleared.
            DataRow dr_item = gv_InputTimeAgingUp.GetFocusedDataRow();
            if (dr_item != null)
            {
                isSaveTure = false;
                FrmInputTimeAgingUpOpa fODL = new FrmInputTimeAgingUpOpa(dt_data, dr_item, 1);
                fODL.Owner = this;
                fODL.ShowDialog();
                // isSaveTure is still false if the dialog closed without reporting a save, so the
                // pending row is cancelled rather than left unsaved in the grid.
                if (!isSaveTure)
                {
                    curDataSource1.CancelData();
                    Istool = false;
                }
                // Keeps the grid read-only; all editing goes through the dialog.
                gv_InputTimeAgingUp.OptionsBehavior.Editable = false;
            }
            else
            {
                Istool = false;
            }
        }

        // 修改调用编辑状态
        public override void Modify()
        {
            // The check uses the checkbox selection count, but only the focused row is passed to
            // the dialog, even when several rows are checked.
            if (gv_InputTimeAgingUp.SelectedRowsCount > 0)
            {
                DataRow dr_item = gv_InputTimeAgingUp.GetFocusedDataRow();
                if (dr_item != null)
                {
                    isSaveTure = false;
                    FrmInputTimeAgingUpOpa fInputEDL = new FrmInputTimeAgingUpOpa(dt_data, dr_item, 2);
                    fInputEDL.Owner = this;
                    fInputEDL.ShowDialog();
                    if (!isSaveTure)
                    {
                        Istool = false;
                    }
                    return;
                }

            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;
        }


        // 删除
        public override void Delete()
        {
            // As in Modify, the selection count only gates the action; just the focused row is
            // stamped and deleted.
            if (gv_InputTimeAgingUp.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    DataRow dr_item = gv_InputTimeAgingUp.GetFocusedDataRow();
                    if (dr_item != null)
                    {
                        // The modifier name, code and time are written into the row before
                        // deletion, so they travel with the deleted row to the save call.
                        dr_item["MODIFIER_NAME"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr_item["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dr_item["MODIFY_DATE"] = DateTime.Now.ToString();
                        // Returns straight after deleting, so Istool is cleared only on the paths
                        // that did nothing: no selection, a cancelled confirm, or no focused row.
                        curDataSource1.DeleteData();
                        return;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择需要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;
        }

        // 撤销修改
        public override void Revocation()
        {
            // Discards pending grid changes held by curDataSource1.
            curDataSource1.CancelData();
        }


        // 保存
        public override void Save()
        {
            try
            {
                // Pushes any cell still being edited into its row, so that edit is part of the
                // commit.
                gv_InputTimeAgingUp.UpdateCurrentRow();
                // Sends the changed rows of TAB_SIGN_TIME1 to the saveTAB_SIGN_TIME1 method, with
                // SIGN_TIME_NAME passed as the third argument.
                DataSet ds = curDataSource1.CommitData("TAB_SIGN_TIME1", MethodName.saveTAB_SIGN_TIME1, "SIGN_TIME_NAME");
                // A null result means there were no changes to send.
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource1.SucceedData(); //数据保存后状态回复
                }
                else
                {
                    // Error code 00001 in the first ErrorList row is reported as a duplicate rule
                    // name; any other failure gets the generic message.
                    if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("时效名称名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Istool = false;
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Istool = false;
                    }
                   
                }
            }
            catch (Exception error)
            {
                Istool = false;
                LogHelper.Error("录单时效保存报错：", error);
                XtraMessageBox.Show(error.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after every path, including exceptions and the no-change return is excluded
            // since it returns earlier, making the site memo editable again.
            Utility.SetReadOnly(panelControl4.Controls, false);
            }

        //导出Excel
        public override void Export()
        {
            // Exports the grid under the form's Name.
            curDataSource1.ExportData(Name);
        }

        /// <summary>
        /// 双击表格进入编辑状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_InputTimeAgingUp_RowClick(object sender, RowClickEventArgs e)
        {
            GridView view = sender as GridView;
            // Only a left double-click on a data row (non-negative handle) opens the dialog, in
            // edit mode 2.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                if (gv_InputTimeAgingUp.SelectedRowsCount > 0)
                {
                    DataRow dr_item = gv_InputTimeAgingUp.GetFocusedDataRow();
                    if (dr_item != null)
                    {
                        isSaveTure = false;
                        FrmInputTimeAgingUpOpa fInputEDL = new FrmInputTimeAgingUpOpa(dt_data, dr_item, 2);
                        fInputEDL.Owner = this;
                        fInputEDL.ShowDialog();
                        // Sets the parent menu to its 修改 state, then switches it to 保存 when the
                        // dialog did not report a save.
                        Istool = true;
                        ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.修改.ToString());
                        if (!isSaveTure)
                        {
                            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.保存.ToString());
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                  }


            }
        }

        // 关闭窗口退出时判断是否有未保存的数据
        public override void Exit()
        {
            gv_InputTimeAgingUp.UpdateCurrentRow();
            // Any row added, modified or deleted since the last AcceptChanges counts as unsaved;
            // choosing Cancel keeps the form open.
            if (Utility.GetRowCount(dt_data.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }

        /// <summary>
        /// 控制时间格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_InputTimeAgingUp_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Stored values are full date-time strings. Date columns keep the first 10 characters
            // and time columns keep 8 characters from index 11, so 2012-01-01 08:30:00 shows as
            // 2012-01-01 or 08:30:00. Any non-blank value must be at least 19 characters long.
            if (e.Column == END_DATE)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(0, 10).Trim();
            }
            if (e.Column == START_TIME)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(11, 8).Trim();
            }
            if (e.Column == END_TIME)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(11, 8).Trim();
            }
            if (e.Column == RECORDED_OVERTIME_START)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(11, 8).Trim();
            }
            if (e.Column == RECORDED_OVERTIME_DATE)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(0, 10).Trim();
            }
            if (e.Column == RECORDED_OVERTIME_END)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(11, 8).Trim();
            }
            if (e.Column == NOSINGLE_START)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(11, 8).Trim();
            }
            if (e.Column == NOSINGLE_DATE)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(0, 10).Trim();
            }
            if (e.Column == NOSINGLE_END)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(11, 8).Trim();
            }
           
        }

        /// <summary>
        /// 录单网点双击选点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memo_site_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The full site list comes from the local SQLite table TAB_SITE; the clone gives
                // an empty table with the same columns to hold the preselection.
                DataTable dt_SIGNSITE = sqlitehelper.GetSqliteData("TAB_SITE");
                DataTable dt_SIGNSITE_LAST = dt_SIGNSITE.Clone();
                string[] strIds;
                string str = memo_site.Text.Trim();
                // Outer semicolons are trimmed before splitting and duplicates removed, so ;A;B;A;
                // becomes A and B.
                strIds = str.Trim(';').Split(';');
                strIds = strIds.Distinct().ToArray();//去除重复的网点值
                if (!string.IsNullOrWhiteSpace(str.Trim(';')))
                {
                    foreach (var item in strIds)
                    {
                        // Apostrophes are doubled so that a site name containing one stays inside
                        // the filter's quoted literal; only the first matching row is imported,
                        // and names with no match are dropped.
                        var rows = dt_SIGNSITE.Select("SITE_NAME='" + item.Replace("'", "''") + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            dt_SIGNSITE_LAST.ImportRow(rows[0]);
                        }
                    }
                }
                // The picker opens only when the local site table has rows; otherwise the memo
                // text is left as it is.
                if (Utility.GetRowCount(dt_SIGNSITE) > 0)
                {
                    FrmSendSiteTree fts = new FrmSendSiteTree();
                    fts.dt_data = dt_SIGNSITE;
                    fts.dt_result = dt_SIGNSITE_LAST;
                    // The tree dialog receives the full list and the preselection, and its
                    // dt_result after closing is the new choice.
                    fts.ShowDialog();
                    DataTable dt = fts.dt_result;
                    if (Utility.GetRowCount(dt_SIGNSITE) > 0)
                    {
                        // Rebuilds the memo text as ;name;name;. For example, rows A and B give
                        // ;A;B;, and an empty result gives an empty string, which clears the memo.
                        str = "";
                        foreach (DataRow drow in dt.Rows)
                        {
                            // When 所有网点 is the first chosen row, the next row resets the text, so
                            // 所有网点 followed by A gives ;A;. 所有网点 survives only when it is the sole
                            // row.
                            if (string.IsNullOrWhiteSpace(str) || str == ";所有网点;")
                            {
                                str = string.Empty;
                                str += ";";
                            }
                            str += drow["SITE_NAME"] + ";";
                        }
                    }
                    memo_site.Text = str;
                }
            }
            catch (Exception error)
            {
                // Errors are logged and shown; the memo text stays unchanged.
                LogHelper.Error("签收率时效设置站点选择报错:", error);
                XtraMessageBox.Show(error.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
    }
}
