/*
 * Lets the user filter sites, query the server, show the results in a grid, tick rows and print
 * barcodes for the ticked rows. Load fills the three lookup editors from local SQLite tables and
 * the type combo from a server call, then gives dt_Site an empty schema. Serach builds a key/value
 * dictionary from the filled-in filters, sends it as JSON, and binds the returned table to the
 * grid through curDataSource1. The string column ck_all is shared by the grid click handler, the
 * select-all checkbox and the print handler, and "1" marks a row for printing. That column is
 * added only in Serach, so ticking and printing work only on rows loaded by a search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmSiteQuery : BaseFrm
    {
        /// <summary>
        /// Reads locally cached tables by name; the optional second argument is an extra filter
        /// clause appended to the query.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// 网点数据集
        /// </summary>
        private DataTable dt_Site = new DataTable();

        /// <summary>
        /// 财务中心
        /// </summary>
        DataTable dt_feeCenter = new DataTable();

        /// <summary>
        /// 所属网点
        /// </summary>
        DataTable dt_siteNo = new DataTable();

        /// <summary>
        /// 所属区域
        /// </summary>
        DataTable dt_District = new DataTable();

        /// <summary>
        /// 网点属性
        /// </summary>
        DataTable dt_siteType = new DataTable();

        public FrmSiteQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSite_Load(object sender, EventArgs e)
        {

            // Each lookup editor is configured only when its local table has rows; otherwise it
            // keeps the null Config set in the designer.
            dt_siteNo = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_siteNo) > 0)
            {
                this.cbe_SUPERIOR_SITE.SetButtonEditConfig(dt_siteNo, LocalDataType.TAB_SITE);
            }
            // The appended clause limits the finance-centre picker to TAB_SITE rows whose TYPE is
            // 财务中心.
            dt_feeCenter = sqlitehelper.GetSqliteData("TAB_SITE", "and TYPE='财务中心'");
            if (Utility.GetRowCount(dt_feeCenter) > 0)
            {
                this.cbe_SUPERIOR_FINANCE_CENTER.SetButtonEditConfig(dt_feeCenter, LocalDataType.TAB_SITE);
            }
            dt_District = sqlitehelper.GetSqliteData("TAB_RANGE");
            if (Utility.GetRowCount(dt_District) > 0)
            {
                this.cbe_RANGE_NAME.SetButtonEditConfig(dt_District, LocalDataType.TAB_RANGE);
            }
            // Only the server call is inside the try; the local lookups above run outside it, so
            // an exception there leaves Load before InitColumns.
            try
            {
                //查询网点类型
                Dictionary<string, string> config = new Dictionary<string, string>();
                // An empty dictionary means the site-type query is sent with no filter, wrapped
                // under the name TAB_SITE_TYPE_QRY.
                string tableJson = JsonConvertHelper.DicToTableJson(config, "TAB_SITE_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.COMMONSERVER, MethodName.qryTAB_SITE_TYPE, tableJson);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The combo is filled from the SITE_TYPE column of the returned table
                        // named TAB_SITE_TYPE.
                        this.dt_siteType = ds.Tables["TAB_SITE_TYPE"];
                        Utility.SetCombox(dt_siteType, "SITE_TYPE", this.cbx_TYPE);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询站点类型报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The catch does not return, so the dt_Site schema is built whether or not the
            // site-type query worked.
            InitColumns();

        }

        /// <summary>
        /// 自定义数据集
        /// </summary>
        private void InitColumns()
        {
            // Gives dt_Site a schema before any search. A non-empty search replaces the table, so
            // this schema is only seen before the first search or after an empty result. Flag
            // columns are Double so they match the 1D/0D values of the grid's check editors.
            dt_Site.Columns.Add("SITE_CODE");
            dt_Site.Columns.Add("SITE_NAME");
            dt_Site.Columns.Add("SUPERIOR_SITE");
            dt_Site.Columns.Add("SUPERIOR_FINANCE_CENTER");
            dt_Site.Columns.Add("TYPE");
            dt_Site.Columns.Add("PHONE");
            dt_Site.Columns.Add("PRINCIPAL");
            dt_Site.Columns.Add("DEFAULT_SEND_PLACE");
            dt_Site.Columns.Add("BL_ALLOW_TOPAYMENT", Type.GetType("System.Double"));//到付
            dt_Site.Columns.Add("CITY");
            dt_Site.Columns.Add("AREA_NAME");
            dt_Site.Columns.Add("PROVINCE");
            dt_Site.Columns.Add("RANGE_NAME");
            dt_Site.Columns.Add("MANAGER");
            dt_Site.Columns.Add("SALE_PHONE");
            dt_Site.Columns.Add("FAX");
            dt_Site.Columns.Add("DISPATCH_RANGE");
            dt_Site.Columns.Add("NOT_DISPATCH_RANGE");
            dt_Site.Columns.Add("DISPATCH_TIME_LIMIT");
            dt_Site.Columns.Add("BL_ALLOW_AGENT_MONEY", Type.GetType("System.Double"));//代收货款
            dt_Site.Columns.Add("PUBLIC_REMARK");
            dt_Site.Columns.Add("PRIVATE_REMARK");
            dt_Site.Columns.Add("MANAGER_PHONE");
            dt_Site.Columns.Add("EXIGENCE_PHONE");
            dt_Site.Columns.Add("DISPATCH_MONEY_DESC");
            dt_Site.Columns.Add("ORDER_BY", Type.GetType("System.Double"));
            dt_Site.Columns.Add("FINANCIAL_ACCOUNT");
            dt_Site.Columns.Add("SAME_SITE");
            dt_Site.Columns.Add("MODIFIER_CODE");
            dt_Site.Columns.Add("MODIFY_SITE");
            dt_Site.Columns.Add("MODIFIER");
            dt_Site.Columns.Add("MODIFY_DATE");
            dt_Site.Columns.Add("DISP_FEE1", Type.GetType("System.Double"));
            dt_Site.Columns.Add("DISP_FEE2", Type.GetType("System.Double"));
            dt_Site.Columns.Add("BL_NOT_INPUT", Type.GetType("System.Double"));
            dt_Site.Columns.Add("GOODS_PAYMENT_LIMITED", Type.GetType("System.Double"));
            dt_Site.Columns.Add("BL_PRE_LIMIT", Type.GetType("System.Double"));
            dt_Site.Columns.Add("BL_WEB", Type.GetType("System.Double"));
            dt_Site.Columns.Add("BL_BALANCE", Type.GetType("System.Double"));
            dt_Site.Columns.Add("JY_PWD");
            dt_Site.Columns.Add("BL_MATERIAL", Type.GetType("System.Double"));
            dt_Site.Columns.Add("JY_MOBILE");
            dt_Site.Columns.Add("SITEMATERIAL");
            dt_Site.Columns.Add("BL_CALC_SITE", Type.GetType("System.Double"));
            dt_Site.Columns.Add("BL_PROJECTCLIENT", Type.GetType("System.Double"));
            dt_Site.Columns.Add("BL_COME", Type.GetType("System.Double"));
            dt_Site.Columns.Add("BL_PROVIDE", Type.GetType("System.Double"));
            dt_Site.Columns.Add("BL_CODECHECK", Type.GetType("System.Double"));
            dt_Site.Columns.Add("PROBLEM_SITE");
            dt_Site.Columns.Add("SITE_TYPE");
            dt_Site.Columns.Add("BL_SEND", Type.GetType("System.Double"));

        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Each path calls CloseWait: the failure branch closes before returning, and the catch
            // path closes once there and again on the last line.
            base.ShowWait();
            try
            {
                // Keys come from each control's Tag, so changing a Tag changes the request field.
                // The site name uses the literal key seName because SITE_NAME is added later for
                // the user's site, and Dictionary.Add throws on a duplicate key.
                Dictionary<string, string> config = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(txt_SITE_CODE.Text))
                {
                    config.Add(txt_SITE_CODE.Tag.ToString(), txt_SITE_CODE.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(txt_SITE_NAME.Text))
                {
                    config.Add("seName", txt_SITE_NAME.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cbe_SUPERIOR_SITE.Text))
                {
                    config.Add(cbe_SUPERIOR_SITE.Tag.ToString(), cbe_SUPERIOR_SITE.Text.Trim());
                }
                // The value 全部 means no filter, so no key is sent for it.
                if (!string.IsNullOrWhiteSpace(cbx_TYPE.Text) && cbx_TYPE.Text != "全部")
                {
                    config.Add(cbx_TYPE.Tag.ToString(), cbx_TYPE.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(txt_DISPATCH_RANGE.Text))
                {
                    config.Add(txt_DISPATCH_RANGE.Tag.ToString(), txt_DISPATCH_RANGE.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cbe_SUPERIOR_FINANCE_CENTER.Text))
                {
                    config.Add(cbe_SUPERIOR_FINANCE_CENTER.Tag.ToString(), cbe_SUPERIOR_FINANCE_CENTER.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cbe_RANGE_NAME.Text))
                {
                    config.Add(cbe_RANGE_NAME.Tag.ToString(), cbe_RANGE_NAME.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(cbx_BL_NOT_INPUT.Text) && cbx_BL_NOT_INPUT.Text != "全部")
                {
                    // The mapping is inverted: 已启用 sends "0" and 未启用 sends "1". This matches
                    // repositoryItemCheckEdit97, which shows BL_NOT_INPUT = 0 as checked in the 启用
                    // column.
                    config.Add(cbx_BL_NOT_INPUT.Tag.ToString(), cbx_BL_NOT_INPUT.Text == "已启用" ? "0" : "1");
                }
                if (!string.IsNullOrWhiteSpace(cbx_BL_SEND.Text) && cbx_BL_SEND.Text != "全部")
                {
                    // 可派件 sends "1" and 不可派件 sends "0".
                    config.Add(cbx_BL_SEND.Tag.ToString(), cbx_BL_SEND.Text == "可派件" ? "1" : "0");
                }
                // Every request carries the current user's OWNER_SITE under the key SITE_NAME.
                config.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string tableJson = JsonConvertHelper.DicToTableJson(config, "TAB_SITE_QRY");
                //查询网点
                DataSet ds = HttpHelper.TransData(ServerName.COMMONSERVER, MethodName.qrySubordinate_siteToTAB_SITE, tableJson);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result keeps the same table object and only clears its rows, so its
                    // columns stay. A non-empty result replaces the reference with the server's
                    // first table.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_Site.Rows.Clear();//清空旧数据
                    }
                    else
                    {
                        this.dt_Site = ds.Tables[0];
                    }
                    // The server table has no ck_all column, so one is added as a string column.
                    // Its "1"/"0" values match repositoryItemCheckEdit1's string ValueChecked and
                    // ValueUnchecked.
                    if (!this.dt_Site.Columns.Contains("ck_all"))
                    {
                        this.dt_Site.Columns.Add("ck_all");
                    }
                }
                else
                {
                    // On a failed call the method returns before rebinding, so the grid keeps
                    // whatever it showed before, and BaseFrm.Istool is reset to false.
                    base.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }


                this.curDataSource1.RemoveFilter();//追加Filter数据必须移除先
                this.curDataSource1.DataSource = dt_Site;


                // Marks the loaded rows as unchanged, so later row states reflect only edits made
                // after the load.
                this.dt_Site.AcceptChanges();


                // Every column has AllowEdit false, so cells still cannot be typed into. ck_all is
                // toggled by gv_Site_RowCellClick instead.
                this.gv_Site.OptionsBehavior.ReadOnly = false;
                this.gv_Site.OptionsBehavior.Editable = true;

            }
            catch (Exception ex)
            {
                LogHelper.Error("网点查询报错：", ex);
                base.CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            base.CloseWait();
        }

        /// <summary>
        /// Copies the ticked rows into a table with the same schema, reshapes them three per row
        /// and opens a preview of XtraPrintCode, stamped with the user's name, the current time and
        /// the user's site.
        /// </summary>
        private void sb_Print_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtTemp = new DataTable();
                if (Utility.GetRowCount(dt_Site) > 0)
                {
                    dtTemp = dt_Site.Clone();
                    foreach (DataRow dr in dt_Site.Rows)
                    {
                        // DBNull.ToString() gives an empty string, so rows that were never ticked
                        // are skipped along with rows set to "0".
                        if (dr["ck_all"].ToString() == "1")
                        {
                            dtTemp.ImportRow(dr);
                        }
                    }
                }

                // Also reached when no search has run, because dtTemp then stays an empty table
                // with no columns.
                if (!(Utility.GetRowCount(dtTemp) > 0))
                {
                    XtraMessageBox.Show("没有可需要打印的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The report gets both the reshaped table, as DataSource and DataAdapter, and the
                // flat list of ticked rows as dt_Print.
                DataTable tdt = GetNewTable(dtTemp);

                XtraPrintCode report = new XtraPrintCode();
                report.DataSource = tdt;
                report.DataMember = "TAB_SITE";
                report.DataAdapter = tdt;
                report.SetTitle = "示范快运网点条形码";
                report.PrintMan = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                report.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                report.PrintSite = BaseInfoCommon.CurrentUser.OWNER_SITE;
                report.dt_Print = dtTemp;

                report.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                LogHelper.Error("条形码打印报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 数据重组
        /// </summary>
        /// <param name="oldTable"></param>
        /// <returns></returns>
        private DataTable GetNewTable(DataTable oldTable)
        {
            //新表。
            DataTable newTable = new DataTable();
            // Packs sites three to a row into SITE_CODE0..2 and SITE_NAME0..2, building the column
            // names by joining the base name and j. For example, five sites A to E give two rows:
            // A, B, C and D, E, with row two's slot 2 left DBNull.
            string SITE_CODE = "SITE_CODE";
            string SITE_NAME = "SITE_NAME";
            int j = 0;
            newTable.Columns.Add("SITE_CODE0");
            newTable.Columns.Add("SITE_NAME0");

            newTable.Columns.Add("SITE_CODE1");
            newTable.Columns.Add("SITE_NAME1");

            newTable.Columns.Add("SITE_CODE2");
            newTable.Columns.Add("SITE_NAME2");

            DataRow dr = null;
            foreach (DataRow row in oldTable.Rows)
            {
                if (j == 0)
                {
                    // A new output row is started only when j wraps back to 0, so dr always points
                    // at the row being filled.
                    dr = newTable.NewRow();
                    newTable.Rows.Add(dr);
                }
                dr[SITE_CODE + j] = row[SITE_CODE];
                dr[SITE_NAME + j] = row[SITE_NAME];
                j++;
                // Resetting after slot 2 keeps exactly three slots per output row.
                if (j > 2)
                {
                    j = 0;
                }
            }
            return newTable;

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
            // Exports through curDataSource1, which is bound to this grid, using the form's Name.
            this.curDataSource1.ExportData(this.Name);
        }

        private void ck_AllOrNotAll_CheckedChanged(object sender, EventArgs e)
        {
            // Iterates the DataTable rather than the grid view, so rows hidden by a grid filter
            // are ticked or cleared too. Before any search the row count is zero, so the missing
            // ck_all column is never touched.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                foreach (DataRow dr in dt_Site.Rows)
                {
                    if (ck_AllOrNotAll.Checked)
                        dr["ck_all"] = "1";
                    else
                        dr["ck_all"] = "0";
                }
            }
        }

        private void gv_Site_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Acts only on a click in the ck_all column while at least one row is selected, and it
            // reads the focused row.
            if (this.gv_Site.SelectedRowsCount > 0 && e.Column.Name == "ck_all")
            {
                string ck = this.gv_Site.GetFocusedRowCellValue(this.ck_all).ToString();
                // A blank value, from DBNull, counts as unticked, so the first click on a fresh
                // row sets "1"; any value other than "0" or blank becomes "0".
                if (ck == "0" || string.IsNullOrWhiteSpace(ck))
                {
                    this.gv_Site.SetFocusedRowCellValue(this.ck_all, "1");
                }
                else
                {
                    this.gv_Site.SetFocusedRowCellValue(this.ck_all, "0");
                }
            }
        }
    }
}
