/*
 * Maintains site evaluation records in a grid: site rows are read once from the local SQLite table
 * TAB_SITE, evaluation rows are queried from the server in BindGrid, and both the grid and the
 * edit panel are driven through curDataSource1. The toolbar overrides hand add, modify, delete,
 * save, cancel, import and export work to curDataSource1. The flag field records whether an add or
 * modify is in progress, and Save validates only in that case. A record's site names are kept as
 * one semicolon-delimited string, which Btn_site turns into site rows for the picker dialog and
 * back into a string afterwards.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmSiteEvaluate : BaseFrm
    {
        /// <summary>
        /// 标识添加修改
        /// </summary>
        int flag = 0;
        /// <summary>
        /// Rows bound to the grid. BindGrid may replace this object with the server's table, so
        /// other methods must read the field at the time they run instead of keeping an old
        /// reference.
        /// </summary>
        DataTable dt_dep = new DataTable();
        /// <summary>
        /// Every site row from the local database. TurnDataTable uses it both as the name lookup
        /// and as the column template.
        /// </summary>
        DataTable dt_siteAll = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmSiteEvaluate()
        {
            InitializeComponent();
        }

        private void FrmSiteEvaluate_Load(object sender, EventArgs e)
        {
            //获取所有网点
            dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // Gives dt_dep its schema before the first bind. Import's Clone and the empty-result
            // branch of BindGrid both rely on these columns being present.
            CreateColumn();
            curDataSource1.DataSource = dt_dep;
            BindGrid();
            Btn_site.Enabled = false;
        }
        public override void Serach()
        {
            BindGrid();
        }
        public override void Add()
        {
            // 1 means add, 2 means modify and 0 means idle. Any value other than 0 makes Save
            // validate the focused row.
            flag = 1;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("CREATE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The default validity window covers the whole current day, for example 00:00:00 to
            // 23:59:59. It is stored as text like the other fields.
            dic.Add("STRAT_DATE", DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            dic.Add("END_DATE", DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            dic.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("CREATE_EMP", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("EVALUATE", "优秀");
            // Produces 32 uppercase hex characters with no hyphens.
            dic.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
            this.curDataSource1.AddData(dic);
            Btn_site.Focus();
            // The memo stays read-only, so site names can only be set through the picker.
            mom_site_name.Properties.ReadOnly = true;
            Btn_site.Enabled = true;
        }
        public override void Modify()
        {
            if (gv_Department.SelectedRowsCount > 0)
            {
                flag = 2;
                this.curDataSource1.ModifyData();
                Btn_site.Focus();
                Btn_site.Enabled = true;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Istool is cleared on every path where the toolbar action failed or was
                // cancelled.
                Istool = false;
            }
        }

        public override void Delete()
        {
            if (gv_Department.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                {
                    // A confirmed delete returns here, so only a cancelled confirmation or an
                    // empty selection reaches the Istool reset below.
                    this.curDataSource1.DeleteData();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Istool = false;
        }
        public override void Save()
        {
            try
            {
                // Moving focus off the active editor and then calling UpdateCurrentRow pushes
                // pending edits into the row, so validation and commit both see them.
                txt_REMARK.Focus();
                gv_Department.UpdateCurrentRow();
                // Rows added by Import leave flag at 0, so they are saved without validation.
                if (flag != 0)
                {
                    string rtn = ValidateRow();
                    if (!rtn.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(rtn, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Istool = false;
                        return;
                    }
                }

                DataSet ds = curDataSource1.CommitData("TAB_SITE_EVALUATE", MethodName.saveTAB_SITE_EVALUATE);
                // A null result is treated as the case where there are no changes to send.
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_REMARK.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource1.SucceedData();
                    // Once the commit succeeds, the form returns to idle mode and the site picker
                    // is locked again.
                    flag = 0;
                    Btn_site.Enabled = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("网点评价保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }
        public override void Import()
        {
            // Clone copies only the schema, and the import dialog fills importDt with rows.
            DataTable importDt = dt_dep.Clone();
            FrmExcelImport import = new FrmExcelImport();
            import.Gdt = importDt;
            import.View = gv_Department;
            import.ShowDialog();
            if (Utility.GetRowCount(importDt) > 0)
            {
                for (int i = 0; i < importDt.Rows.Count; i++)
                {
                    DataRow dr = importDt.Rows[i];
                    if (dr != null)
                    {
                        // Imported rows always get a new key and the current user's site, name and
                        // time, overwriting any values that came from the file.
                        dr["GUID"] = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                        dr["CREATE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["CREATE_EMP"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["CREATE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dt_dep.ImportRow(dr);
                    }
                }
                curDataSource1.DataSource = dt_dep;
            }
        }
        public override void Revocation()
        {
            flag = 0;
            curDataSource1.CancelData();
            Btn_site.Enabled = false;
        }
        public override void Exit()
        {
            gv_Department.UpdateCurrentRow();
            // Pending edits are pushed into the row first, so an edit in progress counts as
            // unsaved data.
            if (Utility.GetRowCount(dt_dep.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation)) return;
            }
            this.Close();
        }

        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> newdic = new Dictionary<string, string>();
                // The query has no filter, so it fetches every evaluation record.
                newdic.Add("SQL", @" SELECT GUID, 
SITE_NAME, 
STRAT_DATE, 
END_DATE, 
CREATE_DATE, 
CREATE_SITE, 
CREATE_EMP, 
EVALUATE, 
REMARK FROM TAB_SITE_EVALUATE  ");
                string valuedics = JsonConvertHelper.DicToTableJson(newdic, "CUSTOMERSERVICE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName._71WebServer2, MethodName.qryCUSTOMERSERVICE_INTERFACE, valuedics);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // An empty result clears the rows but keeps the existing table and its
                        // schema. Otherwise the server's table, with the server's columns,
                        // replaces dt_dep.
                        dt_dep.Rows.Clear();
                    }
                    else
                    {
                        dt_dep = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Istool = false;
                    return;
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_dep;
                // Marks the loaded rows as unchanged, so later GetChanges calls in Exit and
                // commits only see edits made after the load.
                dt_dep.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void CreateColumn()
        {
            dt_dep.Columns.Add("GUID");
            dt_dep.Columns.Add("SITE_NAME");
            dt_dep.Columns.Add("STRAT_DATE");
            dt_dep.Columns.Add("END_DATE");
            dt_dep.Columns.Add("CREATE_DATE");
            dt_dep.Columns.Add("CREATE_SITE");
            dt_dep.Columns.Add("CREATE_EMP");
            dt_dep.Columns.Add("EVALUATE");
            dt_dep.Columns.Add("REMARK");
        }

        /// <summary>
        /// 验证规则
        /// </summary>
        /// <returns></returns>
        private string ValidateRow()
        {
            string rtn = string.Empty;
            // Only the focused row is checked, not every selected row. The result is the first
            // failing message, or empty when the row passes or there is no focused row.
            DataRow dr = gv_Department.GetFocusedDataRow();
            if (dr != null)
            {
                if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                {
                    rtn = "网点不能为空";
                    mom_site_name.Focus();
                }
                else if (string.IsNullOrWhiteSpace(dr["EVALUATE"].ToString()))
                {
                    rtn = "评价不能为空";
                    cbo_EVALUATE.Focus();

                }
            }
            return rtn;
        }

        private void Btn_site_Click(object sender, EventArgs e)
        {
            //将字符串转换DATATABLE
            DataTable sourceDt = TurnDataTable(mom_site_name.Text);
            FrmSendSiteTree TfrmSite = new FrmSendSiteTree();
            TfrmSite.dt_result = sourceDt;
            TfrmSite.ShowDialog();
            sourceDt = TfrmSite.dt_result;
            mom_site_name.Text = DataSiteToString(sourceDt);

        }

        /// <summary>
        /// 转换为TABLE
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        private DataTable TurnDataTable(string strDate)
        {
            // An empty table with the same columns as the site list.
            DataTable myDt = dt_siteAll.Clone();
            string strDate2 = strDate.Trim();
            // Removes the outer delimiters that DataSiteToString adds. For example ";A;B;" becomes
            // "A;B" and then the parts ["A","B"].
            strDate2 = strDate2.Trim(';');
            if (!string.IsNullOrWhiteSpace(strDate2))
            {
                // Distinct drops repeated names. Names with no match in dt_siteAll are skipped,
                // and only the first matching row is imported.
                string[] sourceArray = strDate2.Split(';').Distinct().ToArray();
                for (int i = 0; i < sourceArray.Length; i++)
                {
                    string str = sourceArray[i];
                    // Single quotes are doubled so that a name containing one stays a valid string
                    // literal in the Select filter expression.
                    DataRow[] tempRow = dt_siteAll.Select(" SITE_NAME='" + str.Replace("'", "''") + "'");
                    if (tempRow != null && tempRow.Length > 0)
                    {
                        myDt.ImportRow(tempRow[0]);
                    }
                }
            }
            return myDt;
        }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string DataSiteToString(DataTable dt)
        {
            string rtn = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(rtn))
                    {
                        rtn += ";";
                    }
                    rtn += dr["SITE_NAME"].ToString();
                }
                // Rows A and B give "A;B", which then becomes ";A;B;". An empty table or null
                // gives an empty string.
                rtn = ";" + rtn + ";";
            }
            return rtn;
        }
    }
}
