/*
 * Lets a user search scan records on a server, edit them in a grid and send the edited rows back.
 * Load fills the header pickers, combo boxes and grid editors from reference tables in the local
 * SQLite store, and keeps those tables in fields for later lookups. Serach builds a parameter
 * dictionary, either a list of codes or a time range with filters, and turns it into JSON. It
 * sends that JSON to a query method chosen by scan type and binds the returned table to the grid
 * through curDataSource1 as dt_scan. Grid cell pickers and Validating handlers keep edited values
 * inside the reference lists. Save sends only the rows of dt_scan changed since the last
 * AcceptChanges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    public partial class FrmScanRecordEditContract : BaseFrm
    {
        public FrmScanRecordEditContract()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Reads reference tables from the local SQLite store; every filtered call in this form
        /// passes condition text that starts with " and ".
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// All sites, loaded once in Load. They feed the header's previous/next station picker, the
        /// grid's station picker and the site validators, and the scan-site picker for users who
        /// are not site users.
        /// </summary>
        DataTable dt_site = new DataTable();

        DataTable dt_scantype = new DataTable();

        /// <summary>
        /// Employees of type 承包区, loaded once in Load for the two header employee pickers. The grid
        /// handlers re-read employees into dt_emp instead.
        /// </summary>
        DataTable ds_emp = new DataTable();

        DataTable dt_truck = new DataTable();

        /// <summary>
        /// The table behind the grid. Serach replaces or clears it, and Save diffs it with
        /// GetChanges, so edits count only if made after the AcceptChanges in Serach.
        /// </summary>
        DataTable dt_scan = new DataTable();

        /// <summary>
        /// Re-read from SQLite on each employee picker or validation, so it reflects the store at
        /// that moment, not at Load.
        /// </summary>
        DataTable dt_emp = new DataTable();

        DataTable dt_fasttype = new DataTable();

        /// <summary>
        /// Sites whose SITE_NAME equals the current user's OWNER_SITE; used instead of dt_site for
        /// scan-site picking when the user TYPE contains 网点.
        /// </summary>
        DataTable dt_stieX = new DataTable();

        /// <summary>
        /// Scan type from the last time-range search; it keeps its old value when the code-list
        /// branch runs.
        /// </summary>
        string type = string.Empty;

        /// <summary>
        /// Doubles single quotes so a value can sit inside '...' in a SQLite condition or a
        /// DataTable.Select expression, e.g. O'Neil becomes O''Neil; null passes through as null.
        /// </summary>
        private static string EscapeQuote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs once when the form loads; each reference table is bound to its control only when it
        /// has rows, so an empty table leaves that control unconfigured.
        /// </summary>
        private void FrmEditScanRecord_Load(object sender, EventArgs e)
        {
            // Defaults the search range to the whole current day, e.g. 2000-01-01 00:00:00 to
            // 2000-01-01 23:59:59 for that date.
            date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }


            // Looks up the row for the user's own site by exact name; if no site matches, dt_stieX
            // is empty and a site user's scan-site picker gets no list.
            dt_stieX = sqlitehelper.GetSqliteData("TAB_SITE", " and SITE_NAME = '" + EscapeQuote(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            // Site users may only pick their own site as scan site; every other user type gets the
            // full site list.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                if (Utility.GetRowCount(dt_stieX) > 0)
                    ube_SCAN_SITE.SetButtonEditConfig(dt_stieX, LocalDataType.TAB_SITE);
            }
            else
            {
                if (Utility.GetRowCount(dt_site) > 0)
                    ube_SCAN_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }


            // The scan type combo is the only required filter in a time search, so it is
            // preselected with the first row of TAB_SCAN_TYPE.
            dt_scantype = sqlitehelper.GetSqliteData("TAB_SCAN_TYPE");
            if (Utility.GetRowCount(dt_scantype) > 0)
            {
                Utility.SetCombox(dt_scantype, "TYPE_NAME", cbo_SCAN_TYPE);
                cbo_SCAN_TYPE.Text = dt_scantype.Rows[0]["TYPE_NAME"].ToString();
            }

            // Both the send/dispatch person and the scan person header filters share this one
            // employee table.
            ds_emp = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_TYPE = '承包区' ");
            if (Utility.GetRowCount(ds_emp) > 0)
            {
                ube_DISPATCH_OR_SEND_MAN.SetButtonEditConfig(ds_emp, LocalDataType.TAB_EMPLOYEE);
                ube_SCAN_MAN.SetButtonEditConfig(ds_emp, LocalDataType.TAB_EMPLOYEE);
            }

            dt_truck = sqlitehelper.GetSqliteData("TAB_TRUCK_PLATE");
            if (Utility.GetRowCount(dt_truck) > 0)
            {
                ube_TRUCK_NUM.SetButtonEditConfig(dt_truck, LocalDataType.TAB_TRUCK_PLATE);
            }

            // Fills the grid's fast-type combo; rp_fast_type_Validating later checks typed text
            // against this same table.
            dt_fasttype = sqlitehelper.GetSqliteData("TAB_CLASS");
            if (Utility.GetRowCount(dt_fasttype) > 0)
            {
                Utility.SetCombox(dt_fasttype, "CLASS_NAME", rp_fast_type);
            }
        }

        #region 方法重写
        /// <summary>
        /// Queries scan records in one of two modes: by a list of codes when any code checkbox is
        /// ticked, otherwise by time range plus filters. Any exception, such as an unparsable date,
        /// is logged and shown in the catch block.
        /// </summary>
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> param = new Dictionary<string, string>();
                // The checkbox handlers keep at most one of these ticked, so this branch runs with
                // exactly one code type chosen.
                if (ck_BILL_CODE.Checked || ck_OWNER_BAG_NO.Checked || ck_SUB_BILL_CODE.Checked)
                {
                    string key = string.Empty;
                    // The checkbox Tag becomes the parameter name (BILL_CODE, OWNER_BAG_NO or
                    // SUB_BILL_CODE); the else-if order would give BILL_CODE priority if several
                    // were ticked.
                    if (ck_BILL_CODE.Checked)
                    {
                        key = ck_BILL_CODE.Tag.ToString();
                    }
                    else if (ck_OWNER_BAG_NO.Checked)
                    {
                        key = ck_OWNER_BAG_NO.Tag.ToString();
                    }
                    else if (ck_SUB_BILL_CODE.Checked)
                    {
                        key = ck_SUB_BILL_CODE.Tag.ToString();
                    }

                    // Whitespace-only input falls to the else branch, which asks for codes and
                    // returns without querying.
                    if (!string.IsNullOrWhiteSpace(memo_BILL_CODE.Text))
                    {
                        string[] arr = memo_BILL_CODE.Lines;
                        StringBuilder billCode = new StringBuilder();
                        foreach (string code in arr)
                        {
                            // Each memo line is joined with commas, untrimmed.
                            billCode.AppendFormat("{0},", code);
                        }
                        // Only leading and trailing commas are removed: lines A, B and an empty
                        // last line give "A,B,," and then "A,B"; an empty middle line gives
                        // "A,,B".
                        string strbill_code = billCode.ToString().Trim(',');
                        param.Add(key, strbill_code);
                        // The dictionary is wrapped as table TAB_SCAN_QRY; the code-list query
                        // always uses qryTAB_SCAN_RECORD whatever the scan type combo shows.
                        string json = JsonConvertHelper.DicToTableJson(param, "TAB_SCAN_QRY");
                        DataSet ds_emp = HttpHelper.TransData(ServerName.JSON, MethodName.qryTAB_SCAN_RECORD, json);
                        if (Utility.IsTranOK(ds_emp))
                        {
                            // An empty result clears the existing rows but keeps the old table and
                            // its columns; a non-empty result replaces dt_scan with the server's
                            // table.
                            if (Utility.GetRowCount(ds_emp.Tables[0]) == 0)
                            {
                                dt_scan.Rows.Clear();
                            }
                            else
                            {
                                dt_scan = ds_emp.Tables[0];
                            }
                            curDataSource1.RemoveFilter();
                            curDataSource1.DataSource = dt_scan;//设置行过滤器必须设置好数据表
                            curDataSource1.ModifyData();
                            // Marks every loaded row unchanged, so the next Save sends only edits
                            // made after this point.
                            dt_scan.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Sets the inherited Istool flag to false and leaves the grid as it
                            // was.
                            Istool = false;
                            return;
                        }
                    }
                    else
                    {
                        // Names the ticked code type in the prompt, then puts focus in the memo
                        // for input.
                        if (ck_BILL_CODE.Checked)
                        {
                            XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK);
                        }
                        else if (ck_OWNER_BAG_NO.Checked)
                        {
                            XtraMessageBox.Show("请输入袋号/主单号！", "系统提示", MessageBoxButtons.OK);
                        }
                        else if (ck_SUB_BILL_CODE.Checked)
                        {
                            XtraMessageBox.Show("请输入子单号！", "系统提示", MessageBoxButtons.OK);
                        }
                        memo_BILL_CODE.Focus();
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(memo_BILL_CODE.Text))
                    {
                        curDataSource1.DataSource = null;
                    }
                }
                //如果选择时间区间
                else
                {
                    // Tells the server which column the time range applies to.
                    param.Add("timeColumn", "SCAN_DATE");
                    string beginDate = date_Start.Text;
                    string endDate = date_End.Text;
                    // The texts are checked before Convert.ToDateTime, which would throw on an
                    // empty string.
                    if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                        date_Start.Focus();
                        return;
                    }
                    // A range whose end equals its start is allowed; only an end earlier than the
                    // start is refused.
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                        date_End.Focus();
                        return;
                    }
                    // The date Tags give the parameter names beginDate and endDate; values go as
                    // the displayed text.
                    param.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());
                    param.Add(date_End.Tag.ToString(), date_End.Text.Trim());
                    // Each optional filter is added only when its editor holds text, using the
                    // editor's Tag as the key and its display text as the value.
                    if (!string.IsNullOrWhiteSpace(ube_SCAN_SITE.Text))
                    {
                        param.Add(ube_SCAN_SITE.Tag.ToString(), ube_SCAN_SITE.Text);
                    }
                    // The scan type is required; an empty combo stops the search before any
                    // request, leaving type at its last value.
                    if (!string.IsNullOrWhiteSpace(cbo_SCAN_TYPE.Text.Trim()))
                    {
                        type = cbo_SCAN_TYPE.Text.Trim();
                    }
                    else
                    {
                        XtraMessageBox.Show("扫描类型必选！请选择", "系统提示", MessageBoxButtons.OK);
                        cbo_SCAN_TYPE.Focus();
                        return;
                    }
                    param.Add(cbo_SCAN_TYPE.Tag.ToString(), type);

                    if (!string.IsNullOrWhiteSpace(ube_PRE_OR_NEXT_STATION.Text))
                    {
                        param.Add(ube_PRE_OR_NEXT_STATION.Tag.ToString(), ube_PRE_OR_NEXT_STATION.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(ube_DISPATCH_OR_SEND_MAN.Text))
                    {
                        param.Add(ube_DISPATCH_OR_SEND_MAN.Tag.ToString(), ube_DISPATCH_OR_SEND_MAN.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(ube_TRUCK_NUM.Text))
                    {
                        param.Add(ube_TRUCK_NUM.Tag.ToString(), ube_TRUCK_NUM.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(ube_SCAN_MAN.Text))
                    {
                        param.Add(ube_SCAN_MAN.Tag.ToString(), ube_SCAN_MAN.Text);
                    }

                    string json;
                    DataSet ds_emp;
                    // Picks the server method by scan type: 收件 uses REC, 发件 and 回单发件 use SEND, 到件
                    // and 回单到件 use COME, 派件 uses DISP, and any other type uses OTHER. The JSON is
                    // the same in every case.
                    if (type == "收件")
                    {                        
                        json = JsonConvertHelper.DicToTableJson(param, "TAB_SCAN_QRY");
                        ds_emp = HttpHelper.TransData(ServerName.JSON, MethodName.qryTAB_SCAN_RECORD_REC, json);
                    }
                    else if (type == "发件")
                    {
                        json = JsonConvertHelper.DicToTableJson(param, "TAB_SCAN_QRY");
                        ds_emp = HttpHelper.TransData(ServerName.JSON, MethodName.qryTAB_SCAN_RECORD_SEND, json);
                    }
                    else if (type == "回单发件")
                    {
                        json = JsonConvertHelper.DicToTableJson(param, "TAB_SCAN_QRY");
                        ds_emp = HttpHelper.TransData(ServerName.JSON, MethodName.qryTAB_SCAN_RECORD_SEND, json);
                    }
                    else if (type == "到件")
                    {
                        json = JsonConvertHelper.DicToTableJson(param, "TAB_SCAN_QRY");
                        ds_emp = HttpHelper.TransData(ServerName.JSON, MethodName.qryTAB_SCAN_RECORD_COME, json);
                    }
                    else if (type == "回单到件")
                    {
                        json = JsonConvertHelper.DicToTableJson(param, "TAB_SCAN_QRY");
                        ds_emp = HttpHelper.TransData(ServerName.JSON, MethodName.qryTAB_SCAN_RECORD_COME, json);
                    }
                    else if (type == "派件")
                    {
                        json = JsonConvertHelper.DicToTableJson(param, "TAB_SCAN_QRY");
                        ds_emp = HttpHelper.TransData(ServerName.JSON, MethodName.qryTAB_SCAN_RECORD_DISP, json);
                    }
                    else
                    {
                        json = JsonConvertHelper.DicToTableJson(param, "TAB_SCAN_QRY");
                        ds_emp = HttpHelper.TransData(ServerName.JSON, MethodName.qryTAB_SCAN_RECORD_OTHER, json);
                    }

                    // Result handling matches the code-list branch: clear or replace dt_scan,
                    // rebind, then accept changes.
                    if (Utility.IsTranOK(ds_emp))
                    {
                        if (Utility.GetRowCount(ds_emp.Tables[0]) == 0)
                        {
                            dt_scan.Rows.Clear();
                        }
                        else
                        {
                            dt_scan = ds_emp.Tables[0];
                        }
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_scan;//设置行过滤器必须设置好数据表
                        curDataSource1.ModifyData();
                        dt_scan.AcceptChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Istool = false;
                        return;
                    }
                }                
            }
            catch (Exception ex)

            {
                // Errors here include a FormatException from Convert.ToDateTime and failures
                // inside the HTTP call; the form stays open with its previous data.
                LogHelper.Error("查询方法报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Sends only the changed rows of dt_scan as table TAB_SCAN_UPT to saveTAB_SCAN and shows
        /// the outcome in a message box.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Moving focus off the grid closes any open cell editor, so its Validating handler
                // runs and the value reaches dt_scan before GetChanges reads it.
                ube_SCAN_SITE.Focus();

                // GetChanges returns only rows added, modified or deleted since the last
                // AcceptChanges, or null when there are none.
                DataTable dt_upt = dt_scan.GetChanges();

                if (Utility.GetRowCount(dt_upt) > 0)
                {
                    string json = JsonConvertHelper.DicToTableJson(dt_upt, "TAB_SCAN_UPT");

                    DataSet ds = HttpHelper.TransData(ServerName.JSON, MethodName.saveTAB_SCAN, json);
                    if (Utility.IsTranOK(ds))
                    {
                        // After a successful save the rows count as unchanged, so pressing Save
                        // again reports nothing to save.
                        dt_scan.AcceptChanges();
                        XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        // On failure AcceptChanges is not called, so the same rows are sent again
                        // on the next Save.
                        XtraMessageBox.Show("修改失败，请稍后再试！", "系统提示", MessageBoxButtons.OK);

                    }
                }
                else
                {
                    XtraMessageBox.Show("没有需要保存的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("修改报错！", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }

        public override void Exit()
        {
            this.Close();
        }
        #endregion

        private void btn_clear_Click(object sender, EventArgs e)
        {
            memo_BILL_CODE.Text = string.Empty;
        }

        /// <summary>
        /// The three code checkboxes act as radio buttons. Ticking one unticks the other two, whose
        /// handlers then do nothing because they are now unchecked, so the calls do not loop.
        /// Unticking all three is allowed and switches Serach to time-range mode.
        /// </summary>
        private void ck_BILL_CODE_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_BILL_CODE.Checked)
            {
                ck_OWNER_BAG_NO.Checked = false;
                ck_SUB_BILL_CODE.Checked = false;
            }
        }

        private void ck_OWNER_BAG_NO_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_OWNER_BAG_NO.Checked)
            {
                ck_BILL_CODE.Checked = false;
                ck_SUB_BILL_CODE.Checked = false;
            }
        }

        private void ck_SUB_BILL_CODE_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_SUB_BILL_CODE.Checked)
            {
                ck_BILL_CODE.Checked = false;
                ck_OWNER_BAG_NO.Checked = false;
            }
        }

        
        /// <summary>
        /// Ctrl+Enter in a grid scan-site cell opens the same site picker as the cell button and
        /// writes the chosen SITE_NAME into the focused row.
        /// </summary>
        private void rp_scan_site_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
            {
                DataTable ddd = new DataTable();

                // Uses the same rule as Load: site users see only their own site, others see every
                // site.
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                    ddd = dt_stieX;
                else
                    ddd = dt_site;

                if (Utility.GetRowCount(ddd) > 0)
                {
                    // Maps picker column captions to the data columns shown.
                    Dictionary<string, string> key_dic = new Dictionary<string, string>();
                    key_dic.Add("网点编号", "SITE_CODE");
                    key_dic.Add("网点名称", "SITE_NAME");
                    DataRow dw = null;
                    FrmCutSearchCombox frm = new FrmCutSearchCombox(ddd, key_dic);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    // Cancel, or OK with no row chosen, leaves the cell unchanged.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.Result != null)
                        {
                            dw = frm.Result;
                            gv_ScanRecordEdit.SetFocusedRowCellValue(SCAN_SITE, dw["SITE_NAME"].ToString());
                        }
                    }

                    // The dialog is closed and disposed in every path once it was shown.
                    frm.Close();
                    frm.Dispose();
                }

                // Marks the key handled even when no site list exists, so Ctrl+Enter never reaches
                // the cell editor itself.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same picker as the Ctrl+Enter handler above, opened by the cell's button.
        /// </summary>
        private void rp_scan_site_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataTable ddd = new DataTable();

            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                ddd = dt_stieX;
            else
                ddd = dt_site;

            if (Utility.GetRowCount(ddd) > 0)
            {
                Dictionary<string, string> key_dic = new Dictionary<string, string>();
                key_dic.Add("网点编号", "SITE_CODE");
                key_dic.Add("网点名称", "SITE_NAME");
                DataRow dw = null;
                FrmCutSearchCombox frm = new FrmCutSearchCombox(ddd, key_dic);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        dw = frm.Result;
                        gv_ScanRecordEdit.SetFocusedRowCellValue(SCAN_SITE, dw["SITE_NAME"].ToString());
                    }
                }

                frm.Close();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Re-reads 承包区 employees from SQLite for every picker opening rather than using the table
        /// loaded at Load.
        /// </summary>
        private void rp_scan_man_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            dt_emp = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_TYPE = '承包区' ");
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                Dictionary<string, string> key_dic = new Dictionary<string, string>();
                key_dic.Add("员工编号", "EMPLOYEE_CODE");
                key_dic.Add("员工姓名", "EMPLOYEE_NAME");
                DataRow dw = null;
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_emp, key_dic);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        dw = frm.Result;
                        gv_ScanRecordEdit.SetFocusedRowCellValue(SCAN_MAN, dw["EMPLOYEE_NAME"].ToString());
                        // Writes the employee code with the name, so the hidden SCAN_MAN_CODE
                        // column stays paired with SCAN_MAN in the row sent by Save.
                        gv_ScanRecordEdit.SetFocusedRowCellValue(SCAN_MAN_CODE, dw["EMPLOYEE_CODE"].ToString());
                    }
                }

                frm.Close();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Ctrl+Enter version of the scan-person picker; it writes name and code the same way.
        /// </summary>
        private void rp_scan_man_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
            {
                dt_emp = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_TYPE = '承包区' ");
                if (Utility.GetRowCount(dt_emp) > 0)
                {
                    Dictionary<string, string> key_dic = new Dictionary<string, string>();
                    key_dic.Add("员工编号", "EMPLOYEE_CODE");
                    key_dic.Add("员工姓名", "EMPLOYEE_NAME");
                    DataRow dw = null;
                    FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_emp, key_dic);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.Result != null)
                        {
                            dw = frm.Result;
                            gv_ScanRecordEdit.SetFocusedRowCellValue(SCAN_MAN, dw["EMPLOYEE_NAME"].ToString());
                            gv_ScanRecordEdit.SetFocusedRowCellValue(SCAN_MAN_CODE, dw["EMPLOYEE_CODE"].ToString());
                        }
                    }

                    frm.Close();
                    frm.Dispose();
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Ctrl+Enter truck picker for the grid; it uses dt_truck as loaded at Load and writes only
        /// the plate name.
        /// </summary>
        private void rp_truck_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
            {
                if (Utility.GetRowCount(dt_truck) > 0)
                {
                    Dictionary<string, string> key_dic = new Dictionary<string, string>();
                    key_dic.Add("车牌序号", "TRUCK_PLATE_CODE");
                    key_dic.Add("车牌号", "TRUCK_PLATE_NAME");
                    DataRow dw = null;
                    FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_truck, key_dic);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.Result != null)
                        {
                            dw = frm.Result;
                            gv_ScanRecordEdit.SetFocusedRowCellValue(TRUCK_NUM, dw["TRUCK_PLATE_NAME"].ToString());
                        }
                    }

                    frm.Close();
                    frm.Dispose();
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Button version of the truck picker.
        /// </summary>
        private void rp_truck_num_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_truck) > 0)
            {
                Dictionary<string, string> key_dic = new Dictionary<string, string>();
                key_dic.Add("车牌序号", "TRUCK_PLATE_CODE");
                key_dic.Add("车牌号", "TRUCK_PLATE_NAME");
                DataRow dw = null;
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_truck, key_dic);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        dw = frm.Result;
                        gv_ScanRecordEdit.SetFocusedRowCellValue(TRUCK_NUM, dw["TRUCK_PLATE_NAME"].ToString());
                    }
                }

                frm.Close();
                frm.Dispose();
            }
        }
        
        /// <summary>
        /// Ctrl+Enter picker for the send/dispatch person. Unlike the scan-person picker it writes
        /// only the name; the grid has no code column for this field.
        /// </summary>
        private void rp_dispatch_or_send_man_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
            {
                dt_emp = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_TYPE = '承包区' ");
                if (Utility.GetRowCount(dt_emp) > 0)
                {
                    Dictionary<string, string> key_dic = new Dictionary<string, string>();
                    key_dic.Add("员工编号", "EMPLOYEE_CODE");
                    key_dic.Add("员工姓名", "EMPLOYEE_NAME");
                    DataRow dw = null;
                    FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_emp, key_dic);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.Result != null)
                        {
                            dw = frm.Result;
                            gv_ScanRecordEdit.SetFocusedRowCellValue(DISPATCH_OR_SEND_MAN, dw["EMPLOYEE_NAME"].ToString());
                        }
                    }

                    frm.Close();
                    frm.Dispose();
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Button version of the send/dispatch person picker, reading employees fresh from SQLite.
        /// </summary>
        private void rp_dispatch_or_send_man_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            dt_emp = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_TYPE = '承包区' ");
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                Dictionary<string, string> key_dic = new Dictionary<string, string>();
                key_dic.Add("员工编号", "EMPLOYEE_CODE");
                key_dic.Add("员工姓名", "EMPLOYEE_NAME");
                DataRow dw = null;
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_emp, key_dic);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        dw = frm.Result;
                        gv_ScanRecordEdit.SetFocusedRowCellValue(DISPATCH_OR_SEND_MAN, dw["EMPLOYEE_NAME"].ToString());
                    }
                }

                frm.Close();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Ctrl+Enter picker for previous/next station; all users get the full dt_site list here,
        /// whatever their type.
        /// </summary>
        private void rp_pre_or_next_station_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
            {
                if (Utility.GetRowCount(dt_site) > 0)
                {
                    Dictionary<string, string> key_dic = new Dictionary<string, string>();
                    key_dic.Add("网点编号", "SITE_CODE");
                    key_dic.Add("网点名称", "SITE_NAME");
                    DataRow dw = null;
                    FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_site, key_dic);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.Result != null)
                        {
                            dw = frm.Result;
                            gv_ScanRecordEdit.SetFocusedRowCellValue(PRE_OR_NEXT_STATION, dw["SITE_NAME"].ToString());
                        }
                    }

                    frm.Close();
                    frm.Dispose();
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Button version of the previous/next station picker.
        /// </summary>
        private void rp_pre_or_next_station_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_site) > 0)
            {
                Dictionary<string, string> key_dic = new Dictionary<string, string>();
                key_dic.Add("网点编号", "SITE_CODE");
                key_dic.Add("网点名称", "SITE_NAME");
                DataRow dw = null;
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_site, key_dic);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        dw = frm.Result;
                        gv_ScanRecordEdit.SetFocusedRowCellValue(PRE_OR_NEXT_STATION, dw["SITE_NAME"].ToString());
                    }
                }

                frm.Close();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Bill code may not be left empty. Blank text is replaced with the row's stored value,
        /// which the editor has not overwritten yet, and a message is shown. e.Cancel is not set,
        /// so the editor closes holding the restored code.
        /// </summary>
        private void rp_bill_code_Validating(object sender, CancelEventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te != null)
            {
                if (string.IsNullOrWhiteSpace(te.Text))
                {
                    te.Text = gv_ScanRecordEdit.GetFocusedRowCellValue(BILL_CODE).ToString();
                    te.Focus();
                    XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Same empty-value rule for scan date: blank text reverts to the row's stored SCAN_DATE.
        /// </summary>
        private void rp_scan_date_Validating(object sender, CancelEventArgs e)
        {
            DateEdit dte = sender as DateEdit;
            if (dte != null)
            {
                if (string.IsNullOrWhiteSpace(dte.Text))
                {
                    dte.Text = gv_ScanRecordEdit.GetFocusedRowCellValue(SCAN_DATE).ToString();
                    dte.Focus();
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Scan site must be non-empty and must match a SITE_NAME in dt_site; a typed name not in
        /// the list reverts to the row's stored site without a message.
        /// </summary>
        private void rp_scan_site_Validating(object sender, CancelEventArgs e)
        {
            ButtonEdit be = sender as ButtonEdit;
            if (be != null)
            {
                if (string.IsNullOrWhiteSpace(be.Text))
                {
                    be.Text = gv_ScanRecordEdit.GetFocusedRowCellValue(SCAN_SITE).ToString();
                    be.Focus();
                    XtraMessageBox.Show("扫描网点不能为空！", "系统提示", MessageBoxButtons.OK);
                }
                else
                {
                    if (Utility.GetRowCount(dt_site) > 0)
                    {
                        // Matches against all sites, so a name typed by a site user passes if any
                        // site has it, even though their picker offers only their own site.
                        DataRow[] rows = dt_site.Select("SITE_NAME = '" + EscapeQuote(be.Text) + "'");
                        if (rows == null || rows.Count() == 0)
                        {
                            be.Text = gv_ScanRecordEdit.GetFocusedRowCellValue(SCAN_SITE).ToString();
                            be.Focus();
                        }
                    }
                    else
                    {
                        // With no site list loaded, any typed text is cleared to empty.
                        be.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Scan person must be non-empty and must match an EMPLOYEE_NAME; the name alone is
        /// checked, and SCAN_MAN_CODE is not changed here.
        /// </summary>
        private void rp_scan_man_Validating(object sender, CancelEventArgs e)
        {
            ButtonEdit be = sender as ButtonEdit;
            if (be != null)
            {
                if (string.IsNullOrWhiteSpace(be.Text))
                {
                    be.Text = gv_ScanRecordEdit.GetFocusedRowCellValue(SCAN_MAN).ToString();
                    be.Focus();
                    XtraMessageBox.Show("扫描员工不能为空！", "系统提示", MessageBoxButtons.OK);
                }
                else
                {
                    // Reads ownerEmployee with no type condition, so any employee name in the
                    // store passes, a wider set than the 承包区 list the picker shows.
                    dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");
                    if (Utility.GetRowCount(dt_emp) > 0)
                    {
                        DataRow[] rows = dt_emp.Select("EMPLOYEE_NAME = '" + EscapeQuote(be.Text) + "'");
                        if (rows == null || rows.Count() == 0)
                        {
                            be.Text = gv_ScanRecordEdit.GetFocusedRowCellValue(SCAN_MAN).ToString();
                            be.Focus();
                        }
                    }
                    else
                    {
                        be.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Fast type must be non-empty and must match a CLASS_NAME in dt_fasttype; unknown text
        /// reverts to the stored value, and with no class list loaded the text is cleared.
        /// </summary>
        private void rp_fast_type_Validating(object sender, CancelEventArgs e)
        {
            ComboBoxEdit combo = sender as ComboBoxEdit;
            if (combo != null)
            {
                if (string.IsNullOrWhiteSpace(combo.Text))
                {
                    combo.Text = gv_ScanRecordEdit.GetFocusedRowCellValue(FAST_TYPE).ToString();
                    combo.Focus();
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                }
                else
                {
                    if (Utility.GetRowCount(dt_fasttype) > 0)
                    {
                        DataRow[] rows = dt_fasttype.Select("CLASS_NAME = '" + EscapeQuote(combo.Text) + "'");
                        if (rows == null || rows.Count() == 0)
                        {
                            combo.Text = gv_ScanRecordEdit.GetFocusedRowCellValue(FAST_TYPE).ToString();
                            combo.Focus();
                        }
                    }
                    else
                    {
                        combo.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Truck number is optional: empty text is accepted, while non-empty text must match a
        /// TRUCK_PLATE_NAME in dt_truck or it reverts to the row's stored value.
        /// </summary>
        private void rp_truck_num_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
             ButtonEdit be = sender as ButtonEdit;
             if (be != null)
             {
                 if (!string.IsNullOrWhiteSpace(be.Text))
                 {
                     DataRow[] rows = dt_truck.Select("TRUCK_PLATE_NAME = '" + EscapeQuote(be.Text) + "'");
                     if (rows == null || rows.Count() == 0)
                     {
                         be.Text = gv_ScanRecordEdit.GetFocusedRowCellValue(TRUCK_NUM).ToString();
                         be.Focus();
                     }
                 }
                 
             }
        }

        /// <summary>
        /// Previous/next station is optional; non-empty text must match a SITE_NAME in dt_site,
        /// otherwise the row's stored value comes back.
        /// </summary>
        private void rp_pre_or_next_station_Validating(object sender, CancelEventArgs e)
        {
            ButtonEdit be = sender as ButtonEdit;
            if (be != null)
            {
                if (!string.IsNullOrWhiteSpace(be.Text))
                {
                    DataRow[] rows = dt_site.Select("SITE_NAME = '" + EscapeQuote(be.Text) + "'");
                    if (rows == null || rows.Count() == 0)
                    {
                        be.Text = gv_ScanRecordEdit.GetFocusedRowCellValue(PRE_OR_NEXT_STATION).ToString();
                        be.Focus();
                    }
                }

            }
        }

        /// <summary>
        /// Send/dispatch person is optional; non-empty text is checked against all ownerEmployee
        /// names read fresh from SQLite, and an unknown name reverts.
        /// </summary>
        private void rp_dispatch_or_send_man_Validating(object sender, CancelEventArgs e)
        {
            ButtonEdit be = sender as ButtonEdit;
            if (be != null)
            {
                if (!string.IsNullOrWhiteSpace(be.Text))
                {
                    dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");
                    DataRow[] rows = dt_emp.Select("EMPLOYEE_NAME = '" + EscapeQuote(be.Text) + "'");
                    if (rows == null || rows.Count() == 0)
                    {
                        be.Text = gv_ScanRecordEdit.GetFocusedRowCellValue(DISPATCH_OR_SEND_MAN).ToString();
                        be.Focus();
                    }
                }

            }
        }

    }
}
