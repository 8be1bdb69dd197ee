/*
 * Maintains records that link each site to its parent site. The grid shows rows of
 * TAB_RUNNING_LINE_NODE_INFO (the first table), fetched over HTTP through a generic SQL query
 * service. TAB_RUNNING_LINE_NODE_INFO2 (the second table) is kept in step so that a hierarchical
 * query can detect parent loops. The base form's toolbar overrides share the flag field and the
 * dtInfo table: Add, Modify and Delete only stage changes through curDataSource1 and set flag, and
 * Save later reads flag to decide which checks and second-table writes to run. For adds and
 * modifies the second table is written during validation, before the first table is saved, so Save
 * and Import send compensating requests when the first-table save fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
namespace TALTARIA
{
    using DevExpress.XtraEditors;

    public partial class FrmRunningLineInfo : BaseFrm
    {
        /// <summary>
        /// 标识当前操作  0:查询 1:新增 2:修改 3:删除
        /// </summary>
        int flag = 0;
        /// <summary>
        /// Reads the local SQLite copy of the site list; it is used once, on Load.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();
        /// <summary>
        /// Backing table for the grid and curDataSource1. Init gives it its columns, and a
        /// successful Serach that returns rows replaces it with the server's table, which is then
        /// bound again.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Local site list from TAB_SITE. Every name-to-code lookup in this form (GetSiteCode and
        /// Import) reads it, so when it is empty no code can be resolved and Import rejects every
        /// row.
        /// </summary>
        DataTable dtSite = new DataTable();

        public FrmRunningLineInfo()
        {
            InitializeComponent();
        }

        #region 事件区
        /// <summary>
        /// When the local site table has rows, all four site pickers get it as their list: the two
        /// query pickers sit in groupControl1 and the two edit pickers in panelControl1. Init runs
        /// either way, so the grid has its schema before the first search.
        /// </summary>
        private void FrmRunningLineInfo_Load(object sender, EventArgs e)
        {
            
            // 基础设置的网点数据
            dtSite = sqlite.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dtSite) > 0)
            {
                cur_SUPER_SITE1.SetControl(dtSite, groupControl1, this, LocalDataType.TAB_SITE);
                cur_SITE_NAME1.SetControl(dtSite, groupControl1, this, LocalDataType.TAB_SITE);
                
                cur_SUPER_SITE.SetControl(dtSite, panelControl1, this, LocalDataType.TAB_SITE);
                cur_SITE_NAME.SetControl(dtSite, panelControl1, this, LocalDataType.TAB_SITE);
            }
            Init();
        }

        /// <summary>
        /// Builds the empty column layout the grid starts with. Every column is text except
        /// BL_OPEN, which is Double so it matches the 1 and 0 values the check editors use for
        /// checked and unchecked.
        /// </summary>
        private void Init()
        {
            dtInfo.Columns.Add("GUID");
            dtInfo.Columns.Add("SITE_CODE");
            dtInfo.Columns.Add("SITE_NAME");
            dtInfo.Columns.Add("SUPER_SITE_CODE");
            dtInfo.Columns.Add("SUPER_SITE");
            dtInfo.Columns.Add("BL_OPEN", typeof(Double));
            dtInfo.Columns.Add("REMARK");
            dtInfo.Columns.Add("MODIFIER");
            dtInfo.Columns.Add("MODIFIER_CODE");
            dtInfo.Columns.Add("MODIFY_TIME");
            dtInfo.Columns.Add("CREATOR");
            dtInfo.Columns.Add("CREATOR_CODE");
            dtInfo.Columns.Add("CREATE_TIME");
            dtInfo.Columns.Add("LEVEL_SITE");
            dtInfo.Columns.Add("NODEINFO");

            curDataSource1.DataSource = dtInfo;
        }

        /// <summary>
        /// Runs a SELECT through the server's generic query endpoint: the SQL text goes into a
        /// dictionary under "SQL", is wrapped as JSON under "DATABASE_QRY" and is sent to EAI2 as
        /// qryDATABASE_INTERFACE.
        /// </summary>
        public override void Serach()
        {

            try
            {
                StringBuilder strbSql = new StringBuilder();
                // LEVEL_SITE and NODEINFO are not stored columns; the database function
                // F_GET_NODEINFO computes them per row with arguments '2' and '1'. "WHERE 1 = 1"
                // lets each optional filter start with AND whichever filters apply.
                strbSql.AppendFormat(@" SELECT GUID, 
SITE_CODE, 
SITE_NAME, 
SUPER_SITE_CODE, 
SUPER_SITE, 
BL_OPEN, 
REMARK, 
MODIFIER, 
MODIFIER_CODE, 
MODIFY_TIME, 
CREATOR, 
CREATOR_CODE, 
CREATE_TIME, F_GET_NODEINFO(SITE_CODE,'2') AS LEVEL_SITE, F_GET_NODEINFO(SITE_CODE,'1') AS NODEINFO FROM TAB_RUNNING_LINE_NODE_INFO 
 WHERE  1 = 1");

                // Each filter is added only when its query picker has non-blank text, and it
                // compares for exact equality. Single quotes are doubled, so a'b becomes a''b
                // inside the SQL literal.
                if(!string.IsNullOrWhiteSpace(cur_SUPER_SITE1.Text.ToString().Trim()))
                {
                    strbSql.AppendFormat(" AND SUPER_SITE = '{0}' ",cur_SUPER_SITE1.Text.ToString().Trim().Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(cur_SITE_NAME1.Text.ToString().Trim()))
                {
                    strbSql.AppendFormat(" AND SITE_NAME = '{0}' ", cur_SITE_NAME1.Text.ToString().Trim().Replace("'", "''"));
                }

                Dictionary<string, string> dicDATABASE = new Dictionary<string, string>();
                dicDATABASE.Add("SQL", strbSql.ToString());

                string jsonDic = JsonConvertHelper.DicToTableJson(dicDATABASE, "DATABASE_QRY");
                var ds = HttpHelper.TransData(TALTARIA.ServerName.EAI2, "qryDATABASE_INTERFACE", jsonDic);

                // A successful reply resets flag to 0, which ends any staged add or modify mode.
                // An empty result clears the existing table in place so its columns stay;
                // otherwise the server's first table becomes dtInfo.
                if (Utility.IsTranOK(ds))
                {
                    flag = 0;
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        dtInfo = ds.Tables[0];
                    }
                }
                else
                {
                    // On a failed call the method returns early, so dtInfo and the grid keep their
                    // previous contents.
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！");
                    return;
                }
                // AcceptChanges marks every loaded row unchanged, so Save's GetChanges sees only
                // edits made after this search.
                dtInfo.AcceptChanges();
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;

                // Add and Modify turn sorting and filtering off; only Serach, a successful Save or
                // Revocation turn them back on.
                this.gv_Employee.OptionsCustomization.AllowSort = true;
                this.gv_Employee.OptionsCustomization.AllowFilter = true;

            }
            catch (Exception ex)
            {
                CloseWait();
                LogHelper.Error("查询录单访问网点配置报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached on success and after the catch block; the failure branch closes the wait
            // indicator itself before returning.
            CloseWait();
        }

        /// <summary>
        /// Stages a new row through curDataSource1 with preset values: a GUID written as 32
        /// uppercase hex characters without hyphens, and the current user as creator and modifier.
        /// Both times share one Utility.GetSystemDate timestamp, and BL_OPEN is "1" so a new record
        /// starts enabled. The site names are entered afterwards in the panel editors and checked
        /// by ValidateRow during Save.
        /// </summary>
        public override void Add()
        {
            try
            {
                String strSysdate = Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss");

                Dictionary<string, string> dicDATABASE = new Dictionary<string, string>();
                dicDATABASE.Add("GUID", System.Guid.NewGuid().ToString().Replace("-", "").ToUpper());
                dicDATABASE.Add("CREATOR", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);// 当前员工
                dicDATABASE.Add("CREATE_TIME", strSysdate);
                dicDATABASE.Add("CREATOR_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE); // 当前员工工号
                dicDATABASE.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);   // 当前员工
                dicDATABASE.Add("MODIFY_TIME", strSysdate);
                dicDATABASE.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);// 当前员工工号
                dicDATABASE.Add("BL_OPEN", "1");
                curDataSource1.AddData(dicDATABASE);
                // flag 1 tells Save to run ValidateRow, which performs the duplicate check and the
                // second-table ADD.
                flag = 1;
                this.gv_Employee.OptionsCustomization.AllowSort = false;
                this.gv_Employee.OptionsCustomization.AllowFilter = false;

            }
            catch (Exception ex)
            {
                // Istool is set to false on the failure paths here and in Modify, Save and Import.
                Istool = false;
                LogHelper.Error("新增员工报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation, then marks the selection as deleted through curDataSource1.
        /// Nothing reaches the server until Save, which afterwards also removes the rows from the
        /// second table.
        /// </summary>
        public override void Delete()
        {
            if (this.gv_Employee.SelectedRowsCount > 0)
            {
                DialogResult dr = XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.OK)
                {
                    // flag 3 makes Save skip ValidateRow and, after a successful first-table save,
                    // send the deleted rows to the second table as DEL.
                    flag = 3;
                    curDataSource1.DeleteData();
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stamps the focused row with the modifier and time before handing it to curDataSource1
        /// for editing, so these fields are saved along with the edited values. With no selected
        /// row it only warns.
        /// </summary>
        public override void Modify()
        {
            if (this.gv_Employee.SelectedRowsCount > 0)
            {
                DataRow dr = this.gv_Employee.GetFocusedDataRow();
                if (dr != null)
                {
                    // flag 2 makes ValidateRow skip the duplicate-name check and sync the second
                    // table with "UPT" instead of "ADD".
                    flag = 2;
                    dr["MODIFY_TIME"] = Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss");
                    dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;// 当前员工
                    dr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;// 当前员工工号
                    curDataSource1.ModifyData();
                    this.gv_Employee.OptionsCustomization.AllowSort = false;
                    this.gv_Employee.OptionsCustomization.AllowFilter = false;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }

        /// <summary>
        /// Discards staged changes through curDataSource1 and returns to query mode (flag 0) with
        /// sorting and filtering allowed again.
        /// </summary>
        public override void Revocation()
        {
            flag = 0;
            curDataSource1.CancelData();
            this.gv_Employee.OptionsCustomization.AllowSort = true;
            this.gv_Employee.OptionsCustomization.AllowFilter = true;
        }

        public override void Exit()
        {
            // The prompt appears whenever dtInfo holds any row, for example after any search that
            // returned results, not only when edits are pending. Choosing Cancel keeps the form
            // open.
            if (Utility.GetRowCount(this.dtInfo) > 0)
            {
                if (XtraMessageBox.Show("数据尚未保存，是否要离开？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }

        public override void Save()
        {
            // GetChanges returns null when nothing changed since the last AcceptChanges, so both
            // conditions lead to the "nothing to save" branch.
            if (dtInfo.GetChanges() != null&&dtInfo.GetChanges().Rows.Count>0)
            {
                // Moving focus to a query picker makes an edit picker that still holds focus lose
                // it and raise Validated. SITE_CODE and SUPER_SITE_CODE are therefore written into
                // the row before ValidateRow reads them.
                cur_SUPER_SITE1.Focus();
                // Only add (1) and modify (2) are validated. ValidateRow also writes the row to
                // the second table, so once it returns true the second table already holds the new
                // values.
                if (flag != 0 && flag != 3)//新增、修改
                {
                    if (!ValidateRow())
                    {
                        Istool = false;
                        return;
                    }
                }
                // Deleted rows are captured before the commit, so the second-table delete below
                // works from the rows as they were staged.
                var dtDel = dtInfo.GetChanges(DataRowState.Deleted);
                var errmsg = string.Empty;
                var ds = curDataSource1.CommitData("TAB_RUNNING_LINE_NODE_INFO", "saveTAB_RUNNING_LINE_NODE_INFO", "");
                // When the first-table save fails after ValidateRow already wrote the second
                // table, the focused row is sent back as DEL for an add, or as UPT for a modify.
                // ImportRow keeps the row's original values, so RejectChanges on the copy restores
                // the pre-edit values, and those are what UPT sends.
                if (!Utility.IsTranOK(ds) && (flag == 1 || flag == 2))
                {
                    //一表保存失败，撤回ValidateRow中已同步到二表的新增、修改
                    DataTable dtBack = dtInfo.Clone();
                    dtBack.ImportRow(this.gv_Employee.GetFocusedDataRow());
                    if (flag == 2) dtBack.RejectChanges();
                    HttpHelper.TransData(TALTARIA.ServerName.EAI2, "saveTAB_RUNNING_LINE_NODE_INFO2", JsonConvertHelper.DicToTableJson(dtBack, "TAB_RUNNING_LINE_NODE_INFO2_" + (flag == 1 ? "DEL" : "UPT")));
                }
                if (Utility.IsTranOK(ds))
                {
                    #region
                    //是删除
                    if (flag == 3 && Utility.GetRowCount(dtDel) > 0)
                    {
                        // The values of a Deleted row cannot be read, so RejectChanges returns
                        // these copies to Unchanged before they are serialized. dtDel is a
                        // separate table from GetChanges, so dtInfo itself is untouched.
                        dtDel.RejectChanges();
                        //删除二表
                        var jsonDel = JsonConvertHelper.DicToTableJson(dtDel, "TAB_RUNNING_LINE_NODE_INFO2_DEL");
                        var dsDel = HttpHelper.TransData(TALTARIA.ServerName.EAI2, "saveTAB_RUNNING_LINE_NODE_INFO2", jsonDel);
                    } 
                    #endregion
                    XtraMessageBox.Show("保存成功！", "系统提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource1.SucceedData();
                    this.gv_Employee.OptionsCustomization.AllowSort = true;
                    this.gv_Employee.OptionsCustomization.AllowFilter = true;
                    // flag returns to 0 only on success. After a failure the form stays in its
                    // add, modify or delete mode, so the user can correct the row and save again.
                    flag = 0;
                }
                else if(Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString().Equals("00001"))
                {

                    XtraMessageBox.Show("网点名称和允许访问网点名称重复！", "系统提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
                else
                {
                    //如果保存不成功
                    XtraMessageBox.Show("保存失败！");
                    Istool = false;

                }
            }
            else
            {
                XtraMessageBox.Show("没有需要保存的数据！", "系统提示",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
        /// <summary>
        /// 保存一行数据前，检查参数
        /// </summary>
        private bool ValidateRow()
        {
            // The checks run in order and stop at the first failure, focusing the editor to fix:
            // blank site name, blank parent, then parent code equal to site code. Codes compare as
            // strings, so when neither code was resolved both read as empty and the third check
            // fails.
            DataRow dr = this.gv_Employee.GetFocusedDataRow();
            if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
            {
                XtraMessageBox.Show("网点名称不能为空！", "系统提示",
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_SITE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(dr["SUPER_SITE"].ToString()))
            {
                XtraMessageBox.Show("上级网点不能为空！", "系统提示",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_SUPER_SITE.Focus();
                return false;
            }
            if (dr["SUPER_SITE_CODE"].ToString().Equals(dr["SITE_CODE"].ToString()))
            {
                XtraMessageBox.Show("上级网点不能和网点相同，请重新维护！", "系统提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_SUPER_SITE.Focus();
                return false;
            }
            //检查一表是否已经新增
            if (flag != 2)
            {
                // Only adds look for an existing first-table record with the same SITE_NAME; a
                // modified row already exists there and would match itself when its name is
                // unchanged.
                if (GetDriverCod(dr["SITE_NAME"].ToString()))
                {
                    XtraMessageBox.Show(dr["SITE_NAME"].ToString() + "网点信息已维护，不可重复维护，请检查!", "系统提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cur_SITE_NAME.Focus();
                    return false;
                }
            }

            //同步操作二表
            if (flag == 1 || flag == 2)//新增，修改
            {
                // Writes the second table before Save commits the first table. An add is sent as
                // ADD and undone with DEL if a loop is found; a modify is sent as UPT. Any
                // non-empty returned text is a failure message.
                string errSite = SaveRLI2(dr, flag == 1 ? "ADD" : "UPT", flag == 1 ? "DEL" : "UPT");
                if (!string.IsNullOrWhiteSpace(errSite))
                {
                    XtraMessageBox.Show(errSite, "系统提示",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cur_SITE_NAME.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 根据网点名称获取网点编码
        /// </summary>
        /// <param name="sitename"></param>

        private string GetSiteCode(string sitename)
        {
            // Returns the SITE_CODE of the first dtSite row whose SITE_NAME matches exactly. It
            // returns null when the name is unknown or dtSite is empty; the name is placed inside
            // the filter's quotes as given.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                DataRow[] row = dtSite.Select(" SITE_NAME = '" + sitename + "' ");
                if (row != null && row.Length > 0)
                {
                    return row[0]["SITE_CODE"].ToString();
                }
            }
            return null;
        }
        /// <summary>
        /// Runs when the site editor loses focus with text in it and a row is focused. It copies
        /// the looked-up code into SITE_CODE, so ValidateRow and the save carry the code and not
        /// only the name.
        /// </summary>
        private void cur_SITE_NAME_Validated(object sender, EventArgs e)
        {
            DataRow dr = this.gv_Employee.GetFocusedDataRow();
            if (!string.IsNullOrWhiteSpace(cur_SITE_NAME.Text.ToString().Trim()) && dr != null)
            {
                dr["SITE_CODE"] = GetSiteCode(cur_SITE_NAME.Text.ToString().Trim());
            }
        }

        /// <summary>
        /// Same as the site handler but for the parent editor, writing SUPER_SITE_CODE; the
        /// designer wires it to cur_SUPER_SITE.Validated.
        /// </summary>
        private void cur_VISIT_SITE_NAME_Validated(object sender, EventArgs e)
        {
            DataRow dr = this.gv_Employee.GetFocusedDataRow();
            if (!string.IsNullOrWhiteSpace(cur_SUPER_SITE.Text.ToString().Trim()) && dr != null)
            {
                dr["SUPER_SITE_CODE"] = GetSiteCode(cur_SUPER_SITE.Text.ToString().Trim());
            }
        }

        /// <summary>
        /// Passes the form's Name, "FrmRunningLineInfo", to curDataSource1.ExportData.
        /// </summary>
        public override void Export()
        {
            //导出按钮
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// Lets the user load spreadsheet rows into a table with dtInfo's schema, then checks and
        /// resolves each row. Accepted rows are written to the second table one by one and then
        /// saved to the first table in one request. Imported rows are not added to dtInfo, so the
        /// grid shows them only after the next Serach.
        /// </summary>
        public override void Import()
        {
            //导入按钮
            DataTable dt = new DataTable();
            dt = this.dtInfo.Clone();
            // The dialog fills dt through the Gdt reference; if it adds no rows, nothing else
            // happens.
            FrmExcelImport import = new FrmExcelImport();
            import.Gdt = dt;
            import.View = gv_Employee;
            import.ShowDialog();
            //读取excel数据 
            if (Utility.GetRowCount(dt) > 0)
            {
                StringBuilder str = new StringBuilder();
                // i starts at 1 and is incremented before each row is processed, so the first
                // imported row is reported as 第2行 and the third as 第4行.
                int i = 1;
                DataTable dtDB = dtInfo.Clone();
                ShowWait();
                foreach (DataRow dr in dt.Rows)
                {
                    i++;
                    DataRow drDB = dtDB.NewRow();
                    Random rdm = new Random();

                    drDB["GUID"] = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                    drDB["CREATOR_CODE"] = (BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);// 当前员工工号
                    drDB["CREATOR"] = (BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);// 当前员工
                    drDB["CREATE_TIME"] = (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    drDB["MODIFIER"] = (BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);// 当前员工
                    drDB["MODIFIER_CODE"] = (BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);// 当前员工工号
                    drDB["MODIFY_TIME"] = (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                    //根据网点名称查询出网点编码
                    if (Utility.GetRowCount(dtSite) > 0)
                    {
                        // Counts rows in the imported set itself that have the same SITE_NAME.
                        // More than one match means the name repeats within the import, and every
                        // copy is skipped.
                        DataRow[] drs = dt.Select(" SITE_NAME='" + dr["SITE_NAME"].ToString() + "' ");
                        if (drs != null && drs.Length > 0)
                        {
                            if (drs.Length > 1)
                            {
                                str.AppendFormat("第" + i + "行：网点名称'" + dr["SITE_NAME"].ToString() + "':本地数据已重复!\r\n");
                                continue;
                            }
                        }
                        else
                        {
                            str.AppendFormat("第" + i + "行：查询本地数据重复失败，请检查!\r\n");
                            continue;
                        }

                        // The site must exist in the local site list; its code and the list's
                        // spelling of the name are copied. A parent name that is not found is not
                        // an error: SUPER_SITE and SUPER_SITE_CODE stay empty.
                        DataRow[] drSite = dtSite.Select(" SITE_NAME  = '" + dr["SITE_NAME"].ToString() + "' ");//网点名称
                        if (drSite != null && drSite.Length > 0)
                        {
                            drDB["SITE_CODE"] = drSite[0]["SITE_CODE"];
                            drDB["SITE_NAME"] = drSite[0]["SITE_NAME"];
                        }
                        else
                        {
                            str.AppendFormat("第" + i + "行：" + dr["SITE_NAME"].ToString() + ":找不到此网点信息，请检查!\r\n");
                            continue;
                        }
                        //上级网点名称
                        drSite = dtSite.Select(" SITE_NAME  = '" + dr["SUPER_SITE"].ToString() + "' ");//上级网点名称
                        if (drSite != null && drSite.Length > 0)
                        {
                            drDB["SUPER_SITE_CODE"] = drSite[0]["SITE_CODE"];
                            drDB["SUPER_SITE"] = drSite[0]["SITE_NAME"];
                        }
                    }
                    else
                    {
                        str.AppendFormat("第" + i + "行:网点信息查询失败，请检查!\r\n");
                        continue;
                    }

                    // BL_OPEN becomes "1" when the cell equals "是" or parses to 1 (for example "1"
                    // or "1.0"), and "0" for anything else, including blank or unparsable text.
                    Double d_open = 0;
                    Double.TryParse(dr["BL_OPEN"].ToString(), out d_open);

                    if (dr["BL_OPEN"].Equals("是") || d_open == 1)
                    {
                        drDB["BL_OPEN"] = "1";
                    }
                    else
                        drDB["BL_OPEN"] = "0";

                    // Applies the same rules as ValidateRow, in order. A parent that was not found
                    // leaves SUPER_SITE_CODE empty, which differs from the found site code, so
                    // such a row passes. A row joins dtDB only after SaveRLI2 succeeds, so every
                    // row in dtDB already exists in the second table.
                    if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                    {
                        str.AppendFormat("第" + i + "行：网点名称不能为空!\r\n");
                    }
                    else if (drDB["SUPER_SITE_CODE"].ToString().Equals(drDB["SITE_CODE"].ToString()))
                    {
                        str.AppendFormat("第" + i + "行：上级网点不能和网点相同，请重新维护!\r\n");
                    }
                    else if (GetDriverCod(dr["SITE_NAME"].ToString()))
                    {
                        str.AppendFormat("第" + i + "行：" + dr["SITE_NAME"].ToString() + "网点信息已维护，不可重复维护，请重新维护!\r\n");
                    }
                    else
                    {
                        string errSite = SaveRLI2(drDB, "ADD", "DEL");
                        if (!string.IsNullOrWhiteSpace(errSite))
                        {
                            str.AppendFormat("第" + i + "行：" + errSite + "!\r\n");
                        }
                        else
                            dtDB.Rows.Add(drDB);
                    }
                }

                CloseWait();
                if (!string.IsNullOrWhiteSpace(str.ToString()))
                {
                    XtraMessageBox.Show(str.ToString(), "系统提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                try
                {
                    // Nothing is sent when every row was rejected.
                    if (Utility.GetRowCount(dtDB) < 1)
                    {
                        return;
                    }
                    // All accepted rows go to the first table in one request tagged
                    // TAB_RUNNING_LINE_NODE_INFO_ADD.
                    string jsonDic = JsonConvertHelper.DicToTableJson(dtDB, "TAB_RUNNING_LINE_NODE_INFO_ADD");
                    var ds = HttpHelper.TransData(TALTARIA.ServerName.EAI2, "saveTAB_RUNNING_LINE_NODE_INFO", jsonDic);

                    if (ds == null)
                    {
                        XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("导入保存成功！", "系统提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("导入保存失败！");
                        Istool = false;
                        // On failure, every row already written to the second table is removed by
                        // GUID. dt2 carries only the GUID column, which is all this DEL request
                        // sends.
                        if (Utility.GetRowCount(dtDB) > 0)
                        {
                            ShowWait();
                            //保存失败的话删掉新插入的数据
                            DataTable dt2 = new DataTable();
                            dt2.Columns.Add("GUID");
                            foreach (DataRow row in dtDB.Rows)
                            {
                                DataRow rows = dt2.NewRow();
                                rows["GUID"] = row["GUID"].ToString();
                                dt2.Rows.Add(rows);
                            }
                            string jsonDic2 = JsonConvertHelper.DicToTableJson(dt2, "TAB_RUNNING_LINE_NODE_INFO2_DEL");
                            var ds2 = HttpHelper.TransData(TALTARIA.ServerName.EAI2, "saveTAB_RUNNING_LINE_NODE_INFO2", jsonDic2);
                            if (Utility.IsTranOK(ds2) && Utility.GetRowCount(ds2) > 0)
                            {
                                XtraMessageBox.Show("删除二表成功！", "系统提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                XtraMessageBox.Show("删除二表异常！");
                            }
                            CloseWait();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Rethrows as a new Exception that carries only the original message.
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 检查是否已登记
        /// </summary>
        private bool GetDriverCod(string driver_cod)
        {
            // Returns true when a first-table record with exactly this SITE_NAME exists. A failed
            // request also returns false, so the name then counts as not registered.
            StringBuilder strSql = new StringBuilder();
            Dictionary<string, string> dicDATABASE = new Dictionary<string, string>();
            strSql.AppendFormat(@" select /*+index(a,)*/
 a.SITE_NAME, a.SUPER_SITE
  from TAB_RUNNING_LINE_NODE_INFO a where a.site_name = '{0}' ", driver_cod == null ? null : driver_cod.Replace("'", "''"));

            dicDATABASE.Add("SQL", strSql.ToString());

            string jsonDic = JsonConvertHelper.DicToTableJson(dicDATABASE, "DATABASE_QRY");
            var ds = HttpHelper.TransData(TALTARIA.ServerName.EAI2, "qryDATABASE_INTERFACE", jsonDic);

            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Writes one row to the second table and checks it for a parent loop. ItemArray copies the
        /// row's current values into a one-row table with dtInfo's schema, so the row must come
        /// from a table with dtInfo's column order. type is appended to the request's table name,
        /// and type2 selects the undo path.
        /// </summary>
        private string SaveRLI2(DataRow row, string type, string type2)
        {
            DataTable dtSave = dtInfo.Clone();
            dtSave.Rows.Add(row.ItemArray);
            string jsonDic = JsonConvertHelper.DicToTableJson(dtSave, "TAB_RUNNING_LINE_NODE_INFO2_" + type);
            var ds = HttpHelper.TransData(TALTARIA.ServerName.EAI2, "saveTAB_RUNNING_LINE_NODE_INFO2", jsonDic);
            // If the first write fails, no loop check runs and "添加二表异常" is returned, for UPT as
            // well as ADD.
            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
            {
                #region 查询是否循环
                StringBuilder strSql = new StringBuilder();
                Dictionary<string, string> dicDATABASE = new Dictionary<string, string>();
                // Walks from the row's SITE_CODE up through SUPER_SITE_CODE in the second table.
                // Oracle raises an error when such a walk returns to a row already on its path, so
                // a failed query is read as a loop. Example: the table holds B with parent A, and
                // adding A with parent B gives A→B→A, so the add is undone.
                strSql.AppendFormat(@" SELECT /*+INDEX(A,)*/
 A.SITE_NAME, A.SUPER_SITE
  FROM TAB_RUNNING_LINE_NODE_INFO2 A 
 START WITH A.SITE_CODE = '{0}'
CONNECT BY PRIOR A.SUPER_SITE_CODE = A.SITE_CODE ", row["SITE_CODE"].ToString().Replace("'", "''"));

                dicDATABASE.Add("SQL", strSql.ToString());

                string jsonDic2 = JsonConvertHelper.DicToTableJson(dicDATABASE, "DATABASE_QRY");
                var dsLoop = HttpHelper.TransData(TALTARIA.ServerName.EAI2, "qryDATABASE_INTERFACE", jsonDic2);
                #endregion
                if (Utility.IsTranOK(dsLoop))
                {
                    return string.Empty;
                }
                else
                {
                    // For an add, the row just written is deleted again; the loop message is
                    // returned only when that delete succeeds.
                    if (type2.Equals("DEL"))
                    {
                        DataTable dtDel = dtInfo.Clone();
                        dtDel.Rows.Add(row.ItemArray);
                        var jsonDel = JsonConvertHelper.DicToTableJson(dtDel, "TAB_RUNNING_LINE_NODE_INFO2_" + type2);
                        var dsDel = HttpHelper.TransData(TALTARIA.ServerName.EAI2, "saveTAB_RUNNING_LINE_NODE_INFO2", jsonDel);
                        if (Utility.IsTranOK(dsDel) && Utility.GetRowCount(dsDel) > 0)
                        {
                            return row["SITE_NAME"] + "网点名称与上级网点出现循环，请检查";
                        }
                        return "删除二表异常";
                    }
                    else//修改的话删除再新增
                    {
                        //先把一表的数据查出来
                        StringBuilder strSqlLine = new StringBuilder();
                        // For a modify, the first-table version of the row is read by GUID and
                        // sent to the second table as ADD. "修改二表异常" is returned when that row
                        // cannot be read, and "新增二表异常" when the ADD fails.
                        Dictionary<string, string> dicDATABASELine = new Dictionary<string, string>();
                        strSqlLine.AppendFormat(@" SELECT GUID,
       SITE_CODE,
       SITE_NAME,
       SUPER_SITE_CODE,
       SUPER_SITE,
       BL_OPEN,
       REMARK,
       MODIFIER,
       MODIFIER_CODE,
       MODIFY_TIME,
       CREATOR,
       CREATOR_CODE,
       CREATE_TIME
  FROM TAB_RUNNING_LINE_NODE_INFO A WHERE A.GUID = '{0}'", row["GUID"].ToString().Replace("'", "''"));

                        dicDATABASELine.Add("SQL", strSqlLine.ToString());

                        string jsonDicLine = JsonConvertHelper.DicToTableJson(dicDATABASELine, "DATABASE_QRY");
                        var dsLine = HttpHelper.TransData(TALTARIA.ServerName.EAI2, "qryDATABASE_INTERFACE", jsonDicLine);

                        if (Utility.IsTranOK(dsLine) && Utility.GetRowCount(dsLine) > 0)
                        {
                            var jsonAdd = JsonConvertHelper.DicToTableJson(dsLine.Tables[0], "TAB_RUNNING_LINE_NODE_INFO2_ADD");
                            var dsAdd = HttpHelper.TransData(TALTARIA.ServerName.EAI2, "saveTAB_RUNNING_LINE_NODE_INFO2", jsonAdd);
                            if (Utility.IsTranOK(dsAdd) && Utility.GetRowCount(dsAdd) > 0)
                            {
                                return string.Empty;
                            }
                            return "新增二表异常";
                        }
                        return "修改二表异常";
                    }
                }
            }
            else
                return "添加二表异常";
        }

        #endregion
    }
}
