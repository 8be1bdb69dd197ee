/*
 * Runs an arrival-forecast query for scan records and shows the rows in the grid through
 * curDataSource1. On load, three picker editors are filled from local SQLite tables, and the date
 * range defaults to today. Serach checks the date range and builds an SQL string from the form's
 * filters. It sends that string, with an optional de-duplication flag, to the business server as
 * JSON, then binds the first returned table, de-duplicated by BILL_CODE when the checkbox is
 * ticked. Export and Exit pass through to the data source and to Close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmComeForecastQuery : BaseFrm
    {
        public FrmComeForecastQuery()
        {
            InitializeComponent();
        }       

        /// <summary>
        /// Reads the local SQLite lookup tables that feed the three picker editors in the Load
        /// handler.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_Allsite = new DataTable();
        DataTable dt_site = new DataTable();
        DataTable ds_destination = new DataTable();
        /// <summary>
        /// Holds the table bound to the grid; each successful search replaces it or clears its
        /// rows.
        /// </summary>
        DataTable dt_send = new DataTable();
        
        #region
        /// <summary>
        /// 获取数据
        /// </summary>
        private void FrmScanRecordQuery_Load(object sender, EventArgs e)
        {
            //默认日期
            date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            // Start is 00:00:00 and end is 23:59:59 of the same day, and Serach compares with >=
            // and <=, so by default the whole of today is included.
            date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            #region 寄件网点         
            // Each lookup editor is configured only when its table has rows; otherwise it keeps
            // the designer's null SourceData.
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");         
            if(Utility.GetRowCount(dt_Allsite)>0)
            {
                ubtn_SEND_SITE.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }
            #endregion

            #region 上一网点
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ubtn_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                // Pre-fills the previous-station box with the user's own site, which matches the
                // fallback Serach uses when the box is empty.
                ubtn_PRE_OR_NEXT_STATION.Text= BaseInfoCommon.CurrentUser.OWNER_SITE;
            }    
            #endregion

            #region 目的地
            ds_destination = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            if (Utility.GetRowCount(ds_destination) > 0)
            {
                ubtn_DESTINATION.SetButtonEditConfig(ds_destination, LocalDataType.TAB_DESTINATION);
            }
            #endregion
        }
        #endregion

        #region 查询        
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            try
            {
                #region sql语句的拼接
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(@" SELECT A.BILL_CODE,
		       C.BILL_CODE_SUB,
		       A.OWNER_BAG_NO,
		       A.SCAN_TYPE,
		       A.SCAN_SITE,
		       A.SCAN_DATE,
		       A.SCAN_MAN,
		       A.REGISTER_DATE,  
		       A.DISPATCH_OR_SEND_MAN,
		       A.PRE_OR_NEXT_STATION,
		       C.SETTLEMENT_WEIGHT,  
		       A.GOODS_TYPE,
		       A.CLASS,
		       A.TRANSFER_OR_DISPATCH_FEE,
		       A.OTHER_FEE,
		       NVL(C.TOPAYMENT, 0) AS TOPAYMENT,
		       NVL(C.GOODS_PAYMENT, 0) AS GOODS_PAYMENT,
		       A.REMARK,
		       C.DESTINATION,
		       C.SEND_SITE,
		       C.DISPATCH_SITE,
		       A.PIECE
		  FROM TAB_SCAN_SEND A
		  LEFT JOIN TAB_BILL C
		    ON A.BILL_CODE = C.BILL_CODE where 1=1 ");

                        Dictionary<string, string> objDic = new Dictionary<string, string>();

                        // The editors' Text is read rather than EditValue, so the range comes from
                        // the displayed yyyy-MM-dd HH:mm:ss strings.
                        string begintime = date_Start.Text;
                        string endtime = date_End.Text;

                        if (string.IsNullOrWhiteSpace(begintime) || string.IsNullOrWhiteSpace(endtime))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                            date_Start.Focus();
                            return;
                        }

                        // Convert.ToDateTime throws on text it cannot parse; the catch below logs
                        // it and shows the message.
                        if (Convert.ToDateTime(endtime) < Convert.ToDateTime(begintime))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                            date_End.Focus();
                            return;
                        }

                        // Re-formatting with the invariant culture makes the string match the
                        // to_date mask 'yyyy-mm-dd hh24:mi:ss' whatever the machine's culture is.
                        string beginValue = Convert.ToDateTime(begintime).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        string endValue = Convert.ToDateTime(endtime).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        sb.Append(" and A.SCAN_DATE >= to_date('" + beginValue + "', 'yyyy-mm-dd hh24:mi:ss') AND A.SCAN_DATE <= to_date('" + endValue + "', 'yyyy-mm-dd hh24:mi:ss')");
                        //去掉重复   
                        if (ck_Repeat.Checked)
                        {
                            // Only the flag is sent to the server; local de-duplication further
                            // down is driven by the checkbox itself.
                            objDic.Add("remove", "1");
                        }

                        //上一网点
                        if (!string.IsNullOrWhiteSpace(ubtn_PRE_OR_NEXT_STATION.Text))
                        {
                            // The editor's Tag supplies the column name, so Tag
                            // "PRE_OR_NEXT_STATION" with text "X" appends AND
                            // A.PRE_OR_NEXT_STATION='X'.
                            sb.AppendFormat(" AND A.{0}='{1}' ", ubtn_PRE_OR_NEXT_STATION.Tag.ToString(), EscapeSql(ubtn_PRE_OR_NEXT_STATION.Text));
                        }
                        else
                        {
                            // An empty box never drops this filter; it falls back to the current
                            // user's OWNER_SITE, so every search is limited to one previous
                            // station.
                            sb.AppendFormat(" AND A.{0}='{1}' ", ubtn_PRE_OR_NEXT_STATION.Tag.ToString(), EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE));
                        }

                        //寄件网点
                        if (!string.IsNullOrWhiteSpace(ubtn_SEND_SITE.Text))
                        {
                            sb.AppendFormat(" AND A.{0}='{1}' ", ubtn_SEND_SITE.Tag.ToString(), EscapeSql(ubtn_SEND_SITE.Text));
                        }

                        //目的地
                        if (!string.IsNullOrWhiteSpace(ubtn_DESTINATION.Text))
                        {
                            sb.AppendFormat(" AND A.{0}='{1}' ", ubtn_DESTINATION.Tag.ToString(), EscapeSql(ubtn_DESTINATION.Text));
                        }

                         // The server receives the finished SQL text under key "SQL", so any
                         // change to the filters has to be made in the string above.
                         objDic.Add("SQL", sb.ToString());
                #endregion

                // The dictionary is serialized as JSON under the table name "SCAN_QRY", the input
                // format expected by qrySCAN_INTERFACE.
                string inputValue = JsonConvertHelper.DicToTableJson(objDic, "SCAN_QRY");

                DataSet returnds = HttpHelper.TransData(ServerName.业务服务器, MethodName.qrySCAN_INTERFACE, inputValue);

                if (Utility.IsTranOK(returnds))
                {
                    // The empty case is handled on its own because CopyToDataTable throws on an
                    // empty sequence. Clearing the rows keeps the grid bound to an empty table.
                    if (Utility.GetRowCount(returnds.Tables[0]) == 0)
                        {
                            dt_send.Rows.Clear();
                        }
                        else
                        {
                            if (ck_Repeat.Checked)
                            {
                                // Enumerable.Distinct keeps the first row of each BILL_CODE. For
                                // example, three rows with codes A, A and B become the two rows A
                                // and B.
                                dt_send = returnds.Tables[0].AsEnumerable().Distinct(new DataTableRowCompare()).CopyToDataTable();
                            }
                            else
                            {
                                dt_send = returnds.Tables[0];
                            }                            
                        }
                        // The filter is removed before rebinding so that a filter from the
                        // previous result does not hide rows of the new one.
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_send;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Istool is set to false only on the failed-transfer path, not on the success
                    // path or on an exception.
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询方法报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted literal: O'Neil becomes
        /// O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 导出        
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        #endregion

        #region 退出        
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
        #endregion

            /// <summary>
            /// Two rows count as equal when their BILL_CODE strings are equal, and no other column
            /// is compared.
            /// </summary>
            public class DataTableRowCompare : IEqualityComparer<DataRow>
            {
                public bool Equals(DataRow x, DataRow y)
                {
                    return x.Field<String>("BILL_CODE") == y.Field<String>("BILL_CODE");
                }

                public int GetHashCode(DataRow obj)
                {
                    return obj.ToString().GetHashCode();
                }
            }
    }
}
