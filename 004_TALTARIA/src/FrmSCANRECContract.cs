/*
 * Runs a scan-entry form in which each Enter in the bill-code box validates the header fields,
 * stores one receipt-scan row in a local SQLite table, and reloads the current employee's rows
 * into the grid. The form's Load calls Init, which resets the staging table dt_add and lets
 * BindScanRec fill the lookups, add the staging columns, set TableName and show existing rows.
 * Add, Delete and Save rely on that having run first. ds_first is the shared snapshot: it is
 * refreshed after each insert or delete, and Save uploads it. After a successful upload the
 * uploaded bill codes are removed locally, and Exit warns while the grid still shows rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace TALTARIA
{
    /// <summary>
    /// Form for contract-area receipt scans; the inherited Add, Delete, Save, Exit and Export
    /// overrides are its entry points, together with the key handlers below.
    /// </summary>
    public class FrmSCANRECContract : BaseFrm
    {
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private ComboBoxEdit cbo_REC_FAST_TYPE;
        private CheckEdit ck_REC_uptDate;
        private DateEdit de_REC_SCANDATE;
        private TextEdit txt_REC_REMARK;
        private TextEdit txt_REC_LISTING_CODE;
        private CurButtonEdit ube_REC_DISPATCH_OR_SEND_MAN;
        private LabelControl labelControl73;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl3;
        private TextEdit txt_REC_BILLCODE;
        private LabelControl labelControl13;
        private LabelControl lbl_SSC_CLASS;
        private GridControl gc_RecScan;
        private GridView gv_RecScan;
        private GridColumn REC_BILL_CODE;
        private GridColumn REC_SCAN_DATE;
        private GridColumn REC_SCAN_TYPE;
        private GridColumn REC_PRE_OR_NEXT_STATION;
        private GridColumn REC_DISPATCH_OR_SEND_MAN;
        private GridColumn REC_OWNER_BAG_NO;
        private GridColumn REC_FAST_TYPE;
        private GridColumn REC_REMARK;
        private GridColumn REC_SCAN_SITE;
        private GridColumn REC_SCAN_MAN;
        private GridView gridView1;
        private CurDataSource cds_rec;
        /// <summary>
        /// sqlitebs reads and writes the scan table named by TableName; sqlitehelper, built with
        /// the parameterless constructor, is used only for the lookup tables TAB_CLASS and
        /// ownerEmployee.
        /// </summary>
        private SQLiteBusiness sqlitebs = new SQLiteBusiness(true);
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Latest snapshot of this employee's scan rows; reassigned after each insert and delete,
        /// and uploaded as a whole by Save.
        /// </summary>
        private System.Data.DataSet ds_first = new System.Data.DataSet();
        /// <summary>
        /// Staging table that holds at most one row: ScanRecAdd adds the row, writes the table out,
        /// then clears it.
        /// </summary>
        private System.Data.DataTable dt_add = new System.Data.DataTable();
        private System.Data.DataTable dt_fasttype = new System.Data.DataTable();
        private System.Data.DataSet ds_employe = new System.Data.DataSet();
        private Timer timer1;
        /// <summary>
        /// Fast-type entry preselected in the combo when TAB_CLASS contains a CLASS_NAME equal to
        /// it.
        /// </summary>
        private string className = "班车件";
        /// <summary>
        /// Empty until BindScanRec sets it, so every SQLite call on the scan table assumes Init has
        /// already run.
        /// </summary>
        private string TableName = string.Empty;
        private IContainer components = null;
        public FrmSCANRECContract()
        {
            this.InitializeComponent();
        }
        private void FrmSCANRECContract_Load(object sender, EventArgs e)
        {
            this.Init();
            // Focus goes to the bill-code box only after the lookups and existing rows are loaded.
            this.txt_REC_BILLCODE.Focus();
        }
        public override void Add()
        {
            // The row is created before validation; if any check fails it is never added to dt_add
            // and is simply dropped.
            System.Data.DataRow row = this.dt_add.NewRow();
            this.ScanRecAdd(row);
        }
        public override void Delete()
        {
            this.DeleteScanRec();
        }
        //通过工单删除
        private void DeleteScanRec()
        {
            // Rows are deleted only when some are selected and the user confirms; with no
            // selection a message is shown instead.
            if (this.gv_RecScan.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    List<string> list = new List<string>();
                    // With CellSelect multi-select, this returns the handles of rows that have at
                    // least one selected cell.
                    int[] selectedRows = this.gv_RecScan.GetSelectedRows();
                    foreach (int rowHandle in selectedRows)
                    {
                        string value = this.gv_RecScan.GetRowCellValue(rowHandle, this.REC_BILL_CODE.FieldName).ToString();
                        list.Add(value);
                    }
                    // The selected bill codes are passed to DeleteData against the BILL_CODE
                    // column, then the grid is rebound to a fresh read of this employee's rows,
                    // newest scan first.
                    this.sqlitebs.DeleteData(list, this.TableName, "BILL_CODE");
                    // Doubling single quotes keeps an employee code such as O'K inside the SQL
                    // literal as 'O''K'.
                    this.ds_first = this.sqlitebs.GetSqliteDataSet(this.TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
                    if (this.ds_first != null)
                    {
                        this.cds_rec.DataSource = this.ds_first.Tables[0];
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
            }

        }
        public void Init()
        {
            // Clearing the columns first lets Init run again without BindScanRec's Columns.Add
            // throwing on names that already exist.
            if (this.dt_add != null && this.dt_add.Columns.Count > 0)
            {
                this.dt_add.Columns.Clear();
            }
            this.BindScanRec();
        }
        //新增扫描数据
        private void ScanRecAdd(System.Data.DataRow row)
        {
            //工单号
            string bilCode = this.txt_REC_BILLCODE.Text.Trim();
            // The trimmed text is checked, so a code made only of spaces counts as empty.
            if (string.IsNullOrWhiteSpace(bilCode))
            {
                XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                this.txt_REC_BILLCODE.Focus();

            }
            else
            {
                // The duplicate check runs against a fresh read limited to the current employee's
                // rows; when that read returns no rows, the check is skipped.
                this.ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
                if (Utility.GetRowCount(this.ds_first)>0)
                {
                    if (!RowFilter(ds_first.Tables[0], bilCode))
                    {
                        XtraMessageBox.Show("该单号已存在！", "系统提示", MessageBoxButtons.OK);
                        this.txt_REC_BILLCODE.SelectAll();
                        this.txt_REC_BILLCODE.Focus();
                        return;
                    }
                }
                //扫描时间
                if (string.IsNullOrWhiteSpace(this.de_REC_SCANDATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.de_REC_SCANDATE.Text = string.Empty;
                    this.de_REC_SCANDATE.Focus();
                }
                else if (string.IsNullOrWhiteSpace(this.cbo_REC_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.cbo_REC_FAST_TYPE.Text = string.Empty;
                    this.cbo_REC_FAST_TYPE.Focus();
                }
                else if (string.IsNullOrWhiteSpace(this.txt_REC_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.txt_REC_LISTING_CODE.Text = string.Empty;
                    this.txt_REC_LISTING_CODE.Focus();
                }
                else if (string.IsNullOrWhiteSpace(this.ube_REC_DISPATCH_OR_SEND_MAN.Text))
                {
                    XtraMessageBox.Show("收件员不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.ube_REC_DISPATCH_OR_SEND_MAN.Text = string.Empty;
                    this.ube_REC_DISPATCH_OR_SEND_MAN.Focus();
                }
                else
                {
                    // SCAN_TYPE is fixed, and PRE_OR_NEXT_STATION and OWNER_BAG_NO stay unset, so
                    // those grid columns are empty for rows from this form. SCAN_DATE stores the
                    // editor's display text in pattern G.
                    row["LISTING_CODE"] = this.txt_REC_LISTING_CODE.Text;
                    row["BILL_CODE"] = bilCode;
                    row["SCAN_DATE"] = this.de_REC_SCANDATE.Text;
                    row["SCAN_TYPE"] = "收件";
                    row["DISPATCH_OR_SEND_MAN"] = this.ube_REC_DISPATCH_OR_SEND_MAN.Text;
                    row["FAST_TYPE"] = this.cbo_REC_FAST_TYPE.Text;
                    row["REMARK"] = this.txt_REC_REMARK.Text;
                    row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    row["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    row["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    this.dt_add.Rows.Add(row);
                    //检查是否存在
                    int intHasNumConf = sqlitebs.ValidateIsInt(TableName);
                    if (intHasNumConf == 0)
                    {
                        this.sqlitebs.AddNewTable(dt_add, TableName);
                    }
                    else
                    {
                        this.sqlitebs.TableInsert(dt_add, TableName);
                    }
                    // Clearing keeps dt_add to one row per insert, so the next scan does not write
                    // this row again.
                    this.dt_add.Clear();
                    ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
                    if (ds_first != null)
                    {
                        // Removing the grid filter before rebinding lets the new row show. The
                        // bill-code box is then emptied and refocused and the remark is reset,
                        // while the date, type, listing code and receiver are kept for the next
                        // scan.
                        this.cds_rec.RemoveFilter();
                        this.cds_rec.DataSource = ds_first.Tables[0];
                        this.txt_REC_BILLCODE.Text = String.Empty;
                        txt_REC_BILLCODE.Focus();
                        this.txt_REC_REMARK.Text = String.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// 验证单号的唯一性
        /// </summary>
        /// <param name="table"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool RowFilter(DataTable table, string code)
        {
            // Returns true when code is absent, and false on a duplicate. Example: with a row
            // whose BILL_CODE is A1, passing A1 makes Select find one row, so the method returns
            // false. A null or empty table always yields true.
            bool state = true;
            if (table != null && table.Rows.Count > 0)
            {
                DataRow[] drs = table.Select(" BILL_CODE='" + code.Replace("'", "''") + "'");
                if (drs.Length > 0)
                {
                    return false;
                }
            }

            return state;
        }
        //查询
        private void BindScanRec()
        {
            // Lookups load before the staging columns and the table name are set. The listing code
            // is a 14-digit timestamp taken once here, so every scan entered until Init runs again
            // shares it.
            this.SetBindFAST_TYPE(this.cbo_REC_FAST_TYPE);
            this.SetBindEmployes(this.ube_REC_DISPATCH_OR_SEND_MAN);
            this.txt_REC_LISTING_CODE.Text = System.DateTime.Now.ToString("yyyyMMddHHmmss");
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
            TableName = "TAB_SCAN_REC_Contract";
            // This first read has no ORDER BY, unlike later reloads that sort by SCAN_DATE
            // descending; when it returns no rows, the grid keeps its previous source.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}'", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
            if (Utility.GetRowCount(this.ds_first)>0)
            {
                this.cds_rec.RemoveFilter();
                this.cds_rec.DataSource = ds_first.Tables[0];
            }
        }
        private void SetBindEmployes(CurButtonEdit ube)
        {
            // The empty filter string reads the whole ownerEmployee table; the editor is
            // configured only when at least one table comes back.
            this.ds_employe = this.sqlitehelper.GetSqliteDataSet("ownerEmployee", "");
            if (this.ds_employe != null && this.ds_employe.Tables.Count > 0)
            {
                ube.SetButtonEditConfig(this.ds_employe.Tables[0], LocalDataType.TAB_EMPLOYEE);
            }
        }
        private void SetBindFAST_TYPE(ComboBoxEdit cbo)
        {
            this.dt_fasttype = sqlitehelper.GetSqliteData("TAB_CLASS");
            if (Utility.GetRowCount(this.dt_fasttype)>0)
            {
                Utility.SetCombox(this.dt_fasttype, "CLASS_NAME", cbo);
                // Stops at the first matching name; without a match, this loop leaves the combo
                // text unchanged.
                foreach (DataRow row in this.dt_fasttype.Rows)
                {
                    if (this.className.Equals(row["CLASS_NAME"].ToString()))
                    {
                        cbo.Text = row["CLASS_NAME"].ToString();
                        break;
                    }
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // InitializeComponent disables the check box and starts it checked, so each 1000 ms
            // tick resets the scan date to the current time.
            if (this.ck_REC_uptDate.Checked)
            {
                this.de_REC_SCANDATE.DateTime = System.DateTime.Now;
            }
        }

        public override void Save()
        {
            // Ensures Scan, Scan\Read and Scan\Back exist; both branches end with all three
            // folders present.
            if (Directory.Exists(Application.StartupPath + @"\Scan"))
            {
                if (!Directory.Exists(Application.StartupPath + @"\Scan\Read"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Scan\Read");
                }
                if (!Directory.Exists(Application.StartupPath + @"\Scan\Back"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Scan\Back");
                }
            }
            else
            {
                Directory.CreateDirectory(Application.StartupPath + @"\Scan");
                Directory.CreateDirectory(Application.StartupPath + @"\Scan\Read");
                Directory.CreateDirectory(Application.StartupPath + @"\Scan\Back");
            }
            //复制本地数据库
            string sourcePath = string.Format("{0}BussInfo.db", Utility.dataPath);

            // The database file is copied into Scan\Back under a yyyyMMddHHmmss name before any
            // upload is tried; a copy taken in the same second is overwritten.
            File.Copy(sourcePath, Application.StartupPath + @"\Scan\Back\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".db", true);
            // Uploads ds_first, the snapshot last read from TableName, through the
            // saveTAB_SCAN_REC method.
            UploadScan(MethodName.saveTAB_SCAN_REC, "TAB_SCAN_REC_ADD", "TAB_SCAN_REC");
        }
        /// <summary>
        /// 上传操作
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="tableNameAdd"></param>
        /// <param name="tableName"></param>
        private void UploadScan(string methodName, string tableNameAdd, string tableName)
        {
            try
            {
                // ds_first holds the last read, or has been cleared by a previous successful
                // upload, so a second Save with no new scans stops here.
                if (Utility.GetRowCount(ds_first)<=0)
                {
                    XtraMessageBox.Show("没有可保存的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Serializes the whole snapshot under the name tableNameAdd and sends it to the
                // TFHTPInterface server; IsTranOK decides success from the returned DataSet.
                string s = JsonConvertHelper.DicToTableJson(ds_first.Tables[0], tableNameAdd);
                DataSet ds_result = HttpHelper.TransData(ServerName.TFHTPInterface, methodName, s);
                if (Utility.IsTranOK(ds_result))
                {
                    this.txt_REC_BILLCODE.Focus();
                    System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                    // Only bill codes in the uploaded snapshot are deleted locally, and only after
                    // the server accepted them; on failure nothing local changes.
                    foreach (System.Data.DataRow row_dt in ds_first.Tables[0].Rows)
                    {
                        list.Add(row_dt["BILL_CODE"].ToString());
                    }
                    this.sqlitebs.DeleteData(list, this.TableName, "BILL_CODE");
                    this.ds_first.Clear();
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            catch (Exception err)
            {
                // Any exception, including one from serialization or transport, is logged with the
                // method name and shown, and local rows are kept.
                LogHelper.Error(methodName + "保存方法报错：", err);
                XtraMessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void FrmWiredSpearScanOperation_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused editor. Ctrl+S saves, and
            // F5 to F8 pressed without Ctrl move focus to the four main editors.
            if (e.Control && e.KeyCode == Keys.S)
            {
                this.Save();
            }
            if (!e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        this.de_REC_SCANDATE.Focus();
                        break;
                    case Keys.F6:
                        this.cbo_REC_FAST_TYPE.Focus();
                        break;
                    case Keys.F7:
                        this.txt_REC_BILLCODE.Focus();
                        break;
                    case Keys.F8:
                        this.ube_REC_DISPATCH_OR_SEND_MAN.Focus();
                        break;
                }
            }
        }
        private void txt_REC_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the bill-code box is the scan trigger that runs Add.
            if (e.KeyCode == Keys.Return)
            {
                this.Add();
            }
        }
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Control)
            {
                // Enter in the other editors sends focus back to the bill-code box, so the next
                // scan lands there.
                if (e.KeyCode == Keys.Return)
                {
                    this.txt_REC_BILLCODE.Focus();
                }
            }
        }
        public override void Exit()
        {
            // Rows still showing in the grid trigger a confirmation; the timer is disposed before
            // closing so its ticks stop updating the form.
            if (this.gv_RecScan.RowCount > 0)
            {
                if (XtraMessageBox.Show("本地有数据没有上传，确定要离开吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.timer1.Dispose();
                    this.Close();
                }
            }
            else
            {
                this.timer1.Dispose();
                this.Close();
            }
        }
        public override void Export()
        {
            // Exports through the grid's data source under the form's Name.
            this.cds_rec.ExportData(base.Name);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the header panel editors and grid columns, binds cds_rec to gc_RecScan and
        /// gv_RecScan, starts timer1 at 1000 ms, and wires the Enter handlers and the form KeyDown
        /// with KeyPreview on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gc_RecScan = new DevExpress.XtraGrid.GridControl();
            this.gv_RecScan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.REC_BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_OWNER_BAG_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cbo_REC_FAST_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_REC_uptDate = new DevExpress.XtraEditors.CheckEdit();
            this.de_REC_SCANDATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_REC_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.txt_REC_LISTING_CODE = new DevExpress.XtraEditors.TextEdit();
            this.ube_REC_DISPATCH_OR_SEND_MAN = new TALTARIA.CurButtonEdit();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REC_BILLCODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_SSC_CLASS = new DevExpress.XtraEditors.LabelControl();
            this.cds_rec = new TALTARIA.CurDataSource();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_RecScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_RecScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_REC_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_REC_uptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_REC_SCANDATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_REC_SCANDATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_LISTING_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_REC_DISPATCH_OR_SEND_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_rec)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_RecScan);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1067, 488);
            this.panelControl1.TabIndex = 0;
            // 
            // gc_RecScan
            // 
            this.gc_RecScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_RecScan.Location = new System.Drawing.Point(2, 101);
            this.gc_RecScan.MainView = this.gv_RecScan;
            this.gc_RecScan.Name = "gc_RecScan";
            this.gc_RecScan.Size = new System.Drawing.Size(1063, 385);
            this.gc_RecScan.TabIndex = 1;
            this.gc_RecScan.TabStop = false;
            this.gc_RecScan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_RecScan,
            this.gridView1});
            // 
            // gv_RecScan
            // 
            this.gv_RecScan.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_RecScan.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_RecScan.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_RecScan.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_RecScan.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_RecScan.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_RecScan.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_RecScan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_RecScan.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_RecScan.Appearance.Row.Options.UseFont = true;
            this.gv_RecScan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.REC_BILL_CODE,
            this.REC_SCAN_DATE,
            this.REC_SCAN_TYPE,
            this.REC_PRE_OR_NEXT_STATION,
            this.REC_DISPATCH_OR_SEND_MAN,
            this.REC_OWNER_BAG_NO,
            this.REC_FAST_TYPE,
            this.REC_REMARK,
            this.REC_SCAN_SITE,
            this.REC_SCAN_MAN});
            this.gv_RecScan.GridControl = this.gc_RecScan;
            this.gv_RecScan.Name = "gv_RecScan";
            this.gv_RecScan.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_RecScan.OptionsBehavior.Editable = false;
            this.gv_RecScan.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_RecScan.OptionsSelection.MultiSelect = true;
            this.gv_RecScan.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_RecScan.OptionsView.ColumnAutoWidth = false;
            this.gv_RecScan.OptionsView.ShowFooter = true;
            this.gv_RecScan.OptionsView.ShowGroupPanel = false;
            // 
            // REC_BILL_CODE
            // 
            this.REC_BILL_CODE.Caption = "扫描单号";
            this.REC_BILL_CODE.FieldName = "BILL_CODE";
            this.REC_BILL_CODE.Name = "REC_BILL_CODE";
            this.REC_BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.REC_BILL_CODE.Visible = true;
            this.REC_BILL_CODE.VisibleIndex = 0;
            this.REC_BILL_CODE.Width = 150;
            // 
            // REC_SCAN_DATE
            // 
            this.REC_SCAN_DATE.Caption = "扫描时间";
            this.REC_SCAN_DATE.FieldName = "SCAN_DATE";
            this.REC_SCAN_DATE.Name = "REC_SCAN_DATE";
            this.REC_SCAN_DATE.Visible = true;
            this.REC_SCAN_DATE.VisibleIndex = 4;
            this.REC_SCAN_DATE.Width = 159;
            // 
            // REC_SCAN_TYPE
            // 
            this.REC_SCAN_TYPE.Caption = "扫描类型";
            this.REC_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.REC_SCAN_TYPE.Name = "REC_SCAN_TYPE";
            this.REC_SCAN_TYPE.Visible = true;
            this.REC_SCAN_TYPE.VisibleIndex = 8;
            this.REC_SCAN_TYPE.Width = 100;
            // 
            // REC_PRE_OR_NEXT_STATION
            // 
            this.REC_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.REC_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.REC_PRE_OR_NEXT_STATION.Name = "REC_PRE_OR_NEXT_STATION";
            this.REC_PRE_OR_NEXT_STATION.Visible = true;
            this.REC_PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.REC_PRE_OR_NEXT_STATION.Width = 120;
            // 
            // REC_DISPATCH_OR_SEND_MAN
            // 
            this.REC_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.REC_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.REC_DISPATCH_OR_SEND_MAN.Name = "REC_DISPATCH_OR_SEND_MAN";
            this.REC_DISPATCH_OR_SEND_MAN.Visible = true;
            this.REC_DISPATCH_OR_SEND_MAN.VisibleIndex = 2;
            this.REC_DISPATCH_OR_SEND_MAN.Width = 96;
            // 
            // REC_OWNER_BAG_NO
            // 
            this.REC_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.REC_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.REC_OWNER_BAG_NO.Name = "REC_OWNER_BAG_NO";
            this.REC_OWNER_BAG_NO.Visible = true;
            this.REC_OWNER_BAG_NO.VisibleIndex = 9;
            this.REC_OWNER_BAG_NO.Width = 145;
            // 
            // REC_FAST_TYPE
            // 
            this.REC_FAST_TYPE.Caption = "快件类型";
            this.REC_FAST_TYPE.FieldName = "FAST_TYPE";
            this.REC_FAST_TYPE.Name = "REC_FAST_TYPE";
            this.REC_FAST_TYPE.Visible = true;
            this.REC_FAST_TYPE.VisibleIndex = 1;
            this.REC_FAST_TYPE.Width = 86;
            // 
            // REC_REMARK
            // 
            this.REC_REMARK.Caption = "备注";
            this.REC_REMARK.FieldName = "REMARK";
            this.REC_REMARK.Name = "REC_REMARK";
            this.REC_REMARK.Visible = true;
            this.REC_REMARK.VisibleIndex = 6;
            // 
            // REC_SCAN_SITE
            // 
            this.REC_SCAN_SITE.Caption = "扫描网点";
            this.REC_SCAN_SITE.FieldName = "SCAN_SITE";
            this.REC_SCAN_SITE.Name = "REC_SCAN_SITE";
            this.REC_SCAN_SITE.Visible = true;
            this.REC_SCAN_SITE.VisibleIndex = 5;
            this.REC_SCAN_SITE.Width = 126;
            // 
            // REC_SCAN_MAN
            // 
            this.REC_SCAN_MAN.Caption = "扫描员工";
            this.REC_SCAN_MAN.FieldName = "SCAN_MAN";
            this.REC_SCAN_MAN.Name = "REC_SCAN_MAN";
            this.REC_SCAN_MAN.Visible = true;
            this.REC_SCAN_MAN.VisibleIndex = 7;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gc_RecScan;
            this.gridView1.Name = "gridView1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cbo_REC_FAST_TYPE);
            this.panelControl2.Controls.Add(this.ck_REC_uptDate);
            this.panelControl2.Controls.Add(this.de_REC_SCANDATE);
            this.panelControl2.Controls.Add(this.txt_REC_REMARK);
            this.panelControl2.Controls.Add(this.txt_REC_LISTING_CODE);
            this.panelControl2.Controls.Add(this.ube_REC_DISPATCH_OR_SEND_MAN);
            this.panelControl2.Controls.Add(this.labelControl73);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txt_REC_BILLCODE);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.lbl_SSC_CLASS);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1063, 99);
            this.panelControl2.TabIndex = 0;
            // 
            // cbo_REC_FAST_TYPE
            // 
            this.cbo_REC_FAST_TYPE.Location = new System.Drawing.Point(596, 9);
            this.cbo_REC_FAST_TYPE.Name = "cbo_REC_FAST_TYPE";
            this.cbo_REC_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_REC_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_REC_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_REC_FAST_TYPE.Size = new System.Drawing.Size(163, 26);
            this.cbo_REC_FAST_TYPE.TabIndex = 75;
            this.cbo_REC_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_REC_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_REC_uptDate
            // 
            this.ck_REC_uptDate.EditValue = true;
            this.ck_REC_uptDate.Enabled = false;
            this.ck_REC_uptDate.Location = new System.Drawing.Point(360, 11);
            this.ck_REC_uptDate.Name = "ck_REC_uptDate";
            this.ck_REC_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_REC_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_REC_uptDate.Properties.Caption = "自动更新";
            this.ck_REC_uptDate.Size = new System.Drawing.Size(100, 23);
            this.ck_REC_uptDate.TabIndex = 67;
            // 
            // de_REC_SCANDATE
            // 
            this.de_REC_SCANDATE.EditValue = null;
            this.de_REC_SCANDATE.EnterMoveNextControl = true;
            this.de_REC_SCANDATE.Location = new System.Drawing.Point(134, 9);
            this.de_REC_SCANDATE.Name = "de_REC_SCANDATE";
            this.de_REC_SCANDATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_REC_SCANDATE.Properties.Appearance.Options.UseFont = true;
            this.de_REC_SCANDATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_REC_SCANDATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_REC_SCANDATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_REC_SCANDATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_REC_SCANDATE.Properties.DisplayFormat.FormatString = "G";
            this.de_REC_SCANDATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_REC_SCANDATE.Properties.EditFormat.FormatString = "G";
            this.de_REC_SCANDATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_REC_SCANDATE.Properties.Mask.EditMask = "G";
            this.de_REC_SCANDATE.Size = new System.Drawing.Size(219, 26);
            this.de_REC_SCANDATE.TabIndex = 66;
            this.de_REC_SCANDATE.Tag = "SCAN_DATE";
            this.de_REC_SCANDATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_REC_REMARK
            // 
            this.txt_REC_REMARK.Location = new System.Drawing.Point(868, 52);
            this.txt_REC_REMARK.Name = "txt_REC_REMARK";
            this.txt_REC_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_REC_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_REC_REMARK.Size = new System.Drawing.Size(163, 26);
            this.txt_REC_REMARK.TabIndex = 65;
            this.txt_REC_REMARK.Tag = "REMARK";
            this.txt_REC_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_REC_LISTING_CODE
            // 
            this.txt_REC_LISTING_CODE.Enabled = false;
            this.txt_REC_LISTING_CODE.Location = new System.Drawing.Point(868, 9);
            this.txt_REC_LISTING_CODE.Name = "txt_REC_LISTING_CODE";
            this.txt_REC_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_REC_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_REC_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_REC_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_REC_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_REC_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_REC_LISTING_CODE.Size = new System.Drawing.Size(163, 26);
            this.txt_REC_LISTING_CODE.TabIndex = 68;
            this.txt_REC_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_REC_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_REC_DISPATCH_OR_SEND_MAN
            // 
            this.ube_REC_DISPATCH_OR_SEND_MAN.Config = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.ConnectTxt = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point(596, 52);
            this.ube_REC_DISPATCH_OR_SEND_MAN.Name = "ube_REC_DISPATCH_OR_SEND_MAN";
            this.ube_REC_DISPATCH_OR_SEND_MAN.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ube_REC_DISPATCH_OR_SEND_MAN.Properties.Appearance.Options.UseFont = true;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_REC_DISPATCH_OR_SEND_MAN.Result = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Searchcolumn = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Showtextcolumn = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Size = new System.Drawing.Size(163, 26);
            this.ube_REC_DISPATCH_OR_SEND_MAN.SourceData = null;
            this.ube_REC_DISPATCH_OR_SEND_MAN.TabIndex = 64;
            this.ube_REC_DISPATCH_OR_SEND_MAN.Tag = "DISPATCH_OR_SEND_MAN";
            this.ube_REC_DISPATCH_OR_SEND_MAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl73
            // 
            this.labelControl73.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl73.Location = new System.Drawing.Point(823, 59);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(32, 19);
            this.labelControl73.TabIndex = 73;
            this.labelControl73.Text = "备注";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(786, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 19);
            this.labelControl5.TabIndex = 74;
            this.labelControl5.Text = "清单编号";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Location = new System.Drawing.Point(19, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(93, 19);
            this.labelControl6.TabIndex = 71;
            this.labelControl6.Text = "扫描时间(F5)";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(19, 59);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(93, 19);
            this.labelControl3.TabIndex = 72;
            this.labelControl3.Text = "扫描单号(F7)";
            // 
            // txt_REC_BILLCODE
            // 
            this.txt_REC_BILLCODE.EditValue = "";
            this.txt_REC_BILLCODE.Location = new System.Drawing.Point(134, 44);
            this.txt_REC_BILLCODE.Name = "txt_REC_BILLCODE";
            this.txt_REC_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_REC_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_REC_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_REC_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_REC_BILLCODE.Properties.AutoHeight = false;
            this.txt_REC_BILLCODE.Size = new System.Drawing.Size(327, 40);
            this.txt_REC_BILLCODE.TabIndex = 63;
            this.txt_REC_BILLCODE.Tag = "BILL_CODE";
            this.txt_REC_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_REC_BILLCODE_KeyDown);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Location = new System.Drawing.Point(499, 59);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(77, 19);
            this.labelControl13.TabIndex = 70;
            this.labelControl13.Text = "收件员(F8)";
            // 
            // lbl_SSC_CLASS
            // 
            this.lbl_SSC_CLASS.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbl_SSC_CLASS.Location = new System.Drawing.Point(480, 13);
            this.lbl_SSC_CLASS.Name = "lbl_SSC_CLASS";
            this.lbl_SSC_CLASS.Size = new System.Drawing.Size(93, 19);
            this.lbl_SSC_CLASS.TabIndex = 69;
            this.lbl_SSC_CLASS.Text = "快件类型(F6)";
            // 
            // cds_rec
            // 
            this.cds_rec.CurAddCellValueChanged = true;
            this.cds_rec.CurAddLeave = true;
            this.cds_rec.CurGridControl = this.gc_RecScan;
            this.cds_rec.CurGridView = this.gv_RecScan;
            this.cds_rec.CurLockRow = true;
            this.cds_rec.CurPanelControl = null;
            this.cds_rec.FrmFullName = null;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmSCANRECContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 488);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmSCANRECContract";
            this.Text = "承包区收件扫描";
            this.Load += new System.EventHandler(this.FrmSCANRECContract_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmWiredSpearScanOperation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_RecScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_RecScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_REC_FAST_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_REC_uptDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_REC_SCANDATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_REC_SCANDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_LISTING_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_REC_DISPATCH_OR_SEND_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cds_rec)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
