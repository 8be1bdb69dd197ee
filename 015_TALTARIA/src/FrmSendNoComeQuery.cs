/*
 * Collects the filter panel's values into a key/value condition set, posts it to the server and
 * shows the returned rows in the read-only scan grid. On load, both time ranges default to today,
 * and the site, finance-center and express-type pickers are filled from locally cached tables.
 * Serach checks the two time ranges first and stops before any request if either is blank or
 * reversed. It then adds each optional filter only when it has a value, serializes the set under
 * one table name and binds the result through curDataSource1. Export and Exit hand off to the data
 * source and the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
namespace TALTARIA
{
    public partial class FrmSendNoComeQuery : BaseFrm
    
    {
        /// <summary>
        /// Reads locally cached tables by table name, used only while the form loads.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Full site list; it feeds the scan-site and station pickers, and its finance-center rows
        /// feed the finance-center picker.
        /// </summary>
        DataTable dt_Allsite = new DataTable();
        DataTable dt_fasttype = new DataTable();
        /// <summary>
        /// Result of the last query and the table bound to the grid. An empty result clears its
        /// rows in place; a non-empty result replaces it with the returned table.
        /// </summary>
        DataTable dt_scan = new DataTable();
        #region 初始化
        public FrmSendNoComeQuery()
        {
            InitializeComponent();
        }
        #endregion

        #region 加载
        private void FrmSendNoComeQuery_Load(object sender, EventArgs e)
        {
            // Each range defaults to the whole current day, from 00:00:00 to 23:59:59, as text the
            // date editors' yyyy-MM-dd HH:mm:ss mask accepts.
            this.SendDate_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.SendDate_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            this.ComeDate_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.ComeDate_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
          
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                this.ube_SCAN_SITE.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
                // Prefills the scan site with the current user's owning site, so a query run
                // without changes is limited to that site.
                this.ube_SCAN_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                this.ube_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                // Keeps only rows whose TYPE is the finance-center value. They are copied into a
                // clone so the picker gets a table with the same columns as the full site list.
                DataRow[] dr = dt_Allsite.Select(" TYPE = '财务中心'");
                if (dr != null && dr.Count() > 0)
                {
                    DataTable dtMoveTable = new DataTable();
                    dtMoveTable = dt_Allsite.Clone();

                    foreach (DataRow drow in dr)
                    {
                        // Copies the values through ItemArray, because a DataRow cannot belong to
                        // two tables at once.
                        dtMoveTable.Rows.Add(drow.ItemArray);
                    }

                    this.ube_SUPERIOR_FINANCE_CENTER.SetButtonEditConfig(dtMoveTable, LocalDataType.TAB_SITE);
                }
            }
            dt_fasttype = sqlitehelper.GetSqliteData("TAB_FAST_TYPE");
            if (Utility.GetRowCount(dt_fasttype) > 0)
            {
                Utility.SetCombox(dt_fasttype, "TYPE_NAME", cbo_FAST_TYPE);
            }
        
        }
        #endregion

        #region 查询
        public override void Serach()
        {
            try
            {
                // Keys come from fixed names and from the editors' Tag values set in the designer,
                // so changing a Tag changes the key sent to the server. Dictionary.Add throws on a
                // repeated key, and that exception lands in the catch below.
                Dictionary<string, string> condition = new Dictionary<string, string>();
                condition.Add("timeColumn", "SCAN_DATE");
                string SendStart = this.SendDate_Start.Text;
                string SendEnd = this.SendDate_End.Text;
                if (string.IsNullOrWhiteSpace(SendStart) || string.IsNullOrWhiteSpace(SendEnd))
                {
                    
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.SendDate_Start.Focus();
                    return;
                }
     
                // Convert.ToDateTime throws on text it cannot parse, which the catch below
                // reports. Equal start and end times pass, so a zero-length range is allowed.
                if (Convert.ToDateTime(SendEnd) < Convert.ToDateTime(SendStart))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    this.SendDate_End.Focus();
                    return;
                }
               
                condition.Add(this.SendDate_Start.Tag.ToString(), this.SendDate_Start.Text.Trim());
                condition.Add(this.SendDate_End.Tag.ToString(), this.SendDate_End.Text.Trim());

                condition.Add("timeColumn1", "SCAN_DATE");
                string ComeStart = this.ComeDate_Start.Text;
                string ComeEnd = this.ComeDate_End.Text;
                if (string.IsNullOrWhiteSpace(ComeStart) || string.IsNullOrWhiteSpace(ComeEnd))
                {
                    
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.ComeDate_Start.Focus();
                    return;
                }
    
                if (Convert.ToDateTime(ComeEnd) < Convert.ToDateTime(ComeStart))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    this.ComeDate_End.Focus();
                    return;
                }
               
                condition.Add(this.ComeDate_Start.Tag.ToString(), this.ComeDate_Start.Text.Trim());
                condition.Add(this.ComeDate_End.Tag.ToString(), this.ComeDate_End.Text.Trim());

                if (!string.IsNullOrWhiteSpace(this.ube_SCAN_SITE.Text))
                {
                    condition.Add(this.ube_SCAN_SITE.Tag.ToString(), this.ube_SCAN_SITE.Text);
                }
                if (this.ck_SITE_NAME.Checked)
                {
                    // Sends the scan-site text a second time under SITE_NAME whenever the box is
                    // checked, even when that text is blank.
                    condition.Add("SITE_NAME", this.ube_SCAN_SITE.Text);
                }
                //到发件类型
                if (!string.IsNullOrWhiteSpace(this.cbo_CURRENCY.Text) && !("全部").Equals(this.cbo_CURRENCY.Text))
                {
                    switch (this.cbo_CURRENCY.Text)
                    {
                        case "到发件扫描类型":
                            break;
                        case "到发件确认扫描对比":
                            break;
                        case "回单到发件扫描对比":
                            break;
                    }
                }
                //过滤子运单
                if (this.ck_NoSubBill.Checked)
                {
                    // Both checkbox filters are sent as the flag value "1" under their own keys
                    // and are left out entirely when unchecked.
                    condition.Add("pattern1", "1");//过滤子单
                }
                if (this.ck_NoAcc.Checked)
                {
                    condition.Add("qryType", "1");
                }
                if (!string.IsNullOrWhiteSpace(this.ube_PRE_OR_NEXT_STATION.Text))
                {
                    condition.Add(this.ube_PRE_OR_NEXT_STATION.Tag.ToString(), this.ube_PRE_OR_NEXT_STATION.Text);
                }
                if (!string.IsNullOrWhiteSpace(this.ube_SUPERIOR_FINANCE_CENTER.Text))
                {
                    condition.Add(this.ube_SUPERIOR_FINANCE_CENTER.Tag.ToString(), this.ube_SUPERIOR_FINANCE_CENTER.Text);
                }
                // Only the express type is trimmed before the empty check; the picker texts above
                // are tested with IsNullOrWhiteSpace and sent as typed.
                if (!string.IsNullOrEmpty(this.cbo_FAST_TYPE.Text.Trim()))
                {
                    condition.Add(this.cbo_FAST_TYPE.Tag.ToString(), this.cbo_FAST_TYPE.Text.Trim());
                }
                // The whole condition set is wrapped as one table named TAB_SCAN_SEND_QRY before
                // being sent.
                string json = JsonConvertHelper.DicToTableJson(condition, "TAB_SCAN_SEND_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9, MethodName.qryTAB_SCAN_SEND_not_TAB_SCAN_COME, json);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_scan.Rows.Clear();
                    }
                    else
                    {
                        this.dt_scan = ds.Tables[0];
                    }
                    // Any grid filter is removed and the table is rebound on every successful
                    // reply, including an empty one.
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = this.dt_scan;
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    BaseFrm.Istool = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any exception from validation, the request or binding is logged and shown, and
                // the grid keeps its previous rows.
                LogHelper.Error("查询方法报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 导出数据
        public override void Export()
        {
            // Export is handed to the data source, which is given the form's Name.
            this.curDataSource1.ExportData(this.Name);
        }
        #endregion

        #region 退出
        public override void Exit()
        {
            this.Close();
        }
        #endregion
    }
}
