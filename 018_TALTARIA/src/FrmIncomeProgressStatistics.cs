/*
 * Builds an income statistics screen. On load it fills the area and site pickers from local SQLite
 * tables, sets the user's finance center and a default billing window, and binds an empty table to
 * the summary grid. Serach turns each non-blank filter into a key in a dictionary and serializes
 * it as a TAB_BALANCE_DETAIL_QRY table. It sends that to the server's qryIN_CHECK_SUM method and
 * rebinds the grid to the returned table. Export and the mail button both work from what the grid
 * currently holds, so mailing needs a query first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmIncomeProgressStatistics : BaseFrm
    {
        /// <summary>
        /// The table currently bound to the grid. Load sets it to the empty template, and Serach
        /// either replaces it with the server result or clears it.
        /// </summary>
        private DataTable dt_data = new DataTable();
        /// <summary>
        /// Reads local SQLite tables. It feeds the area and site pickers and the owner-site lookup
        /// when mailing.
        /// </summary>
        SQLiteBusiness sqlHttpler = new SQLiteBusiness();
        public FrmIncomeProgressStatistics()
        {
            InitializeComponent();
        }

        private void FrmIncomeProgressStatistics_Load(object sender, EventArgs e)
        {
             //按区域绑定
            DataTable dt_range = sqlHttpler.GetSqliteData("TAB_RANGE");
            // The send-area and dispatch-area pickers share the same TAB_RANGE table. Both stay
            // unconfigured when that table is missing or empty.
            if (Utility.GetRowCount(dt_range) > 0)
            {
                //绑定寄件区域
                cbe_RANGE_NAME.SetButtonEditConfig(dt_range, LocalDataType.TAB_RANGE);
                //绑定派件区域
                cbe_DISPATCH_AREA.SetButtonEditConfig(dt_range, LocalDataType.TAB_RANGE);
            }

            //绑定网点
            DataTable dt_site = sqlHttpler.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cbe_SITE_NAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            //当前用户所属财务中心
            cbe_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            // The default window runs from yesterday 08:00:00 to today 07:59:59, one full day
            // split at 08:00. The literal times in the format strings replace the current clock
            // time.
            date_Start.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");

            // Until the first query the grid binds to this empty table with fixed columns.
            dt_data = InitColumns();
            curDataSource1.DataSource = dt_data;

        }

        private DataTable InitColumns()
        {

            DataTable initDt = new DataTable();
            initDt.Columns.Add("RANGE_NAME");
            initDt.Columns.Add("WGF");
            initDt.Columns.Add("SMF");
            initDt.Columns.Add("CXF");
            initDt.Columns.Add("DSKF");
            initDt.Columns.Add("XTF");
            initDt.Columns.Add("LR");
            return initDt;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // The wait indicator is shown before validation, so each early return below closes it
            // first.
            ShowWait();

            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(cbe_SITE_NAME.Text))
                {
                    dic.Add("SITE_NAME", cbe_SITE_NAME.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cbe_RANGE_NAME.Text))
                {
                    dic.Add("SEND_AREA", cbe_RANGE_NAME.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cbe_CENTER_NAME.Text))
                {
                    dic.Add("CENTER_NAME", cbe_CENTER_NAME.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cbe_SOON_PIECE_TYPE.Text))
                {
                    dic.Add("CLASS", cbe_SOON_PIECE_TYPE.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cbe_DISPATCH_MODE.Text) )
                {
                    dic.Add("DISPATCH_MODE", cbe_DISPATCH_MODE.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cbe_GOODS_TYPE.Text))
                {
                    dic.Add("GOODS_TYPE", cbe_GOODS_TYPE.Text.Trim());
                }
                //派件区域
                if (!string.IsNullOrWhiteSpace(cbe_DISPATCH_AREA.Text))
                {
                    dic.Add("DISP_AREA", cbe_DISPATCH_AREA.Text.Trim());
                }
                string date_Start_str = date_Start.Text.Trim();
                string date_End_str = date_End.Text.Trim();
                // Both dates are required. A missing one focuses its editor and returns before any
                // request is built.
                if (string.IsNullOrWhiteSpace(date_Start_str))
                {
                    CloseWait();
                    XtraMessageBox.Show("开始时间不能为空！", "系统提示",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    date_Start.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(date_End_str))
                {
                    CloseWait();
                    XtraMessageBox.Show("结束时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_End.Focus();
                    return;
                }
                // The date keys come from the editors' Tag values, beginDate and endDate.
                // Dictionary.Add throws on a duplicate key, so CENTER_NAME1 is kept separate from
                // CENTER_NAME.
                dic.Add("timeColumn", "FINANCE_DATE");
                dic.Add(date_Start.Tag.ToString(), date_Start_str);
                dic.Add(date_End.Tag.ToString(), date_End_str);
                //增加省内外过滤
                if (cbe_Statistics_Type.Text.Equals("发往省内"))
                {
                    // Only the two listed texts add a province flag. The designer's initial value
                    // 全部, or any other text, leaves the query without one.
                    dic.Add("IN_PROVINCE", "1");
                    dic.Add("CENTER_NAME1", cbe_CENTER_NAME.Text.Trim());
                }
                else if (cbe_Statistics_Type.Text.Equals("发往省外"))
                {
                    dic.Add("OUT_PROVINCE", "1");
                    dic.Add("CENTER_NAME1", cbe_CENTER_NAME.Text.Trim());
                }
                ShowWait();
                string tableJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_DETAIL_QRY");
                DataSet dataSet = HttpHelper.TransData(ServerName.Action, MethodName.qryIN_CHECK_SUM, tableJson);
                CloseWait();
                if (Utility.IsTranOK(dataSet))
                {
                    // A successful reply with no rows empties the current table instead of
                    // replacing it, so the grid keeps its columns.
                    if (Utility.GetRowCount(dataSet) > 0)
                    {
                        dt_data = dataSet.Tables[0];
                    }
                    else
                    {
                        dt_data.Clear();
                    }
                    // Removing the filter before rebinding stops a filter left over from the
                    // previous result from hiding rows of the new one.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_data;
                    // Marks every row as unchanged, so freshly loaded data is not treated as
                    // edits.
                    dt_data.AcceptChanges();
                    
                }
                else 
                {
                    // This branch handles a non-OK transfer result. Thrown exceptions go to the
                    // catch below, which logs them and shows their message.
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    return;
                }
            }
            catch (Exception ex)
            {
                CloseWait();
                LogHelper.Error("查询汇总报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            this.CloseWait();
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form's Name is passed to the data source's export.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SendMail_Click(object sender, EventArgs e)
        {
            try
            {
                // Mailing needs at least one row in the view, that is, a query that returned data.
                if (gv_Summary.RowCount > 0)
                {
                    // The export goes into a tempfile folder under the application base directory,
                    // created on first use. The file name is fixed, so each send overwrites the
                    // last export.
                    string exportpath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "tempfile";
                    if (!Directory.Exists(exportpath))
                    {
                        Directory.CreateDirectory(exportpath);
                    }
                    string toPath = exportpath + "\\收入考核表统计.xlsx";
                    string toEmail = string.Empty;
                    // Single quotes in the owner site are doubled so a name with an apostrophe
                    // still forms a valid literal in the appended SQLite filter. A null site
                    // becomes an empty string.
                    string ownerSite = (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''");
                    DataTable sitedt = sqlHttpler.GetSqliteData("TAB_SITE", " and SITE_NAME='" + ownerSite + "'");
                    if (Utility.GetRowCount(sitedt) > 0)
                    {
                        DataRow dr = sitedt.Rows[0];
                        if (dr != null)
                        {
                            toEmail = dr["EMAIL"].ToString();
                            // Print auto width is copied from the view's ColumnAutoWidth, which
                            // the designer sets to false, so the sheet keeps the grid's column
                            // widths.
                            gv_Summary.OptionsPrint.AutoWidth = gv_Summary.OptionsView.ColumnAutoWidth;
                            gv_Summary.ExportToXlsx(toPath);//导出Excel表
                            string result = SendEmail.Send(toEmail,"收入考核表统计",date_Start.Text+"到"+date_End.Text+"收入考核表统计",toPath);
                            // Only the string "1" from SendEmail.Send counts as success. Any other
                            // result is reported as a failure, and the user is asked to check the
                            // site's mail address.
                            if (result.Equals("1"))
                            {
                                XtraMessageBox.Show("邮件发送成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                XtraMessageBox.Show("邮件发送失败！请在网点维护页面检查邮箱是否正确！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                }
                else
                {
                    XtraMessageBox.Show("没有可发送的数据！请查询后再发！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Errors from the lookup, the export or sending are logged and shown to the user,
                // not rethrown.
                LogHelper.Error("发送邮件出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }

  
}
