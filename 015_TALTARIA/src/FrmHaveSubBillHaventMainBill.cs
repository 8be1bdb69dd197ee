/*
 * Queries sub-bill scan records from a remote service for a time window, a scan type and optional
 * scan-site and previous/next-station filters, and shows them in the grid bound through
 * curDataSource1. On load it sets today's full-day range and fills the finance-center, station and
 * scan-site pickers from the local SQLite TAB_SITE table, narrowed to the user's superior finance
 * center unless OWNER_SITE is "总部". It then gives dt_Source its columns and binds it. Serach
 * validates the range, packs the filters into JSON, calls the server and rebinds the grid.
 * Changing the finance center reloads the scan-site picker.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
namespace TALTARIA
{
    public partial class FrmHaveSubBillHaventMainBill : BaseFrm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_Source = new DataTable();//GridControl的数据源
        DataTable dt_FinaceCenter = new DataTable();//财务中心下拉框的数据源
        DataTable dt_site = new DataTable();
        DataTable dt_scansite = new DataTable();
        public FrmHaveSubBillHaventMainBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. "A'B"
        /// becomes "A''B"; null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmHaveSubBillHaventMainBill_Load(object sender, EventArgs e)
        {
                   date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
                   date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
                   // When OWNER_SITE is "总部", every row typed '财务中心' is offered. Otherwise only
                   // the site whose name equals the user's SUPERIOR_FINANCE_CENTER is offered.
                   if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                       dt_FinaceCenter = sqlitehelper.GetSqliteData("TAB_SITE", " AND TYPE= '财务中心'");
                   else
                       dt_FinaceCenter = sqlitehelper.GetSqliteData("TAB_SITE", " AND SITE_NAME='" + SqlText(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER) + "'");
                   // The picker is configured only when rows came back; a null or empty result
                   // leaves it unconfigured.
                   if (dt_FinaceCenter != null && dt_FinaceCenter.Rows.Count > 0)
                       cbe_CenterName.SetButtonEditConfig(dt_FinaceCenter, LocalDataType.TAB_SITE);
                   dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
                   if (dt_site != null && dt_site.Rows.Count > 0)
                       cbe_nextSta.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                   // The scan-site list uses the same scoping as the finance-center list, but
                   // matches SUPERIOR_SITE against the user's finance center.
                   if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                      dt_scansite = sqlitehelper.GetSqliteData("TAB_SITE", " AND TYPE= '操作中心'");
                   else
                      dt_scansite = sqlitehelper.GetSqliteData("TAB_SITE", " AND TYPE= '操作中心' AND SUPERIOR_SITE = '" + SqlText(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER) + "'");
                   if (dt_scansite != null && dt_scansite.Rows.Count > 0)
                       cbe_ScanSite.SetButtonEditConfig(dt_scansite, LocalDataType.TAB_SITE);
                   // Init must run once before binding. A second call would add duplicate column
                   // names, which DataTable rejects.
                   Init();
                   curDataSource1.DataSource = dt_Source;
        }

        /// <summary>
        /// 初始化dt_Source列名
        /// </summary>
        private void Init()
        {
            dt_Source.Columns.Add("BILL_CODE_SUB");
            dt_Source.Columns.Add("SCAN_DATE");
            dt_Source.Columns.Add("SCAN_SITE");
            dt_Source.Columns.Add("SCAN_TYPE");
            dt_Source.Columns.Add("PRE_OR_NEXT_STATION");
            dt_Source.Columns.Add("REGISTER_DATE");
        }

        public override void Serach()
        {
            base.ShowWait();
            // The final CloseWait sits after the try/catch rather than in a finally block, so an
            // early return skips it. ValidateTime therefore closes the wait dialog itself before
            // it returns false.
            try
            {
                if (!ValidateTime())
                    return;
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("TIMECOLUMN", "SCAN_DATE");
                dic.Add("beginDate", date_Start.Text);
                dic.Add("endDate", date_End.Text);
                // Maps the scan type to qryTab. "到件" gives 1 and "发件" gives 2; any other text,
                // including "收件" or typed text, gives 3.
                if (cb_BL_CONFIRM.Text.Equals("到件"))
                    dic.Add("qryTab", "1");
                else if (cb_BL_CONFIRM.Text.Equals("发件"))
                    dic.Add("qryTab", "2");
                else
                    dic.Add("qryTab", "3");
                // Blank filters are left out of the dictionary rather than sent as empty values.
                if (!string.IsNullOrWhiteSpace(cbe_ScanSite.Text))
                    dic.Add("SCAN_SITE", cbe_ScanSite.Text);
                if (!string.IsNullOrWhiteSpace(cbe_nextSta.Text))
                    dic.Add("PRE_OR_NEXT_STATION", cbe_nextSta.Text);
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SUBNOTBILL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9ETLPORXY, MethodName.qrySubBillNotBill, strJson);
                // On success with rows, the returned table replaces dt_Source and is rebound.
                // Otherwise the current table is only cleared, which keeps its columns and its
                // binding.
                if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
                {
                    dt_Source = ds.Tables[0];
                    curDataSource1.DataSource = dt_Source;
                }
                else
                {
                    dt_Source.Clear();
                }
            }
            catch (System.Exception ex)
            {
                CloseWait();
                LogHelper.Error("查询出错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            base.CloseWait();
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Rejects a blank date, an end earlier than the start, or a span of 31 or more whole days.
        /// For example, 01-01 00:00:00 to 01-31 23:59:59 has Days = 30 and passes, while 01-01
        /// 00:00:00 to 02-01 00:00:00 has Days = 31 and fails.
        /// </summary>
        private bool ValidateTime()
        {
            string Start_Time = date_Start.Text;
            string End_Time = date_End.Text;
            if (string.IsNullOrWhiteSpace(Start_Time) || string.IsNullOrWhiteSpace(End_Time))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                date_Start.Focus();
                base.CloseWait();
                return false;
            }
            if (Convert.ToDateTime(date_End.Text) < Convert.ToDateTime(date_Start.Text))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                date_End.Focus();
                base.CloseWait();
                return false;
            }
            if ((Convert.ToDateTime(date_End.Text) - Convert.ToDateTime(date_Start.Text)).Days >= 31)
            {
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                date_End.Focus();
                base.CloseWait();
                return false;
            }
            return true;
        }

        /// <summary>
        /// A non-blank center reloads the scan-site picker with the '操作中心' rows under that center.
        /// Clearing the text, or a center with no matching rows, leaves the previous list in place.
        /// </summary>
        private void cbe_CenterName_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cbe_CenterName.Text))
            {
                dt_scansite = sqlitehelper.GetSqliteData("TAB_SITE", " AND TYPE= '操作中心' AND SUPERIOR_SITE = '" + SqlText(cbe_CenterName.Text) + "'");
                if (dt_scansite != null && dt_scansite.Rows.Count > 0)
                    cbe_ScanSite.SetButtonEditConfig(dt_scansite, LocalDataType.TAB_SITE);
            }
        }
    }
}
