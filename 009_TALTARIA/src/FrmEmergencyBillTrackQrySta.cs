/*
 * Runs an urgent-shipment tracking query form with two steps. First, a summary query filters by
 * registration time range and, optionally, by site. Then double-clicking a summary row drills down
 * into its detail rows. Serach checks the two date editors, sends the criteria as table JSON to
 * the query server, binds the first returned table to the summary grid and saves the date strings
 * it used. The drill-down sends those saved dates, the row's DESTINATION and a fine status picked
 * by the clicked column. It shows the result on the detail tab. Export writes out whichever tab is
 * showing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace TALTARIA
{
    public partial class FrmEmergencyBillTrackQrySta : BaseFrm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_Summary=new DataTable();
        DataTable dt_Detail = new DataTable();
        /// <summary>
        /// Site list read from local SQLite on load; it configures the destination picker only when
        /// it has at least one row.
        /// </summary>
        DataTable dt_site = new DataTable();
        //记录点击汇总时的【开始时间】和【结束时间】，作为往后明细点击时的查询条件。
        //以防止说时间控件中的时间在下列往后的操作中被改变，从而导致明细点击时，读取不到数据。
        string strDateBegin = string.Empty;
        string strDateEnd = string.Empty;
        public FrmEmergencyBillTrackQrySta()
        {
            InitializeComponent();
        }

        private void FrmEmergencyBillTrackQrySta_Load(object sender, EventArgs e)
        {
            // Defaults the range to the whole current day: a form opened at 14:30 gets 00:00:00 to
            // 23:59:59 of that date.
            this.date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");//获取网点
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cur_DESTINATION.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
        }

        public override void Serach()
        {
            try
            {
                this.labelControl1.Focus();//有的时候控件为TimeEdit中的文本控件，手工输入的文本不会识别成正常时间，所以将这里的Focus掉
                tab.SelectedTabPage = page_Summary;//转换到汇总TAB页
                // The keys beginDate, endDate and DESTINATION come from the editors' Tag values
                // set in the designer, so changing a Tag changes the request key the server
                // receives.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("timeColumn", "CREATE_DATE");
                if (string.IsNullOrWhiteSpace(this.date_Begin.Text) || string.IsNullOrWhiteSpace(this.date_End.Text))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.date_Begin.Focus();
                    return;
                }
                // Text that Convert.ToDateTime cannot parse throws here, and the catch block shows
                // the exception message instead of this one.
                if (Convert.ToDateTime(this.date_End.Text) < Convert.ToDateTime(this.date_Begin.Text))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.date_End.Focus();
                    return;
                }
                dic.Add(this.date_Begin.Tag.ToString(), this.date_Begin.Text);
                dic.Add(this.date_End.Tag.ToString(), this.date_End.Text);
                if (!string.IsNullOrWhiteSpace(this.cur_DESTINATION.Text))
                {
                    dic.Add(this.cur_DESTINATION.Tag.ToString(), this.cur_DESTINATION.Text);
                }
                string sendString = JsonConvertHelper.DicToTableJson(dic, "TAB_EMERGENCY_BILL_TRACK_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.QueryServer, MethodName.qryTAB_EMERGENCY_BILL_TRACKOfSum, sendString);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the rows of the table already bound, so the grid
                    // keeps its columns; otherwise the server's first table replaces the field and
                    // is rebound below.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_Summary.Rows.Clear();
                    }
                    else
                    {
                        this.dt_Summary = ds.Tables[0];
                    }
                    this.DS_Summary.RemoveFilter();
                    this.DS_Summary.DataSource = this.dt_Summary;
                    this.dt_Summary.AcceptChanges();
                    //添加【开始时间】【结束时间】记录
                    this.strDateBegin = this.date_Begin.Text;
                    // The dates are saved only after a successful reply, so a failed or rejected
                    // search leaves the previous drill-down range in place.
                    this.strDateEnd = this.date_End.Text;
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Export()
        {
            // Chooses the export by page Name; a page with any other name exports nothing.
            string tabPageName = this.tab.SelectedTabPage.Name;
            switch (tabPageName)
            {
                //汇总
                case "page_Summary":
                    DS_Summary.ExportData(this.Name);
                    break;
                //明细
                case "page_Detail":
                    DS_Detail.ExportData(this.Name);
                    break;
            }
        }

        public override void Exit()
        {
            this.Close();
        }




        #region//汇总信息读取明细
        private void gv_Summary_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Reacts only to a left double-click on a data row; negative handles, such as
                // group or filter rows, are skipped.
                if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
                {
                    DataRow dr = this.gv_Summary.GetFocusedDataRow();
                    if (dr != null)
                    {
                        tab.SelectedTabPage = page_Detail;//转换到明细TAB页
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("timeColumn", "CREATE_DATE");
                        // Uses the dates saved by the last successful Serach, not the editors'
                        // current text. The summary grid has rows only after such a search, so
                        // these strings are set by the time a row can be clicked.
                        dic.Add(this.date_Begin.Tag.ToString(), strDateBegin);
                        dic.Add(this.date_End.Tag.ToString(), strDateEnd);
                        // Clicking any column other than SUCCESS_FINE or FAIL_FINE, such as the
                        // site or the total count, adds no STATUS key, so the detail query returns
                        // both fined and unfined records for the site.
                        dic.Add("DESTINATION", dr["DESTINATION"].ToString());
                        //点击已罚款
                        if (gv_Summary.FocusedColumn == SUCCESS_FINE)
                        {
                            dic.Add("STATUS", "已罚款");
                        }
                        //点击未罚款
                        else if (gv_Summary.FocusedColumn == FAIL_FINE)
                        {
                            dic.Add("STATUS", "未罚款");
                        }
                        string sendString = JsonConvertHelper.DicToTableJson(dic, "TAB_EMERGENCY_BILL_TRACK_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.QueryServer, MethodName.qryTAB_EMERGENCY_BILL_TRACK, sendString);
                        if (Utility.IsTranOK(ds))
                        {
                            if (Utility.GetRowCount(ds.Tables[0]) == 0)
                            {
                                // As in the summary query, an empty reply keeps the current
                                // table's columns and only drops its rows.
                                this.dt_Detail.Rows.Clear();
                            }
                            else
                            {
                                this.dt_Detail = ds.Tables[0];
                            }
                            this.DS_Detail.RemoveFilter();
                            this.DS_Detail.DataSource = this.dt_Detail;
                            this.dt_Detail.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
