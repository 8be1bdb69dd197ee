/*
 * Lets the user enter many waybill numbers at once, give them one problem type and cause, and turn
 * each number into a row of dt_result, which curDataSource1 binds to the grid and later commits to
 * the server. Load configures the site and problem-type pickers, works out the user's department,
 * builds the table's columns through Init, binds the table and enables input through Add.
 * btnBatch_Click validates the inputs, rejects duplicate numbers, then fills each row's notify
 * site either from the picked site or from one server scan query per number. Save refuses to
 * commit while any row lacks a notify site, and clears the table on success. Init must run before
 * binding and before any batch, because every row is written by column name.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmBatchProblemEntering : BaseFrm
    {
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Problem types from the server, filled in Load; IfTextNotNull checks the entered type
        /// against it only when it holds rows.
        /// </summary>
        private DataSet ds_problemtype = new DataSet();
        /// <summary>
        /// Pending rows shown in the grid and committed by Save; it is emptied after a successful
        /// save, so Exit treats any remaining row as unsaved.
        /// </summary>
        private DataTable dt_result = new DataTable();
        DataSet ds_first = new DataSet();
        /// <summary>
        /// Site list from the local cache, shared by the top site picker and the grid's notify-site
        /// cell button.
        /// </summary>
        private DataTable dt_site = new DataTable();
        private DataSet ds_data = new DataSet();
        /// <summary>
        /// Copied into REGISTER_MAN_DEPARTMENT of every generated row; stays empty when the
        /// employee lookup in Load finds no match.
        /// </summary>
        private string department = string.Empty;

        public FrmBatchProblemEntering()
        {
            InitializeComponent();
            
        }

        private void FrmBatchProblemEntering_Load(object sender, EventArgs e)
        {
            // Without any site rows the top picker is left unconfigured, and the grid cell button
            // later shows an empty-data message instead of a dialog.
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            //网点编号
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_PM_SENDSITE.SetButtonEditConfig(this.dt_site, LocalDataType.TAB_SITE);
            }
            try
            {
                //查询问题件类型表
                Dictionary<string, string> dicProblemType = new Dictionary<string, string>();

                //生成JSON字符
                string jsonProblemType = JsonConvertHelper.DicToTableJson(dicProblemType, "TAB_PROBLEM_TYPE_QRY");
                // The empty dictionary sends the query with no filter fields.
                ds_problemtype = HttpHelper.TransData(ServerName.COMMONSERVICE, MethodName.qryTAB_PROBLEM_TYPE, jsonProblemType);
                // The type picker is configured only when the call succeeds and the returned table
                // has rows; otherwise it stays without source data.
                if (Utility.IsTranOK(ds_problemtype) && ds_problemtype.Tables["TAB_PROBLEM_TYPE"].Rows.Count > 0)
                {
                    Dictionary<string, string> dicproblemtype = new Dictionary<string, string>();
                    dicproblemtype.Add("类型编号", "PROBLEM_CODE");
                    dicproblemtype.Add("类型名称", "PROBLEM");
                    this.ube_PM_TYPE.Config = dicproblemtype;
                    this.ube_PM_TYPE.Showtextcolumn = "PROBLEM";
                    this.ube_PM_TYPE.Searchcolumn = "PROBLEM,PROBLEM_CODE";
                    this.ube_PM_TYPE.SetAutoComplete(true);
                    this.ube_PM_TYPE.SourceData = ds_problemtype.Tables[0];
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("获取问题件类型出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Users whose TYPE contains the site marker use their owner site as department; all
            // others are looked up by employee name in the local ownerEmployee table.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                department = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            else
            {
                DataTable dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");
                // Single quotes are doubled so a name with an apostrophe does not break the
                // DataTable.Select filter expression.
                DataRow[] drlst = dt_emp.Select("EMPLOYEE_NAME = '" + Convert.ToString(BaseInfoCommon.CurrentUser.EMPLOYEE_NAME).Replace("'", "''") + "'");
                if (drlst != null && drlst.Length > 0)
                {
                    // With several matching employees, the first row's department is used.
                    department = Convert.ToString(drlst[0]["DEPT_NAME"]);
                }                
            }
            // Columns must exist before the table is handed to curDataSource1, and Add then
            // enables the input boxes.
            Init();
            curDataSource1.DataSource = dt_result;
            Add();
        }

        /// <summary>
        /// Every column is added by name only, so each is a string column; calling this twice on
        /// the same table would throw for the duplicate names.
        /// </summary>
        private void Init()
        {
            dt_result.Columns.Add("BILL_CODE");
            dt_result.Columns.Add("TYPE");
            dt_result.Columns.Add("SEND_SITE");
            dt_result.Columns.Add("PROBLEM_CAUSE");
            dt_result.Columns.Add("REVERSION");
            dt_result.Columns.Add("REGISTER_MAN");
            dt_result.Columns.Add("REGISTER_SITE");
            dt_result.Columns.Add("REGISTER_DATE");
            dt_result.Columns.Add("REGISTER_MAN_DEPARTMENT");
            dt_result.Columns.Add("POST_FLAG");
            dt_result.Columns.Add("REC_SITE");
        }

        #region 继承基类的虚方法
        /// <summary>
        /// 增加功能
        /// </summary>
        public override void Add()
        {
            // Enables the three input boxes but not the site picker, which only checkEdit1
            // controls, and switches the parent menu to its edit state.
            SetControlEnabled(true);
            ((BaseFrm)(this.MdiParent)).SetMenuStatus(this.Name.ToString(), MenuStatus.Edit.ToString());
        }
        /// <summary>
        /// 删除功能
        /// </summary>
        public override void Delete()
        {
            // Deletion works on the focused grid row; with none focused the user is told to pick
            // one and nothing changes.
            if (gv_Problem.GetFocusedDataRow() == null)
            {
                XtraMessageBox.Show("请选择要删除的行！", "系统提示", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult dr = XtraMessageBox.Show("详情:你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (DialogResult.Yes == dr)
            {
                curDataSource1.DeleteData();                
            }
        }
        /// <summary>
        /// 保存功能
        /// </summary>
        public override void Save()
        {            
            gv_Problem.Focus();
            if (!ValidateBox())
            {
                return;
            }
            try
            {
                // A null result means curDataSource1 found no changes to send, which is reported
                // separately from a failed transaction.
                DataSet ds = curDataSource1.CommitData("TAB_PROBLEM", MethodName.saveTAB_PROBLEM);
                if (null == ds)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }                
                if (Utility.IsTranOK(ds))
                {
                   XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After a successful commit the inputs are disabled and dt_result is emptied,
                    // so the grid is blank until Add is used again.
                    curDataSource1.SucceedData();
                    SetControlEnabled(false);
                    dt_result.Clear();
                    ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name.ToString(), MenuStatus.Save.ToString());
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Istool is reset only on the no-change and failure paths; the success and
                    // exception paths leave it as it was.
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 撤销功能
        /// </summary>
        public override void Revocation()
        {
            gv_Problem.Focus();
            // Pending grid changes are discarded, the inputs disabled and the top panel's controls
            // cleared; unchecking checkEdit1 also clears and disables the site picker through its
            // CheckedChanged handler.
            this.curDataSource1.CancelData();
            SetControlEnabled(false);
            Utility.ClearForm(panelControl1.Controls);
            checkEdit1.Checked = false;
        }

        /// <summary>
        /// 退出功能
        /// </summary>
        public override void Exit()
        {
            // Any row left in the grid counts as unsaved, since a successful Save empties
            // dt_result.
            if (gv_Problem.RowCount > 0)
            {
                if (XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }
        #endregion

        private void sb_Clear_Click(object sender, EventArgs e)
        {
            txt_PM_CODE.Text = "";
        }

        /// <summary>
        /// Works in two passes: the first checks every line and adds nothing, so one duplicate
        /// aborts the whole batch with no partial rows; the second builds and adds the rows.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IfTextNotNull())
                    return;

                string[] arr_billcode = txt_PM_CODE.Lines;
                Dictionary<string, string> dic = new Dictionary<string, string>();
                //遍历重复的单号
                foreach (string billcode in arr_billcode)
                {
                    // Blank or whitespace-only lines are skipped in both passes.
                    if (string.IsNullOrWhiteSpace(billcode.Trim()))
                    {
                        continue;
                    }
                    // Numbers are compared after trimming, so lines "A1" and " A1 " count as the
                    // same number and the second is reported; numbers already in the grid are
                    // rejected the same way.
                    if (dic.ContainsKey(billcode.Trim()))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(billcode.Trim() + "单号重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    foreach (DataRow dr in dt_result.Rows)
                    {
                        if (dr["BILL_CODE"].ToString() == billcode.Trim())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(billcode.Trim() + "单号重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    dic.Add(billcode.Trim(), null);
                }
                ShowWait();
                foreach (string billcode in arr_billcode)
                {
                    if (string.IsNullOrWhiteSpace(billcode.Trim()))
                    {
                        continue;
                    }
                    DataRow dr_new = dt_result.NewRow();
                    dr_new["BILL_CODE"] = billcode.Trim();
                    // Type, cause, register man, site, date and department are the same for every
                    // row of one batch.
                    dr_new["TYPE"] = ube_PM_TYPE.Text;
                    dr_new["PROBLEM_CAUSE"] = txt_PM_CAUSE.Text.Trim();
                    dr_new["REGISTER_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr_new["REGISTER_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    // The date is stored as formatted text because every column of dt_result is a
                    // string column.
                    dr_new["REGISTER_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dr_new["REGISTER_MAN_DEPARTMENT"] = department;
                    // With the box checked, the picked site becomes both SEND_SITE and REC_SITE of
                    // every row and no server query is made.
                    if (checkEdit1.Checked)
                    {
                        dr_new["SEND_SITE"] = ube_PM_SENDSITE.Text;
                        dr_new["REC_SITE"] = ube_PM_SENDSITE.Text;
                    }
                    else
                    {
                        #region 从扫描查询
                        //传参到服务端
                        Dictionary<string, string> dicOwnerSite = new Dictionary<string, string>();
                        dicOwnerSite.Add("BILL_CODE", billcode.Trim());
                        dicOwnerSite.Add("SCAN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        dicOwnerSite.Add("QRY_TYPE", "1");

                        string jsonOwnerSite = JsonConvertHelper.DicToTableJson(dicOwnerSite, "TAB_SCAN_QRY");
                        // One server request is made per waybill number, so large batches make as
                        // many round trips.
                        DataSet ds_scanQry = HttpHelper.TransData(ServerName.COMMONSERVICE, MethodName.qryProblemRegister, jsonOwnerSite);
                        if (Utility.IsTranOK(ds_scanQry) && ds_scanQry.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr = ds_scanQry.Tables[0].Rows[0];
                            // If the scan's SEND_SITE differs from the user's site, that site is
                            // notified; otherwise its DESTINATION is. Example: user S1, scan
                            // SEND_SITE S2 gives notify S2; scan SEND_SITE S1 with DESTINATION S3
                            // gives notify S3. REC_SITE is always the scan's SEND_SITE.
                            if (BaseInfoCommon.CurrentUser.OWNER_SITE != dr["SEND_SITE"].ToString())
                            {
                                dr_new["SEND_SITE"] = dr["SEND_SITE"].ToString();
                            }
                            else
                            {
                                dr_new["SEND_SITE"] = dr["DESTINATION"].ToString();
                            }
                            dr_new["REC_SITE"] = dr["SEND_SITE"].ToString();
                        }
                        #endregion
                    }
                    // When the query fails or returns no rows, the row is still added with empty
                    // SEND_SITE and REC_SITE, and Save will refuse it until a site is chosen in
                    // the grid.
                    dt_result.Rows.Add(dr_new);
                }
                CloseWait();
                Utility.ClearForm(this.panelControl1.Controls);
                txt_PM_CODE.Focus();
            }
            catch (Exception ex)
            {
                // Rows added before an exception in the second pass remain in the grid; the wait
                // dialog is closed here and again after the try block.
                CloseWait();
                LogHelper.Error("批量生成出错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CloseWait();
        }

        /// <summary>
        /// Opens a site picker for the grid's notify-site cell and writes the chosen SITE_NAME into
        /// the focused row's SEND_SITE only; REC_SITE is left unchanged.
        /// </summary>
        private void btnEdit_TipSite_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_site) > 0)
            {
                Dictionary<string, string> valueColumns = new Dictionary<string, string>();
                valueColumns.Add("站点编号", "SITE_CODE");
                valueColumns.Add("站点名称", "SITE_NAME");

                FrmCutSearchCombox QuerySite = new FrmCutSearchCombox(this.dt_site, valueColumns);
                QuerySite.StartPosition = FormStartPosition.CenterScreen;
                if (QuerySite.ShowDialog() == DialogResult.OK)
                {
                    if (QuerySite.Result != null)
                    {
                        DataRow gvFocusedRow = gv_Problem.GetFocusedDataRow();
                        gvFocusedRow["SEND_SITE"] = QuerySite.Result["SITE_NAME"];
                    }
                }
                // The dialog is closed and disposed whether or not a site was chosen.
                QuerySite.Close();
                QuerySite.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 设置控件的enabled
        /// </summary>
        /// <param name="ok">控件是否可编辑</param>
        private void SetControlEnabled(bool ok)
        {
            // The site picker is not touched here; its enabled state follows checkEdit1 alone.
            txt_PM_CODE.Enabled = ok;
            ube_PM_TYPE.Enabled = ok;
            txt_PM_CAUSE.Enabled = ok;
        }

        private bool ValidateBox()
        {
            // A single row with a blank notify site blocks the whole save.
            foreach (DataRow dr in dt_result.Rows)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(dr["SEND_SITE"])))
                {
                    XtraMessageBox.Show("有记录通知网点为空，不允许保存，请选择！", "系统提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            return true;
        }

        private bool IfTextNotNull()
        {
            // Checks run in order and stop at the first failure, moving focus to that input.
            if (string.IsNullOrEmpty(txt_PM_CODE.Text.Trim()))
            {
                XtraMessageBox.Show("运单编号不能为空！", "系统提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_PM_CODE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_PM_TYPE.Text.Trim()))
            {
                XtraMessageBox.Show("问题类型不能为空！", "系统提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_PM_TYPE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txt_PM_CAUSE.Text.Trim()))
            {
                XtraMessageBox.Show("问题原因不能为空！", "系统提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_PM_CAUSE.Focus();
                return false;
            }
            if (ds_problemtype != null && ds_problemtype.Tables.Count > 0 && ds_problemtype.Tables[0] != null &&
                ds_problemtype.Tables[0].Rows.Count > 0)
            {
                // The typed text must equal a PROBLEM name exactly; when no type list was loaded
                // this check is skipped and any non-empty text is accepted.
                DataRow[] problemrow = ds_problemtype.Tables[0].Select(string.Format(" PROBLEM ='{0}'", ube_PM_TYPE.Text.Replace("'", "''")));
                if (problemrow.Length <= 0)
                {
                    XtraMessageBox.Show("此问题类型不存在,不允许录入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ube_PM_TYPE.Focus();
                    return false;
                }
            }
            // A picked site is required only when checkEdit1 is checked; otherwise sites come from
            // the scan query.
            if (checkEdit1.Checked && string.IsNullOrWhiteSpace(ube_PM_SENDSITE.Text))
            {
                XtraMessageBox.Show("通知网点不能为空！", "系统提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_PM_SENDSITE.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form name is passed to curDataSource1 when exporting the grid data.
            curDataSource1.ExportData(this.Name);
        }
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit1.Checked)
            {
                ube_PM_SENDSITE.Enabled = true;
            }
            else
            {
                // Unchecking clears the picked site as well as disabling the picker, so no earlier
                // choice is kept.
                ube_PM_SENDSITE.Text = string.Empty;
                ube_PM_SENDSITE.Enabled = false;
            }

        }

    }
}
