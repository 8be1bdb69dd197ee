/*
 * Queries rows from tab_bill_del on the server, shows them in the grid, and lets the user mark
 * rows as deleted and then commit those deletions. On load, the four site pickers are filled from
 * the local SQLite TAB_SITE table, the date range is set to today, and an empty column-only table
 * is bound through curDataSource1. Serach builds the SQL either from a list of bill codes or from
 * a date range plus optional site filters, sends it over HTTP, and puts the result in the shared
 * field dt. Delete marks the focused row through curDataSource1, Save commits only when dt holds
 * deleted rows, and Revocation cancels pending changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmErrorBillDelete : BaseFrm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DataTable dt_out_site = new DataTable();
        
        //加载
        private void Form1_Load(object sender, EventArgs e)
        {
            // The site table is read once per load; if it is null or empty, the four pickers stay
            // unconfigured.
            dt_out_site = sqlitehelper.GetSqliteData("TAB_SITE");
            if (dt_out_site != null && dt_out_site.Rows.Count > 0)
            {
                ubtn_DESTINATION.SetButtonEditConfig(dt_out_site, LocalDataType.TAB_SITE);
                cub_SEND_SITE.SetButtonEditConfig(dt_out_site, LocalDataType.TAB_SITE);
                cub_REGISTER_SITE.SetButtonEditConfig(dt_out_site, LocalDataType.TAB_SITE);
                cub_DISPATCH_SITE.SetButtonEditConfig(dt_out_site, LocalDataType.TAB_SITE);
            }
            // The default range covers the whole current day, from midnight to 23:59:59, in the
            // same yyyy-MM-dd HH:mm:ss form the editors display.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // InitColumns adds fixed column names to dt, so it must run only once; adding an
            // existing column name again makes DataTable throw.
            InitColumns();
        }

        public FrmErrorBillDelete()
        {
            InitializeComponent();
        }
           
        /// <summary>
        /// dt is bound to the grid and is replaced by the server's table after any non-empty query,
        /// so Save later works on that table.
        /// </summary>
        DataTable dt = new DataTable();

        //初始化列信息
        void InitColumns()
        {
            dt.Columns.Add("BILL_CODE");    
            dt.Columns.Add("DESTINATION");  
            dt.Columns.Add("SEND_SITE");    
            dt.Columns.Add("REGISTER_SITE");
            dt.Columns.Add("DISPATCH_SITE");
            dt.Columns.Add("PIECE_NUMBER");
            dt.Columns.Add("SETTLEMENT_WEIGHT");
            curDataSource1.DataSource = dt;
        }

        //查询
        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// The range is rejected if either end is empty, if the end is before the start, or if it
        /// spans 31 or more whole days. For example, 1st 00:00:00 to 31st 23:59:59 has Days = 30
        /// and passes, while 1st 00:00:00 to 1st of the next 31-day month gives 31 and fails.
        /// </summary>
        private bool ValidateTime()
        {
            string date_start = date_Start.Text;
            string date_end = date_End.Text;
            if (string.IsNullOrWhiteSpace(date_start) || string.IsNullOrWhiteSpace(date_end))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (Convert.ToDateTime(date_end) < Convert.ToDateTime(date_start))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if ((Convert.ToDateTime(date_end) - Convert.ToDateTime(date_start)).Days >= 31)
            {
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        //SQL字符串转义
        private static string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal, for example
            // O'Neil becomes O''Neil; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        private void BindGrid()
        {
            var parameter = new Dictionary<string, string>();
            #region SQL
            StringBuilder sql = new StringBuilder();
            // The "where 1=1" lets every later filter be appended starting with "and", whichever
            // filters apply.
            sql.AppendFormat(@"SELECT a.BILL_CODE,a.DESTINATION,a.SEND_SITE,a.REGISTER_SITE,a.DISPATCH_SITE,a.PIECE_NUMBER,a.SETTLEMENT_WEIGHT FROM tab_bill_del a where 1=1 ");
            if (ck_BILL_CODE.Checked)
            {
                if (!string.IsNullOrWhiteSpace(mme_BILL_CODE.Text))
                {
                    // Each memo line becomes a trimmed, upper-cased, quoted literal, and the
                    // trailing comma is removed afterwards. For example, lines "ab1" and " CD2 "
                    // give IN ('AB1','CD2').
                    string[] val = mme_BILL_CODE.Lines;
                    string inVal = string.Empty;
                    if (val.Length > 0)
                    {
                        foreach (var item in val)
                        {
                            inVal = inVal + "'" + SqlText(item.ToUpper().Trim()) + "',";
                        }
                        sql.AppendFormat(" and a.bill_code in ({0})", inVal.TrimEnd(',')); 
                        sql.AppendFormat("");
                    }
                }
                else
                {
                    // In bill-code mode, an empty memo stops the query before anything is sent;
                    // dates and site filters are ignored in this mode.
                    XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    mme_BILL_CODE.Focus();
                    return;
                }
            }
            else
            {
                if (!ValidateTime()) return;
                // The To_Date format string matches the editors' yyyy-MM-dd HH:mm:ss text; site
                // filters are appended only when their picker text is not blank.
                sql.AppendFormat(@"and a.SEND_DATE Between To_Date('" + SqlText(date_Start.Text.Trim()) + @"', 'yyyy-mm-dd hh24:mi:ss') And To_Date('" + SqlText(date_End.Text.Trim()) + @"', 'yyyy-mm-dd hh24:mi:ss')");
                if (!string.IsNullOrWhiteSpace(ubtn_DESTINATION.Text))
                {
                    sql.AppendFormat(@"and DESTINATION='" + SqlText(ubtn_DESTINATION.Text.Trim()) + @"'");
                }
                if (!string.IsNullOrWhiteSpace(cub_SEND_SITE.Text))
                {
                    sql.AppendFormat(@"and SEND_SITE='" + SqlText(cub_SEND_SITE.Text.Trim()) + @"'");
                }
                if (!string.IsNullOrWhiteSpace(cub_REGISTER_SITE.Text))
                {
                    sql.AppendFormat(@"and REGISTER_SITE='" + SqlText(cub_REGISTER_SITE.Text.Trim()) + @"'");
                }
                if (!string.IsNullOrWhiteSpace(cub_DISPATCH_SITE.Text.Trim()))
                {
                    sql.AppendFormat(@"and DISPATCH_SITE='" + SqlText(cub_DISPATCH_SITE.Text.Trim()) + @"'");
                }
            }
            #endregion

            // The complete SQL text travels as the single parameter SQL, wrapped as a DATABASE_QRY
            // table in JSON.
            parameter.Add("SQL", sql.ToString());
            #region Json
            try
            {
                string json = JsonConvertHelper.DicToTableJson(parameter, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.CommonServer, MethodName.qryDATABASE_INTERFACE, json);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the existing rows instead of replacing dt, so the
                    // grid keeps its columns.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt.Rows.Clear();
                    }
                    else
                    {
                        dt = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // The filter is removed before rebinding so that the freshly loaded rows are not
                // hidden by an old filter.
                curDataSource1.RemoveFilter();   //去除筛选状态
                curDataSource1.DataSource = dt;
                // Marks every loaded row Unchanged, so only deletions made after the query count
                // as changes for Save.
                dt.AcceptChanges();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        //保存
        public override void Save()
        {
            // Pushes any pending grid edit into dt before the change check.
            gv_bill.UpdateCurrentRow();

            // Only rows in the Deleted state count; edits or additions alone still produce the
            // "nothing to save" message.
            if (dt.GetChanges(DataRowState.Deleted) == null)
            {
                XtraMessageBox.Show("没有数据需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = curDataSource1.CommitData("TAB_BILL_DEL", MethodName.saveTAB_BILL_DEL);

            if (Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // SucceedData runs only after the server reports success, so a failed commit
                // leaves the pending deletions in place.
                curDataSource1.SucceedData();
            }
            else
            {
                XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        //删除
        public override void Delete()
        {
            if (gv_bill.GetFocusedDataRow() == null)
            {
                XtraMessageBox.Show("请选择要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A row is marked for deletion only when one is focused and the user answers Yes.
            if (DialogResult.Yes == XtraMessageBox.Show("详情:你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                curDataSource1.DeleteData();
            }
        }

        //撤销功能
        public override void Revocation()
        {
            curDataSource1.CancelData();
        }

        private void ck_Clear_CheckedChanged(object sender, EventArgs e)
        {
            // Any toggle of the check button, on or off, clears the memo.
            mme_BILL_CODE.Text = "";
        }

        //退出窗口
        public override void Exit()
        {
            this.Close();
        }
    }
}
