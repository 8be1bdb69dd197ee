/*
 * Queries fine and reward records from a remote service into the grid, and lets the user view,
 * add, modify, delete and export them. On load, the date range is set to today and the department
 * and site pickers are filled from local SQLite tables. The fine-type list is fetched from the
 * server, then the empty dt_AMERCE table is given its columns and bound to curDataSource1.
 * BindGrid turns the filter controls into a key/value dictionary, sends it as JSON, and swaps the
 * returned table into dt_AMERCE. Add and Modify open FrmFineRegister modally with this form as
 * owner. dateTableChange is public and reads IsType and dicData, so a caller sets both before
 * invoking it to merge a registered record back into the grid.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace TALTARIA {
    public partial class FrmFineEdit : BaseFrm {
        /// <summary>
        /// Chooses the branch in dateTableChange: 1 appends a new row built from dicData, and any
        /// other value overwrites the focused row.
        /// </summary>
        public int IsType { get; set; }
        /// <summary>
        /// Local SQLite access, used only on load to fill the department and site pickers.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Grid's backing table; BindGrid replaces this reference when a query returns rows, so
        /// keep no other references to an earlier table.
        /// </summary>
        public DataTable dt_AMERCE = new DataTable();
        /// <summary>
        /// Fine types from the server; stays null if the load query fails or returns no rows, which
        /// makes the type button do nothing.
        /// </summary>
        DataTable dt_type = null;
        /// <summary>
        /// Field values for one record, keyed by column name; an empty dictionary makes
        /// dateTableChange re-run the query instead of merging.
        /// </summary>
        public Dictionary<string, string> dicData = new Dictionary<string, string>();
        public FrmFineEdit() {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFineEdit_Load( object sender, EventArgs e ) {
            // Default range covers the whole current day, for example 2024-05-01 00:00:00 to
            // 2024-05-01 23:59:59, matching the editors' mask format.
            date_begin.Text = DateTime.Now.ToString( "yyyy-MM-dd 00:00:00" );
            date_end.Text = DateTime.Now.ToString( "yyyy-MM-dd 23:59:59" );
            // Each picker is configured only when its local table has rows; otherwise it keeps its
            // unset designer state.
            DataSet site = sqlitehelper.GetSqliteDataSet( "TAB_DEPT", "" );
            if(Utility.GetRowCount( site ) > 0) {
                cb_OPT_DEPT.SetButtonEditConfig( site.Tables[0], LocalDataType.TAB_DEPT );
            }
            // One site table feeds both the punished-site and the rewarded-site pickers.
            DataSet dtSite = sqlitehelper.GetSqliteDataSet( "loginSiteOwner", "" );
            if(Utility.GetRowCount( dtSite ) > 0) {
                cb_SITE_NAME.SetButtonEditConfig( dtSite.Tables[0], LocalDataType.TAB_SITE );
                cb_REWARD_NAME.SetButtonEditConfig( dtSite.Tables[0], LocalDataType.TAB_SITE );
            }
            //设置罚款类型下拉
            try {
                // Fine types are requested for the current user's superior finance center only.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add( "CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER );
                string jsonString = JsonConvertHelper.DicToTableJson( dic, "TAB_AMERCE_TYPE_QRY" );
                DataSet resultDs = HttpHelper.TransData( ServerName.K9_DADA, MethodName.qryTAB_AMERCE_TYPE, jsonString );
                if(Utility.IsTranOK( resultDs )) {
                    if(Utility.GetRowCount( resultDs.Tables[0] ) > 0)
                        dt_type = resultDs.Tables[0];
                }
            } catch(Exception err) {
                // Failures are logged and shown but do not stop the load, so the grid is still set
                // up below.
                LogHelper.Error( err.Message );
                XtraMessageBox.Show( err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            // Init runs before binding so the grid gets its columns even before the first query.
            Init();
            curDataSource1.DataSource = dt_AMERCE;
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach() {
            // Toolbar search goes straight to BindGrid.
            BindGrid();
        }
        /// <summary>
        /// 初始化显示
        /// </summary>
        public void BindGrid() {
            // Filter dictionary: keys come from each control's Tag, so renaming a Tag changes the
            // field name sent to the server.
            try {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Bill numbers take priority: when any are entered, the date range and every other
                // filter are skipped.
                if(!string.IsNullOrWhiteSpace( me_Number.Text )) {
                    string[] arr = me_Number.Lines;
                    StringBuilder sub = new StringBuilder();
                    foreach(var s in arr) {
                        if(!string.IsNullOrWhiteSpace( s )) {
                            sub.AppendFormat( "{0},", s.ToUpper().Trim() );
                        }
                    }
                    // Blank lines are dropped and each code is upper-cased and trimmed, so "ab12",
                    // an empty line and " cd3" become "AB12,CD3".
                    string str = sub.ToString().Trim( ',' );
                    dic.Add( me_Number.Tag.ToString(), str );
                } else {
                    // Dates are sent as the editors' text, not as DateTime values; both must be
                    // filled and ordered before anything is sent.
                    string beginDate = date_begin.Text;
                    string endDate = date_end.Text;
                    if(string.IsNullOrWhiteSpace( beginDate ) || string.IsNullOrWhiteSpace( endDate )) {
                        XtraMessageBox.Show( "时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        date_begin.Focus();
                        return;
                    }
                    // Convert.ToDateTime parses the masked text; an equal begin and end passes
                    // this check.
                    if(Convert.ToDateTime( endDate ) < Convert.ToDateTime( beginDate )) {
                        XtraMessageBox.Show( "结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        date_end.Focus();
                        return;
                    }
                    // Tells the server which column the begin/end range applies to.
                    dic.Add( "timeColumn", "OPT_DATE" );
                    dic.Add( date_begin.Tag.ToString(), date_begin.Text.Trim() );
                    dic.Add( date_end.Tag.ToString(), date_end.Text.Trim() );
                    if(!string.IsNullOrWhiteSpace( cb_OPT_DEPT.Text )) {
                        dic.Add( cb_OPT_DEPT.Tag.ToString(), cb_OPT_DEPT.Text );
                    }
                    // "--全部--" adds no key, so both approval states are returned; the other two
                    // options map to "1" and "0".
                    if(cb_BL_APPROVE.Text == "已通过") {
                        dic.Add( cb_BL_APPROVE.Tag.ToString(), "1" );
                    } else if(cb_BL_APPROVE.Text == "未通过") {
                        dic.Add( cb_BL_APPROVE.Tag.ToString(), "0" );
                    }
                    if(!string.IsNullOrWhiteSpace( cb_SITE_NAME.Text )) {
                        dic.Add( cb_SITE_NAME.Tag.ToString(), cb_SITE_NAME.Text );
                    }
                    if(!string.IsNullOrWhiteSpace( cb_REWARD_NAME.Text )) {
                        dic.Add( cb_REWARD_NAME.Tag.ToString(), cb_REWARD_NAME.Text );
                    }
                    if(!string.IsNullOrWhiteSpace( cb_AMERCE_TYPE.Text )) {
                        dic.Add( cb_AMERCE_TYPE.Tag.ToString(), cb_AMERCE_TYPE.Text );
                    }
                    // Same three-way mapping as the approval filter, applied to the deduction
                    // flag.
                    if(cb_BL_AUDITED.Text == "已扣款") {
                        dic.Add( cb_BL_AUDITED.Tag.ToString(), "1" );
                    } else if(cb_BL_AUDITED.Text == "未扣款") {
                        dic.Add( cb_BL_AUDITED.Tag.ToString(), "0" );
                    }
                }
                // Added on both branches, so the login site always goes with the query.
                dic.Add( "qryAll", "1" );
                dic.Add( "LOGIN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE );
                string jsonString = JsonConvertHelper.DicToTableJson( dic, "TAB_AMERCE_QRY" );
                DataSet resultDs = HttpHelper.TransData( ServerName.K9_DADA, MethodName.qryTAB_AMERCE, jsonString );
                // When the call itself fails, the grid keeps its previous rows.
                if(Utility.IsTranOK( resultDs )) {
                    if(Utility.GetRowCount( resultDs.Tables[0] ) > 0) {
                        // AcceptChanges marks the fresh rows unchanged, so only later edits count
                        // as pending changes for curDataSource1.
                        dt_AMERCE = resultDs.Tables[0];
                        dt_AMERCE.AcceptChanges();
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_AMERCE;
                    }else {
                        // Init only runs when the table has no columns, since adding existing
                        // column names again would throw; the old rows are then cleared so an
                        // empty result shows an empty grid.
                        if(dt_AMERCE != null && dt_AMERCE.Columns.Count <= 0)
                            Init();
                        dt_AMERCE.Clear();
                    }                        
                }
                // Runs after every query that passes validation, even when the call fails.
                gv_AMERCE.OptionsBehavior.Editable = true;
                gv_AMERCE.OptionsBehavior.ReadOnly = false;
            } catch(Exception ex) {
                LogHelper.Error( "奖罚编辑报错：", ex );
                XtraMessageBox.Show( ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        public override void Add() {
            // Clears the shared static flag before opening a dialog, as Modify and Delete also do.
            BaseFrm.Istool = false ;
            FrmFineRegister fine = new FrmFineRegister();
            fine.IsType = 2;
            fine.Owner = this;
            fine.ShowDialog();
        }
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify() {
            BaseFrm.Istool = false;
            // Checks use the focused row only, even though multi-cell selection is enabled.
            if(gv_AMERCE.SelectedRowsCount <= 0) {
                XtraMessageBox.Show( "请选择需要修改的记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }
            // Approval is stored as a value: the designer's check columns show 1 as passed and 2
            // as not passed, and only 1 blocks editing here.
            string isApprove = gv_AMERCE.GetFocusedRowCellValue( BL_APPROVE ).ToString();
            string isAudited = gv_AMERCE.GetFocusedRowCellValue( BL_AUDITED ).ToString();
            // Approval is tested before deduction, so a row that is both approved and deducted
            // shows the approval message.
            if(isApprove == "1") {
                XtraMessageBox.Show( "已确认的数据不能修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }else if(isAudited == "1") {
                XtraMessageBox.Show( "已扣款的数据不能修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }
            FrmFineRegister fine = new FrmFineRegister();
            fine.IsType = 3;
            fine.Owner = this;
            fine.ShowDialog();
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit() {
            this.Close();
        }
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete() {
            BaseFrm.Istool = false;
            // Confirmation is asked first; the approval and deduction checks run only after the
            // user clicks OK.
            if(gv_AMERCE.SelectedRowsCount > 0) {
                if(DialogResult.OK == XtraMessageBox.Show( "您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning )) {
                    // As in Modify, only the focused row's flags are tested.
                    string isApprove = gv_AMERCE.GetFocusedRowCellValue( BL_APPROVE ).ToString();
                    if(isApprove == "1") {
                        XtraMessageBox.Show( "已审核的数据不可以删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        return;
                    }
                    string isAudited = gv_AMERCE.GetFocusedRowCellValue( BL_AUDITED ).ToString();
                    if(isAudited == "1") {
                        XtraMessageBox.Show( "已扣款的数据不可以删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        return;
                    }
                    // The deletion is staged on the data source and then committed under the table
                    // name and save-method name given.
                    curDataSource1.DeleteData();
                    curDataSource1.CommitData( "TAB_AMERCE", "saveTAB_AMERCE" );
                    XtraMessageBox.Show( "数据删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                }
            }else{
                XtraMessageBox.Show( "请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        }
        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Clear_Click( object sender, EventArgs e ) {
            // Clearing the bill numbers makes the next query use the date range and the other
            // filters again.
            me_Number.Text = "";
        }
        /// <summary>
        /// 初始化DataTable列
        /// </summary>
        private void Init() {
            // Column set for the empty table; it includes columns the grid never shows, such as
            // GUID and CENTER_NAME, so merged rows can carry them.
            dt_AMERCE.Columns.Add( "TYPE_NAME" );
            dt_AMERCE.Columns.Add( "SITE_NAME" );
            dt_AMERCE.Columns.Add( "AMERCE_TYPE" );
            dt_AMERCE.Columns.Add( "AMERCE_MONEY" );
            dt_AMERCE.Columns.Add( "BILL_CODE" );
            dt_AMERCE.Columns.Add( "AMERCE_REASON" );
            dt_AMERCE.Columns.Add( "AMERCE_REMARK" );
            dt_AMERCE.Columns.Add( "OPT_SITE" );
            dt_AMERCE.Columns.Add( "OPT_MAN" );
            dt_AMERCE.Columns.Add( "OPT_DATE" );
            dt_AMERCE.Columns.Add( "OPT_DEPT" );
            dt_AMERCE.Columns.Add( "BL_APPROVE" );
            dt_AMERCE.Columns.Add( "APPROVE_REMARK" );
            dt_AMERCE.Columns.Add( "APPROVE_MAN" );
            dt_AMERCE.Columns.Add( "APPROVE_DATE" );
            dt_AMERCE.Columns.Add( "APPROVE_SITE" );
            dt_AMERCE.Columns.Add( "REWARD_NAME" );
            dt_AMERCE.Columns.Add( "REWARD_CENTER" );
            dt_AMERCE.Columns.Add( "REWARD_MONEY" );
            dt_AMERCE.Columns.Add( "AMERCE_CENTER" );
            dt_AMERCE.Columns.Add( "BL_AUDITED" );
            dt_AMERCE.Columns.Add( "BL_MESSAGE" );
            dt_AMERCE.Columns.Add( "GUID" );
            dt_AMERCE.Columns.Add( "CENTER_NAME" );
        }
        private void gv_AMERCE_FocusedRowChanged( object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e ) {
            // GetDataRow yields null for handles with no data row, for example when the grid is
            // empty, and the memo boxes then keep their old text.
            DataRow dr = gv_AMERCE.GetDataRow(e.FocusedRowHandle);
            if(dr != null) {
                mem_BILL_CODE.Text = dr["BILL_CODE"].ToString();
                mem_AMERCE_REASON.Text = dr["AMERCE_REASON"].ToString();
                mem_AMERCE_REMARK.Text = dr["AMERCE_REMARK"].ToString();
            }
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public DataRow GetGridRow() {
            // Needs at least one selected row; it returns the data row of the first selected
            // cell's row.
            int[] rows = gv_AMERCE.GetSelectedRows();
            DataRow dr = gv_AMERCE.GetDataRow( rows[0] );
            return dr;
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        public void dateTableChange() {
            // An empty dictionary means there is nothing to merge, so the whole query runs again
            // with the current filters.
            if(dicData.Count <= 0) {
                BindGrid();
            } else {
                // New-row path: only keys present in dicData are copied, and missing ones stay
                // DBNull.
                if( IsType == 1) {
                    DataRow dr = dt_AMERCE.NewRow();
                    if(dicData.ContainsKey( "TYPE_NAME" ))
                        dr["TYPE_NAME"] = dicData["TYPE_NAME"];
                    if(dicData.ContainsKey( "OPT_DEPT" ))
                        dr["OPT_DEPT"] = dicData["OPT_DEPT"];
                    if(dicData.ContainsKey( "SITE_NAME" ))
                        dr["SITE_NAME"] = dicData["SITE_NAME"];
                    if(dicData.ContainsKey( "AMERCE_MONEY" ))
                        dr["AMERCE_MONEY"] = dicData["AMERCE_MONEY"];
                    if(dicData.ContainsKey( "REWARD_NAME" ))
                        dr["REWARD_NAME"] = dicData["REWARD_NAME"];
                    if(dicData.ContainsKey( "REWARD_MONEY" ))
                        dr["REWARD_MONEY"] = dicData["REWARD_MONEY"];
                    if(dicData.ContainsKey( "AMERCE_TYPE" ))
                        dr["AMERCE_TYPE"] = dicData["AMERCE_TYPE"];
                    if(dicData.ContainsKey( "AMERCE_REASON" ))
                        dr["AMERCE_REASON"] = dicData["AMERCE_REASON"];
                    if(dicData.ContainsKey( "AMERCE_REMARK" ))
                        dr["AMERCE_REMARK"] = dicData["AMERCE_REMARK"];
                    if(dicData.ContainsKey( "BL_MESSAGE" ))
                        dr["BL_MESSAGE"] = dicData["BL_MESSAGE"];
                    if(dicData.ContainsKey( "AMERCE_CENTER" ))
                        dr["AMERCE_CENTER"] = dicData["AMERCE_CENTER"];
                    if(dicData.ContainsKey( "REWARD_CENTER" ))
                        dr["REWARD_CENTER"] = dicData["REWARD_CENTER"];
                    if(dicData.ContainsKey( "OPT_MAN" ))
                        dr["OPT_MAN"] = dicData["OPT_MAN"];
                    if(dicData.ContainsKey( "OPT_DATE" ))
                        dr["OPT_DATE"] = dicData["OPT_DATE"];
                    if(dicData.ContainsKey( "OPT_SITE" ))
                        dr["OPT_SITE"] = dicData["OPT_SITE"];
                    if(dicData.ContainsKey( "CENTER_NAME" ))
                        dr["CENTER_NAME"] = dicData["CENTER_NAME"];
                    if(dicData.ContainsKey( "BILL_CODE" ))
                        dr["BILL_CODE"] = dicData["BILL_CODE"];
                    // GUID is read without a key check, so dicData must always carry it.
                    dr["GUID"] = dicData["GUID"];
                    dt_AMERCE.Rows.Add( dr );
                    // Accepting the row right after adding it keeps it from counting as a pending
                    // insert.
                    dr.AcceptChanges();
                }else {
                    // Edit path: updates whichever row is focused at the time of the call, so
                    // focus must not move between opening the dialog and this merge.
                    DataRow dr = gv_AMERCE.GetFocusedDataRow();
                    if(dicData.ContainsKey( "TYPE_NAME" ))
                        dr["TYPE_NAME"] = dicData["TYPE_NAME"];
                    if(dicData.ContainsKey( "OPT_DEPT" ))
                        dr["OPT_DEPT"] = dicData["OPT_DEPT"];
                    if(dicData.ContainsKey( "SITE_NAME" ))
                        dr["SITE_NAME"] = dicData["SITE_NAME"];
                    if(dicData.ContainsKey( "AMERCE_MONEY" ))
                        dr["AMERCE_MONEY"] = dicData["AMERCE_MONEY"];
                    if(dicData.ContainsKey( "REWARD_NAME" ))
                        dr["REWARD_NAME"] = dicData["REWARD_NAME"];
                    if(dicData.ContainsKey( "REWARD_MONEY" ))
                        dr["REWARD_MONEY"] = dicData["REWARD_MONEY"];
                    if(dicData.ContainsKey( "AMERCE_TYPE" ))
                        dr["AMERCE_TYPE"] = dicData["AMERCE_TYPE"];
                    if(dicData.ContainsKey( "AMERCE_REASON" ))
                        dr["AMERCE_REASON"] = dicData["AMERCE_REASON"];
                    if(dicData.ContainsKey( "AMERCE_REMARK" ))
                        dr["AMERCE_REMARK"] = dicData["AMERCE_REMARK"];
                    if(dicData.ContainsKey( "BL_MESSAGE" ))
                        dr["BL_MESSAGE"] = dicData["BL_MESSAGE"];
                    if(dicData.ContainsKey( "AMERCE_CENTER" ))
                        dr["AMERCE_CENTER"] = dicData["AMERCE_CENTER"];
                    if(dicData.ContainsKey( "REWARD_CENTER" ))
                        dr["REWARD_CENTER"] = dicData["REWARD_CENTER"];
                    if(dicData.ContainsKey( "MODIFY_MAN" ))
                        dr["MODIFY_MAN"] = dicData["MODIFY_MAN"];
                    if(dicData.ContainsKey( "MODIFY_DATE" ))
                        dr["MODIFY_DATE"] = dicData["MODIFY_DATE"];
                    if(dicData.ContainsKey( "MODIFY_SITE" ))
                        dr["MODIFY_SITE"] = dicData["MODIFY_SITE"];
                    // Any edit resets approval to "0", so a modified record unchecks both approval
                    // columns.
                    dr["BL_APPROVE"] = "0";
                    dr["GUID"] = dicData["GUID"];
                    dr.AcceptChanges();
                }
            }
        }
        private void sb_Look_Click( object sender, EventArgs e ) {
            // FrmFineSee gets only its owner, so a row must be selected before it opens.
            if(gv_AMERCE.SelectedRowsCount <= 0) {
                XtraMessageBox.Show( "请选择数据行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }
            FrmFineSee fs = new FrmFineSee();
            fs.Owner = this;
            fs.ShowDialog();
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export() {
            // The form name is passed as the export identifier.
            curDataSource1.ExportData( this.Name );
        }

        /// <summary>
        /// 罚款类型buttonedit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_AMERCE_TYPE_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e ) {
            // With no fine types loaded, the picker is not opened; an empty, non-null table is
            // also cleared.
            if(Utility.GetRowCount( dt_type ) <= 0) {
                if(dt_type != null)
                    dt_type.Rows.Clear();
                return;
            }
            Dictionary<string, string> dics = new Dictionary<string, string>();
            // Maps the picker's column headers (display text) to the dt_type column names.
            dics.Add( "编号", "TYPE_CODE" );
            dics.Add( "名称", "TYPE_NAME" );
            dics.Add( "奖罚原因", "KIND_REASON" );
            FrmCutSearchCombox frmCommonCut = new FrmCutSearchCombox( dt_type, dics );
            frmCommonCut.StartPosition = FormStartPosition.CenterScreen;
            // Only an OK result with a chosen row changes the text; cancelling leaves the previous
            // type in place.
            if(frmCommonCut.ShowDialog() == DialogResult.OK) {
                if(frmCommonCut.Result != null) {
                    cb_AMERCE_TYPE.Text = frmCommonCut.Result["TYPE_NAME"].ToString();                    
                }
            }
            frmCommonCut.Close();
            frmCommonCut.Dispose();
        }
    }
}
