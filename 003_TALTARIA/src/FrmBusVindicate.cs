
/*
 * Runs a form for keeping truck records ("班车") that lists them in a grid above an edit panel. On
 * load it fills the site, employee and area pickers from local SQLite lookup tables, then queries
 * the server with the four filter boxes to fill dt_info, which curDataSource_Summary binds to
 * gc_Summary, gv_Summary and PanelControl2. Add and Modify set flag before editing, and Save
 * validates the required fields only while flag is non-zero, then commits pending changes keyed on
 * CARD_NO and OWNER_SITE. The barcode button copies the grid rows into a site-shaped table and
 * packs them three to a row for the print preview.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public class FrmBusVindicate : BaseFrm
    {
        /// <summary>
        /// Reads local lookup tables by name; Load uses it three times and nothing else in the form
        /// calls it.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Site lookup rows shared by the filter picker txt_SUPERIOR_SITE_SEL and the edit picker
        /// txt_SUPERIOR_SITE, so both offer the same list.
        /// </summary>
        DataTable dt_site = new DataTable();
        DataTable dt_employee = new DataTable();
        /// <summary>
        /// Starts as the empty schema from CreateColumns, but BindGrid swaps in the server's own
        /// table once a query returns rows, so never keep an outside reference to this object
        /// across a search.
        /// </summary>
        DataTable dt_info = new DataTable();//班车档案资料
        /// <summary>
        /// Reset to 0 after a successful save and by Revocation; while it is 0, Save skips
        /// ValitDataBox, so a commit that only holds deletions is not blocked by empty edit boxes.
        /// </summary>
        int flag = 0;//用于保存时区分是 添加(1)还是 修改(2)
        public FrmBusVindicate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: CreateColumns runs before the data source is attached, so the grid
        /// and panel have every column even if the first query returns nothing, and BindGrid runs
        /// last, after the pickers are configured.
        /// </summary>
        private void FrmBusVindicate_Load(object sender, EventArgs e)
        {
            CreateColumns();
            this.curDataSource_Summary.DataSource = dt_info;

            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // A picker is configured only when its lookup table has rows; with an empty table it
            // keeps its designer defaults (Config and SourceData null).
            if (Utility.GetRowCount(dt_site) > 0)//网点
            {
                txt_SUPERIOR_SITE_SEL.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                txt_SUPERIOR_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            // Employee lookup for the scan-man picker, read from the local table named
            // "loginSiteEmployeeOwner".
            dt_employee = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            if (Utility.GetRowCount(dt_employee) > 0)//登陆用户的在职员工
            {
                txt_SCAN_MAN.SetButtonEditConfig(dt_employee, LocalDataType.TAB_EMPLOYEE);
            }
            // The area table is only needed to configure cbe_AREA_NAME, so it stays a local
            // variable.
            DataTable dt_area = sqlitehelper.GetSqliteData("TAB_AREA");
            if (Utility.GetRowCount(dt_area) > 0)
            {
                cbe_AREA_NAME.SetButtonEditConfig(dt_area, LocalDataType.TAB_AREA);
            }
            BindGrid();
        }
        //创建载入班车资料集表头
        private void CreateColumns()
        {
            // Columns without a type default to string; the ones typed double match the
            // numeric-masked editors, and BL_DISUSE is double because its check editors store 1D
            // and 0D.
            dt_info.Columns.Add("CARD_NO");
            dt_info.Columns.Add("TRUCK_NAME");
            dt_info.Columns.Add("TRUCK_NUMBER");
            dt_info.Columns.Add("OWNER_SITE");
            dt_info.Columns.Add("TRUCK_MAN");
            dt_info.Columns.Add("TRUCK_PHONE");
            dt_info.Columns.Add("BRAND");
            dt_info.Columns.Add("TARE_WEIGHT");
            dt_info.Columns.Add("TARE_DATE");
            dt_info.Columns.Add("SCAN_MAN");
            dt_info.Columns.Add("REMARK");
            dt_info.Columns.Add("BL_DISUSE", typeof(double));
            dt_info.Columns.Add("MODEL");
            dt_info.Columns.Add("AREA_NAME");
            dt_info.Columns.Add("CYLINDER");
            dt_info.Columns.Add("TRUCK_LONG", typeof(double));
            dt_info.Columns.Add("TRUCK_WIDTH", typeof(double));
            dt_info.Columns.Add("TRUCK_HIGH", typeof(double));
            dt_info.Columns.Add("TRUCK_VOLUME", typeof(double));
            dt_info.Columns.Add("USE_YEAR");
            dt_info.Columns.Add("TRUCK_RENTAL", typeof(double));
            dt_info.Columns.Add("TRUCK_SUBSIDY", typeof(double));
            dt_info.Columns.Add("TRUCK_NUM", typeof(double));
            dt_info.Columns.Add("TRUCK_DEPOSIT", typeof(double));
            dt_info.Columns.Add("PDA_DEPOSIT", typeof(double));
            dt_info.Columns.Add("DAILY_MILE", typeof(double));
            dt_info.Columns.Add("DAILY_FEE", typeof(double));
            dt_info.Columns.Add("OIL_FEE", typeof(double));
            dt_info.Columns.Add("DAILY_OIL", typeof(double));
            dt_info.Columns.Add("ARRIVE_DATE");
            dt_info.Columns.Add("LEAVE_DATE");
            dt_info.Columns.Add("DRIVER");
            dt_info.Columns.Add("DRIVER_PHONE");
            dt_info.Columns.Add("INSURANCE_DATE");
            dt_info.Columns.Add("CONTRACT_DATE");
            // CARD_NO_OLD and OWNER_SITE_OLD exist only in the schema and as grid columns without
            // Visible set, so users never see them.
            dt_info.Columns.Add("CARD_NO_OLD");
            dt_info.Columns.Add("OWNER_SITE_OLD");
        }
        #region 添加
        public override void Add()
        {
            Dictionary<string, string> dicCols = new Dictionary<string, string>();
            // Seeding BL_DISUSE with "0" starts a new record unchecked, which equals the check
            // editor's ValueUnchecked of 0D rather than a null, indeterminate state.
            dicCols.Add("BL_DISUSE", "0");
            curDataSource_Summary.AddData(dicCols);

            txt_CARD_NO.Focus();
            flag = 1;
        }
        #endregion
        #region 修改
        public override void Modify()
        {
            // Editing needs a selected grid row; without one the user is warned and BaseFrm.Istool
            // is set false, as on every refused or failed path in this form.
            if (gv_Summary.SelectedRowsCount > 0)
            {
                curDataSource_Summary.ModifyData();
                txt_CARD_NO.Focus();
                flag = 2;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                BaseFrm.Istool = false;
            }
        }
        #endregion
        #region 保存
        public override void Save()
        {
            try
            {
                labelControl1.Focus();
                // Validation runs only in add or modify mode (flag 1 or 2); the first empty
                // required field aborts the save with its message.
                if (flag != 0)
                {
                    string strMsg = ValitDataBox();
                    if (!strMsg.Equals(string.Empty))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(strMsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        BaseFrm.Istool = false;
                        return;
                    }
                }
                // The third argument names the key pair CARD_NO,OWNER_SITE. A null result is read
                // as "nothing changed", so the user is told there is nothing to save and no
                // request outcome is checked.
                DataSet ds = curDataSource_Summary.CommitData("TAB_TRUCK_SECOND_MANAGE", MethodName.saveTAB_TRUCK_SECOND_MANAGE, "CARD_NO,OWNER_SITE");

                if (ds == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_CARD_NO.Focus();
                    BaseFrm.Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // SucceedData runs only after the server confirms the transaction, and flag
                    // returns to 0 so the next Save skips field validation until Add or Modify is
                    // called again.
                    curDataSource_Summary.SucceedData();
                    flag = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    // Error code "00001" in the first row of the ErrorList table is reported as a
                    // clash on the card number and site pair; any other failure gets the generic
                    // message.
                    DevExpress.XtraEditors.XtraMessageBox.Show("班车编号和所属网点重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_CARD_NO.Focus();
                    BaseFrm.Istool = false;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception)
            {
                // Exceptions from the commit are not caught here; they go on to the caller, unlike
                // BindGrid, which logs and shows them.
                throw;
            }
        }
        #endregion
        #region 查询
        /// <summary>
        /// Search reruns the same query that Load uses, with the current filter box values.
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }
        /// <summary>
        /// Exceptions are logged and shown here and not rethrown, so a failed search leaves the
        /// grid as it was.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> dicCols = new Dictionary<string, string>();
                // The dictionary keys are the filter boxes' Tag values (CARD_NO, OWNER_SITE,
                // TRUCK_NAME, TRUCK_NUMBER). Empty boxes are still sent, with empty strings, and
                // the four distinct tags keep Add from throwing on a duplicate key.
                dicCols.Add(txt_CARD_NO_SEL.Tag.ToString(), txt_CARD_NO_SEL.Text);
                dicCols.Add(txt_SUPERIOR_SITE_SEL.Tag.ToString(), txt_SUPERIOR_SITE_SEL.Text);
                dicCols.Add(txt_TRUCK_NAME_SEL.Tag.ToString(), txt_TRUCK_NAME_SEL.Text);
                dicCols.Add(txt_TRUCK_NUMBER_SEL.Tag.ToString(), txt_TRUCK_NUMBER_SEL.Text);
                string strJson = JsonConvertHelper.DicToTableJson(dicCols, "TAB_TRUCK_SECOND_MANAGE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9WebService, MethodName.qryTAB_TRUCK_SECOND_MANAGE, strJson);
                if (Utility.IsTranOK(ds))
                {
                    // A zero-row result clears the existing table instead of swapping it out,
                    // which keeps the typed schema from CreateColumns; a non-empty result replaces
                    // dt_info with the server's first table and its column types.
                    if (Utility.GetRowCount(ds) == 0)
                    {
                        dt_info.Rows.Clear();
                    }
                    else
                    {
                        dt_info = ds.Tables[0];
                    }
                    // The old filter is removed and the table is rebound, so the newly fetched
                    // rows all show even if the grid was filtered before.
                    this.curDataSource_Summary.RemoveFilter();
                    this.curDataSource_Summary.DataSource = dt_info;
                    // AcceptChanges marks every loaded row Unchanged, so freshly queried data is
                    // not counted as edits by the change tracking behind Exit and Save.
                    dt_info.AcceptChanges();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询班车维护报错:", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
        #region 删除
        /// <summary>
        /// Deletion marks the selected record through the data source only after the user confirms;
        /// the red hint in the edit panel says a delete takes effect only after Save.
        /// </summary>
        public override void Delete()
        {
            if (gv_Summary.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == DevExpress.XtraEditors.XtraMessageBox.Show("你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                {
                    this.curDataSource_Summary.DeleteData();
                    // A confirmed delete returns early; cancelling the confirmation falls through
                    // and sets BaseFrm.Istool false, as does having no selection.
                    return;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            BaseFrm.Istool = false;
        }
        #endregion
        #region 退出
        public override void Exit()
        {
            // A non-empty list from GetChangeData means unsaved edits, so closing needs
            // confirmation; answering Cancel keeps the form open.
            List<DataTable> listDataTable = curDataSource_Summary.GetChangeData();
            if (listDataTable != null && listDataTable.Count > 0)
            {
                if (DialogResult.OK != DevExpress.XtraEditors.XtraMessageBox.Show("你有未保存的数据，确定关闭么？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                {
                    BaseFrm.Istool = false;
                    return;
                }
            }
            this.Close();
        }
        #endregion
        #region 撤销
        public override void Revocation()
        {
            // Clearing flag before CancelData means a later Save will not validate fields for the
            // abandoned add or modify.
            flag = 0;
            curDataSource_Summary.CancelData();
        }
        #endregion
        #region 验证
        /// <summary>
        /// Checks card number, name, plate and site in that order and stops at the first blank one,
        /// focusing it. Whitespace counts as blank, so card "A1" with name "  " returns the name
        /// message. An empty return string means all four are filled.
        /// </summary>
        private string ValitDataBox()
        {
            string strMsg = string.Empty;
            if (string.IsNullOrWhiteSpace(txt_CARD_NO.Text))
            {
                strMsg = "班车编号不能为空！";
                txt_CARD_NO.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_TRUCK_NAME.Text))
            {
                strMsg = "班车名称不能为空！";
                txt_TRUCK_NAME.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_TRUCK_NUMBER.Text))
            {
                strMsg = "车牌号不能为空！";
                txt_TRUCK_NUMBER.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_SUPERIOR_SITE.Text))
            {
                strMsg = "所属网点不能为空！";
                txt_SUPERIOR_SITE.Focus();
            }
            return strMsg;
        }
        #endregion

        #region 打印条码
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Every row the grid view currently shows is printed, not only the selected ones.
            if (gv_Summary.RowCount == 0)
                return;
            DataTable dt = new DataTable();
            dt.Columns.Add("SITE_CODE");
            dt.Columns.Add("SITE_NAME");
            dt.Columns.Add("TRUCK_NUMBER");
            for (int i = 0; i < gv_Summary.RowCount; i++)
            {
                DataRow dr_site = dt.NewRow();
                string card_no = gv_Summary.GetRowCellValue(i, "CARD_NO").ToString();
                string truck_name = gv_Summary.GetRowCellValue(i, "TRUCK_NAME").ToString();
                string truck_number = gv_Summary.GetRowCellValue(i, "TRUCK_NUMBER").ToString();
                // CARD_NO and TRUCK_NAME go into SITE_CODE and SITE_NAME because the barcode
                // report is fed a site-shaped table; TRUCK_NUMBER is carried as a third field.
                dr_site["SITE_CODE"] = card_no;
                dr_site["SITE_NAME"] = truck_name;
                dr_site["TRUCK_NUMBER"] = truck_number;
                dt.Rows.Add(dr_site);
            }
            if (!(Utility.GetRowCount(dt) > 0))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可需要打印的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The report gets the three-per-row table as DataSource and DataAdapter, while
            // dt_Print receives the unpacked one-record-per-row table.
            DataTable newdt = GetNewTable(dt);
            XtraPrintCode report = new XtraPrintCode() { DataSource = newdt, DataMember = "TAB_SITE", DataAdapter = newdt };
            report.SetTitle = "示例物流网点条形码";
            report.IntColumns = 1;//多少列
            report.PrintMan = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            report.PrintTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            report.PrintSite = BaseInfoCommon.CurrentUser.OWNER_SITE;
            report.dt_Print = dt;
            report.ShowPreviewDialog();
        }
        /// <summary>
        /// 每三行合并为一行
        /// </summary>
        /// <param name="oldTable"></param>
        /// <returns></returns>
        private DataTable GetNewTable(DataTable oldTable)
        {
            // Packs rows into slots 0, 1 and 2 of columns like SITE_CODE0..TRUCK_NUMBER2. For
            // example, 5 input rows give 2 output rows: the first fills all three slots, the
            // second fills slots 0 and 1 and leaves slot 2 as DBNull. An empty input gives a table
            // with columns and no rows.
            DataTable dt = new DataTable();
            string strCol1 = "SITE_CODE";
            string strCol2 = "SITE_NAME";
            string strCol3 = "TRUCK_NUMBER";
            int mod = 0;
            dt.Columns.Add(string.Format("{0}0", strCol1));
            dt.Columns.Add(string.Format("{0}0", strCol2));
            dt.Columns.Add(string.Format("{0}0", strCol3));

            dt.Columns.Add(string.Format("{0}1", strCol1));
            dt.Columns.Add(string.Format("{0}1", strCol2));
            dt.Columns.Add(string.Format("{0}1", strCol3));

            dt.Columns.Add(string.Format("{0}2", strCol1));
            dt.Columns.Add(string.Format("{0}2", strCol2));
            dt.Columns.Add(string.Format("{0}2", strCol3));

            DataRow drNew = null;
            foreach (DataRow dr in oldTable.Rows)
            {
                // A new output row is created and added before filling whenever the slot counter
                // returns to 0; it is filled through the drNew reference after it has been added.
                if (mod == 0)
                {
                    drNew = dt.NewRow();
                    dt.Rows.Add(drNew);
                }
                drNew[string.Format("{0}{1}", strCol1, mod)] = dr[strCol1];
                drNew[string.Format("{0}{1}", strCol2, mod)] = dr[strCol2];
                drNew[string.Format("{0}{1}", strCol3, mod)] = dr[strCol3];
                mod++;
                // Wraps the slot counter after slot 2, so input rows 0,1,2,3 go to slots 0,1,2,0.
                if (mod > 2)
                {
                    mod = 0;
                }
            }
            return dt;
        }
        #endregion 打印条码
        #region 导出
        public override void Export()
        {
            // The form's Name, "FrmBusVindicate", is passed to ExportData.
            this.curDataSource_Summary.ExportData(this.Name);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each edit-panel editor's Tag equals a dt_info column name, and curDataSource_Summary is
        /// linked to gc_Summary, gv_Summary and PanelControl2 here. Check editors store 1D and 0D,
        /// number fields use numeric or digit-only regex masks, and date editors show and take
        /// "yyyy-MM-dd HH:mm:ss". The grid footer counts CARD_NO and sums the quantity, deposit,
        /// mileage, fee and oil columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_SUPERIOR_SITE_SEL = new CurButtonEdit();
            this.txt_CARD_NO_SEL = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_NAME_SEL = new DevExpress.XtraEditors.TextEdit();
            this.txt_TRUCK_NUMBER_SEL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.PanelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TARE_DATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_SCAN_MAN = new CurButtonEdit();
            this.cbe_AREA_NAME = new CurButtonEdit();
            this.txt_SUPERIOR_SITE = new CurButtonEdit();
            this.txt_BL_DISUSE = new DevExpress.XtraEditors.CheckEdit();
            this.txt_MODEL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BRAND = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_NUMBER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_SUBSIDY = new DevExpress.XtraEditors.TextEdit();
            this.txt_TRUCK_RENTAL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DAILY_FEE = new DevExpress.XtraEditors.TextEdit();
            this.txt_DAILY_MILE = new DevExpress.XtraEditors.TextEdit();
            this.txt_PDA_DEPOSIT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_DEPOSIT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txt_OIL_FEE = new DevExpress.XtraEditors.TextEdit();
            this.txt_DAILY_OIL = new DevExpress.XtraEditors.TextEdit();
            this.txt_DRIVER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_NUM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.txt_USE_YEAR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_VOLUME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_HIGH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_WIDTH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_LONG = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CYLINDER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TARE_WEIGHT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DRIVER_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.txt_TRUCK_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CARD_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.txt_INSURANCE_DATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_ARRIVE_DATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_LEAVE_DATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_CONTRACT_DATE = new DevExpress.XtraEditors.DateEdit();
            this.curDataSource_Summary = new CurDataSource();
            this.gc_Summary = new DevExpress.XtraGrid.GridControl();
            this.gv_Summary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CARD_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BRAND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARE_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_DISUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TRUCK_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSURANCE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONTRACT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CYLINDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_LONG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_WIDTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_HIGH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_VOLUME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_YEAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_RENTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_SUBSIDY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_DEPOSIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PDA_DEPOSIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DAILY_MILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DAILY_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OIL_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DAILY_OIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ARRIVE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LEAVE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DRIVER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DRIVER_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CARD_NO_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_SITE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CARD_NO_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).BeginInit();
            this.PanelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TARE_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TARE_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCAN_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_DISUSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MODEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BRAND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_SUBSIDY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_RENTAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DAILY_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DAILY_MILE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PDA_DEPOSIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_DEPOSIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OIL_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DAILY_OIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DRIVER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USE_YEAR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_VOLUME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_HIGH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_WIDTH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_LONG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CYLINDER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TARE_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DRIVER_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CARD_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURANCE_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURANCE_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ARRIVE_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ARRIVE_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LEAVE_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LEAVE_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CONTRACT_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CONTRACT_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_SUPERIOR_SITE_SEL);
            this.panelControl1.Controls.Add(this.txt_CARD_NO_SEL);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_TRUCK_NAME_SEL);
            this.panelControl1.Controls.Add(this.txt_TRUCK_NUMBER_SEL);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1136, 52);
            this.panelControl1.TabIndex = 0;
            // 
            // txt_SUPERIOR_SITE_SEL
            // 
            this.txt_SUPERIOR_SITE_SEL.Config = null;
            this.txt_SUPERIOR_SITE_SEL.ConnectTxt = null;
            this.txt_SUPERIOR_SITE_SEL.Location = new System.Drawing.Point(691, 14);
            this.txt_SUPERIOR_SITE_SEL.Name = "txt_SUPERIOR_SITE_SEL";
            this.txt_SUPERIOR_SITE_SEL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SUPERIOR_SITE_SEL.Result = null;
            this.txt_SUPERIOR_SITE_SEL.Searchcolumn = null;
            this.txt_SUPERIOR_SITE_SEL.Showtextcolumn = null;
            this.txt_SUPERIOR_SITE_SEL.Size = new System.Drawing.Size(120, 20);
            this.txt_SUPERIOR_SITE_SEL.SourceData = null;
            this.txt_SUPERIOR_SITE_SEL.TabIndex = 4;
            this.txt_SUPERIOR_SITE_SEL.Tag = "OWNER_SITE";
            // 
            // txt_CARD_NO_SEL
            // 
            this.txt_CARD_NO_SEL.EnterMoveNextControl = true;
            this.txt_CARD_NO_SEL.Location = new System.Drawing.Point(94, 14);
            this.txt_CARD_NO_SEL.Name = "txt_CARD_NO_SEL";
            this.txt_CARD_NO_SEL.Properties.MaxLength = 10;
            this.txt_CARD_NO_SEL.Size = new System.Drawing.Size(120, 20);
            this.txt_CARD_NO_SEL.TabIndex = 1;
            this.txt_CARD_NO_SEL.Tag = "CARD_NO";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(833, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(80, 26);
            this.simpleButton1.TabIndex = 18;
            this.simpleButton1.Text = "打印条码";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "班车编号";
            // 
            // txt_TRUCK_NAME_SEL
            // 
            this.txt_TRUCK_NAME_SEL.EnterMoveNextControl = true;
            this.txt_TRUCK_NAME_SEL.Location = new System.Drawing.Point(298, 14);
            this.txt_TRUCK_NAME_SEL.Name = "txt_TRUCK_NAME_SEL";
            this.txt_TRUCK_NAME_SEL.Properties.MaxLength = 25;
            this.txt_TRUCK_NAME_SEL.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NAME_SEL.TabIndex = 2;
            this.txt_TRUCK_NAME_SEL.Tag = "TRUCK_NAME";
            // 
            // txt_TRUCK_NUMBER_SEL
            // 
            this.txt_TRUCK_NUMBER_SEL.EnterMoveNextControl = true;
            this.txt_TRUCK_NUMBER_SEL.Location = new System.Drawing.Point(487, 14);
            this.txt_TRUCK_NUMBER_SEL.Name = "txt_TRUCK_NUMBER_SEL";
            this.txt_TRUCK_NUMBER_SEL.Properties.MaxLength = 15;
            this.txt_TRUCK_NUMBER_SEL.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NUMBER_SEL.TabIndex = 3;
            this.txt_TRUCK_NUMBER_SEL.Tag = "TRUCK_NUMBER";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(244, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "班车名称";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(637, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "所属网点";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(445, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "车牌号";
            // 
            // PanelControl2
            // 
            this.PanelControl2.Controls.Add(this.labelControl42);
            this.PanelControl2.Controls.Add(this.labelControl41);
            this.PanelControl2.Controls.Add(this.labelControl40);
            this.PanelControl2.Controls.Add(this.labelControl39);
            this.PanelControl2.Controls.Add(this.txt_TARE_DATE);
            this.PanelControl2.Controls.Add(this.txt_SCAN_MAN);
            this.PanelControl2.Controls.Add(this.cbe_AREA_NAME);
            this.PanelControl2.Controls.Add(this.txt_SUPERIOR_SITE);
            this.PanelControl2.Controls.Add(this.txt_BL_DISUSE);
            this.PanelControl2.Controls.Add(this.txt_MODEL);
            this.PanelControl2.Controls.Add(this.labelControl9);
            this.PanelControl2.Controls.Add(this.txt_BRAND);
            this.PanelControl2.Controls.Add(this.labelControl8);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_NUMBER);
            this.PanelControl2.Controls.Add(this.labelControl7);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_NAME);
            this.PanelControl2.Controls.Add(this.labelControl6);
            this.PanelControl2.Controls.Add(this.labelControl14);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_SUBSIDY);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_RENTAL);
            this.PanelControl2.Controls.Add(this.labelControl25);
            this.PanelControl2.Controls.Add(this.txt_DAILY_FEE);
            this.PanelControl2.Controls.Add(this.txt_DAILY_MILE);
            this.PanelControl2.Controls.Add(this.txt_PDA_DEPOSIT);
            this.PanelControl2.Controls.Add(this.labelControl30);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_DEPOSIT);
            this.PanelControl2.Controls.Add(this.labelControl29);
            this.PanelControl2.Controls.Add(this.txt_OIL_FEE);
            this.PanelControl2.Controls.Add(this.txt_DAILY_OIL);
            this.PanelControl2.Controls.Add(this.txt_DRIVER);
            this.PanelControl2.Controls.Add(this.labelControl37);
            this.PanelControl2.Controls.Add(this.labelControl35);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_NUM);
            this.PanelControl2.Controls.Add(this.labelControl34);
            this.PanelControl2.Controls.Add(this.labelControl28);
            this.PanelControl2.Controls.Add(this.labelControl33);
            this.PanelControl2.Controls.Add(this.labelControl38);
            this.PanelControl2.Controls.Add(this.txt_USE_YEAR);
            this.PanelControl2.Controls.Add(this.labelControl32);
            this.PanelControl2.Controls.Add(this.labelControl27);
            this.PanelControl2.Controls.Add(this.labelControl31);
            this.PanelControl2.Controls.Add(this.labelControl24);
            this.PanelControl2.Controls.Add(this.labelControl26);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_VOLUME);
            this.PanelControl2.Controls.Add(this.labelControl23);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_HIGH);
            this.PanelControl2.Controls.Add(this.labelControl22);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_WIDTH);
            this.PanelControl2.Controls.Add(this.labelControl21);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_LONG);
            this.PanelControl2.Controls.Add(this.labelControl20);
            this.PanelControl2.Controls.Add(this.txt_CYLINDER);
            this.PanelControl2.Controls.Add(this.labelControl19);
            this.PanelControl2.Controls.Add(this.txt_TARE_WEIGHT);
            this.PanelControl2.Controls.Add(this.labelControl18);
            this.PanelControl2.Controls.Add(this.labelControl17);
            this.PanelControl2.Controls.Add(this.labelControl13);
            this.PanelControl2.Controls.Add(this.labelControl12);
            this.PanelControl2.Controls.Add(this.txt_DRIVER_PHONE);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_PHONE);
            this.PanelControl2.Controls.Add(this.labelControl36);
            this.PanelControl2.Controls.Add(this.labelControl16);
            this.PanelControl2.Controls.Add(this.labelControl11);
            this.PanelControl2.Controls.Add(this.txt_TRUCK_MAN);
            this.PanelControl2.Controls.Add(this.labelControl15);
            this.PanelControl2.Controls.Add(this.labelControl10);
            this.PanelControl2.Controls.Add(this.txt_CARD_NO);
            this.PanelControl2.Controls.Add(this.labelControl5);
            this.PanelControl2.Controls.Add(this.txt_REMARK);
            this.PanelControl2.Controls.Add(this.txt_INSURANCE_DATE);
            this.PanelControl2.Controls.Add(this.txt_ARRIVE_DATE);
            this.PanelControl2.Controls.Add(this.txt_LEAVE_DATE);
            this.PanelControl2.Controls.Add(this.txt_CONTRACT_DATE);
            this.PanelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControl2.Location = new System.Drawing.Point(0, 52);
            this.PanelControl2.Name = "PanelControl2";
            this.PanelControl2.Size = new System.Drawing.Size(1136, 273);
            this.PanelControl2.TabIndex = 0;
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl42.Location = new System.Drawing.Point(50, 7);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(252, 14);
            this.labelControl42.TabIndex = 453;
            this.labelControl42.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl41.Location = new System.Drawing.Point(615, 55);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(7, 14);
            this.labelControl41.TabIndex = 452;
            this.labelControl41.Text = "*";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl40.Location = new System.Drawing.Point(615, 28);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(7, 14);
            this.labelControl40.TabIndex = 452;
            this.labelControl40.Text = "*";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl39.Location = new System.Drawing.Point(217, 30);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(7, 14);
            this.labelControl39.TabIndex = 452;
            this.labelControl39.Text = "*";
            // 
            // txt_TARE_DATE
            // 
            this.txt_TARE_DATE.EditValue = null;
            this.txt_TARE_DATE.EnterMoveNextControl = true;
            this.txt_TARE_DATE.Location = new System.Drawing.Point(981, 51);
            this.txt_TARE_DATE.Name = "txt_TARE_DATE";
            this.txt_TARE_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_TARE_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_TARE_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_TARE_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_TARE_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_TARE_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_TARE_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_TARE_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_TARE_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.txt_TARE_DATE.Size = new System.Drawing.Size(120, 20);
            this.txt_TARE_DATE.TabIndex = 9;
            this.txt_TARE_DATE.Tag = "TARE_DATE";
            // 
            // txt_SCAN_MAN
            // 
            this.txt_SCAN_MAN.Config = null;
            this.txt_SCAN_MAN.ConnectTxt = null;
            this.txt_SCAN_MAN.EnterMoveNextControl = true;
            this.txt_SCAN_MAN.Location = new System.Drawing.Point(94, 78);
            this.txt_SCAN_MAN.Name = "txt_SCAN_MAN";
            this.txt_SCAN_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SCAN_MAN.Properties.MaxLength = 15;
            this.txt_SCAN_MAN.Result = null;
            this.txt_SCAN_MAN.Searchcolumn = null;
            this.txt_SCAN_MAN.Showtextcolumn = null;
            this.txt_SCAN_MAN.Size = new System.Drawing.Size(120, 20);
            this.txt_SCAN_MAN.SourceData = null;
            this.txt_SCAN_MAN.TabIndex = 10;
            this.txt_SCAN_MAN.Tag = "SCAN_MAN";
            // 
            // cbe_AREA_NAME
            // 
            this.cbe_AREA_NAME.Config = null;
            this.cbe_AREA_NAME.ConnectTxt = null;
            this.cbe_AREA_NAME.EnterMoveNextControl = true;
            this.cbe_AREA_NAME.Location = new System.Drawing.Point(303, 78);
            this.cbe_AREA_NAME.Name = "cbe_AREA_NAME";
            this.cbe_AREA_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_AREA_NAME.Properties.MaxLength = 15;
            this.cbe_AREA_NAME.Result = null;
            this.cbe_AREA_NAME.Searchcolumn = null;
            this.cbe_AREA_NAME.Showtextcolumn = null;
            this.cbe_AREA_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbe_AREA_NAME.SourceData = null;
            this.cbe_AREA_NAME.TabIndex = 11;
            this.cbe_AREA_NAME.Tag = "AREA_NAME";
            // 
            // txt_SUPERIOR_SITE
            // 
            this.txt_SUPERIOR_SITE.Config = null;
            this.txt_SUPERIOR_SITE.ConnectTxt = null;
            this.txt_SUPERIOR_SITE.EnterMoveNextControl = true;
            this.txt_SUPERIOR_SITE.Location = new System.Drawing.Point(492, 52);
            this.txt_SUPERIOR_SITE.Name = "txt_SUPERIOR_SITE";
            this.txt_SUPERIOR_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SUPERIOR_SITE.Properties.MaxLength = 15;
            this.txt_SUPERIOR_SITE.Result = null;
            this.txt_SUPERIOR_SITE.Searchcolumn = null;
            this.txt_SUPERIOR_SITE.Showtextcolumn = null;
            this.txt_SUPERIOR_SITE.Size = new System.Drawing.Size(120, 20);
            this.txt_SUPERIOR_SITE.SourceData = null;
            this.txt_SUPERIOR_SITE.TabIndex = 7;
            this.txt_SUPERIOR_SITE.Tag = "OWNER_SITE";
            // 
            // txt_BL_DISUSE
            // 
            this.txt_BL_DISUSE.Location = new System.Drawing.Point(700, 182);
            this.txt_BL_DISUSE.Name = "txt_BL_DISUSE";
            this.txt_BL_DISUSE.Properties.Caption = "停用标示";
            this.txt_BL_DISUSE.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.txt_BL_DISUSE.Properties.ValueChecked = 1D;
            this.txt_BL_DISUSE.Properties.ValueUnchecked = 0D;
            this.txt_BL_DISUSE.Size = new System.Drawing.Size(75, 19);
            this.txt_BL_DISUSE.TabIndex = 34;
            this.txt_BL_DISUSE.Tag = "BL_DISUSE";
            // 
            // txt_MODEL
            // 
            this.txt_MODEL.EnterMoveNextControl = true;
            this.txt_MODEL.Location = new System.Drawing.Point(981, 25);
            this.txt_MODEL.Name = "txt_MODEL";
            this.txt_MODEL.Properties.MaxLength = 15;
            this.txt_MODEL.Size = new System.Drawing.Size(120, 20);
            this.txt_MODEL.TabIndex = 4;
            this.txt_MODEL.Tag = "MODEL";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(937, 28);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(40, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "型    号";
            // 
            // txt_BRAND
            // 
            this.txt_BRAND.EnterMoveNextControl = true;
            this.txt_BRAND.Location = new System.Drawing.Point(732, 25);
            this.txt_BRAND.Name = "txt_BRAND";
            this.txt_BRAND.Properties.MaxLength = 15;
            this.txt_BRAND.Size = new System.Drawing.Size(120, 20);
            this.txt_BRAND.TabIndex = 3;
            this.txt_BRAND.Tag = "BRAND";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(688, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "品    牌";
            // 
            // txt_TRUCK_NUMBER
            // 
            this.txt_TRUCK_NUMBER.EnterMoveNextControl = true;
            this.txt_TRUCK_NUMBER.Location = new System.Drawing.Point(492, 25);
            this.txt_TRUCK_NUMBER.Name = "txt_TRUCK_NUMBER";
            this.txt_TRUCK_NUMBER.Properties.MaxLength = 15;
            this.txt_TRUCK_NUMBER.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NUMBER.TabIndex = 2;
            this.txt_TRUCK_NUMBER.Tag = "TRUCK_NUMBER";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(444, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "车 牌 号";
            // 
            // txt_TRUCK_NAME
            // 
            this.txt_TRUCK_NAME.EnterMoveNextControl = true;
            this.txt_TRUCK_NAME.Location = new System.Drawing.Point(303, 25);
            this.txt_TRUCK_NAME.Name = "txt_TRUCK_NAME";
            this.txt_TRUCK_NAME.Properties.MaxLength = 25;
            this.txt_TRUCK_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NAME.TabIndex = 1;
            this.txt_TRUCK_NAME.Tag = "TRUCK_NAME";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(251, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "车辆名称";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(905, 54);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(72, 14);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "皮重生效时间";
            // 
            // txt_TRUCK_SUBSIDY
            // 
            this.txt_TRUCK_SUBSIDY.EnterMoveNextControl = true;
            this.txt_TRUCK_SUBSIDY.Location = new System.Drawing.Point(981, 103);
            this.txt_TRUCK_SUBSIDY.Name = "txt_TRUCK_SUBSIDY";
            this.txt_TRUCK_SUBSIDY.Properties.Mask.EditMask = "n";
            this.txt_TRUCK_SUBSIDY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TRUCK_SUBSIDY.Properties.MaxLength = 8;
            this.txt_TRUCK_SUBSIDY.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_SUBSIDY.TabIndex = 19;
            this.txt_TRUCK_SUBSIDY.Tag = "TRUCK_SUBSIDY";
            // 
            // txt_TRUCK_RENTAL
            // 
            this.txt_TRUCK_RENTAL.EnterMoveNextControl = true;
            this.txt_TRUCK_RENTAL.Location = new System.Drawing.Point(732, 104);
            this.txt_TRUCK_RENTAL.Name = "txt_TRUCK_RENTAL";
            this.txt_TRUCK_RENTAL.Properties.Mask.EditMask = "n";
            this.txt_TRUCK_RENTAL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TRUCK_RENTAL.Properties.MaxLength = 8;
            this.txt_TRUCK_RENTAL.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_RENTAL.TabIndex = 18;
            this.txt_TRUCK_RENTAL.Tag = "TRUCK_RENTAL";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(865, 106);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(113, 14);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "跟车员补贴（元/月）";
            // 
            // txt_DAILY_FEE
            // 
            this.txt_DAILY_FEE.EnterMoveNextControl = true;
            this.txt_DAILY_FEE.Location = new System.Drawing.Point(981, 129);
            this.txt_DAILY_FEE.Name = "txt_DAILY_FEE";
            this.txt_DAILY_FEE.Properties.Mask.EditMask = "n";
            this.txt_DAILY_FEE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_DAILY_FEE.Properties.MaxLength = 8;
            this.txt_DAILY_FEE.Size = new System.Drawing.Size(120, 20);
            this.txt_DAILY_FEE.TabIndex = 24;
            this.txt_DAILY_FEE.Tag = "DAILY_FEE";
            // 
            // txt_DAILY_MILE
            // 
            this.txt_DAILY_MILE.EnterMoveNextControl = true;
            this.txt_DAILY_MILE.Location = new System.Drawing.Point(732, 130);
            this.txt_DAILY_MILE.Name = "txt_DAILY_MILE";
            this.txt_DAILY_MILE.Properties.Mask.EditMask = "n";
            this.txt_DAILY_MILE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_DAILY_MILE.Properties.MaxLength = 8;
            this.txt_DAILY_MILE.Size = new System.Drawing.Size(120, 20);
            this.txt_DAILY_MILE.TabIndex = 23;
            this.txt_DAILY_MILE.Tag = "DAILY_MILE";
            // 
            // txt_PDA_DEPOSIT
            // 
            this.txt_PDA_DEPOSIT.EnterMoveNextControl = true;
            this.txt_PDA_DEPOSIT.Location = new System.Drawing.Point(492, 130);
            this.txt_PDA_DEPOSIT.Name = "txt_PDA_DEPOSIT";
            this.txt_PDA_DEPOSIT.Properties.Mask.EditMask = "n";
            this.txt_PDA_DEPOSIT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_PDA_DEPOSIT.Properties.MaxLength = 8;
            this.txt_PDA_DEPOSIT.Size = new System.Drawing.Size(120, 20);
            this.txt_PDA_DEPOSIT.TabIndex = 22;
            this.txt_PDA_DEPOSIT.Tag = "PDA_DEPOSIT";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(918, 133);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(60, 14);
            this.labelControl30.TabIndex = 0;
            this.labelControl30.Text = "单日路桥费";
            // 
            // txt_TRUCK_DEPOSIT
            // 
            this.txt_TRUCK_DEPOSIT.EnterMoveNextControl = true;
            this.txt_TRUCK_DEPOSIT.Location = new System.Drawing.Point(303, 130);
            this.txt_TRUCK_DEPOSIT.Name = "txt_TRUCK_DEPOSIT";
            this.txt_TRUCK_DEPOSIT.Properties.Mask.EditMask = "n";
            this.txt_TRUCK_DEPOSIT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TRUCK_DEPOSIT.Properties.MaxLength = 8;
            this.txt_TRUCK_DEPOSIT.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_DEPOSIT.TabIndex = 21;
            this.txt_TRUCK_DEPOSIT.Tag = "TRUCK_DEPOSIT";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(680, 133);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 0;
            this.labelControl29.Text = "单日里程";
            // 
            // txt_OIL_FEE
            // 
            this.txt_OIL_FEE.EnterMoveNextControl = true;
            this.txt_OIL_FEE.Location = new System.Drawing.Point(981, 155);
            this.txt_OIL_FEE.Name = "txt_OIL_FEE";
            this.txt_OIL_FEE.Properties.Mask.EditMask = "n";
            this.txt_OIL_FEE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_OIL_FEE.Properties.MaxLength = 8;
            this.txt_OIL_FEE.Size = new System.Drawing.Size(120, 20);
            this.txt_OIL_FEE.TabIndex = 29;
            this.txt_OIL_FEE.Tag = "OIL_FEE";
            // 
            // txt_DAILY_OIL
            // 
            this.txt_DAILY_OIL.EnterMoveNextControl = true;
            this.txt_DAILY_OIL.Location = new System.Drawing.Point(732, 156);
            this.txt_DAILY_OIL.Name = "txt_DAILY_OIL";
            this.txt_DAILY_OIL.Properties.Mask.EditMask = "n";
            this.txt_DAILY_OIL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_DAILY_OIL.Properties.MaxLength = 8;
            this.txt_DAILY_OIL.Size = new System.Drawing.Size(120, 20);
            this.txt_DAILY_OIL.TabIndex = 28;
            this.txt_DAILY_OIL.Tag = "DAILY_OIL";
            // 
            // txt_DRIVER
            // 
            this.txt_DRIVER.EnterMoveNextControl = true;
            this.txt_DRIVER.Location = new System.Drawing.Point(492, 156);
            this.txt_DRIVER.Name = "txt_DRIVER";
            this.txt_DRIVER.Properties.MaxLength = 15;
            this.txt_DRIVER.Size = new System.Drawing.Size(120, 20);
            this.txt_DRIVER.TabIndex = 27;
            this.txt_DRIVER.Tag = "DRIVER";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(443, 184);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(108, 14);
            this.labelControl37.TabIndex = 0;
            this.labelControl37.Text = "保险期限（到期日）";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(858, 158);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(120, 14);
            this.labelControl35.TabIndex = 0;
            this.labelControl35.Text = "油耗标准（L/100KM）";
            // 
            // txt_TRUCK_NUM
            // 
            this.txt_TRUCK_NUM.EnterMoveNextControl = true;
            this.txt_TRUCK_NUM.Location = new System.Drawing.Point(94, 130);
            this.txt_TRUCK_NUM.Name = "txt_TRUCK_NUM";
            this.txt_TRUCK_NUM.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_TRUCK_NUM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_TRUCK_NUM.Properties.MaxLength = 8;
            this.txt_TRUCK_NUM.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NUM.TabIndex = 20;
            this.txt_TRUCK_NUM.Tag = "TRUCK_NUM";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(680, 159);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.TabIndex = 0;
            this.labelControl34.Text = "单日油耗";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(440, 133);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 14);
            this.labelControl28.TabIndex = 0;
            this.labelControl28.Text = "把枪押金";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(440, 159);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 14);
            this.labelControl33.TabIndex = 0;
            this.labelControl33.Text = "司      机";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(251, 185);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(48, 14);
            this.labelControl38.TabIndex = 0;
            this.labelControl38.Text = "合同期限";
            // 
            // txt_USE_YEAR
            // 
            this.txt_USE_YEAR.EnterMoveNextControl = true;
            this.txt_USE_YEAR.Location = new System.Drawing.Point(492, 104);
            this.txt_USE_YEAR.Name = "txt_USE_YEAR";
            this.txt_USE_YEAR.Properties.MaxLength = 10;
            this.txt_USE_YEAR.Size = new System.Drawing.Size(120, 20);
            this.txt_USE_YEAR.TabIndex = 17;
            this.txt_USE_YEAR.Tag = "USE_YEAR";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(251, 159);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(48, 14);
            this.labelControl32.TabIndex = 0;
            this.labelControl32.Text = "下线时间";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(251, 133);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(48, 14);
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "车险押金";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(42, 159);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.TabIndex = 0;
            this.labelControl31.Text = "上线时间";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(628, 107);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(101, 14);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "车租标准（元/月）";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(42, 133);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "跟车数量";
            // 
            // txt_TRUCK_VOLUME
            // 
            this.txt_TRUCK_VOLUME.EnterMoveNextControl = true;
            this.txt_TRUCK_VOLUME.Location = new System.Drawing.Point(303, 104);
            this.txt_TRUCK_VOLUME.Name = "txt_TRUCK_VOLUME";
            this.txt_TRUCK_VOLUME.Properties.Mask.EditMask = "n";
            this.txt_TRUCK_VOLUME.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TRUCK_VOLUME.Properties.MaxLength = 8;
            this.txt_TRUCK_VOLUME.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_VOLUME.TabIndex = 16;
            this.txt_TRUCK_VOLUME.Tag = "TRUCK_VOLUME";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(440, 107);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "使用年份";
            // 
            // txt_TRUCK_HIGH
            // 
            this.txt_TRUCK_HIGH.EnterMoveNextControl = true;
            this.txt_TRUCK_HIGH.Location = new System.Drawing.Point(94, 104);
            this.txt_TRUCK_HIGH.Name = "txt_TRUCK_HIGH";
            this.txt_TRUCK_HIGH.Properties.Mask.EditMask = "n";
            this.txt_TRUCK_HIGH.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TRUCK_HIGH.Properties.MaxLength = 8;
            this.txt_TRUCK_HIGH.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_HIGH.TabIndex = 15;
            this.txt_TRUCK_HIGH.Tag = "TRUCK_HIGH";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(228, 107);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(72, 14);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "仓位（立方）";
            // 
            // txt_TRUCK_WIDTH
            // 
            this.txt_TRUCK_WIDTH.EnterMoveNextControl = true;
            this.txt_TRUCK_WIDTH.Location = new System.Drawing.Point(981, 77);
            this.txt_TRUCK_WIDTH.Name = "txt_TRUCK_WIDTH";
            this.txt_TRUCK_WIDTH.Properties.Mask.EditMask = "n";
            this.txt_TRUCK_WIDTH.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TRUCK_WIDTH.Properties.MaxLength = 8;
            this.txt_TRUCK_WIDTH.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_WIDTH.TabIndex = 14;
            this.txt_TRUCK_WIDTH.Tag = "TRUCK_WIDTH";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(50, 107);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(40, 14);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "车    高";
            // 
            // txt_TRUCK_LONG
            // 
            this.txt_TRUCK_LONG.EnterMoveNextControl = true;
            this.txt_TRUCK_LONG.Location = new System.Drawing.Point(732, 77);
            this.txt_TRUCK_LONG.Name = "txt_TRUCK_LONG";
            this.txt_TRUCK_LONG.Properties.Mask.EditMask = "n";
            this.txt_TRUCK_LONG.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TRUCK_LONG.Properties.MaxLength = 8;
            this.txt_TRUCK_LONG.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_LONG.TabIndex = 13;
            this.txt_TRUCK_LONG.Tag = "TRUCK_LONG";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(937, 80);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(40, 14);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "车    宽";
            // 
            // txt_CYLINDER
            // 
            this.txt_CYLINDER.EnterMoveNextControl = true;
            this.txt_CYLINDER.Location = new System.Drawing.Point(492, 78);
            this.txt_CYLINDER.Name = "txt_CYLINDER";
            this.txt_CYLINDER.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_CYLINDER.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CYLINDER.Properties.MaxLength = 10;
            this.txt_CYLINDER.Size = new System.Drawing.Size(120, 20);
            this.txt_CYLINDER.TabIndex = 12;
            this.txt_CYLINDER.Tag = "CYLINDER";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(688, 80);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(40, 14);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "车    长";
            // 
            // txt_TARE_WEIGHT
            // 
            this.txt_TARE_WEIGHT.EnterMoveNextControl = true;
            this.txt_TARE_WEIGHT.Location = new System.Drawing.Point(732, 51);
            this.txt_TARE_WEIGHT.Name = "txt_TARE_WEIGHT";
            this.txt_TARE_WEIGHT.Properties.Mask.EditMask = "n";
            this.txt_TARE_WEIGHT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_TARE_WEIGHT.Properties.MaxLength = 15;
            this.txt_TARE_WEIGHT.Size = new System.Drawing.Size(120, 20);
            this.txt_TARE_WEIGHT.TabIndex = 8;
            this.txt_TARE_WEIGHT.Tag = "TARE_WEIGHT";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(448, 81);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(40, 14);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "缸    数";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(250, 80);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "所属区域";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(688, 54);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(40, 14);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "皮    重";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(439, 54);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "所属网点";
            // 
            // txt_DRIVER_PHONE
            // 
            this.txt_DRIVER_PHONE.EnterMoveNextControl = true;
            this.txt_DRIVER_PHONE.Location = new System.Drawing.Point(94, 182);
            this.txt_DRIVER_PHONE.Name = "txt_DRIVER_PHONE";
            this.txt_DRIVER_PHONE.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_DRIVER_PHONE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_DRIVER_PHONE.Properties.MaxLength = 15;
            this.txt_DRIVER_PHONE.Size = new System.Drawing.Size(120, 20);
            this.txt_DRIVER_PHONE.TabIndex = 30;
            this.txt_DRIVER_PHONE.Tag = "DRIVER_PHONE";
            // 
            // txt_TRUCK_PHONE
            // 
            this.txt_TRUCK_PHONE.EnterMoveNextControl = true;
            this.txt_TRUCK_PHONE.Location = new System.Drawing.Point(303, 52);
            this.txt_TRUCK_PHONE.Name = "txt_TRUCK_PHONE";
            this.txt_TRUCK_PHONE.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_TRUCK_PHONE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_TRUCK_PHONE.Properties.MaxLength = 50;
            this.txt_TRUCK_PHONE.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_PHONE.TabIndex = 6;
            this.txt_TRUCK_PHONE.Tag = "TRUCK_PHONE";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(19, 184);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(72, 14);
            this.labelControl36.TabIndex = 0;
            this.labelControl36.Text = "司机联系电话";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(50, 210);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(40, 14);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "备    注";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(228, 54);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "车主联系电话";
            // 
            // txt_TRUCK_MAN
            // 
            this.txt_TRUCK_MAN.EnterMoveNextControl = true;
            this.txt_TRUCK_MAN.Location = new System.Drawing.Point(94, 52);
            this.txt_TRUCK_MAN.Name = "txt_TRUCK_MAN";
            this.txt_TRUCK_MAN.Properties.MaxLength = 15;
            this.txt_TRUCK_MAN.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_MAN.TabIndex = 5;
            this.txt_TRUCK_MAN.Tag = "TRUCK_MAN";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(42, 81);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "扫描员工";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(50, 55);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "车    主";
            // 
            // txt_CARD_NO
            // 
            this.txt_CARD_NO.EnterMoveNextControl = true;
            this.txt_CARD_NO.Location = new System.Drawing.Point(94, 27);
            this.txt_CARD_NO.Name = "txt_CARD_NO";
            this.txt_CARD_NO.Properties.MaxLength = 10;
            this.txt_CARD_NO.Size = new System.Drawing.Size(120, 20);
            this.txt_CARD_NO.TabIndex = 0;
            this.txt_CARD_NO.Tag = "CARD_NO";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(42, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "车辆编号";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(94, 208);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Properties.MaxLength = 15;
            this.txt_REMARK.Size = new System.Drawing.Size(1007, 49);
            this.txt_REMARK.TabIndex = 33;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.UseOptimizedRendering = true;
            // 
            // txt_INSURANCE_DATE
            // 
            this.txt_INSURANCE_DATE.EditValue = null;
            this.txt_INSURANCE_DATE.EnterMoveNextControl = true;
            this.txt_INSURANCE_DATE.Location = new System.Drawing.Point(554, 181);
            this.txt_INSURANCE_DATE.Name = "txt_INSURANCE_DATE";
            this.txt_INSURANCE_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_INSURANCE_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_INSURANCE_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_INSURANCE_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_INSURANCE_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_INSURANCE_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_INSURANCE_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_INSURANCE_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_INSURANCE_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.txt_INSURANCE_DATE.Properties.MaxLength = 15;
            this.txt_INSURANCE_DATE.Size = new System.Drawing.Size(120, 20);
            this.txt_INSURANCE_DATE.TabIndex = 32;
            this.txt_INSURANCE_DATE.Tag = "INSURANCE_DATE";
            // 
            // txt_ARRIVE_DATE
            // 
            this.txt_ARRIVE_DATE.EditValue = null;
            this.txt_ARRIVE_DATE.EnterMoveNextControl = true;
            this.txt_ARRIVE_DATE.Location = new System.Drawing.Point(94, 156);
            this.txt_ARRIVE_DATE.Name = "txt_ARRIVE_DATE";
            this.txt_ARRIVE_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ARRIVE_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ARRIVE_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_ARRIVE_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_ARRIVE_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_ARRIVE_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ARRIVE_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_ARRIVE_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ARRIVE_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.txt_ARRIVE_DATE.Properties.MaxLength = 15;
            this.txt_ARRIVE_DATE.Size = new System.Drawing.Size(120, 20);
            this.txt_ARRIVE_DATE.TabIndex = 25;
            this.txt_ARRIVE_DATE.Tag = "ARRIVE_DATE";
            // 
            // txt_LEAVE_DATE
            // 
            this.txt_LEAVE_DATE.EditValue = null;
            this.txt_LEAVE_DATE.EnterMoveNextControl = true;
            this.txt_LEAVE_DATE.Location = new System.Drawing.Point(303, 156);
            this.txt_LEAVE_DATE.Name = "txt_LEAVE_DATE";
            this.txt_LEAVE_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_LEAVE_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_LEAVE_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_LEAVE_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_LEAVE_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_LEAVE_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_LEAVE_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_LEAVE_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_LEAVE_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.txt_LEAVE_DATE.Properties.MaxLength = 15;
            this.txt_LEAVE_DATE.Size = new System.Drawing.Size(120, 20);
            this.txt_LEAVE_DATE.TabIndex = 26;
            this.txt_LEAVE_DATE.Tag = "LEAVE_DATE";
            // 
            // txt_CONTRACT_DATE
            // 
            this.txt_CONTRACT_DATE.EditValue = null;
            this.txt_CONTRACT_DATE.EnterMoveNextControl = true;
            this.txt_CONTRACT_DATE.Location = new System.Drawing.Point(303, 182);
            this.txt_CONTRACT_DATE.Name = "txt_CONTRACT_DATE";
            this.txt_CONTRACT_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CONTRACT_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CONTRACT_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_CONTRACT_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_CONTRACT_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_CONTRACT_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_CONTRACT_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_CONTRACT_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_CONTRACT_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.txt_CONTRACT_DATE.Properties.MaxLength = 15;
            this.txt_CONTRACT_DATE.Size = new System.Drawing.Size(120, 20);
            this.txt_CONTRACT_DATE.TabIndex = 31;
            this.txt_CONTRACT_DATE.Tag = "CONTRACT_DATE";
            // 
            // curDataSource_Summary
            // 
            this.curDataSource_Summary.CurAddCellValueChanged = true;
            this.curDataSource_Summary.CurAddLeave = true;
            this.curDataSource_Summary.CurGridControl = this.gc_Summary;
            this.curDataSource_Summary.CurGridView = this.gv_Summary;
            this.curDataSource_Summary.CurLockRow = true;
            this.curDataSource_Summary.CurPanelControl = this.PanelControl2;
            this.curDataSource_Summary.FrmFullName = null;
            // 
            // gc_Summary
            // 
            this.gc_Summary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Summary.Location = new System.Drawing.Point(0, 325);
            this.gc_Summary.MainView = this.gv_Summary;
            this.gc_Summary.Name = "gc_Summary";
            this.gc_Summary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_Summary.Size = new System.Drawing.Size(1136, 256);
            this.gc_Summary.TabIndex = 3;
            this.gc_Summary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Summary});
            // 
            // gv_Summary
            // 
            this.gv_Summary.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CARD_NO,
            this.TRUCK_NAME,
            this.OWNER_SITE,
            this.SCAN_MAN,
            this.TRUCK_NUMBER,
            this.BRAND,
            this.MODEL,
            this.TARE_WEIGHT,
            this.TARE_DATE,
            this.TRUCK_MAN,
            this.BL_DISUSE,
            this.TRUCK_PHONE,
            this.REMARK,
            this.INSURANCE_DATE,
            this.CONTRACT_DATE,
            this.AREA_NAME,
            this.CYLINDER,
            this.TRUCK_LONG,
            this.TRUCK_WIDTH,
            this.TRUCK_HIGH,
            this.TRUCK_VOLUME,
            this.USE_YEAR,
            this.TRUCK_RENTAL,
            this.TRUCK_SUBSIDY,
            this.TRUCK_NUM,
            this.TRUCK_DEPOSIT,
            this.PDA_DEPOSIT,
            this.DAILY_MILE,
            this.DAILY_FEE,
            this.OIL_FEE,
            this.DAILY_OIL,
            this.ARRIVE_DATE,
            this.LEAVE_DATE,
            this.DRIVER,
            this.DRIVER_PHONE,
            this.CARD_NO_OLD,
            this.OWNER_SITE_OLD});
            this.gv_Summary.GridControl = this.gc_Summary;
            this.gv_Summary.Name = "gv_Summary";
            this.gv_Summary.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Summary.OptionsSelection.MultiSelect = true;
            this.gv_Summary.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Summary.OptionsView.ColumnAutoWidth = false;
            this.gv_Summary.OptionsView.ShowFooter = true;
            this.gv_Summary.OptionsView.ShowGroupPanel = false;
            // 
            // CARD_NO
            // 
            this.CARD_NO.Caption = "班车编号";
            this.CARD_NO.FieldName = "CARD_NO";
            this.CARD_NO.Name = "CARD_NO";
            this.CARD_NO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CARD_NO", "总行数:{0}")});
            this.CARD_NO.Visible = true;
            this.CARD_NO.VisibleIndex = 0;
            this.CARD_NO.Width = 85;
            // 
            // TRUCK_NAME
            // 
            this.TRUCK_NAME.Caption = "班车名称";
            this.TRUCK_NAME.FieldName = "TRUCK_NAME";
            this.TRUCK_NAME.Name = "TRUCK_NAME";
            this.TRUCK_NAME.Visible = true;
            this.TRUCK_NAME.VisibleIndex = 1;
            this.TRUCK_NAME.Width = 91;
            // 
            // OWNER_SITE
            // 
            this.OWNER_SITE.Caption = "所属网点";
            this.OWNER_SITE.FieldName = "OWNER_SITE";
            this.OWNER_SITE.Name = "OWNER_SITE";
            this.OWNER_SITE.Visible = true;
            this.OWNER_SITE.VisibleIndex = 2;
            this.OWNER_SITE.Width = 104;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员工";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 3;
            this.SCAN_MAN.Width = 91;
            // 
            // TRUCK_NUMBER
            // 
            this.TRUCK_NUMBER.Caption = "车牌号";
            this.TRUCK_NUMBER.FieldName = "TRUCK_NUMBER";
            this.TRUCK_NUMBER.Name = "TRUCK_NUMBER";
            this.TRUCK_NUMBER.Visible = true;
            this.TRUCK_NUMBER.VisibleIndex = 4;
            this.TRUCK_NUMBER.Width = 84;
            // 
            // BRAND
            // 
            this.BRAND.Caption = "品牌";
            this.BRAND.FieldName = "BRAND";
            this.BRAND.Name = "BRAND";
            this.BRAND.Visible = true;
            this.BRAND.VisibleIndex = 5;
            this.BRAND.Width = 77;
            // 
            // MODEL
            // 
            this.MODEL.Caption = "型号";
            this.MODEL.FieldName = "MODEL";
            this.MODEL.Name = "MODEL";
            this.MODEL.Visible = true;
            this.MODEL.VisibleIndex = 6;
            this.MODEL.Width = 85;
            // 
            // TARE_WEIGHT
            // 
            this.TARE_WEIGHT.Caption = "皮重";
            this.TARE_WEIGHT.FieldName = "TARE_WEIGHT";
            this.TARE_WEIGHT.Name = "TARE_WEIGHT";
            this.TARE_WEIGHT.Visible = true;
            this.TARE_WEIGHT.VisibleIndex = 7;
            this.TARE_WEIGHT.Width = 82;
            // 
            // TARE_DATE
            // 
            this.TARE_DATE.Caption = "皮重生效时间";
            this.TARE_DATE.FieldName = "TARE_DATE";
            this.TARE_DATE.Name = "TARE_DATE";
            this.TARE_DATE.Visible = true;
            this.TARE_DATE.VisibleIndex = 8;
            this.TARE_DATE.Width = 136;
            // 
            // TRUCK_MAN
            // 
            this.TRUCK_MAN.Caption = "车主";
            this.TRUCK_MAN.FieldName = "TRUCK_MAN";
            this.TRUCK_MAN.Name = "TRUCK_MAN";
            this.TRUCK_MAN.Visible = true;
            this.TRUCK_MAN.VisibleIndex = 9;
            this.TRUCK_MAN.Width = 83;
            // 
            // BL_DISUSE
            // 
            this.BL_DISUSE.Caption = "停用标示";
            this.BL_DISUSE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_DISUSE.FieldName = "BL_DISUSE";
            this.BL_DISUSE.Name = "BL_DISUSE";
            this.BL_DISUSE.Visible = true;
            this.BL_DISUSE.VisibleIndex = 10;
            this.BL_DISUSE.Width = 65;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // TRUCK_PHONE
            // 
            this.TRUCK_PHONE.Caption = "车主联系电话";
            this.TRUCK_PHONE.FieldName = "TRUCK_PHONE";
            this.TRUCK_PHONE.Name = "TRUCK_PHONE";
            this.TRUCK_PHONE.Visible = true;
            this.TRUCK_PHONE.VisibleIndex = 11;
            this.TRUCK_PHONE.Width = 105;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 34;
            this.REMARK.Width = 176;
            // 
            // INSURANCE_DATE
            // 
            this.INSURANCE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.INSURANCE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSURANCE_DATE.Caption = "保险期限（到期日）";
            this.INSURANCE_DATE.FieldName = "INSURANCE_DATE";
            this.INSURANCE_DATE.Name = "INSURANCE_DATE";
            this.INSURANCE_DATE.Visible = true;
            this.INSURANCE_DATE.VisibleIndex = 12;
            this.INSURANCE_DATE.Width = 118;
            // 
            // CONTRACT_DATE
            // 
            this.CONTRACT_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.CONTRACT_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONTRACT_DATE.Caption = "合同期限";
            this.CONTRACT_DATE.FieldName = "CONTRACT_DATE";
            this.CONTRACT_DATE.Name = "CONTRACT_DATE";
            this.CONTRACT_DATE.Visible = true;
            this.CONTRACT_DATE.VisibleIndex = 13;
            this.CONTRACT_DATE.Width = 99;
            // 
            // AREA_NAME
            // 
            this.AREA_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.AREA_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AREA_NAME.Caption = "所属区域";
            this.AREA_NAME.FieldName = "AREA_NAME";
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.Visible = true;
            this.AREA_NAME.VisibleIndex = 14;
            this.AREA_NAME.Width = 90;
            // 
            // CYLINDER
            // 
            this.CYLINDER.AppearanceCell.Options.UseTextOptions = true;
            this.CYLINDER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CYLINDER.AppearanceHeader.Options.UseTextOptions = true;
            this.CYLINDER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CYLINDER.Caption = "缸数";
            this.CYLINDER.FieldName = "CYLINDER";
            this.CYLINDER.Name = "CYLINDER";
            this.CYLINDER.Visible = true;
            this.CYLINDER.VisibleIndex = 15;
            // 
            // TRUCK_LONG
            // 
            this.TRUCK_LONG.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_LONG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_LONG.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_LONG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_LONG.Caption = "车长";
            this.TRUCK_LONG.FieldName = "TRUCK_LONG";
            this.TRUCK_LONG.Name = "TRUCK_LONG";
            this.TRUCK_LONG.Visible = true;
            this.TRUCK_LONG.VisibleIndex = 16;
            // 
            // TRUCK_WIDTH
            // 
            this.TRUCK_WIDTH.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_WIDTH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_WIDTH.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_WIDTH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_WIDTH.Caption = "车宽";
            this.TRUCK_WIDTH.FieldName = "TRUCK_WIDTH";
            this.TRUCK_WIDTH.Name = "TRUCK_WIDTH";
            this.TRUCK_WIDTH.Visible = true;
            this.TRUCK_WIDTH.VisibleIndex = 17;
            // 
            // TRUCK_HIGH
            // 
            this.TRUCK_HIGH.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_HIGH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_HIGH.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_HIGH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_HIGH.Caption = "车高";
            this.TRUCK_HIGH.FieldName = "TRUCK_HIGH";
            this.TRUCK_HIGH.Name = "TRUCK_HIGH";
            this.TRUCK_HIGH.Visible = true;
            this.TRUCK_HIGH.VisibleIndex = 18;
            // 
            // TRUCK_VOLUME
            // 
            this.TRUCK_VOLUME.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_VOLUME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_VOLUME.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_VOLUME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_VOLUME.Caption = "仓位（立方）";
            this.TRUCK_VOLUME.FieldName = "TRUCK_VOLUME";
            this.TRUCK_VOLUME.Name = "TRUCK_VOLUME";
            this.TRUCK_VOLUME.Visible = true;
            this.TRUCK_VOLUME.VisibleIndex = 19;
            this.TRUCK_VOLUME.Width = 100;
            // 
            // USE_YEAR
            // 
            this.USE_YEAR.AppearanceHeader.Options.UseTextOptions = true;
            this.USE_YEAR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USE_YEAR.Caption = "使用年份";
            this.USE_YEAR.FieldName = "USE_YEAR";
            this.USE_YEAR.Name = "USE_YEAR";
            this.USE_YEAR.Visible = true;
            this.USE_YEAR.VisibleIndex = 20;
            // 
            // TRUCK_RENTAL
            // 
            this.TRUCK_RENTAL.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_RENTAL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_RENTAL.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_RENTAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_RENTAL.Caption = "车租标准（元/月）";
            this.TRUCK_RENTAL.FieldName = "TRUCK_RENTAL";
            this.TRUCK_RENTAL.Name = "TRUCK_RENTAL";
            this.TRUCK_RENTAL.Visible = true;
            this.TRUCK_RENTAL.VisibleIndex = 21;
            this.TRUCK_RENTAL.Width = 117;
            // 
            // TRUCK_SUBSIDY
            // 
            this.TRUCK_SUBSIDY.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_SUBSIDY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_SUBSIDY.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_SUBSIDY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_SUBSIDY.Caption = "跟车员补贴（元/月）";
            this.TRUCK_SUBSIDY.FieldName = "TRUCK_SUBSIDY";
            this.TRUCK_SUBSIDY.Name = "TRUCK_SUBSIDY";
            this.TRUCK_SUBSIDY.Visible = true;
            this.TRUCK_SUBSIDY.VisibleIndex = 22;
            this.TRUCK_SUBSIDY.Width = 126;
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_NUM.Caption = "跟车数量";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRUCK_NUM", "总数量:{0}")});
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 23;
            // 
            // TRUCK_DEPOSIT
            // 
            this.TRUCK_DEPOSIT.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_DEPOSIT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_DEPOSIT.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_DEPOSIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_DEPOSIT.Caption = "车险押金";
            this.TRUCK_DEPOSIT.FieldName = "TRUCK_DEPOSIT";
            this.TRUCK_DEPOSIT.Name = "TRUCK_DEPOSIT";
            this.TRUCK_DEPOSIT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRUCK_DEPOSIT", "总金额:{0}")});
            this.TRUCK_DEPOSIT.Visible = true;
            this.TRUCK_DEPOSIT.VisibleIndex = 24;
            // 
            // PDA_DEPOSIT
            // 
            this.PDA_DEPOSIT.AppearanceCell.Options.UseTextOptions = true;
            this.PDA_DEPOSIT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PDA_DEPOSIT.AppearanceHeader.Options.UseTextOptions = true;
            this.PDA_DEPOSIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PDA_DEPOSIT.Caption = "巴枪押金";
            this.PDA_DEPOSIT.FieldName = "PDA_DEPOSIT";
            this.PDA_DEPOSIT.Name = "PDA_DEPOSIT";
            this.PDA_DEPOSIT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PDA_DEPOSIT", "总金额:{0}")});
            this.PDA_DEPOSIT.Visible = true;
            this.PDA_DEPOSIT.VisibleIndex = 25;
            // 
            // DAILY_MILE
            // 
            this.DAILY_MILE.AppearanceCell.Options.UseTextOptions = true;
            this.DAILY_MILE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DAILY_MILE.AppearanceHeader.Options.UseTextOptions = true;
            this.DAILY_MILE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DAILY_MILE.Caption = "单日里程";
            this.DAILY_MILE.FieldName = "DAILY_MILE";
            this.DAILY_MILE.Name = "DAILY_MILE";
            this.DAILY_MILE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DAILY_MILE", "总里程:{0}")});
            this.DAILY_MILE.Visible = true;
            this.DAILY_MILE.VisibleIndex = 26;
            this.DAILY_MILE.Width = 95;
            // 
            // DAILY_FEE
            // 
            this.DAILY_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.DAILY_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DAILY_FEE.AppearanceHeader.Options.UseTextOptions = true;
            this.DAILY_FEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DAILY_FEE.Caption = "单日路桥费";
            this.DAILY_FEE.FieldName = "DAILY_FEE";
            this.DAILY_FEE.Name = "DAILY_FEE";
            this.DAILY_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DAILY_FEE", "总金额:{0}")});
            this.DAILY_FEE.Visible = true;
            this.DAILY_FEE.VisibleIndex = 27;
            // 
            // OIL_FEE
            // 
            this.OIL_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.OIL_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OIL_FEE.AppearanceHeader.Options.UseTextOptions = true;
            this.OIL_FEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OIL_FEE.Caption = "油耗标准（L/100KM）";
            this.OIL_FEE.FieldName = "OIL_FEE";
            this.OIL_FEE.Name = "OIL_FEE";
            this.OIL_FEE.Visible = true;
            this.OIL_FEE.VisibleIndex = 28;
            this.OIL_FEE.Width = 135;
            // 
            // DAILY_OIL
            // 
            this.DAILY_OIL.AppearanceCell.Options.UseTextOptions = true;
            this.DAILY_OIL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DAILY_OIL.AppearanceHeader.Options.UseTextOptions = true;
            this.DAILY_OIL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DAILY_OIL.Caption = "单日油耗";
            this.DAILY_OIL.FieldName = "DAILY_OIL";
            this.DAILY_OIL.Name = "DAILY_OIL";
            this.DAILY_OIL.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DAILY_OIL", "总油耗:{0}")});
            this.DAILY_OIL.Visible = true;
            this.DAILY_OIL.VisibleIndex = 29;
            // 
            // ARRIVE_DATE
            // 
            this.ARRIVE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.ARRIVE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ARRIVE_DATE.Caption = "上线时间";
            this.ARRIVE_DATE.FieldName = "ARRIVE_DATE";
            this.ARRIVE_DATE.Name = "ARRIVE_DATE";
            this.ARRIVE_DATE.Visible = true;
            this.ARRIVE_DATE.VisibleIndex = 30;
            // 
            // LEAVE_DATE
            // 
            this.LEAVE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.LEAVE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LEAVE_DATE.Caption = "下线时间";
            this.LEAVE_DATE.FieldName = "LEAVE_DATE";
            this.LEAVE_DATE.Name = "LEAVE_DATE";
            this.LEAVE_DATE.Visible = true;
            this.LEAVE_DATE.VisibleIndex = 31;
            // 
            // DRIVER
            // 
            this.DRIVER.AppearanceHeader.Options.UseTextOptions = true;
            this.DRIVER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DRIVER.Caption = "司机";
            this.DRIVER.FieldName = "DRIVER";
            this.DRIVER.Name = "DRIVER";
            this.DRIVER.Visible = true;
            this.DRIVER.VisibleIndex = 32;
            // 
            // DRIVER_PHONE
            // 
            this.DRIVER_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.DRIVER_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DRIVER_PHONE.Caption = "司机联系电话";
            this.DRIVER_PHONE.FieldName = "DRIVER_PHONE";
            this.DRIVER_PHONE.Name = "DRIVER_PHONE";
            this.DRIVER_PHONE.Visible = true;
            this.DRIVER_PHONE.VisibleIndex = 33;
            this.DRIVER_PHONE.Width = 89;
            // 
            // CARD_NO_OLD
            // 
            this.CARD_NO_OLD.Caption = "CARD_NO_OLD";
            this.CARD_NO_OLD.FieldName = "CARD_NO";
            this.CARD_NO_OLD.Name = "CARD_NO_OLD";
            // 
            // OWNER_SITE_OLD
            // 
            this.OWNER_SITE_OLD.Caption = "OWNER_SITE_OLD";
            this.OWNER_SITE_OLD.FieldName = "OWNER_SITE_OLD";
            this.OWNER_SITE_OLD.Name = "OWNER_SITE_OLD";
            // 
            // FrmBusVindicate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 581);
            this.Controls.Add(this.gc_Summary);
            this.Controls.Add(this.PanelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBusVindicate";
            this.Text = "干线档案";
            this.Load += new System.EventHandler(this.FrmBusVindicate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CARD_NO_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).EndInit();
            this.PanelControl2.ResumeLayout(false);
            this.PanelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TARE_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TARE_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCAN_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BL_DISUSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MODEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BRAND.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_SUBSIDY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_RENTAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DAILY_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DAILY_MILE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PDA_DEPOSIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_DEPOSIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OIL_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DAILY_OIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DRIVER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USE_YEAR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_VOLUME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_HIGH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_WIDTH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_LONG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CYLINDER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TARE_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DRIVER_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CARD_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURANCE_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INSURANCE_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ARRIVE_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ARRIVE_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LEAVE_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LEAVE_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CONTRACT_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CONTRACT_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl PanelControl2;
        private DevExpress.XtraEditors.TextEdit txt_MODEL;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_BRAND;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NUMBER;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_TARE_WEIGHT;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_CARD_NO;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit txt_BL_DISUSE;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txt_CARD_NO_SEL;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NAME_SEL;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NUMBER_SEL;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Ties the grid, its view and the edit panel together; every add, modify, delete, cancel,
        /// commit and export call in this form goes through it.
        /// </summary>
        private CurDataSource curDataSource_Summary;
        /// <summary>
        /// The filter-bar site picker, whose Tag OWNER_SITE becomes a query key in BindGrid;
        /// txt_SUPERIOR_SITE is the edit-panel picker checked by ValitDataBox.
        /// </summary>
        private CurButtonEdit txt_SUPERIOR_SITE_SEL;
        private CurButtonEdit txt_SCAN_MAN;
        private CurButtonEdit txt_SUPERIOR_SITE;
        private DevExpress.XtraEditors.DateEdit txt_TARE_DATE;
        private CurButtonEdit cbe_AREA_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.MemoEdit txt_REMARK;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_SUBSIDY;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_RENTAL;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txt_USE_YEAR;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_VOLUME;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_HIGH;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_WIDTH;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_LONG;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txt_CYLINDER;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txt_DAILY_FEE;
        private DevExpress.XtraEditors.TextEdit txt_DAILY_MILE;
        private DevExpress.XtraEditors.TextEdit txt_PDA_DEPOSIT;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_DEPOSIT;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txt_OIL_FEE;
        private DevExpress.XtraEditors.TextEdit txt_DAILY_OIL;
        private DevExpress.XtraEditors.TextEdit txt_DRIVER;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NUM;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txt_DRIVER_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.DateEdit txt_INSURANCE_DATE;
        private DevExpress.XtraEditors.DateEdit txt_ARRIVE_DATE;
        private DevExpress.XtraEditors.DateEdit txt_LEAVE_DATE;
        private DevExpress.XtraEditors.DateEdit txt_CONTRACT_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraGrid.GridControl gc_Summary;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Summary;
        private DevExpress.XtraGrid.Columns.GridColumn CARD_NO;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn BRAND;
        private DevExpress.XtraGrid.Columns.GridColumn MODEL;
        private DevExpress.XtraGrid.Columns.GridColumn TARE_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TARE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn BL_DISUSE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn INSURANCE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CONTRACT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CYLINDER;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_LONG;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_WIDTH;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_HIGH;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_VOLUME;
        private DevExpress.XtraGrid.Columns.GridColumn USE_YEAR;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_RENTAL;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_SUBSIDY;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_DEPOSIT;
        private DevExpress.XtraGrid.Columns.GridColumn PDA_DEPOSIT;
        private DevExpress.XtraGrid.Columns.GridColumn DAILY_MILE;
        private DevExpress.XtraGrid.Columns.GridColumn DAILY_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn OIL_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn DAILY_OIL;
        private DevExpress.XtraGrid.Columns.GridColumn ARRIVE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn LEAVE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DRIVER;
        private DevExpress.XtraGrid.Columns.GridColumn DRIVER_PHONE;
        /// <summary>
        /// Hidden grid column whose FieldName is "CARD_NO" though its Name and Caption are
        /// CARD_NO_OLD.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn CARD_NO_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE_OLD;
        /// <summary>
        /// Red hint at the top of the edit panel saying modifications and deletions take effect
        /// only after saving.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl42;
    }
}
