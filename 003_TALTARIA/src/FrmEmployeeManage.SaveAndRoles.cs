/*
 * Saves employee records with their role links, checks required input, resets passwords, proposes
 * new employee codes and keeps a role checklist in step with the focused grid row. Save takes the
 * pending add, delete and update tables from curDataSource1 and expands each row's comma-separated
 * RIDS field into role-link rows. It then posts everything as one JSON data set to the BASE
 * service. The role tree tl_ROLE is filled by BindRole from local SQLite role data that matches
 * the site's type, and it is ticked from the employee's roles fetched from the server. Ticking
 * nodes writes the chosen role ids back into the row's RIDS column, which Save reads later. The
 * shared fields isture, flag and isLoadRole carry state between the validating, leave and focus
 * handlers and Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

namespace TALTARIA
{
    /// <summary>
    /// 员工管理界面
    /// </summary>
    public partial class FrmEmployeeManage : BaseFrm
    {
        #region 重写方法区域

        /// <summary>
        /// 保存方法
        /// </summary>
        public override void Save()
        {
            try
            {
                // Moving focus to the code box lets the editor that had focus raise its Leave and
                // Validating events before the checks below run. txt_Code_Validating is then
                // called directly, with no sender or arguments.
                txt_EMPLOYEE_CODE1.Focus();
                txt_Code_Validating(null, null);
                // isture equal to 1 means a validating handler rejected a value, as
                // cbx_BIRTH_DATE_Validating does for a future birth date. Save then stops without
                // sending anything.
                if (isture == 1)
                {
                    // BaseFrm.Istool is set to false on every path that does not reach a
                    // successful save: validation stops, failed replies, no pending changes and
                    // exceptions.
                    BaseFrm.Istool = false;
                    return;
                }
                else
                {
                    // Any value of isture other than 1 is set back to 0 here.
                    isture = 0;
                }
                // The required-field check runs only while flag is non-zero. A successful save
                // below sets flag to 0.
                if (flag != 0)
                {
                    if (!valateData())
                    {
                        BaseFrm.Istool = false;
                        return;
                    }
                }
                // GetChangeData returns the pending changes as separate tables, and each TableName
                // marks its kind: _ADD, _DEL or _UPT. A kind with no table keeps the empty
                // placeholder created below, so the later loops and row counts still work.
                List<DataTable> dts = new List<DataTable>();
                dts = curDataSource1.GetChangeData();
                DataTable dt_add = new DataTable();
                DataTable dt_del = new DataTable();
                DataTable dt_upt = new DataTable();
                // ADD and DEL hold the employee-to-role link rows. Their table names are the names
                // they carry in the posted data set.
                DataTable ADD = new DataTable("T_BASE_ROLEREL_ADD");
                DataTable DEL = new DataTable("T_BASE_ROLEREL_DEL");
                ADD.Columns.Add("R_ID");
                ADD.Columns.Add("EMPLOYEE_CODE");
                DEL.Columns.Add("EMPLOYEE_CODE");
                foreach (DataTable dt in dts)
                {
                    switch (dt.TableName)
                    {
                        case "_ADD":
                            dt_add = dt;
                            // SetOldColumsValue works on dt_data, not on the change table, and
                            // fills the _OLD copies of name and site before sending.
                            SetOldColumsValue("ADD", "EMPLOYEE_NAME,OWNER_SITE");
                            break;
                        case "_DEL":
                            dt_del = dt;
                            break;
                        case "_UPT":
                            dt_upt = dt;
                            SetOldColumsValue("UPT", "EMPLOYEE_NAME,OWNER_SITE");
                            break;
                    }
                }
                // Each added employee's RIDS value holds comma-separated role ids. For example,
                // "3,7" becomes two ADD rows: (3, code) and (7, code). The loop runs only while
                // the first entry is non-blank, so an empty RIDS adds nothing.
                foreach (DataRow dr in dt_add.Rows)
                {
                    string rids = dr["RIDS"].ToString();
                    string[] rs = rids.Split(',');
                    for (int j = 0; j < rs.Length && !string.IsNullOrWhiteSpace(rs[0]); j++)
                    {
                        DataRow addrow = ADD.NewRow();
                        addrow["EMPLOYEE_CODE"] = dr["EMPLOYEE_CODE"];
                        addrow["R_ID"] = rs[j];
                        ADD.Rows.Add(addrow);
                    }
                }
                // Each updated employee gets an ADD row for every id in its RIDS and one DEL row
                // keyed only by its code. The full role list is therefore sent each time, not the
                // difference from before.
                foreach (DataRow dr in dt_upt.Rows)
                {
                    string rids = dr["RIDS"].ToString();
                    string[] rs = rids.Split(',');
                    for (int j = 0; j < rs.Length && !string.IsNullOrWhiteSpace(rs[0]); j++)
                    {
                        DataRow addrow = ADD.NewRow();
                        addrow["EMPLOYEE_CODE"] = dr["EMPLOYEE_CODE"];
                        addrow["R_ID"] = rs[j];
                        ADD.Rows.Add(addrow);
                    }
                    DataRow delrow = DEL.NewRow();
                    delrow["EMPLOYEE_CODE"] = dr["EMPLOYEE_CODE"];
                    DEL.Rows.Add(delrow);
                }
                // The change tables are renamed to the TAB_EMPLOYEE_* names and packed with ADD
                // and DEL into one data set for a single call.
                DataSet ds = new DataSet();
                dt_del.TableName = "TAB_EMPLOYEE_DEL";
                ds.Tables.Add(dt_del);
                dt_add.TableName = "TAB_EMPLOYEE_ADD";
                ds.Tables.Add(dt_add);
                dt_upt.TableName = "TAB_EMPLOYEE_UPT";
                ds.Tables.Add(dt_upt);
                ds.Tables.Add(ADD);
                ds.Tables.Add(DEL);
                // Data is sent only when at least one employee change table has rows. ADD and DEL
                // are built from those tables and never trigger a send by themselves.
                if (Utility.GetRowCount(dt_del) > 0 || Utility.GetRowCount(dt_add) > 0 || Utility.GetRowCount(dt_upt) > 0)
                {
                    string str = JsonConvertHelper.MassDataSetConvertJson(ds);
                    // The reply replaces ds and is read below for the success check and the error
                    // list.
                    ds = HttpHelper.TransData(ServerName.BASE, MethodName.saveTAB_EMPLOYEEAndT_BASE_ROLEREL, str);
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // On success, the data source accepts its changes, the role tree is
                        // locked, flag returns to 0, and grid sorting and column menus are turned
                        // back on.
                        curDataSource1.SucceedData();
                        tl_ROLE.Enabled = false;
                        flag = 0;
                        gv_Employee.OptionsCustomization.AllowSort = true;
                        gv_Employee.OptionsMenu.EnableColumnMenu = true;
                    }
                    else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString().Equals("00001"))
                    {
                        XtraMessageBox.Show("该员工编号或名称已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_EMPLOYEE_NAME.Focus();
                        BaseFrm.Istool = false;
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BaseFrm.Istool = false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有需要保存的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    BaseFrm.Istool = false;
                }
            }
            catch (System.Exception ex)
            {
                BaseFrm.Istool = false;
                // An exception thrown before SucceedData leaves the changes pending in the data
                // source. The exception is logged and its message shown.
                LogHelper.Error("员工保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies each column named in the comma list, such as "EMPLOYEE_NAME,OWNER_SITE", into its
        /// matching _OLD column in dt_data. With mothod "ADD" it fills only rows whose _OLD value
        /// is null. Any other mothod overwrites rows whose _OLD value differs from the current one.
        /// Columns with no _OLD twin are skipped, and the loop stops at the first blank name in the
        /// list.
        /// </summary>
        private void SetOldColumsValue(string mothod, string clnName)
        {
            DataRow[] drs;
            string[] clns;
            if (mothod == "ADD")
            {
                clns = clnName.Split(',');
                if (clns.Length > 0)
                {
                    for (int j = 0; j < clns.Length && !string.IsNullOrWhiteSpace(clns[j]); j++)
                    {
                        if (dt_data.Columns.Contains(clns[j] + "_OLD"))
                        {
                            // Example: a row with EMPLOYEE_NAME "X" and a null EMPLOYEE_NAME_OLD
                            // matches this filter, and EMPLOYEE_NAME_OLD becomes "X".
                            drs = dt_data.Select(clns[j] + "_OLD is null");
                            for (int i = 0; i < drs.Length; i++)
                            {
                                DataRow dr = drs[i];
                                dr[clns[j] + "_OLD"] = dr[clns[j]];
                            }
                        }
                    }
                }
            }
            else
            {
                clns = clnName.Split(',');
                if (clns.Length > 0)
                {
                    for (int j = 0; j < clns.Length && !string.IsNullOrWhiteSpace(clns[j]); j++)
                    {
                        if (dt_data.Columns.Contains(clns[j] + "_OLD"))
                        {
                            // The filter compares the two columns directly, for example
                            // OWNER_SITE_OLD <> OWNER_SITE, so rows whose value has not changed
                            // are left alone.
                            drs = dt_data.Select(clns[j] + "_OLD <> " + clns[j]);
                            for (int i = 0; i < drs.Length; i++)
                            {
                                DataRow dr = drs[i];
                                dr[clns[j] + "_OLD"] = dr[clns[j]];
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Checks three required editors in order: employee name, owner site, then department. It
        /// shows a message and focuses the first one that is blank, and returns true only when all
        /// three hold non-blank text.
        /// </summary>
        private bool valateData()
        {
            if (string.IsNullOrWhiteSpace(txt_EMPLOYEE_NAME.Text.Trim()))
            {
                XtraMessageBox.Show("员工名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_EMPLOYEE_NAME.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cbe_OWNER_SITE.Text.Trim()))
            {
                XtraMessageBox.Show("所属网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cbe_OWNER_SITE.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cbx_DEPT_NAME1.Text.Trim()))
            {
                XtraMessageBox.Show("所属部门不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cbx_DEPT_NAME1.Focus();
                return false;
            }
            return true;
        }

        private void GridInfo_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only a click on a data row in the column captioned 重置密码 starts a reset. Negative row
            // handles, which DevExpress uses for non-data rows, are ignored.
            if (e.Column != null && e.Column.Caption.Equals("重置密码") && e.RowHandle >= 0)
            {
                ResetPassword(e.RowHandle);
            }
        }
        private void ResetPassword(int rowIndex)
        {
            try
            {
                // The row index only guards against negative values. The row actually reset is the
                // grid's focused row, read after the user confirms.
                if (rowIndex < 0)
                {
                    return;
                }
                if (XtraMessageBox.Show("确定要重置密码吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return;
                }
                DataRow dr = gv_Employee.GetFocusedDataRow();
                if (dr != null)
                {
                    // The update goes out as a single TAB_EMPLOYEE_UPT row keyed by the _OLD site
                    // and code fields. It carries a new password encrypted from a fixed literal
                    // and uses the plain employee save method, not the one that also saves roles.
                    Dictionary<string, string> result = new Dictionary<string, string>();
                    result.Add("OWNER_SITE_OLD", dr["OWNER_SITE"].ToString());
                    result.Add("EMPLOYEE_CODE_OLD", dr["EMPLOYEE_CODE"].ToString());
                    result.Add("E_PWD", Utility.Encrypt("888888"));
                    string str = JsonConvertHelper.DicToTableJson(result, "TAB_EMPLOYEE_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.saveTAB_EMPLOYEE, str);
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("重置密码成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("重置密码失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.Error("重置密码报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reloads the book choices of cbe_TSBK_NAME from the SITE_CODE in the editor's current
        /// selection. When books exist, the first is selected and its BK_NAME shown. Otherwise an
        /// empty BK_ID/BK_CODE/BK_NAME table becomes the source and the text is cleared.
        /// </summary>
        private void BindTSBK()
        {
            if (cbe_TSBK_NAME.Result != null && !cbe_TSBK_NAME.Result.IsNull("SITE_CODE"))
            {
                string owner_Site_Code = cbe_TSBK_NAME.Result["SITE_CODE"].ToString();
                DataTable dt;
                dt = Utility.GetBooks(owner_Site_Code);
                if (Utility.GetRowCount(dt) > 0)
                {
                    cbe_TSBK_NAME.SetButtonEditConfig(dt, LocalDataType.T_FINANCE_ACCOUNT);
                    cbe_TSBK_NAME.Result = dt.Rows[0];
                    cbe_TSBK_NAME.Text = dt.Rows[0]["BK_NAME"].ToString();
                }
                else
                {
                    dt = new DataTable();
                    dt.Columns.Add("BK_ID");
                    dt.Columns.Add("BK_CODE");
                    dt.Columns.Add("BK_NAME");
                    cbe_TSBK_NAME.SourceData = dt;
                    cbe_TSBK_NAME.Text = "";
                }
            }
            else
            {
                // Without a selected site code, the shared dt_books table is created on first use
                // and emptied each time. The editor is therefore left with no choices.
                if (dt_books == null)
                {
                    dt_books = new DataTable();
                    dt_books.Columns.Add("BK_ID");
                    dt_books.Columns.Add("BK_CODE");
                    dt_books.Columns.Add("BK_NAME");
                }
                dt_books.Rows.Clear();
                cbe_TSBK_NAME.SourceData = dt_books;
                cbe_TSBK_NAME.Text = "";
            }
        }
        /// <summary>
        /// Builds a new employee code as the site code followed by a three-digit number. It uses
        /// the selected site, or the current user's site when none is selected. The server is asked
        /// with qry_Type 1, and the first returned code's last three digits are incremented. A
        /// failed call, an empty reply, or a blank or too-short code gives the site code plus 001.
        /// Errors and non-numeric endings return an empty string.
        /// </summary>
        private string GetNewECode()
        {
            string code = string.Empty;
            string owner_Site = string.Empty;
            string owner_Site_Code = string.Empty;
            try
            {
                if (cbe_OWNER_SITE.Result != null && !cbe_OWNER_SITE.Result.IsNull("SITE_NAME"))
                {
                    owner_Site = cbe_OWNER_SITE.Result["SITE_NAME"].ToString();
                    owner_Site_Code = cbe_OWNER_SITE.Result["SITE_CODE"].ToString();
                }
                else
                {
                    owner_Site = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    owner_Site_Code = BaseInfoCommon.CurrentUser.SITE_CODE;
                }
                Dictionary<string, string> result = new Dictionary<string, string>();
                result.Add("OWNER_SITE_CODE", owner_Site_Code);
                result.Add("OWNER_SITE", owner_Site);
                result.Add("qry_Type", "1");
                string str = JsonConvertHelper.DicToTableJson(result, "TAB_EMPLOYEE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_EMPLOYEEBySiteCode, str);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    if (!string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["EMPLOYEE_CODE"].ToString()) && ds.Tables[0].Rows[0]["EMPLOYEE_CODE"].ToString().Length >= 3)
                    {
                        string oldcode = string.Empty;
                        long oldnum = 0;
                        oldcode = ds.Tables[0].Rows[0]["EMPLOYEE_CODE"].ToString();
                        // Example: site code A01 and a returned code A01041 give "041", so oldnum
                        // is 41 and the new code is A01042.
                        oldcode = oldcode.Substring(oldcode.Length - 3, 3);
                        if (long.TryParse(oldcode, out oldnum))
                        {
                            // Once the sequence reaches 999, a second query is sent with only
                            // qry_Type 2, and the first free number from 001 to 999 is taken
                            // instead. If the query fails or no number is free, code stays empty.
                            if (oldnum >= 999)
                            {
                                result = new Dictionary<string, string>();
                                result.Add("qry_Type", "2");
                                str = JsonConvertHelper.DicToTableJson(result, "TAB_EMPLOYEE_QRY");
                                DataSet ds2 = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_EMPLOYEEBySiteCode, str);
                                if (Utility.IsTranOK(ds2) && Utility.GetRowCount(ds2) > 0)
                                {
                                    // Example: if A01001 and A01002 appear in the reply but A01003
                                    // does not, the loop stops with A01003.
                                    for (int i = 1; i < 1000; i++)
                                    {
                                        string tmp = owner_Site_Code + i.ToString().PadLeft(3, '0');
                                        DataRow[] drs = ds2.Tables[0].Select("EMPLOYEE_CODE = '" + tmp.ToString() + "'");
                                        if (drs.Length == 0)
                                        {
                                            code = tmp;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                code = (oldnum + 1).ToString();
                                code = owner_Site_Code + code.PadLeft(3, '0');
                            }
                        }
                    }
                    else
                    {
                        code = owner_Site_Code + "001";
                    }
                }
                else
                {
                    code = owner_Site_Code + "001";
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.Error("获取新员工编号报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return code;
        }

        /// <summary>
        /// Looks up the focused row's owner site in the local TAB_SITE table, maps the site's TYPE
        /// to a role type and rebuilds tl_ROLE with the roles for that type. With isTrue it also
        /// fetches the employee's assigned roles from the server and ticks them. With no focused
        /// row, no site or no site match, BindTree receives an empty table and the tree is cleared.
        /// </summary>
        private void BindRole(bool isTrue)
        {
            try
            {
                DataTable dt_group = new DataTable();
                DataTable dt_role = new DataTable();
                DataTable dt_allroles = new DataTable();
                DataRow dr = gv_Employee.GetFocusedDataRow();
                if (dr != null && !string.IsNullOrWhiteSpace(dr["OWNER_SITE"].ToString()))
                {
                    // Single quotes in the site name are doubled so the name stays inside the SQL
                    // string literal.
                    DataTable dt_so = sqlitehelper.GetSqliteData("TAB_SITE", " and SITE_NAME = '" + dr["OWNER_SITE"].ToString().Replace("'", "''") + "'");
                    if (Utility.GetRowCount(dt_so) > 0)
                    {
                        string type = string.Empty;
                        // Only a site whose TYPE and SITE_NAME are both 总部 maps to 总部. TYPE 财务中心
                        // stays 财务中心, and TYPE 中心 becomes 分拨中心. Every other case falls through to
                        // 网点, including a 总部 type with another name.
                        if (dt_so.Rows[0]["TYPE"].ToString() == "总部" && dt_so.Rows[0]["SITE_NAME"].ToString() == "总部")
                        {
                            type = "总部";
                        }
                        else if (dt_so.Rows[0]["TYPE"].ToString() == "财务中心")
                        {
                            type = "财务中心";
                        }
                        else if (dt_so.Rows[0]["TYPE"].ToString() == "中心")
                        {
                            type = "分拨中心";
                        }
                        else
                        {
                            type = "网点";
                        }

                        dt_role = GetSiteRole(dt_so.Rows[0]["SUPERIOR_FINANCE_CENTER"].ToString(), type);
                    }
                    if (isTrue)
                    {
                        dt_allroles = GetEmpRole(dr == null ? "" : dr["EMPLOYEE_CODE"].ToString());
                    }
                }
                // isLoadRole is set before the tree is rebuilt. ube_SE_NAME_Leave and
                // gv_Employee_FocusedRowChanged skip BindRole while it is true, and only the leave
                // handler clears it again.
                isLoadRole = true;
                BindTree(dt_role);
                if (isTrue && Utility.GetRowCount(dt_allroles) > 0)
                    TreeNodesCheckState(dt_allroles);
            }
            catch (System.Exception ex)
            {
                LogHelper.Error("绑定员工角色报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads T_BASE_ROLE rows from the local SQLite store with R_BLARREARAGE 0, an
        /// R_CENTER_NAME of 总部 or the current user's own site, and the given R_TYPE. Users of type
        /// 一级网点 or 二级网点 are further limited to the three roles named in tmpstr. Quotes in the site
        /// and type are doubled to keep them inside the SQL literals.
        /// </summary>
        private DataTable GetSiteRole(string siteName, string type)
        {
            string tmpstr = string.Empty;
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("一级网点") || BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点"))
            {
                tmpstr = "and R_NAME IN ('网点客服','承包区','网点打印权限')";
            }
            string ownerSite = BaseInfoCommon.CurrentUser.OWNER_SITE == null ? null : BaseInfoCommon.CurrentUser.OWNER_SITE.Replace("'", "''");
            string roleType = type == null ? null : type.Replace("'", "''");
            DataTable dt_role = sqlitehelper.GetSqliteData("T_BASE_ROLE", " and R_BLARREARAGE = 0 and (R_CENTER_NAME = '总部' or R_CENTER_NAME='" + ownerSite + "') and R_TYPE = '" + roleType + "' " + tmpstr);
            return dt_role;
        }
        /// <summary>
        /// Fetches the roles linked to an employee code from the server and returns the reply's
        /// first table. It returns null for a blank code, a failed call, a reply with fewer than
        /// two tables, or an exception, which is logged and shown.
        /// </summary>
        private DataTable GetEmpRole(string code)
        {
            DataTable dt_role = null;
            if (string.IsNullOrWhiteSpace(code))
            {
                return dt_role;
            }
            try
            {
                Dictionary<string, string> result = new Dictionary<string, string>();
                result.Add("EMPLOYEE_CODE", code);
                string str = JsonConvertHelper.DicToTableJson(result, "T_BASE_ROLEREL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_BASE_ROLEByEMPLOYEE_CODE, str);
                if (Utility.IsTranOK(ds) && ds.Tables.Count > 1)
                {
                    dt_role = ds.Tables[0];
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.Error("查询员工角色报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return dt_role;
        }
        /// <summary>
        /// Clears tl_ROLE and appends one node per role, with R_ID as its first value and R_NAME as
        /// its second. The appends are wrapped in BeginUnboundLoad and EndUnboundLoad so the tree
        /// updates once at the end.
        /// </summary>
        private void BindTree(DataTable dt)
        {
            if (Utility.GetRowCount(dt) <= 0)
            {
                tl_ROLE.Nodes.Clear();
                return;
            }
            tl_ROLE.Nodes.Clear();
            tl_ROLE.BeginUnboundLoad();
            int num = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // The role 财务中心IT is offered only when the current user's site is 华东财务中心 or 总部.
                if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("华东财务中心") && !BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部") && dr["R_NAME"].ToString().Equals("财务中心IT"))
                {
                    continue;
                }
                tl_ROLE.AppendNode(new object[] { dr["R_ID"].ToString(), dr["R_NAME"].ToString() }, num++);
            }
            tl_ROLE.EndUnboundLoad();
        }
        /// <summary>
        /// Ticks each node in tl_ROLE.Nodes whose first value equals an R_ID in the given table.
        /// Nodes with no match keep whatever check state they already had.
        /// </summary>
        private void TreeNodesCheckState(DataTable dt)
        {
            if (Utility.GetRowCount(dt) <= 0)
            {
                return;
            }
            foreach (TreeListNode tln in tl_ROLE.Nodes)
            {
                DataRow[] drs = dt.Select("R_ID = '" + tln.GetValue(0).ToString() + "' ");
                if (drs.Length > 0)
                {
                    tl_ROLE.SetNodeCheckState(tln, CheckState.Checked);
                }
            }
        }

        /// <summary>
        /// Shared Leave handler for several CurButtonEdit editors, where each editor's Tag names
        /// the grid column that receives its selection. The owner-range and book editors clear that
        /// column when nothing is selected, and the book editor also writes or clears TSBK_CODE.
        /// The department editor changes the row only when a department is selected.
        /// </summary>
        private void txt_EmpName_Leave(object sender, EventArgs e)
        {
            DataRow dr = gv_Employee.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            if (sender is CurButtonEdit)
            {
                CurButtonEdit cbe = sender as CurButtonEdit;
                if (cbe.Name == "cbe_OWNER_RANGE")
                {
                    if (cbe.Result != null && !cbe.Result.IsNull("EMPLOYEE_NAME"))
                    {
                        dr[cbe.Tag.ToString()] = cbe.Result["EMPLOYEE_NAME"].ToString();
                    }
                    else
                    {
                        dr[cbe.Tag.ToString()] = string.Empty;
                    }
                }
                else if (cbe.Name == "cbe_TSBK_NAME")
                {
                    if (cbe.Result != null && !cbe.Result.IsNull("BK_NAME"))
                    {
                        dr[cbe.Tag.ToString()] = cbe.Result["BK_NAME"].ToString();
                        dr["TSBK_CODE"] = cbe.Result["BK_CODE"].ToString();
                    }
                    else
                    {
                        dr[cbe.Tag.ToString()] = string.Empty;
                        dr["TSBK_CODE"] = string.Empty;
                    }
                }
                else if (cbe.Name == "cbe_DEP_NAME")
                {
                    if (cbe.Result != null && !cbe.Result.IsNull("DEPT_NAME"))
                    {
                        dr[cbe.Tag.ToString()] = cbe.Result["DEPT_NAME"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the owner site into the focused row from the editor's selected row. If only text
        /// was typed, it uses the matching SITE_NAME row in Dt_site. Along the way it sets
        /// txt_OWNER_SITE_CODE and reruns the code validation.
        /// </summary>
        private void ube_SE_NAME_Leave(object sender, EventArgs e)
        {
            DataRow dr = gv_Employee.GetFocusedDataRow();
            if (dr != null)
            {
                if (cbe_OWNER_SITE.Result != null && !cbe_OWNER_SITE.Result.IsNull("SITE_NAME"))
                {
                    txt_OWNER_SITE_CODE.Text = cbe_OWNER_SITE.Result["SITE_CODE"].ToString();
                    txt_Code_Validating(null, null);
                    dr["OWNER_SITE_CODE"] = cbe_OWNER_SITE.Result["SITE_CODE"].ToString();
                    dr["OWNER_SITE"] = cbe_OWNER_SITE.Result["SITE_NAME"].ToString();
                }
                else if (!string.IsNullOrWhiteSpace(cbe_OWNER_SITE.Text.Trim()))
                {
                    if (Utility.GetRowCount(Dt_site) > 0)
                    {
                        // The typed name is matched exactly after trimming. With no match, the row
                        // and the code box are left unchanged.
                        DataRow[] drs = Dt_site.Select(" SITE_NAME = '" + cbe_OWNER_SITE.Text.Trim() + "'");
                        if (drs.Length > 0)
                        {
                            txt_OWNER_SITE_CODE.Text = drs[0]["SITE_CODE"].ToString();
                            txt_Code_Validating(null, null);
                            dr["OWNER_SITE_CODE"] = drs[0]["SITE_CODE"].ToString();
                            dr["OWNER_SITE"] = drs[0]["SITE_NAME"].ToString();
                        }
                    }
                }
            }
            // Roles are reloaded for the new site unless isLoadRole is set, and this runs even
            // when no row is focused. isLoadRole is always cleared afterwards, so the next leave
            // or row change can load roles again.
            if (!isLoadRole)
                BindRole(true);
            isLoadRole = false;
        }
        /// <summary>
        /// cb_TM_TYPENAME离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_TM_TYPENAME_Leave(object sender, EventArgs e)
        {
            // For employee type 承包区, the owner range becomes the employee itself. The range code
            // is the site code text joined to the order number; for example, A01 and 5 give A015.
            // A row with that code and the employee's name is added if missing, to dt_emp or, when
            // dt_emp is empty, to dt_data. The range editor then shows the employee name and is
            // locked.
            if (cb_EMPLOYEE_TYPE.Text.Trim().Equals("承包区"))
            {
                if (!string.IsNullOrWhiteSpace(txt_ORDER_NUM.Text.Trim()) && !string.IsNullOrWhiteSpace(txt_EMPLOYEE_NAME.Text.Trim()))
                {
                    string owner_Range_CODE = txt_OWNER_SITE_CODE.Text.Trim() + txt_ORDER_NUM.Text.Trim();
                    DataRow[] drs;
                    DataRow dr;
                    if (Utility.GetRowCount(dt_emp) > 0)
                    {
                        drs = dt_emp.Select(" EMPLOYEE_CODE = '" + owner_Range_CODE + "'");
                        if (drs.Length == 0)
                        {
                            dr = dt_emp.NewRow();
                            dr["EMPLOYEE_CODE"] = owner_Range_CODE;
                            dr["EMPLOYEE_NAME"] = txt_EMPLOYEE_NAME.Text.Trim();
                            dt_emp.Rows.Add(dr);
                            cbe_OWNER_RANGE1.SetButtonEditConfig(dt_emp, LocalDataType.TAB_EMPLOYEE);
                        }
                    }
                    else
                    {
                        drs = dt_data.Select(" EMPLOYEE_CODE = '" + owner_Range_CODE + "'");
                        if (drs.Length == 0)
                        {
                            dr = dt_data.NewRow();
                            dr["EMPLOYEE_CODE"] = owner_Range_CODE;
                            dr["EMPLOYEE_NAME"] = txt_EMPLOYEE_NAME.Text.Trim();
                            dt_data.Rows.Add(dr);
                            cbe_OWNER_RANGE1.SetButtonEditConfig(dt_data, LocalDataType.TAB_EMPLOYEE);
                        }
                    }
                }
                cbe_OWNER_RANGE1.Text = txt_EMPLOYEE_NAME.Text.Trim();
                cbe_OWNER_RANGE1.Enabled = false;
            }
        }
        private void gv_Employee_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Row changes reload the role tree only while flag is 0 and isLoadRole is clear. While
            // flag is non-zero, the ticks being edited for the current row are not rebuilt.
            if (flag == 0)
            {
                if (!isLoadRole)
                    BindRole(true);
            }
        }
        /// <summary>
        /// After any tick, rebuilds the focused row's RIDS from the first value of every checked
        /// node, in tree order. For example, nodes 3 and 7 checked give "3,7". With none checked,
        /// RIDS becomes empty, which Save turns into a DEL row and no ADD rows for an updated
        /// employee.
        /// </summary>
        private void tl_ROLE_AfterCheckNode(object sender, NodeEventArgs e)
        {
            string strdata = string.Empty;
            foreach (TreeListNode tln in tl_ROLE.Nodes)
            {
                if (tln.Checked)
                {
                    strdata = strdata + tln.GetValue(0).ToString() + ",";
                }
            }
            if (!string.IsNullOrEmpty(strdata))
            {
                strdata = strdata.TrimEnd(',');
            }
            DataRow dr = gv_Employee.GetFocusedDataRow();
            if (dr != null)
            {
                dr["RIDS"] = strdata;
            }
        }

        #endregion

        #region 继承方法重写区域
        
        /// <summary>
        /// 退出方法
        /// </summary>
        public override void Exit()
        {
            // UpdateCurrentRow pushes any unfinished grid edit into dt_data first, so GetChanges
            // sees it. The form closes unless the user cancels the unsaved-data prompt.
            gv_Employee.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_data.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                    return;
            }
            this.Close();
        }
        /// <summary>
        /// 导出功能
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);//导出
        }
        /// <summary>
        /// 档案界面自定义列显示文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Employee_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Columns are matched by their Name. BIRTH_DATE, ENTRY_DATE and END_DATE show only the
            // date part in yyyy-MM-dd form. Blank values keep their default text, and a value
            // DateTime.Parse cannot read throws.
            if (e.Column.Name == "BIRTH_DATE" || e.Column.Name == "ENTRY_DATE" || e.Column.Name == "END_DATE")
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    e.DisplayText = DateTime.Parse(e.Value.ToString()).ToString("yyyy-MM-dd");
                }
            }
        }
        #endregion

        private void cbx_BIRTH_DATE_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // The birth-date editor gets the same date-only display, with the same behaviour on
            // blank or unreadable values.
            if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
            {
                e.DisplayText = DateTime.Parse(e.Value.ToString()).ToString("yyyy-MM-dd");
            }
        }

        private void cbx_BIRTH_DATE_Validating(object sender, CancelEventArgs e)
        {
            // A birth date later than now sets isture to 1, which makes the next Save return
            // early. The text is then reset to today and focus returns to the editor. A date not
            // in the future sets isture to 0, and text that does not parse as a date leaves isture
            // unchanged.
            DateTime dt;
            if (DateTime.TryParse(cbx_BIRTH_DATE.Text, out dt))
            {
                if (DateTime.Now < dt)
                {
                    isture = 1;
                    XtraMessageBox.Show("出生年月不能大于当前时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cbx_BIRTH_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd");
                    cbx_BIRTH_DATE.Focus();
                }
                else
                {
                    isture = 0;
                }
            }
        }

        private void tl_ROLE_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {

        }

    }
}
