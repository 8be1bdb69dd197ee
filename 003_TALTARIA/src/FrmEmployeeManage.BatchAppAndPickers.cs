/*
 * Part of the employee management form: it creates accounts in bulk, runs lookup pickers and
 * validation handlers for the employee grid, and switches the APP flag for selected employees in
 * bulk. The bulk creation reads the locally cached site table, builds one employee row and one
 * role-link row per site, and posts both tables to the business server in a single call. The
 * picker buttons open a search dialog over preloaded tables and write the chosen name into the
 * focused grid row. The validating handlers rebuild the employee code and load the subordinate
 * sites of a typed site.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmEmployeeManage : BaseFrm
    {
        #region  操作
        /// <summary>
        /// Creates one administrator employee for every row of the local TAB_SITE cache, using the
        /// site code as the employee code and the site name as the employee name. dt1 clones
        /// dt_data, so it gets the grid's column layout but none of its rows. For example, a site
        /// with code A01 yields employee A01 and a role-link row A01 with role 150.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DataTable dt = sqlitehelper.GetSqliteData("TAB_SITE");
            DataSet ds = new DataSet();
            DataTable dt1 = dt_data.Clone();
            DataTable dt2 = new DataTable("T_BASE_ROLEREL_ADD");
            dt2.Columns.Add("R_ID");
            dt2.Columns.Add("EMPLOYEE_CODE");
            // The tables are named before they are added to the dataset that is turned into JSON,
            // so the names go to the server along with the rows.
            dt1.TableName = "TAB_EMPLOYEE_ADD";

            foreach (DataRow dr in dt.Rows)
            {
                DataRow row = dt1.NewRow();
                row["EMPLOYEE_CODE"] = dr["SITE_CODE"];
                row["EMPLOYEE_NAME"] =  dr["SITE_NAME"];
                row["DEPT_NAME"] = "IT信息中心";
                row["OWNER_SITE"] =  dr["SITE_NAME"];
                row["OWNER_SITE_CODE"] = dr["SITE_CODE"];
                row["EMPLOYEE_TYPE"] = "管理员";
                row["BL_OPEN"] = "1";
                // E_PWD goes through Utility.Encrypt, while BAR_PASSWORD is assigned as given.
                row["E_PWD"] = Utility.Encrypt("888888");
                row["BAR_PASSWORD"] = "123456";
                row["CREATE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                row["CREATE_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                row["CREATE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["UPDATEBASE"] = "0";
                row["UPDATEDLL"] = "0";

                // The role-link row reuses the site code as EMPLOYEE_CODE, which pairs it with the
                // employee row built in the same pass.
                DataRow r = dt2.NewRow();
                r["EMPLOYEE_CODE"] = dr["SITE_CODE"];
                r["R_ID"] = "150";
                dt2.Rows.Add(r);
                dt1.Rows.Add(row);
            }
            // Both tables go into one dataset and one request, so the employees and their role
            // links are sent together under saveTAB_EMPLOYEEAndT_BASE_ROLEREL.
            ds.Tables.Add(dt2);
            ds.Tables.Add(dt1);
            string json = JsonConvertHelper.MassDataSetConvertJson(ds);
            ds = HttpHelper.TransData(ServerName.BusinessServer, MethodName.saveTAB_EMPLOYEEAndT_BASE_ROLEREL, json);

            // On success the pending data source changes are committed, the role tree is locked
            // and flag is reset to 0.
            if (Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                curDataSource1.SucceedData();
                tl_ROLE.Enabled = false;
                flag = 0;
            }
            else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString().Equals("00001"))
            {
                // This branch runs only when Utility.GetRowCount reports rows and the first
                // ErrorList row has code 00001. Any other failure falls through to the generic
                // message below.
                XtraMessageBox.Show("该员工编号或名称已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_EMPLOYEE_NAME.Focus();
                Istool = false;
            }
            else
            {
                XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the focused row's employee code as the site code followed by the order number,
        /// each trimmed. For example, site A01 and order 007 give A01007. The cell is written only
        /// when the value differs, and nothing happens when no row is focused.
        /// </summary>
        private void txt_Code_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow row = gv_Employee.GetFocusedDataRow();
            if (row != null)
            {
                string empcode = txt_OWNER_SITE_CODE.Text.Trim() + txt_ORDER_NUM.Text.Trim();
                if (row["EMPLOYEE_CODE"].ToString() != empcode)
                {
                    row["EMPLOYEE_CODE"] = empcode;
                }
            }
        }

        /// <summary>
        /// Opens the search dialog over Dt_site; the dictionary maps each displayed caption to its
        /// column. Only an OK result with a non-null Result changes the OWNER_SITE cell of the
        /// focused row. When Dt_site has no rows, its rows are cleared instead and no dialog is
        /// shown.
        /// </summary>
        private void rbtn_OWNER_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if(Utility.GetRowCount(Dt_site)>0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("网点编号", "SITE_CODE");
                dic.Add("网点名称", "SITE_NAME");
                FrmCutSearchCombox frmCombox = new FrmCutSearchCombox(Dt_site, dic);
                frmCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCombox.Result != null)
                    {
                        gv_Employee.SetFocusedRowCellValue(OWNER_SITE, frmCombox.Result["SITE_NAME"].ToString());
                    }
                }
                frmCombox.Close();
                frmCombox.Dispose();
            }
            else
            {
                Dt_site.Rows.Clear();
            }
        }

        /// <summary>
        /// Works the same way as the site picker, but searches dt_emp and writes the chosen
        /// EMPLOYEE_NAME into the OWNER_RANGE cell of the focused row.
        /// </summary>
        private void rvtn_OWNER_RANGE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("员工编号", "EMPLOYEE_CODE");
                dic.Add("员工姓名", "EMPLOYEE_NAME");
                FrmCutSearchCombox frmCombox = new FrmCutSearchCombox(dt_emp, dic);
                frmCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCombox.Result != null)
                    {
                        gv_Employee.SetFocusedRowCellValue(OWNER_RANGE, frmCombox.Result["EMPLOYEE_NAME"].ToString());
                    }
                }
                frmCombox.Close();
                frmCombox.Dispose();
            }
            else
            {
                dt_emp.Rows.Clear();
            }
        }

        private void txt_EMPLOYEE_NAME_Leave(object sender, EventArgs e)
        {
            txt_EMPLOYEE_NAME.Text = txt_EMPLOYEE_NAME.Text.Trim();
        }

        /// <summary>
        /// Resets isLoadRole each time the grid focus leaves a row.
        /// </summary>
        private void gv_Employee_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            isLoadRole = false;
        }

        /// <summary>
        /// For a non-blank site entry, asks the server through qryDATABASE_INTERFACE for the sites
        /// whose SUPERIOR_SITE equals the typed text, and loads them into cbe_OWNER_RANGE1 as
        /// TAB_SITE options. An empty result leaves that editor's existing list unchanged.
        /// </summary>
        private void cbe_OWNER_SITE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(!string.IsNullOrWhiteSpace(cbe_OWNER_SITE.Text))
            {
                StringBuilder strSql = new StringBuilder();
                // Single quotes in the typed text are doubled so that the text stays inside the
                // SQL string literal.
                strSql.Append("SELECT a.SITE_CODE,a.SITE_NAME,a.SUPERIOR_SITE FROM TAB_SITE a WHERE a.SUPERIOR_SITE='" + cbe_OWNER_SITE.Text.Replace("'", "''") + "'");
                Dictionary <string, string> lst = new Dictionary<string, string>();
                lst.Add("SQL", strSql.ToString());
                string json = JsonConvertHelper.DicToTableJson(lst, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BusinessServer, MethodName.qryDATABASE_INTERFACE, json);
                if(ds.Tables[0].Rows.Count>0)
                {
                    cbe_OWNER_RANGE1.SetButtonEditConfig(ds.Tables[0], LocalDataType.TAB_SITE);
                }
                
            }
            
        }

        /// <summary>
        /// Both bulk buttons ask for confirmation and then pass their own caption, which is the
        /// value PlBlOpenApp checks against.
        /// </summary>
        private void bt_pl_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("批量启用APP吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                return;

            PlBlOpenApp(bt_pl.Text);
        }

        private void bt_Nopl_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确定要批量不启用APP吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                return;

            PlBlOpenApp(bt_Nopl.Text);
        }

        /// <summary>
        /// Builds one update record per selected grid row, keyed by EMPLOYEE_CODE and OWNER_SITE,
        /// and sends them all as TAB_EMPLOYEE_UPT to saveTAB_TABLES in one request. With no rows
        /// selected, nothing is sent and no message appears. Exceptions are logged and their
        /// message is shown.
        /// </summary>
        private void PlBlOpenApp(string text)
        {
            try
            {
                List<Dictionary<string, string>> lst = new List<Dictionary<string, string>>();
                //获取多选行
                int[] selectRows = gv_Employee.GetSelectedRows();
                if(selectRows.Length>0)
                {
                    DataRow row;
                    Dictionary<string, string> dic;
                    foreach (int r in selectRows)
                    {
                        row = gv_Employee.GetDataRow(r);
                        dic = new Dictionary<string, string>();
                        // The caption must match one of the two literals exactly; otherwise
                        // BL_OPEN_APP is left out of the record while the other fields are still
                        // sent.
                        if (text.Equals("批量启用APP"))
                        {
                            dic.Add("BL_OPEN_APP", "1");
                        }
                        else if (text.Equals("批量不启用APP"))
                        {
                            dic.Add("BL_OPEN_APP", "0");
                        }
                        dic.Add("EMPLOYEE_CODE", row["EMPLOYEE_CODE"].ToString());
                        dic.Add("OWNER_SITE", row["OWNER_SITE"].ToString());
                        // MODIFY_DATE comes from the local machine clock, whereas bulk creation
                        // stamps CREATE_DATE with the server date held in CurrentUser.
                        dic.Add("MODIFY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        dic.Add("MODIFY_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        lst.Add(dic);
                    }
                    string json = JsonConvertHelper.DicToTableJson(lst, "TAB_EMPLOYEE_UPT");

                    DataSet ds = HttpHelper.TransData(ServerName.BusinessServer, "saveTAB_TABLES", json);
                    if(Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show(text+"成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show(text+"失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error("批量是否启用APP报错：", e);
                XtraMessageBox.Show(e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
