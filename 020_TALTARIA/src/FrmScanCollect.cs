/*
 * Builds a summary of scan records per site and per day and shows it in the grid. On load, the
 * date range is set to the whole current day, and the site picker is bound from the local SQLite
 * site table. Serach picks the scan table from the chosen scan type, checks the dates, and builds
 * one SQL string with the filters. It wraps that string in JSON under the key "SQL" and sends it
 * to the scan interface. The first returned table then becomes dtInfo, which curDataSource1 binds
 * to the grid; the footer summaries total tickets, pieces and weight.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace TALTARIA
{
    /// <summary>
    /// 类名：FrmScanCollect
    /// 描述：扫描信息汇总
    /// </summary>
    public partial class FrmScanCollect : BaseFrm
    {
        #region 初始化
        /// <summary>
        /// Site rows read from SQLite on load; they are used only to configure the site picker.
        /// </summary>
        DataTable dt_site = new DataTable();
        /// <summary>
        /// The table bound to the grid; it is replaced by the server's result, or emptied when the
        /// server returns zero rows.
        /// </summary>
        DataTable dtInfo = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmScanCollect()
        {
            InitializeComponent();
        }

        //窗体加载
        private void FrmScanCollect_Load(object sender, EventArgs e)
        {
            //时间范围
            this.date_Begin.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            // Start at 00:00:00 and end at 23:59:59 of today, so the default range covers one full
            // day and passes the 31-day check.
            this.date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            //网点
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // The site picker is configured only when the SQLite table has at least one row.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                //绑定网点
                this.txt_SEND_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);

            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Any exception, such as Convert.ToDateTime failing on unparsable date text, lands in
            // the catch block, which closes the wait indicator and logs the error.
            try
            {
                string tablename = string.Empty;//表名
                // The combo disables free typing, so its text is normally one of its four items,
                // and each item selects one scan table.
                if (!string.IsNullOrWhiteSpace(txt_Scan_type.Text))
                {
                    if (txt_Scan_type.Text.Equals("收件"))
                    {
                        tablename = "TAB_SCAN_REC";
                    }
                    else if (txt_Scan_type.Text.Equals("发件"))
                    {
                        tablename = "TAB_SCAN_SEND";
                    }
                    else if (txt_Scan_type.Text.Equals("到件"))
                    {
                        tablename = "TAB_SCAN_COME";
                    }
                    else if (txt_Scan_type.Text.Equals("派件"))
                    {
                        tablename = "TAB_SCAN_DISP";
                    }
                }
                else
                {
                    XtraMessageBox.Show("扫描类型不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //sql 拼接  
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();
                // {0} becomes a constant SCAN_TYPE column, with quotes doubled, and {1} the table
                // name. COUNT(1) counts scan rows per group as ZPS. The LEFT JOIN keeps scans with
                // no matching bill. "WHERE 1=1" lets every later filter begin with AND.
                Sql.AppendFormat(@"SELECT A.SCAN_SITE,TO_CHAR(TO_DATE(A.SCAN_DATE), 'YYYY-MM-DD') AS SCAN_DATE, SUM(B.SETTLEMENT_WEIGHT) AS SETTLEMENT_WEIGHT,SUM(B.PIECE_NUMBER) AS PIECE_NUMBER, COUNT(1) AS ZPS,'{0}' AS SCAN_TYPE
                                  FROM {1} A
                                  LEFT JOIN TAB_BILL B
                                    ON A.BILL_CODE = B.BILL_CODE
                                 WHERE 1=1 ",txt_Scan_type.Text.Replace("'", "''"),tablename);
                string date_Begin = this.date_Begin.Text;
                string date_End = this.date_End.Text;
                //获取查询日期
                if (string.IsNullOrWhiteSpace(date_Begin) || string.IsNullOrWhiteSpace(date_End))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_Begin.Focus();
                    return;
                }
                // The limit is the start plus 31 days: with a start at 00:00:00 on day 1, an end
                // at 00:00:00 on day 32 passes and anything later is rejected.
                DateTime ndeta_date = Convert.ToDateTime(this.date_Begin.Text).AddDays(31);
                DateTime eDate = Convert.ToDateTime(this.date_End.Text);
                // An end equal to the start is accepted; only a strictly earlier end is refused.
                if (Convert.ToDateTime(date_End) < Convert.ToDateTime(date_Begin))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_End.Focus();
                    return;
                }
                if (eDate > ndeta_date)
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.date_End.Focus();
                    return;
                }
                // The date texts go in as shown; the editors' mask yyyy-MM-dd HH:mm:ss matches the
                // TO_DATE format.
                Sql.AppendFormat(@" AND A.SCAN_DATE BETWEEN
                                       TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS') AND
                                       TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS')",date_Begin,date_End);

                //网点
                if (!string.IsNullOrWhiteSpace(txt_SEND_SITE.Text))//发件网点
                {
                    Sql.AppendFormat(" AND A.SCAN_SITE = '{0}'",txt_SEND_SITE.Text.Replace("'", "''"));
                }
                // The GROUP BY repeats the SELECT's TO_CHAR expression, so rows group by site and
                // calendar day, not by full timestamp.
                Sql.Append("  GROUP BY A.SCAN_SITE,TO_CHAR(TO_DATE(A.SCAN_DATE),'YYYY-MM-DD')");
                ShowWait();
                //查询
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Carriage returns, tabs and newlines are removed, so the SQL travels as a single
                // line inside the JSON.
                dic.Add("SQL", Sql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                string jsondata = JsonConvertHelper.DicToTableJson(dic, "SCAN_QRY");
                //接口转换
                DataSet OutParmDataSet = HttpHelper.TransData(ServerName.SCAN_INTERFACE, MethodName.qrySCAN_INTERFACE, jsondata);
                CloseWait();
                // If IsTranOK is false, the grid keeps its earlier rows and no message is shown
                // here.
                if (Utility.IsTranOK(OutParmDataSet))
                {
                    if (Utility.GetRowCount(OutParmDataSet.Tables[0]) == 0)
                    {
                        // This empties the table that is already bound instead of binding a new
                        // one.
                        dtInfo.Rows.Clear();
                    }
                    else
                    {

                        dtInfo = OutParmDataSet.Tables[0];
                    }
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = dtInfo;

                }
            }
            catch (Exception ex)
            {
                CloseWait();
                LogHelper.Error("查询报错！", ex);
                XtraMessageBox.Show("查询报错！", "系统提示", MessageBoxButtons.OK);
            }

        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        public override void Exit()
        {
            Close();
        }
        #endregion

        #region 资源释放
        /// <summary> 
        ///    
        ///  清理所有正在使用的资源。 
        /// </summary> 
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
