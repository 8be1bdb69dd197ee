/*
 * Shows the server's data-change records for a chosen window or list of bill codes. On load it
 * sets today's date bounds and gives the site and employee lookup editors data from local SQLite
 * tables. Serach calls BindGrid, which builds a key/value filter from the form, wraps it as table
 * JSON named "TAB_MODIFY_QRY", and sends it to the upload server. The returned table is then bound
 * to the grid through curDataSource1, which Export also uses. dt_DataModify survives between
 * queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace  TALTARIA
{
  
    public partial class FrmDataModifyRecordQuery : BaseFrm
    {
        //网点档案
        DataTable dt_site = new DataTable();

        //用户档案
        DataTable dt_emp = new DataTable();

        /// <summary>
        /// An empty result clears this table's rows instead of replacing it, so the grid keeps the
        /// columns of the last non-empty result.
        /// </summary>
        DataTable dt_DataModify = new DataTable();

        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        public FrmDataModifyRecordQuery()
        {
            InitializeComponent();
        }

        private void FrmDataModifyRecordQuery_Load(object sender, EventArgs e)
        {
            // Midnight to 23:59:59 of today spans less than one day, so the default range passes
            // the three-day check in BindGrid.
            txt_beginDate.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            txt_endDate.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // The site lookup is configured only when the local table has rows; otherwise the
            // editor stays unconfigured.
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE") ;
            if (dt_site != null && Utility.GetRowCount(dt_site) > 0)
            {
                this.ubtn_MODIFY_SITE .SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            //加载用户信息
            string ownerSite = Convert.ToString(BaseInfoCommon.CurrentUser.OWNER_SITE).Replace("'", "''");
            // The owner site is spliced into this filter text, which is why its single quotes were
            // doubled above; only employees of the current user's site are loaded.
            dt_emp = sqlitehelper.GetSqliteData("ownerEmployee", "and OWNER_SITE='" + ownerSite + "'");
            if (dt_emp != null && Utility.GetRowCount(dt_emp) > 0)
            {
                this.ubtn_MODIFIER.SetButtonEditConfig(dt_emp, LocalDataType.TAB_EMPLOYEE);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }

        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        ///导出Execl
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> whereList = new Dictionary<string, string>();
                // In bill-code mode the date range and the other filters are not sent at all.
                if (ck_BILL_CODE.Checked)
                {
                    if (!string.IsNullOrWhiteSpace(mme_BILL_CODE.Text))
                    {
                        string[] txtc = mme_BILL_CODE.Lines;
                        StringBuilder sbr = new StringBuilder();
                        // Each non-blank line is upper-cased, trimmed and comma-joined; lines "ab1
                        // ", "" and "Cd2" become "AB1,CD2".
                        foreach (string item in txtc)
                        {
                            if (!string.IsNullOrWhiteSpace(item))
                            {
                                sbr.AppendFormat("{0},", item.ToUpper().Trim());
                            }
                        }
                        string whereValue = sbr.ToString().Trim(',');
                        whereList.Add(this.mme_BILL_CODE.Tag.ToString(), whereValue);
                    }
                    else
                    {
                        XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.mme_BILL_CODE.Focus();
                        return;
                    }
                }
                else
                {
                    string start = this.txt_beginDate.Text ;
                    string end = this.txt_endDate.Text;
                    if (String.IsNullOrWhiteSpace(start) || String.IsNullOrWhiteSpace(end))
                    {
                        XtraMessageBox.Show("时间不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txt_beginDate.Focus ();
                        return;
                    }

                    // Convert.ToDateTime throws on unparseable text, which the catch below reports
                    // as a message.
                    if (Convert.ToDateTime(end) < Convert.ToDateTime(start))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txt_endDate.Focus();
                        return;
                    }

                    // Days counts whole days only: a span of 2 days 23 hours gives 2 and passes,
                    // while exactly 72 hours gives 3 and is rejected.
                    if ((Convert.ToDateTime(end) - Convert.ToDateTime(start)).Days >= 3)
                    {
                        XtraMessageBox.Show("日期范围应在三天以内", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txt_endDate.Focus();
                        return;
                    }



                    // The date keys come from the control Tags, and "timeColumn" names the column
                    // they apply to. Dictionary.Add throws on a repeated key, so each key must be
                    // added once.
                    whereList.Add(this.OPERATION_DATE.Name, string.Empty);
                    whereList.Add(this.txt_beginDate.Tag.ToString(), this.txt_beginDate.Text.Trim());
                    whereList.Add(this.txt_endDate.Tag.ToString(), this.txt_endDate.Text.Trim());
                    whereList.Add("timeColumn", this.OPERATION_DATE.Name);

                    // The site and modifier filters use the editors' displayed text.
                    if (!string.IsNullOrWhiteSpace(this.ubtn_MODIFY_SITE.Text )) whereList.Add("MODIFY_SITE", ubtn_MODIFY_SITE.Text );
                    if (!string.IsNullOrWhiteSpace(this.ubtn_MODIFIER.Text)) whereList.Add("MODIFIER", ubtn_MODIFIER.Text);
                   
                    // "--全部--" means no filter, so the key is left out.
                    if (!string.IsNullOrWhiteSpace(this.cb_OPERATION_TYPE.Text) && !"--全部--".Equals(this.cb_OPERATION_TYPE.Text)) whereList.Add(this.cb_OPERATION_TYPE.Tag.ToString(), this.cb_OPERATION_TYPE.Text);
                    if (!string.IsNullOrWhiteSpace(this.cb_MODIFY_TABLE_NAME.Text) && !"--全部--".Equals(this.cb_MODIFY_TABLE_NAME.Text)) whereList.Add(this.cb_MODIFY_TABLE_NAME.Tag.ToString(), this.cb_MODIFY_TABLE_NAME.Text);
                }
                string whereData = JsonConvertHelper.DicToTableJson(whereList, "TAB_MODIFY_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.UploadDataServer, MethodName.qryTAB_MODIFY, whereData);
                // The failure branch logs the ErrorList column of the first row of the first
                // returned table, so a failed reply is expected to carry that row.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_DataModify.Rows.Clear();
                         
                    }
                    else
                    {
                        dt_DataModify = ds.Tables[0];
                         
                    }
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_DataModify;
                }
                else
                {
                    XtraMessageBox.Show("查询失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    LogHelper.Error(this.Name + ":" + Convert.ToString(ds.Tables[0].Rows[0]["ErrorList"]));
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error(ex.Message);
            }
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            // Only the memo is cleared; the bill-code checkbox keeps its state.
            this.mme_BILL_CODE.Text = "";
        }
    }
}
