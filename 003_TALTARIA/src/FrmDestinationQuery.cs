/*
 * Queries destination records from the server using the filters in the top panel, shows them in a
 * grid, and prints barcode labels for the rows the user has ticked. On load, site and range lookup
 * tables from local SQLite configure the two button editors, and the empty working table gets its
 * columns. Serach turns the non-blank filters into a dictionary keyed by each control's Tag, sends
 * it as JSON, and binds the returned table. The select-all box, the row-click handler and printing
 * all share dt_destination and its "ck_all" column, which holds the strings "1" and "0". Printing
 * copies the ticked rows and repacks them three per row for the report.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmDestinationQuery : BaseFrm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Working table bound to the grid; a non-empty search swaps in a new table object, so read
        /// this field fresh rather than holding an older reference.
        /// </summary>
        System.Data.DataTable dt_destination = new System.Data.DataTable();
        public FrmDestinationQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If a lookup table comes back null, that editor is left unconfigured; InitColumns runs
        /// last so the grid has a schema before any search.
        /// </summary>
        private void FrmCustomerChooseOpa_Load(object sender, EventArgs e)
        {
            //网点
            System.Data.DataTable dt_Site = this.sqlitehelper.GetSqliteData("TAB_SITE");
            if (dt_Site != null)
            {
                this.cbe_SITE_NAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
            //范围
            System.Data.DataTable dt_Range = this.sqlitehelper.GetSqliteData("TAB_RANGE");
            if (dt_Range != null)
            {
                this.cbe_DISTRICT.SetButtonEditConfig(dt_Range, LocalDataType.TAB_RANGE);
            }
            InitColumns();
        }
        /// <summary>
        /// Schema for the initial empty table; it stays in use until a search returns rows, since
        /// an empty result clears rows but keeps these columns. BL_OPEN is Double to match the
        /// 1D/0D values of its check editor; ck_all is added later by Serach.
        /// </summary>
        private void InitColumns()
        {
            dt_destination.Columns.Add("DESTINATION_NAME");
            dt_destination.Columns.Add("SITE_NAME");
            dt_destination.Columns.Add("SITE_CODE");
            dt_destination.Columns.Add("DESTINATION_CODE");
            dt_destination.Columns.Add("DISTRICT");
            dt_destination.Columns.Add("BL_OPEN", Type.GetType("System.Double"));
            dt_destination.Columns.Add("QUOTE_DISTRICT");
            dt_destination.Columns.Add("REMARK");
            dt_destination.Columns.Add("DISPATCH_RANGE");
            dt_destination.Columns.Add("NOT_DISPATCH_RANGE");
        }
        #region 增删查改
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            ShowWait();
            try
            {
                #region 创建表结构
                // Keys come from control Tags such as "DESTINATION_CODE", and only trimmed
                // non-blank fields are added, so an empty form sends an empty filter. The
                // quote-district checkbox shares its Tag with the text box, so it adds
                // "qryType"="1" instead to avoid a duplicate key.
                Dictionary<string, string> Info = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(txt_DESTINATION_CODE.Text.Trim()))
                {
                    Info.Add(txt_DESTINATION_CODE.Tag.ToString(), txt_DESTINATION_CODE.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(txt_DESTINATION_NAME.Text.Trim()))
                {
                    Info.Add(txt_DESTINATION_NAME.Tag.ToString(), txt_DESTINATION_NAME.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(txt_QUOTE_DISTRICT.Text.Trim()))
                {
                    Info.Add(txt_QUOTE_DISTRICT.Tag.ToString(), txt_QUOTE_DISTRICT.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cbe_SITE_NAME.Text.Trim()))
                {
                    Info.Add(cbe_SITE_NAME.Tag.ToString(), cbe_SITE_NAME.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cbe_DISTRICT.Text.Trim()))
                {
                    Info.Add(cbe_DISTRICT.Tag.ToString(), cbe_DISTRICT.Text.Trim());
                }
                if (this.ck_QUOTE_DISTRICT.Checked)
                    Info.Add("qryType", "1");
                string val = JsonConvertHelper.DicToTableJson(Info, "TAB_DESTINATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASICINFO, MethodName.qryDestinationJoinSite, val);
                #endregion

                if (Utility.IsTranOK(ds))
                {
                    // An empty result keeps the current table object and clears its rows; a
                    // non-empty one adopts the server's first table.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_destination.Rows.Clear();
                    }
                    else
                    {
                        dt_destination = ds.Tables[0];
                    }
                    // Adds the untyped tick column when missing, so the toggles and the print
                    // filter can store and compare "1"/"0"; new rows hold DBNull, which NullStyle
                    // shows as unchecked.
                    if (!dt_destination.Columns.Contains("ck_all"))
                    {
                        dt_destination.Columns.Add("ck_all");
                    }
                }
                else
                {
                    // Closes the wait dialog before the message box and returns early, so the grid
                    // keeps its previous binding.
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    BaseFrm.Istool = false;
                    return;
                }
                //当前绑定单据行
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_destination;
                // Marks the loaded rows unchanged, so later tick edits are the only pending
                // changes.
                dt_destination.AcceptChanges();
                this.gv_Destination.OptionsBehavior.ReadOnly = false;
                this.gv_Destination.OptionsBehavior.Editable = true;
            }
            catch (Exception ee)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("查询目的地报错：", ee);
                CloseWait();
                XtraMessageBox.Show(ee.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            // Runs after success and after a caught exception; the failure branch has already
            // returned.
            CloseWait();
        }
        #endregion
        private void sb_Print_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt_Print = new DataTable();
                if (Utility.GetRowCount(dt_destination) > 0)
                {
                    // Clone copies only the schema; ImportRow then copies each ticked row. A
                    // DBNull tick converts to "" and is skipped.
                    dt_Print = dt_destination.Clone();
                    foreach (DataRow dr in dt_destination.Rows)
                    {
                        if (dr["ck_all"].ToString() == "1")
                        {
                            dt_Print.ImportRow(dr);
                        }
                    }
                }

                // Covers both an empty grid and a grid with nothing ticked.
                if (!(Utility.GetRowCount(dt_Print) > 0))
                {
                    XtraMessageBox.Show("没有可需要打印的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DataTable dt = GetNewTable(dt_Print);
                XtraPrintCode Report = new XtraPrintCode() { DataSource = dt, DataMember = "TAB_DESTINATION", DataAdapter = dt};
                Report.SetTitle = "示例物流网点条形码";
                Report.PrintMan = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                Report.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                Report.PrintSite = BaseInfoCommon.CurrentUser.OWNER_SITE;
                // The report receives the three-across table as its data source and the original
                // ticked rows separately.
                Report.dt_Print = dt_Print;
                //里面数据源可以是绑定在报表的，也可以是后期传递的
                XtraReport r = Report;
                r.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                LogHelper.Error("条形码打印报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Packs rows three across for label printing. With ticked rows A, B, C, D: index 0 creates
        /// row 1, A goes to slot 0, B to 1, C to 2, the index wraps to 0, D starts row 2 in slot 0,
        /// and slots 1 and 2 stay DBNull. Despite the SITE_* column names, the slots carry
        /// DESTINATION_CODE and DESTINATION_NAME.
        /// </summary>
        private DataTable GetNewTable(DataTable oldTable)
        {
            DataTable newTable = new DataTable();
            string newIdName = "SITE_CODE";
            string newNameName = "SITE_NAME";
            int index = 0;
            newTable.Columns.Add("SITE_CODE0");
            newTable.Columns.Add("SITE_NAME0");
            newTable.Columns.Add("SITE_CODE1");
            newTable.Columns.Add("SITE_NAME1");

            newTable.Columns.Add("SITE_CODE2");
            newTable.Columns.Add("SITE_NAME2");

            DataRow row = null;
            foreach (DataRow dr in oldTable.Rows)
            {
                if (index == 0)
                {
                    row = newTable.NewRow();
                    newTable.Rows.Add(row);
                }
                row[newIdName + index] = dr["DESTINATION_CODE"];
                row[newNameName + index] = dr["DESTINATION_NAME"];
                index++;
                if (index > 2)
                {
                    index = 0;
                }
            }
            return newTable;
        }
        #region 界面按钮
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
        public override void Export()
        {
            // Export goes through the data source component, with the form's Name passed as the
            // name.
            curDataSource1.ExportData(this.Name);
        }
        #endregion

        /// <summary>
        /// Rewrites every row's tick to match the box on each change; does nothing while the table
        /// has no rows, such as before the first search.
        /// </summary>
        private void ck_AllOrNotAll_CheckedChanged(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dt_destination) > 0)
            {
                foreach (DataRow dr in dt_destination.Rows)
                {
                    if (this.ck_AllOrNotAll.Checked)
                    {
                        dr["ck_all"] = "1";
                    }
                    else
                    {
                        dr["ck_all"] = "0";
                    }
                }
            }
        }

        /// <summary>
        /// 点击单击列表行事件
        /// </summary>
        private void gv_DestinationQuery_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The tick column has AllowEdit off, so this click handler is the only way to toggle a
            // single row.
            if (this.gv_Destination.SelectedRowsCount > 0)
            {
                if (e.Column.Name == "ck_all")    //单击选择列时切换勾选状态
                {
                    // A DBNull cell converts to "", which counts as unticked and becomes "1".
                    string value = this.gv_Destination.GetFocusedRowCellValue(ck_all).ToString();
                    if (value == "0" || string.IsNullOrWhiteSpace(value))
                    {
                        ((DevExpress.XtraGrid.Views.Base.ColumnView)gv_Destination).SetFocusedRowCellValue(ck_all, "1");
                    }
                    else
                    {
                        ((DevExpress.XtraGrid.Views.Base.ColumnView)gv_Destination).SetFocusedRowCellValue(ck_all, "0");
                    }
                }
            }
        }
    }
}
