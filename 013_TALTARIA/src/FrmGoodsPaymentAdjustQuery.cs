/*
 * Looks up cash-on-delivery payment adjustments on a remote service and shows them in the grid
 * bound through curDataSource1. On load, the form sets today's start and end times and fills the
 * site, registrar and contract-area pickers from local SQLite data. Serach runs BindGrid, which
 * builds a dictionary keyed by each input control's Tag, turns it into JSON, sends it, and binds
 * the returned table. Export passes that same data source on. Waybill numbers, when entered,
 * replace every date and filter criterion. dtInfo keeps the last result between searches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;

namespace TALTARIA
{
    public partial class FrmGoodsPaymentAdjustQuery : BaseFrm
    {
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds the rows last bound. An empty reply clears its rows in place instead of swapping
        /// in the reply's table.
        /// </summary>
        DataTable dtInfo = new DataTable();

        /// <summary>
        /// 构造
        /// </summary>
        public FrmGoodsPaymentAdjustQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmGoodsPaymentAdjustQuery_Load(object sender, EventArgs e)
        {

            //绑定默认时间，开始时间为当天0点，结束时间为当天23:59:59
            this.date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //绑定网点、登记人、承包区
            DataTable sitedt = sqlitehelper.GetSqliteData("loginSiteOwner", "");
            // Both lists read the same local table. The second passes an extra condition, starting
            // with " and ", that keeps only contract-area employees.
            DataTable empdt = sqlitehelper.GetSqliteData("OWNEREMPLOYEE", "");
            DataTable citydt = sqlitehelper.GetSqliteData("OWNEREMPLOYEE", " and employee_type='承包区'");
            // Each picker is configured only when its list has rows.
            if (Utility.GetRowCount(sitedt) > 0)
            {
                this.cur_SiteName.SetButtonEditConfig(sitedt, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(empdt) > 0)
            {
                this.cur_Employee.SetButtonEditConfig(empdt, LocalDataType.TAB_EMPLOYEE);
            }
            if (Utility.GetRowCount(citydt) > 0)
            {
                this.cur_Contract.SetButtonEditConfig(citydt, LocalDataType.TAB_EMPLOYEE);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {

            this.BindGrid();
        }

        public override void Exit()
        {
            this.Close();
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        #region 私有方法

        /// <summary>
        /// 清除单号
        /// </summary>
        private void btn_ClearCode_Click(object sender, EventArgs e)
        {
            // With the memo empty, the next search falls back to the date-range branch of
            // BindGrid.
            this.mem_Code.Text = string.Empty;
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> queryvalue = new Dictionary<string, string>();
                // Waybill mode takes priority. When any number is entered, the date type, range
                // and filters are skipped and only the joined codes are sent under mem_Code's Tag.
                if (!string.IsNullOrWhiteSpace(mem_Code.Text))
                {
                    string[] codes = this.mem_Code.Lines;
                    queryvalue.Add(this.mem_Code.Tag.ToString(), Utility.GetCodes(codes));
                }
                else
                {
                    string timeColumnName = string.Empty;
                    // Index 0 maps to ADJUST_DATE and 1 to REGISTER_DATE. Any other index leaves
                    // the column name empty. The combo's text editor is disabled and it defaults
                    // to the first item.
                    switch (ddl_SelectDate.SelectedIndex)
                    {
                        case 0:
                            timeColumnName = "ADJUST_DATE";
                            break;
                        case 1:
                            timeColumnName = "REGISTER_DATE";
                            break;
                    }
                    string startDate = date_Start.Text.Trim();
                    string endDate = date_End.Text.Trim();
                    if (string.IsNullOrWhiteSpace(startDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_Start.Focus();
                        return;
                    }
                    // The limit is start plus 31 days. A start at 00:00:00 on day 1 gives a limit
                    // of 00:00:00 on day 32. An end of 23:59:59 on day 31 passes, but 00:00:01 on
                    // day 32 is rejected. Unparseable text throws here and is handled by the catch
                    // below.
                    DateTime dateEdit1 = Convert.ToDateTime(date_Start.Text).AddDays(31);
                    DateTime dateEdit2 = Convert.ToDateTime(date_End.Text);
                    // A reversed range is rejected before the span check, and focus moves to the
                    // end date.
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(startDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    if (dateEdit2 > dateEdit1)
                    {
                        XtraMessageBox.Show("查询时间范围应小于31天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }

                    // Tells the service which date column the beginDate/endDate pair applies to.
                    queryvalue.Add("timeColumn", timeColumnName);
                    queryvalue.Add(this.date_Start.Tag.ToString(), this.date_Start.Text.Trim());
                    queryvalue.Add(this.date_End.Tag.ToString(), this.date_End.Text.Trim());

                    // Each optional filter is sent only when its trimmed text is non-blank.
                    if (!string.IsNullOrWhiteSpace(cur_SiteName.Text.Trim()))
                    {
                        queryvalue.Add(this.cur_SiteName.Tag.ToString(), this.cur_SiteName.Text.Trim());
                    }
                    if (!string.IsNullOrWhiteSpace(cur_Employee.Text.Trim()))
                    {
                        queryvalue.Add(this.cur_Employee.Tag.ToString(), this.cur_Employee.Text.Trim());
                    }
                    if (!string.IsNullOrWhiteSpace(cur_Contract.Text.Trim()))
                    {
                        queryvalue.Add(this.cur_Contract.Tag.ToString(), this.cur_Contract.Text.Trim());
                    }
                }
                // Added in both modes, so code searches also carry the current user's owner site.
                queryvalue.Add("SITE_NAME1", BaseInfoCommon.CurrentUser.OWNER_SITE);

                string jsonQuery = JsonConvertHelper.DicToTableJson(queryvalue, "TAB_GOODS_ADJUST_QRY");
                //webservice服务访问参数
                DataSet ds = HttpHelper.TransData(ServerName.Kuaiji, MethodName.qryTAB_GOODS_ADJUST, jsonQuery);
                // On a failed transfer, an error is shown and the grid keeps its previous rows.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        // Rows are reordered to follow the order of the lines typed in mem_Code,
                        // matched on BILL_CODE. Otherwise the server's order is kept.
                        if (!string.IsNullOrWhiteSpace(this.mem_Code.Text) && this.mem_Code.Lines != null && this.mem_Code.Lines.Length > 0)
                        {
                            dtInfo = Utility.SortTable(ds.Tables[0], this.mem_Code.Lines, "BILL_CODE");
                        }
                        else
                        {
                            dtInfo = ds.Tables[0];
                        }
                    }
                    // The filter is removed before the new table is assigned as the grid's source.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a date that cannot be parsed, is logged under this
                // screen's label and its message is shown.
                LogHelper.Error("中心代收货款调整查询：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds an empty copy of dt's schema and imports the matching rows for each non-empty id
        /// in the order given. For ids {"B", "", "A"} over rows A, B, C, the result is B then A: C
        /// is dropped and the blank id is skipped. A repeated id imports its rows again.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            DataTable dtN = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    DataRow[] drM = dt.Select("bill_code=" + "'" + pids[i] + "'");
                    if (drM.Length > 0)
                    {
                        foreach (DataRow dr in drM)
                        {
                            dtN.ImportRow(dr);
                        }
                    }
                }
            }
            return dtN;
        }

        /// <summary>
        /// 焦点行背景色
        /// </summary>
        private void gv_Adjust_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Each RowStyle call paints only the focused row salmon, and other rows keep the
            // default look.
            if (e.RowHandle == this.gv_Adjust.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.Salmon;
            }
        }

        #endregion
    }
}
