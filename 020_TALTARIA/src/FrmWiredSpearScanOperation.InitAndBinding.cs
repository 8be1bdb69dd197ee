/*
 * Drives a tabbed scan desk form. When the form loads or the user switches tabs, Init reads the
 * selected tab page's Name and hands off to one Bind method. That method rebuilds the shared
 * dt_add schema, sets TableName, fills the tab's lookup editors and loads the current employee's
 * stored scans into that tab's grid source. Lookup lists are read through sqlitehelper and stored
 * scans through sqlitebs. The page Tag acts as a per-page flag, so lookups load only on the first
 * visit while listing codes and stored scans refresh on every visit. Pressing Enter in a bill-code
 * box calls Add, which works from the TableName and dt_add left by the most recent Init.
 */
using DevExpress.XtraTab;
using System;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 有线扫描枪扫描
    /// </summary>
    public partial class FrmWiredSpearScanOperation : BaseFrm
    {
        #region 自定义变量
      
        /// <summary>
        /// Reads the scan tables (TAB_SCAN_REC, TAB_SCAN_SEND and the others) through
        /// GetSqliteDataSet. It is constructed with true, unlike sqlitehelper below, so the two
        /// instances are not interchangeable.
        /// </summary>
        SQLiteBusiness sqlitebs = new SQLiteBusiness(true);
        /// <summary>
        /// Reads the lookup tables TAB_CLASS, TAB_LC_TYPE, ownerEmployee, TAB_SITE and
        /// TAB_TRUCK_INFO that fill the tab editors.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 所在的分拨中心
        /// </summary>
        string strSite = BaseInfoCommon.CurrentUser.OWNER_SITE;
        /// <summary>
        /// 新增表
        /// </summary>
        DataTable dt_add = new DataTable();
        /// <summary>
        /// 产品类型资料，快件类型资料
        /// </summary>
        DataTable dt_fasttype = new DataTable();
        /// <summary>
        /// 行政机构资料
        /// </summary>
        DataTable dt_Allsite = new DataTable();
        /// <summary>
        /// 车辆资料
        /// </summary>
        DataTable dt_truck = new DataTable();
        /// <summary>
        /// 员工资料绑定
        /// </summary>
        DataTable dt_employe = new DataTable();
        /// <summary>
        /// 预报到件单号列表
        /// </summary>
        DataTable dt_forecast = new DataTable();
        /// <summary>
        /// Its only column, BILL_CODE, is added in the Load handler; Init and the Bind methods
        /// never touch it.
        /// </summary>
        DataTable dt_comeforecast = new DataTable();
        /// <summary>
        /// Same shape as dt_comeforecast: one BILL_CODE column, added at load.
        /// </summary>
        DataTable dt_dispforecast = new DataTable();
        /// <summary>
        /// 快件发件扫描
        /// </summary>
        DataTable dt_code = new DataTable();
        /// <summary>
        /// 快件到件扫描
        /// </summary>
        DataTable dt_ComeCode = new DataTable();
        /// <summary>
        /// Holds only a BILL_CODE column, added at load alongside dt_ComeCode.
        /// </summary>
        DataTable dt_DispCode = new DataTable();
        /// <summary>
        /// 表名
        /// </summary>
        string TableName = string.Empty;
        string type = string.Empty;
        /// <summary>
        /// Holds the stored scans of whichever tab was bound last. BindScanRec, BindScanRecSend,
        /// BindScanComeDisp and BindScanDisp assign it directly; the other branches read it right
        /// after calling GetDtFirst.
        /// </summary>
        DataSet ds_first = new DataSet();
        /// <summary>
        /// 袋子表
        /// </summary>
        DataTable dt_BagCode = new DataTable();
        /// <summary>
        /// 类型
        /// </summary>
        string classNameDefault = "班车件";

        /// <summary>
        /// 留仓类型
        /// </summary>
        DataTable lc_type = new DataTable();

        /// <summary>
        /// Container for components that need disposal; it starts out null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Only builds the controls; lookups and stored scans wait for the Load event, so no SQLite
        /// read happens during construction.
        /// </summary>
        public FrmWiredSpearScanOperation()
        {
            InitializeComponent();
        }

        #region 主窗体触发事件
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmWiredSpearScanOperation_Load(object sender, EventArgs e)
        {
            // These six tables get their column here rather than in Init. Load runs once per form,
            // and adding the same column name a second time throws DuplicateNameException.
            dt_forecast.Columns.Add("BILL_CODE");
            dt_comeforecast.Columns.Add("BILL_CODE");
            dt_dispforecast.Columns.Add("BILL_CODE");
            dt_code.Columns.Add("BILL_CODE");
            dt_ComeCode.Columns.Add("BILL_CODE");
            dt_DispCode.Columns.Add("BILL_CODE");
            // Binds the tab that is already selected when the form opens; FocusCodeBox then runs
            // on that bound page.
            Init();
            FocusCodeBox();
        }
        /// <summary>
        /// 切换标签事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtc_SaoMiao_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Re-running Init on each switch rebuilds dt_add for the new tab, issues a new listing
            // code and reloads the stored scans. The page Tag keeps the lookup lists from loading
            // again.
            Init();
            FocusCodeBox();
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 窗体的初始化控制
        /// </summary>
        public void Init()
        {
            // Each Bind method adds its columns by name, so the old schema must be dropped first.
            // Without this, a second visit would throw DuplicateNameException on LISTING_CODE.
            if (dt_add != null && dt_add.Columns.Count > 0)
            {
                dt_add.Columns.Clear();
            }
            // Dispatch uses the tab page's Name, not its caption, so renaming a page control
            // changes which Bind method runs.
            string tabPanelName = this.xtc_SaoMiao.SelectedTabPage.Name;
            switch (tabPanelName)
            {
                case "收件扫描":
                    BindScanRec();
                    break;
                case "发件扫描":
                    BindScanSend(tabPanelName);
                    break;
                case "收件加发件扫描":
                    BindScanRecSend();
                    break;
                case "到件扫描":
                    BindScanCome(tabPanelName);
                    break;
                case "到件加派件扫描":
                    BindScanComeDisp();
                    break;
                case "派件扫描":
                    BindScanDisp();
                    break;
                // The return-receipt tabs share the send and arrival binders, which branch on this
                // same name to pick the RETURN tables and editors.
                case "回单发件扫描":
                    BindScanSend(tabPanelName);
                    break;
                case "回单到件扫描":
                    BindScanCome(tabPanelName);
                    break;
                // Every other page name goes to BindScanOther. A name it does not recognise still
                // gets the TAB_SCAN_OTHER schema and TableName, but no grid binding.
                default:
                    BindScanOther(tabPanelName);
                    break;

            }

        }
        /// <summary>
        /// 收件扫描绑定
        /// </summary>
        private void BindScanRec()
        {

            // Tag works as a once-per-page flag: it is null on the first visit and "1" afterwards.
            // Lookup lists therefore load once per form, while the listing code and stored scans
            // below refresh every time.
            if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
            {
                this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                SetBindFAST_TYPE(this.cbo_REC_FAST_TYPE);
                SetBindEmployes(this.ube_REC_DISPATCH_OR_SEND_MAN);
            }
            this.txt_REC_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
            // Column names match the scan table fields. Columns added by name alone default to
            // string, so every value in dt_add is held as text.
            dt_add.Columns.Add("LISTING_CODE");
            dt_add.Columns.Add("BILL_CODE");
            dt_add.Columns.Add("SCAN_DATE");
            dt_add.Columns.Add("SCAN_TYPE");
            dt_add.Columns.Add("PRE_OR_NEXT_STATION");
            dt_add.Columns.Add("DISPATCH_OR_SEND_MAN");
            dt_add.Columns.Add("OWNER_BAG_NO");
            dt_add.Columns.Add("FAST_TYPE");
            dt_add.Columns.Add("REMARK");
            dt_add.Columns.Add("SCAN_SITE");
            dt_add.Columns.Add("SCAN_MAN");
            dt_add.Columns.Add("SCAN_MAN_CODE");
            TableName = "TAB_SCAN_REC";
            // Loads only rows scanned by the logged-in employee. Single quotes in the employee
            // code are doubled, so a code such as O'B reaches SQL as O''B.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}'", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
            // When no stored rows come back, cds_rec keeps whatever it was bound to before. Only
            // the send and arrival binders fall back to the empty dt_add.
            if (Utility.GetRowCount(ds_first) > 0)
            {
                foreach (DataRow item in ds_first.Tables[0].Rows)
                {
                    // Rewrites each SCAN_DATE as yyyy-MM-dd HH:mm:ss. Convert.ToDateTime throws on
                    // DBNull or an unparsable value, so one bad row stops the whole bind.
                    item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
                // Drops any filter left on cds_rec before the new table is swapped in, so every
                // loaded row shows.
                cds_rec.RemoveFilter();
                cds_rec.DataSource = ds_first.Tables[0];
            }
        }

        /// <summary>
        /// 发件扫描绑定
        /// </summary>
        private void BindScanSend(string scanType)
        {
            // Columns are added before the scanType test. If scanType matches neither branch,
            // dt_add still gets the send schema, TableName keeps its previous value and no grid is
            // bound.
            dt_add.Columns.Add("LISTING_CODE");
            dt_add.Columns.Add("BILL_CODE");
            dt_add.Columns.Add("SCAN_DATE");
            dt_add.Columns.Add("SCAN_TYPE");
            dt_add.Columns.Add("PRE_OR_NEXT_STATION");
            dt_add.Columns.Add("DISPATCH_OR_SEND_MAN");
            dt_add.Columns.Add("OWNER_BAG_NO");
            dt_add.Columns.Add("FAST_TYPE");
            dt_add.Columns.Add("TRANSFERE_BILL_CODE");
            dt_add.Columns.Add("TRUCK_NUM");
            dt_add.Columns.Add("REMARK");
            dt_add.Columns.Add("SCAN_SITE");
            dt_add.Columns.Add("SCAN_MAN");
            dt_add.Columns.Add("SCAN_MAN_CODE");
            if (scanType == "发件扫描")
            {
                // Assigned before GetDtFirst runs, so TableName already names the send table
                // during that call.
                TableName = "TAB_SCAN_SEND";
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";

                    SetBindFAST_TYPE(this.cbo_SEND_FAST_TYPE);
                    SetBindNPSITE(this.ube_SEND_PRE_OR_NEXT_STATION);
                    SetBindTRUCK(this.ube_SEND_TRUCK_NUM);
                }
                this.txt_SEND_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                // Both send tabs pass the same 发件 key. They differ only by TableName:
                // TAB_SCAN_SEND here and TAB_SCAN_SEND_RETURN in the return branch.
                GetDtFirst("发件");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_send.RemoveFilter();
                    cds_send.DataSource = ds_first.Tables[0];
                }
                else {
                    // With no stored rows the grid is pointed at the empty dt_add, which gives it
                    // this tab's column layout.
                    cds_send.DataSource = dt_add;
                }
            }
            else if (scanType == "回单发件扫描")
            {
                // Return-receipt sends use their own table but the same three lookup sources as
                // ordinary sends.
                TableName = "TAB_SCAN_SEND_RETURN";
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";

                    SetBindFAST_TYPE(this.cbo_ReturnSend_FAST_TYPE);
                    SetBindNPSITE(this.ube_ReturnSend_PRE_OR_NEXT_STATION);
                    SetBindTRUCK(this.ube_ReturnSend_TRUCK_NUM);
                }
                this.txt_ReturnSend_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                GetDtFirst("发件");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_returnsend.RemoveFilter();
                    cds_returnsend.DataSource = ds_first.Tables[0];
                }
                else {
                    cds_returnsend.DataSource = dt_add;
                }
            }
        }

        /// <summary>
        /// 收件加发件扫描绑定
        /// </summary>
        private void BindScanRecSend()
        {

            // The only tab that binds fast type, next station, employee and truck together; its
            // truck editor is cur_TRUCK_NUM rather than a ube_ editor.
            if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
            {
                this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                SetBindFAST_TYPE(this.cbo_REC_SEND_FAST_TYPE);
                SetBindNPSITE(this.ube_REC_SEND_PRE_OR_NEXT_STATION);
                SetBindEmployes(this.ube_REC_SEND_DISPATCH_OR_SEND_MAN);
                SetBindTRUCK(this.cur_TRUCK_NUM);
            }
            this.txt_REC_SEND_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
            dt_add.Columns.Add("LISTING_CODE");
            dt_add.Columns.Add("BILL_CODE");
            dt_add.Columns.Add("SCAN_DATE");
            dt_add.Columns.Add("SCAN_TYPE");
            dt_add.Columns.Add("PRE_OR_NEXT_STATION");
            dt_add.Columns.Add("DISPATCH_OR_SEND_MAN");
            dt_add.Columns.Add("OWNER_BAG_NO");
            dt_add.Columns.Add("FAST_TYPE");
            dt_add.Columns.Add("REMARK");
            dt_add.Columns.Add("SCAN_SITE");
            dt_add.Columns.Add("SCAN_MAN");
            dt_add.Columns.Add("SCAN_MAN_CODE");
            TableName = "TAB_SCAN_REC_SEND";
            // Same employee filter as BindScanRec, applied to TAB_SCAN_REC_SEND.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}'", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
            if (Utility.GetRowCount(ds_first) > 0)
            {
                foreach (DataRow item in ds_first.Tables[0].Rows)
                {
                    item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
                // The filter is cleared before rebinding, as in BindScanRec.
                cds_rec_send.RemoveFilter();
                cds_rec_send.DataSource = ds_first.Tables[0];
            }
        }

        /// <summary>
        /// 到件扫描绑定
        /// </summary>
        private void BindScanCome(string scanType)
        {
            // The arrival schema adds TRUCK_NUM and REMARK but, unlike the send schema, has no
            // TRANSFERE_BILL_CODE.
            dt_add.Columns.Add("LISTING_CODE");
            dt_add.Columns.Add("BILL_CODE");
            dt_add.Columns.Add("SCAN_DATE");
            dt_add.Columns.Add("SCAN_TYPE");
            dt_add.Columns.Add("PRE_OR_NEXT_STATION");
            dt_add.Columns.Add("DISPATCH_OR_SEND_MAN");
            dt_add.Columns.Add("OWNER_BAG_NO");
            dt_add.Columns.Add("FAST_TYPE");
            dt_add.Columns.Add("TRUCK_NUM");
            dt_add.Columns.Add("REMARK");
            dt_add.Columns.Add("SCAN_SITE");
            dt_add.Columns.Add("SCAN_MAN");
            dt_add.Columns.Add("SCAN_MAN_CODE");

            if (scanType == "到件扫描")
            {
                TableName = "TAB_SCAN_COME";
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                    SetBindFAST_TYPE(this.cbo_COME_FAST_TYPE);
                    SetBindNPSITE(this.ube_COME_PRE_OR_NEXT_STATION);
                    SetBindTRUCK(this.ube_COME_TRUCK_NUM);
                }
                this.txt_COME_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                // Arrival and return arrival both pass 到件. The TableName set just above is what
                // picks TAB_SCAN_COME or TAB_SCAN_COME_RETURN.
                GetDtFirst("到件");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_come.RemoveFilter();
                    cds_come.DataSource = ds_first.Tables[0];
                }
                else {
                    // An empty result binds dt_add, so the arrival grid shows this tab's columns.
                    cds_come.DataSource = dt_add;
                }
            }
            else if (scanType == "回单到件扫描")
            {
                // Only reached from the 回单到件扫描 page, since Init routes both arrival pages here.
                TableName = "TAB_SCAN_COME_RETURN";
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                    SetBindFAST_TYPE(this.cbo_ReturnCome_FAST_TYPE);
                    SetBindNPSITE(this.ube_ReturnCome_PRE_OR_NEXT_STATION);
                    SetBindTRUCK(this.ube_ReturnCome_TRUCK_NUM);
                }
                this.txt_ReturnCome_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                GetDtFirst("到件");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_returncome.RemoveFilter();
                    cds_returncome.DataSource = ds_first.Tables[0];
                }
                else {
                    cds_returncome.DataSource = dt_add;
                }
            }
        }

        /// <summary>
        /// 到件加派件扫描绑定
        /// </summary>
        private void BindScanComeDisp()
        {

            // No truck editor here: this tab binds fast type, station and a courier list.
            if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
            {
                this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                SetBindFAST_TYPE(this.cbo_COME_DISP_FAST_TYPE);
                SetBindNPSITE(this.ube_COME_DISP_PRE_OR_NEXT_STATION);
                SetBindEmployes(this.ube_COME_DISP_DISPATCH_OR_SEND_MAN);
            }
            this.txt_COME_DISP_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
            dt_add.Columns.Add("LISTING_CODE");
            dt_add.Columns.Add("BILL_CODE");
            dt_add.Columns.Add("SCAN_DATE");
            dt_add.Columns.Add("SCAN_TYPE");
            dt_add.Columns.Add("PRE_OR_NEXT_STATION");
            dt_add.Columns.Add("DISPATCH_OR_SEND_MAN");
            dt_add.Columns.Add("OWNER_BAG_NO");
            dt_add.Columns.Add("FAST_TYPE");
            dt_add.Columns.Add("REMARK");
            dt_add.Columns.Add("SCAN_SITE");
            dt_add.Columns.Add("SCAN_MAN");
            dt_add.Columns.Add("SCAN_MAN_CODE");
            TableName = "TAB_SCAN_COME_DISP";
            // Reads TAB_SCAN_COME_DISP with the same employee filter used by the other direct
            // loads.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}'", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
            if (Utility.GetRowCount(ds_first) > 0)
            {
                foreach (DataRow item in ds_first.Tables[0].Rows)
                {
                    item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
                cds_come_disp.RemoveFilter();
                cds_come_disp.DataSource = ds_first.Tables[0];
            }
        }

        /// <summary>
        /// 派件扫描绑定
        /// </summary>
        private void BindScanDisp()
        {
            // The delivery tab loads no station or truck list, only fast type and couriers.
            if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
            {
                this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                SetBindFAST_TYPE(this.cbo_DISP_FAST_TYPE);
                SetBindEmployes(this.ube_DISP_DISPATCH_OR_SEND_MAN);
            }
            this.txt_DISP_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
            dt_add.Columns.Add("LISTING_CODE");
            dt_add.Columns.Add("BILL_CODE");
            dt_add.Columns.Add("SCAN_DATE");
            dt_add.Columns.Add("SCAN_TYPE");
            dt_add.Columns.Add("PRE_OR_NEXT_STATION");
            dt_add.Columns.Add("DISPATCH_OR_SEND_MAN");
            dt_add.Columns.Add("OWNER_BAG_NO");
            dt_add.Columns.Add("FAST_TYPE");
            dt_add.Columns.Add("REMARK");
            dt_add.Columns.Add("SCAN_SITE");
            dt_add.Columns.Add("SCAN_MAN");
            dt_add.Columns.Add("SCAN_MAN_CODE");
            TableName = "TAB_SCAN_DISP";
            // Same direct employee-filtered load as the other single-table binders, against
            // TAB_SCAN_DISP.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}'", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
            if (Utility.GetRowCount(ds_first) > 0)
            {
                foreach (DataRow item in ds_first.Tables[0].Rows)
                {
                    item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
                cds_disp.RemoveFilter();
                cds_disp.DataSource = ds_first.Tables[0];
            }
        }

        /// <summary>
        /// 其他扫描绑定
        /// </summary>
        private void BindScanOther(string scanType)
        {
            // OWNER_BAG_NO comes second here, ahead of BILL_CODE. The schema carries both
            // TRUCK_NUM and TRANSFERE_BILL_CODE because eight different tabs share it.
            dt_add.Columns.Add("LISTING_CODE");
            dt_add.Columns.Add("OWNER_BAG_NO");
            dt_add.Columns.Add("BILL_CODE");
            dt_add.Columns.Add("SCAN_DATE");
            dt_add.Columns.Add("SCAN_TYPE");
            dt_add.Columns.Add("PRE_OR_NEXT_STATION");
            dt_add.Columns.Add("DISPATCH_OR_SEND_MAN");
            dt_add.Columns.Add("FAST_TYPE");
            dt_add.Columns.Add("TRUCK_NUM");
            dt_add.Columns.Add("REMARK");
            dt_add.Columns.Add("TRANSFERE_BILL_CODE");
            dt_add.Columns.Add("SCAN_SITE");
            dt_add.Columns.Add("SCAN_MAN");
            dt_add.Columns.Add("SCAN_MAN_CODE");
            // All eight pages in this method store into TAB_SCAN_OTHER. The string passed to
            // GetDtFirst is what separates bagging, unbagging and the rest.
            TableName = "TAB_SCAN_OTHER";
            if (scanType == "装袋扫描")
            {
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                    SetBindFAST_TYPE(this.cbo_PackBag_FAST_TYPE);
                    SetBindNPSITE(this.ube_PackBag_PRE_OR_NEXT_STATION);
                    SetBindTRUCK(this.ube_PackBag_TRUCK_NUM);
                }
                this.txt_PackBag_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                // Unlike the dedicated binders, these branches rebind without RemoveFilter and
                // leave the grid untouched when no rows come back.
                GetDtFirst("装袋");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_packbag.DataSource = ds_first.Tables[0];
                }
            }

            else if (scanType == "拆袋扫描")
            {
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                    SetBindFAST_TYPE(this.cbo_UnPackBag_FAST_TYPE);
                    SetBindNPSITE(this.ube_UnPackBag_PRE_OR_NEXT_STATION);
                    SetBindTRUCK(this.ube_UnPackBag_TRUCK_NUM);
                }
                this.txt_UnPackBag_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                // Unbagging binds the same three lookups as bagging; only the 拆袋 key and the
                // UnPackBag controls differ.
                GetDtFirst("拆袋");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_unpackbag.DataSource = ds_first.Tables[0];
                }
            }

            else if (scanType == "疑难件扫描")
            {
                // Problem parcels get only a fast type list; no station or truck editor is filled.
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                    SetBindFAST_TYPE(this.cbo_Difficult_FAST_TYPE);

                }
                this.txt_Difficult_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                GetDtFirst("疑难件");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_difficult.DataSource = ds_first.Tables[0];
                }
            }

            else if (scanType == "货件留仓扫描")
            {
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                    SetBindFAST_TYPE(this.cbo_WareHouse_FAST_TYPE);
                    // The hold tab also fills cmb_LC_TYPE, whose default is matched against the
                    // same classNameDefault used for fast type.
                    SetBindLC_TYPE(this.cmb_LC_TYPE);
                }
                this.txt_WareHouse_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                GetDtFirst("货件留仓");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_warehouse.DataSource = ds_first.Tables[0];
                }

            }

            else if (scanType == "自提件扫描")
            {
                // Self-pickup binds only the fast type list.
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                    SetBindFAST_TYPE(this.cbo_Self_FAST_TYPE);

                }
                this.txt_Self_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                GetDtFirst("自提");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_Self.DataSource = ds_first.Tables[0];
                }

            }

            else if (scanType == "到件确认扫描")
            {
                // Arrival confirmation binds the same three lookups as plain arrival, but reads
                // through TAB_SCAN_OTHER with the 到件确认 key.
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                    SetBindFAST_TYPE(this.cbo_ComeConfirm_FAST_TYPE);
                    SetBindNPSITE(this.ube_ComeConfirm_PRE_OR_NEXT_STATION);
                    SetBindTRUCK(this.ube_ComeConfirm_TRUCK_NUM);
                }
                this.txt_ComeConfirm_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                GetDtFirst("到件确认");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_comeconfirm.DataSource = ds_first.Tables[0];
                }

            }

            else if (scanType == "发件确认扫描")
            {
                // Send confirmation mirrors arrival confirmation and is keyed by 发件确认.
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                    SetBindFAST_TYPE(this.cbo_SendConfirm_FAST_TYPE);
                    SetBindNPSITE(this.ube_SendConfirm_PRE_OR_NEXT_STATION);
                    SetBindTRUCK(this.ube_SendConfirm_TRUCK_NUM);
                }
                this.txt_SendConfirm_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                GetDtFirst("发件确认");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_SendConfirm.DataSource = ds_first.Tables[0];
                }

            }
            else if (scanType == "转件扫描")
            {
                // The transfer page names its controls with a turn_ prefix instead of the usual
                // cbo_ and txt_ pattern.
                if (this.xtc_SaoMiao.SelectedTabPage.Tag == null)
                {
                    this.xtc_SaoMiao.SelectedTabPage.Tag = "1";
                    SetBindFAST_TYPE(this.turn_REC_FAST_TYPE);

                }
                this.turn_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
                GetDtFirst("转件");
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    foreach (DataRow item in ds_first.Tables[0].Rows)
                    {
                        item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    cds_turn.DataSource = ds_first.Tables[0];
                }

            }



        }

        /// <summary>
        /// 绑定快件类型	
        /// </summary>
        private void SetBindFAST_TYPE(DevExpress.XtraEditors.ComboBoxEdit cbo)
        {
            // Reloads TAB_CLASS on every call and overwrites dt_fasttype. After several tabs have
            // bound, the field holds whichever load ran last.
            dt_fasttype = sqlitehelper.GetSqliteData("TAB_CLASS");
            if (Utility.GetRowCount(dt_fasttype) > 0)
            {
                // SetCombox fills the combo from CLASS_NAME. The loop then selects the first entry
                // equal to classNameDefault; when none matches, the text is left unchanged.
                Utility.SetCombox(this.dt_fasttype, "CLASS_NAME", cbo);
                foreach (DataRow item in dt_fasttype.Rows)
                {
                    if (classNameDefault.Equals(item["CLASS_NAME"].ToString()))
                    {
                        cbo.Text = item["CLASS_NAME"].ToString();
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// 绑定留仓类型
        /// </summary>
        /// <param name="cbo"></param>
        private void SetBindLC_TYPE(DevExpress.XtraEditors.ComboBoxEdit cbo)
        {
            // Reads the hold types from TAB_LC_TYPE into lc_type.
            lc_type = sqlitehelper.GetSqliteData("TAB_LC_TYPE");
            if (Utility.GetRowCount(lc_type) > 0)
            {
                // Items are cleared before refilling, which SetBindFAST_TYPE does not do.
                cbo.Properties.Items.Clear();
                Utility.SetCombox(this.lc_type, "NAME", cbo);
                foreach (DataRow item in lc_type.Rows)
                {
                    // Compares NAME against classNameDefault, the same default used for fast
                    // types. A hold type is preselected only if one carries that exact name.
                    if (classNameDefault.Equals(item["NAME"].ToString()))
                    {
                        cbo.Text = item["NAME"].ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 绑定收派员
        /// </summary>
        private void SetBindEmployes(CurButtonEdit ube)
        {
            // The courier list comes from the local ownerEmployee table; with no rows the editor
            // is left unconfigured.
            dt_employe = sqlitehelper.GetSqliteData("ownerEmployee");
            if (Utility.GetRowCount(dt_employe) > 0)
            {
                ube.SetButtonEditConfig(dt_employe, LocalDataType.TAB_EMPLOYEE);
            }
        }

        /// <summary>
        /// 绑定发件网点
        /// </summary>
        private void SetBindNPSITE(CurButtonEdit ube)
        {

            // Excludes sites whose BL_NOT_INPUT is 1. Under SQL comparison rules a NULL
            // BL_NOT_INPUT also fails <> 1, so those sites are dropped too.
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE", " AND BL_NOT_INPUT <> 1 ");
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                ube.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }
        }

        /// <summary>
        /// 绑定发件车辆
        /// </summary>
        private void SetBindTRUCK(CurButtonEdit ube)
        {
            // Reads TAB_TRUCK_INFO fresh each time a truck editor is bound.
            dt_truck = sqlitehelper.GetSqliteData("TAB_TRUCK_INFO");
            if (Utility.GetRowCount(dt_truck) > 0)
            {
                ube.SetButtonEditConfig(dt_truck, LocalDataType.TAB_TRUCK_INFO);
            }
        }
        #endregion

        #region 文本框的单号事件
        /// <summary>
        /// 收件扫描单号框单号按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_REC_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return has the same value as Keys.Enter; any other key goes on to the text box
            // untouched.
            if (e.KeyCode == Keys.Return)
            {
                // Add takes no arguments, so it works from the TableName and dt_add that the last
                // Init left for the selected tab.
                Add();
            }
        }
        /// <summary>
        /// 发件扫描单号框按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_SEND_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Same Enter handling as the receiving box; the tab context again comes from
                // Init's state.
                Add();
            }
        }

        /// <summary>
        /// 收件加发件扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_REC_SEND_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the combined receive-and-send box goes through the same Add, using
                // TAB_SCAN_REC_SEND as set by BindScanRecSend.
                Add();
            }
        }

        /// <summary>
        /// 到件扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_COME_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the arrival box calls Add. The return-arrival page shares the arrival
                // binder, so TableName decides which table is current.
                Add();
            }
        }
        #endregion

    }
}
