/*
 * Query form for the edit records of scanned bills. On load it fills the site and employee pickers
 * from local SQLite tables and binds an empty six-column table to the grid. Serach builds a filter
 * dictionary from either the typed bill codes or the time range with optional modifier and site.
 * It sends that dictionary as JSON to the base server and rebinds the grid to the first returned
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;
using DevExpress.XtraEditors;
using System.Transactions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace TALTARIA
{
    public partial class FrmScanRecordEditedQuery : BaseFrm
    {
        public FrmScanRecordEditedQuery()
        {
            InitializeComponent();
        }
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_site = new DataTable();
        DataTable dt_Emp = new DataTable();
        DataTable dt_Source = new DataTable();
        private void FrmScanRecordEditedQuery_Load(object sender, EventArgs e)
        {

            // Defaults the range to the whole current day, from 00:00:00 to 23:59:59.
            date_begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // The picker is configured only when the local table has rows; otherwise it is left
            // unconfigured.
            if (dt_site != null && dt_site.Rows.Count > 0)
                cbe_ModifySite.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            dt_Emp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            if (dt_Emp != null && dt_Emp.Rows.Count > 0)
                cbe_Modifer.SetButtonEditConfig(dt_Emp, LocalDataType.TAB_EMPLOYEE);
           
            // Init runs before binding so the grid has its six columns before any query has been
            // made.
            Init();
            curDataSource1.DataSource = dt_Source;

        }
        private void Init()
        {
            dt_Source.Columns.Add("BILL_CODE");
            dt_Source.Columns.Add("MODIFY_PRE_VALUE");
            dt_Source.Columns.Add("MODIFY_BACK_VALUE");
            dt_Source.Columns.Add("OPERATION_DATE");
            dt_Source.Columns.Add("MODIFIER");
            dt_Source.Columns.Add("MODIFY_SITE");

        }
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Bill codes take precedence: when the memo has any text, the date, modifier and
                // site filters are not sent.
                if (!string.IsNullOrWhiteSpace(memo_PM_CODE.Text))
                {
                    #region 遍历memo中输入的内容
                    string[] lines = memo_PM_CODE.Lines;
                    //新创建一个字符串
                    StringBuilder builder = new StringBuilder();

                    foreach (string line in lines)
                    {
                        if (!string.IsNullOrWhiteSpace(line))
                        {
                            // Example: lines " ab12 ", "" and "CD34" build "AB12,CD34,", and the
                            // trim below turns it into "AB12,CD34".
                            builder.AppendFormat("{0},", line.ToUpper().Trim());
                        }
                    } //他们之间用,分割
                    string bulk_code = builder.ToString().Trim(','); //去除之后的
                    #endregion
                    // The key is the memo's Tag, which the designer sets to BILL_CODE.
                    dic.Add(memo_PM_CODE.Tag.ToString(), bulk_code);

                }
                else
                {
                    // TIMECOLUMN names the column that beginDate and endDate filter on.
                    dic.Add("TIMECOLUMN", "OPERATION_DATE");
                    dic.Add("beginDate", date_begin.Text);
                    dic.Add("endDate", date_end.Text);
                    if (!string.IsNullOrWhiteSpace(cbe_Modifer.Text)) dic.Add("MODIFIER", cbe_Modifer.Text);
                    if (!string.IsNullOrWhiteSpace(cbe_ModifySite.Text)) dic.Add("MODIFY_SITE", cbe_ModifySite.Text);
                }
                string jsonPara = JsonConvertHelper.DicToTableJson(dic, "TAB_MODIFY_QRY");
                var ds = HttpHelper.TransData(ServerName.BASERSERVER, MethodName.qryTAB_MODIFY, jsonPara);
                // On a failed call or an empty result, the table's rows are cleared but its
                // columns are kept, so the grid shows nothing.
                if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
                {
                    // The server's table replaces the field, so a later clear acts on that table.
                    dt_Source = ds.Tables[0];
                    curDataSource1.DataSource = dt_Source;
                }
                else
                {
                    dt_Source.Clear();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown, and the grid keeps its previous rows.
                LogHelper.Error("查询出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        public override void Exit()
        {
            this.Close();
        }
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        private void sb_Clear_Click(object sender, EventArgs e)
        {
            // Only the memo is emptied; the results stay until the next search.
            memo_PM_CODE.Text = string.Empty;
        }

    }
}
