/*
 * A WinForms screen for searching and handling query records: on load it fills the filter pickers
 * from the local SQLite cache and fills the query-type lists from a service call, then binds an
 * empty record table to the grid through curDataSource1. Serach (via BindGrid) sends either a
 * bill-code list or a time-range filter set to the service and replaces the bound table with the
 * result. In the grid, clicking the finished cell toggles it and stamps or clears the handler and
 * time, and the responsible-site button picks a site name. Save commits changed rows through
 * curDataSource1 and then re-runs the query. Revocation rolls back, Delete removes selected rows
 * in the grid, and Exit asks before discarding unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Controls;


namespace TALTARIA
{
    public partial class FrmQueryRecordHandle : BaseFrm
    {
        DataTable dt_site = new DataTable(); //站点

        /// <summary>
        /// Every site from TAB_SITE; it feeds the responsible-site filter and the grid's
        /// responsible-site picker, while dt_site limits the send and register site filters.
        /// </summary>
        DataTable dt_siteAll = new DataTable();
        /// <summary>
        /// TAB_SITE rows whose TYPE contains "中心"; both superior-site filters use this table.
        /// </summary>
        DataTable ds_centerSite = new DataTable();//分拨中心

        DataTable dt_emp = new DataTable(); //员工

        /// <summary>
        /// Query types returned by the service; TYPE_NAME values fill both the filter lookup and
        /// the grid's type combo.
        /// </summary>
        DataSet ds_fee1 = new DataSet();//业务类型

        /// <summary>
        /// The table the grid shows through curDataSource1; each successful query replaces it, and
        /// Exit checks it for pending changes.
        /// </summary>
        DataTable dt_Handle = new DataTable();//显示数据源

        SQLiteBusiness sqlitehelper = new SQLiteBusiness();//获取本地数据库数据

        public FrmQueryRecordHandle()
        {
            InitializeComponent();
        }

        private void FrmQueryRecordHandle_Load(object sender, EventArgs e)
        {
            // The default range is all of today, from 00:00:00 to 23:59:59, which passes
            // ValidateTime's 31-day limit.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //获取数据
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE");
            ds_centerSite = sqlitehelper.GetSqliteData("TAB_SITE", "and TYPE like '%中心%'");
            // All three site pickers are set up only when the owner-site table has rows, even
            // though the responsible-site picker takes dt_siteAll.
            if (dt_site != null && dt_site.Rows.Count > 0)
            {
                ubtn_SEND_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                ubtn_RESP_SITE.SetButtonEditConfig(dt_siteAll, LocalDataType.TAB_SITE);
                ubtn_REGISTER_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            if (ds_centerSite != null && ds_centerSite.Rows.Count > 0)
            {
                ubtn_SEND_SUPERIOR_SITE.SetButtonEditConfig(ds_centerSite, LocalDataType.TAB_SITE);
                ubtn_RESP_SUPERIOR_SITE.SetButtonEditConfig(ds_centerSite, LocalDataType.TAB_SITE);
            }
            
            dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");
            if (dt_emp != null && dt_emp.Rows.Count > 0)
            {
                ubtn_REGISTER_MAN.SetButtonEditConfig(dt_emp, LocalDataType.TAB_EMPLOYEE);
            }
            //绑定查询内容口径和业务类型
            try
            {
                // An empty parameter dictionary asks the service for every query type.
                Dictionary<string, string> dic_PRO_QRY_TYPE_Pars = new Dictionary<string, string>();
                string str_PRO_QRY_TYPE_jsonPars = JsonConvertHelper.DicToTableJson(dic_PRO_QRY_TYPE_Pars, "TAB_PRO_QRY_TYPE_QRY");
                ds_fee1 = HttpHelper.TransData(ServerName.SERVICE, MethodName.qryTAB_PRO_QRY_TYPE_INCUSTOMER, str_PRO_QRY_TYPE_jsonPars);
                if (Utility.IsTranOK(ds_fee1))
                {
                    if (ds_fee1.Tables[0].Rows.Count > 0)
                        Utility.BindComboxIsSelect(ds_fee1.Tables[0], "TYPE_CODE", "TYPE_NAME", lue_PRO_QRY_TYPE);
                }
                // The grid editor cb_type gets the plain type names, so the PRO_QRY_TYPE column
                // stores a name, not a TYPE_CODE.
                string[] sr = new string[ds_fee1.Tables[0].Rows.Count];
                for (int j = 0; j < ds_fee1.Tables[0].Rows.Count; j++)
                {
                    sr[j] =ds_fee1.Tables[0].Rows[j]["TYPE_NAME"].ToString();
                }
                this.cb_type.Items.AddRange(sr);
            }
            catch (Exception ex)
            {
                // A failure here is logged and shown, and loading continues, so the dates,
                // register site and empty grid are still set up.
                LogHelper.Error("加载出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           

            // The register-site filter starts at the current user's own site, so a first
            // time-range query is limited to that site unless the user clears it.
            ubtn_REGISTER_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            //绑定快取API
            ubtn_REGISTER_SITE.BindText(ubtn_REGISTER_SITE.Text);

            //初始化数据源
            Init();

            curDataSource1.DataSource = dt_Handle;

            Utility.SetReadOnly(panelControl2.Controls, false);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void Init()
        {

            // The column names match the grid columns' FieldName values, so the empty grid shows
            // its headers before any query.
            dt_Handle.Columns.Add("BILL_CODE");  
            dt_Handle.Columns.Add("REGISTER_DATE");  
            dt_Handle.Columns.Add("REGISTER_MAN"); 
            dt_Handle.Columns.Add("REGISTER_SITE"); 
            dt_Handle.Columns.Add("QUERY_RESULT");
            dt_Handle.Columns.Add("SEND_SITE"); 
            dt_Handle.Columns.Add("SEND_SUPERIOR_SITE"); 
            dt_Handle.Columns.Add("RESP_SUPERIOR_SITE"); 
            dt_Handle.Columns.Add("DEAL_MAN");  
            dt_Handle.Columns.Add("DEAL_DATE");  
            dt_Handle.Columns.Add("PRO_QRY_TYPE");
            dt_Handle.Columns.Add("RESP_SITE");  
            dt_Handle.Columns.Add("DEAL_RESULT");  
            dt_Handle.Columns.Add("BL_OVER");  
            dt_Handle.Columns.Add("ACCEPTTYPE");  
            dt_Handle.Columns.Add("PHONE_CODE");  
        }

        #region 查询

        /// <summary>
        /// 点击查询事件
        /// </summary>
        public override void Serach()
        {
            // Serach is the toolbar entry point; BindGrid does the work and the filter panel is
            // set back to editable afterwards.
            BindGrid();
            Utility.SetReadOnly(panelControl2.Controls, false);
        }

         /// <summary>
        /// 绑定数据源到表格
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic_Pars = new Dictionary<string, string>();
                // In bill-code mode only the bill list is sent and every other filter, including
                // the time range, is ignored.
                if (ck_BILL_CODE.Checked)
                {
                    if (!string.IsNullOrWhiteSpace(mme_BILL_CODE.Text))
                    {
                        // Each non-blank line is upper-cased, trimmed and joined with commas;
                        // lines " ab12 ", "" and "CD34" give "AB12,CD34".
                        string[] lines = mme_BILL_CODE.Lines;
                        StringBuilder bsb = new StringBuilder();
                        foreach (var li in lines)
                        {
                            if (!string.IsNullOrWhiteSpace(li))
                            {
                                bsb.AppendFormat("{0},", li.ToUpper().Trim());
                            }
                        }
                        string strBillCode = bsb.ToString().Trim(',');
                        // The key comes from the memo's Tag, BILL_CODE; the date keys below come
                        // from the Tags beginDate and endDate.
                        dic_Pars.Add(mme_BILL_CODE.Tag.ToString(), strBillCode);
                    }
                    else
                    {
                        XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mme_BILL_CODE.Focus();
                        return;
                    }
                }
                else
                {
                    // ValidateTime shows its own message and moves focus, so a false result just
                    // ends the query here.
                    if (!ValidateTime())
                        return;

                    dic_Pars.Add("timeColumn", "REGISTER_DATE");
                    dic_Pars.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());
                    dic_Pars.Add(date_End.Tag.ToString(), date_End.Text.Trim());
                    // "--全部--" adds no BL_OVER filter; the two other choices map to the stored
                    // flag values 1 and 0.
                    if (cb_BL_OVER.Text.Equals("已处理"))
                        dic_Pars.Add("BL_OVER", "1");
                    else if (cb_BL_OVER.Text.Equals("未处理"))
                        dic_Pars.Add("BL_OVER", "0");
                    if (!string.IsNullOrWhiteSpace(ubtn_SEND_SITE.Text))
                        dic_Pars.Add("SEND_SITE", ubtn_SEND_SITE.Text);
                    if (!string.IsNullOrWhiteSpace(ubtn_RESP_SITE.Text))
                        dic_Pars.Add("RESP_SITE", ubtn_RESP_SITE.Text);
                    if (!string.IsNullOrWhiteSpace(ubtn_REGISTER_SITE.Text))
                        dic_Pars.Add("REGISTER_SITE", ubtn_REGISTER_SITE.Text);
                    if (!string.IsNullOrWhiteSpace(ubtn_SEND_SUPERIOR_SITE.Text))
                        dic_Pars.Add("SEND_SUPERIOR_SITE", ubtn_SEND_SUPERIOR_SITE.Text);
                    if (!string.IsNullOrWhiteSpace(ubtn_RESP_SUPERIOR_SITE.Text))
                        dic_Pars.Add("RESP_SUPERIOR_SITE", ubtn_RESP_SUPERIOR_SITE.Text);
                    if (!string.IsNullOrWhiteSpace(ubtn_REGISTER_MAN.Text))
                        dic_Pars.Add("REGISTER_MAN", ubtn_REGISTER_MAN.Text);
                    if (!string.IsNullOrWhiteSpace(txt_PHONE_CODE.Text))
                        dic_Pars.Add("PHONE_CODE", txt_PHONE_CODE.Text.Trim());
                    if (!string.IsNullOrWhiteSpace(cb_ACCEPTTYPE.Text) && !"--全部--".Equals(cb_ACCEPTTYPE.Text) )
                        dic_Pars.Add("ACCEPTTYPE", cb_ACCEPTTYPE.Text.Trim());
                    // "--请选择--" is treated as no choice, and the lookup's display text (the type
                    // name) is what is sent.
                    if (!string.IsNullOrWhiteSpace(lue_PRO_QRY_TYPE.Text) && !"--请选择--".Equals(lue_PRO_QRY_TYPE.Text))
                        dic_Pars.Add("PRO_QRY_TYPE", lue_PRO_QRY_TYPE.Text.Trim());
                }
                
                string str_jsonPars = JsonConvertHelper.DicToTableJson(dic_Pars, "TAB_QUERY_RECOUD_QRY");
                DataSet dsBindGrid = HttpHelper.TransData(ServerName.SERVICE, MethodName.qryTAB_QUERY_RECOUD, str_jsonPars);
                // Only a successful reply with at least one row replaces the table; a failure or
                // an empty result falls to the else branch.
                if (Utility.IsTranOK(dsBindGrid) && dsBindGrid.Tables[0].Rows.Count > 0)
                {
                    dt_Handle = dsBindGrid.Tables[0];
                    // Accepting the fetched rows marks them unchanged, so later edits are the only
                    // changes that Exit and CommitData see, and the Original version read by
                    // RowCellClick is the loaded value.
                    dt_Handle.AcceptChanges();
                    curDataSource1.DataSource = dt_Handle;
                    txt_DEAL_RESULT.Text = gv_QueryRecordHandle.GetFocusedRowCellValue(DEAL_RESULT).ToString();
                }
                else
                {
                    // Clearing empties the table that is still bound, so the grid shows no rows
                    // instead of stale results.
                    dt_Handle.Clear();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 点击保存事件
        /// </summary>
        public override void Save()
        {
            // Istool is cleared so that the message boxes below are shown.
            BaseFrm.Istool = false; //为了出现提示
            // Focus moves to the grid before the commit.
            gv_QueryRecordHandle.Focus();
            try
            {
                // A null result means no row changed, which ends Save early and skips the panel
                // reset at the end.
                DataSet dsCommit = curDataSource1.CommitData("TAB_QUERY_RECOUD",MethodName.saveTAB_QUERY_RECOUD);
                if (dsCommit == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                if (Utility.IsTranOK(dsCommit))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After a successful save, the data source is told it succeeded, the parent
                    // menu returns to edit status, and the query is run again to reload saved
                    // rows.
                    curDataSource1.SucceedData();
                    ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name.ToString(), BaseFrm.MenuStatus.EDIT.ToString());
                    Serach();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //设置显示框不可用
            Utility.SetReadOnly(panelControl2.Controls, false);  
        }
        #endregion

        #region 撤消
        /// <summary>
        /// 点击撤消事件
        /// </summary>
        public override void Revocation()
        {
            // Rolls back the grid's pending edits through the shared data source; the server is
            // not called.
            curDataSource1.CancelData();

            Utility.SetReadOnly(panelControl2.Controls, false);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 点击删除事件
        /// </summary>
        public override void Delete()
        {
            // When rows are selected and the user confirms, they are deleted in the grid and the
            // base delete is skipped; otherwise the base form's Delete runs.
            if (gv_QueryRecordHandle.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确定要删除选中数据行吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    //在前台行集中删除选中的行，做一次前台删除数据操作 
                    gv_QueryRecordHandle.DeleteSelectedRows();
                    return;
                }     
            }
            BaseFrm.Istool = false;
            base.Delete();
        }
        #endregion

        #region 窗体退出
        /// <summary>
        /// 点击退出事件
        /// </summary>
        public override void Exit()
        {
            gv_QueryRecordHandle.Focus();
            // GetChanges is null when no row has been added, edited or deleted since the last
            // AcceptChanges, so the form closes without asking.
            if (dt_Handle.GetChanges() == null)
            {
                this.Close();
            }
            else
            {
                if (XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }
        #endregion

        #region 有效性验证
        /// <summary>
        /// 时间检查
        /// </summary>
        /// <returns></returns>
        private bool ValidateTime()
        {
            string str_beginTime = date_Start.Text;
            string str_endTime = date_End.Text;
            // An empty date field stops the query before any conversion; text that cannot be
            // parsed throws, and BindGrid's catch logs and shows that error.
            if (string.IsNullOrWhiteSpace(str_beginTime) || string.IsNullOrWhiteSpace(str_endTime))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_Start.Focus();
                return false;
            }
            if (Convert.ToDateTime(str_endTime) < Convert.ToDateTime(str_beginTime))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_End.Focus();
                return false;
            }
            // Only whole days count: a span of 30 days 23:59:59 gives Days = 30 and passes, while
            // a span of exactly 31 days is rejected.
            if ((Convert.ToDateTime(str_endTime) - Convert.ToDateTime(str_beginTime)).Days >= 31)
            {
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_End.Focus();
                return false;
            }

            return true;
        }
        #endregion
        #region 清空文本
        /// <summary>
        /// Wired to the Click event of the 清空 button; it only empties the bill-code memo.
        /// </summary>
        private void ck_Clear_CheckedChanged(object sender, EventArgs e)
        {
            mme_BILL_CODE.Text = "";
        }
        #endregion

        private void gv_QueryRecordHandle_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The row's BL_OVER value as last accepted decides whether the whole view can be
            // edited, so rows loaded as finished stay read-only even if toggled in this session.
            DataRow dr1 = gv_QueryRecordHandle.GetFocusedDataRow();//先获取单行不是选择行
            if (dr1!=null)
            {
                string bl_over = dr1["BL_OVER", DataRowVersion.Original].ToString();
                gv_QueryRecordHandle.OptionsBehavior.Editable = bl_over.Equals("1")?false :true;
                if (bl_over.Equals("1"))
                {
                    return;
                }
            }
           

            // BL_OVER has AllowEdit off, so this click handler is the only way the flag changes:
            // "0" becomes "1" and stamps the current employee and time, and "1" becomes "0" and
            // clears both.
            if (e.Column.Name == "BL_OVER")
            {
                int rowHandle = this.gv_QueryRecordHandle.FocusedRowHandle; 
                string str = gv_QueryRecordHandle.GetRowCellValue(rowHandle, BL_OVER.Name).ToString();
                gv_QueryRecordHandle.SetRowCellValue(rowHandle, BL_OVER.Name, str == "0" ? "1" : "0");
                if (str == "0")
                {
                    gv_QueryRecordHandle.SetRowCellValue(rowHandle, DEAL_MAN.Name, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    gv_QueryRecordHandle.SetRowCellValue(rowHandle, DEAL_DATE.Name, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else if(str == "1")
                {
                    gv_QueryRecordHandle.SetRowCellValue(rowHandle, DEAL_MAN.Name, "");
                    gv_QueryRecordHandle.SetRowCellValue(rowHandle, DEAL_DATE.Name, "");
                }
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("网点编号", "SITE_CODE");
            dic.Add("网点名称","SITE_NAME");
            // The picker lists every site, with SITE_CODE and SITE_NAME shown under the captions
            // given as keys.
            FrmCutSearchCombox TelDemo = new FrmCutSearchCombox(dt_siteAll, dic);
            TelDemo.StartPosition = FormStartPosition.CenterScreen;
            if (TelDemo.ShowDialog() == DialogResult.OK)
            {
                if (TelDemo.Result != null)
                {
                    // Only the site name is written into the focused row's RESP_SITE cell; the
                    // code is not kept.
                    gv_QueryRecordHandle.SetFocusedRowCellValue(RESP_SITE, TelDemo.Result["SITE_NAME"].ToString());

                    //仅仅给数据源赋值,不带单元格焦点改变
                    SendKeys.Send("{tab}");
                }
            }
            // The picker is closed and disposed whether or not a site was chosen.
            TelDemo.Close();
            TelDemo.Dispose();
        }

        /// <summary>
        /// Any cell edit switches the MDI parent's menu to add status; this assumes the parent is a
        /// BaseFrm.
        /// </summary>
        private void gv_QueryRecordHandle_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name.ToString(), BaseFrm.MenuStatus.ADD.ToString());
        }

        #region 导出
        /// <summary>
        /// 菜单导出事件
        /// </summary>
        public override void Export()
        {
            // Export is handed to the shared data source, using the form's name.
            curDataSource1.ExportData(this.Name);
        }
        #endregion
    }
}
