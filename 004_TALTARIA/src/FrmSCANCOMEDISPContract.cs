/*
 * Records dispatch scans one at a time into a local SQLite table and uploads them to a server in
 * one batch. Load runs Init, which builds the columns of the dt_add staging table, fills the
 * fast-type combo and the employee picker, stamps a listing code, and shows the current user's
 * saved rows in the grid. Each Enter in the bill-code box runs Add, which validates the inputs,
 * rejects duplicates, inserts the row, reloads ds_first and rebinds the grid. Save, also on
 * Ctrl+S, copies the database file to a backup, sends ds_first's first table as JSON, and on
 * success deletes the uploaded bill codes locally. ds_first is shared state that several methods
 * replace, and Save uploads whatever it last held. A one-second timer keeps the scan date at the
 * current time while the auto-update box is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmSCANCOMEDISPContract : BaseFrm
    {
        /// <summary>
        /// Created with true, this instance does every read, insert and delete on the scan table;
        /// sqlitehelper below only loads lookup data from TAB_CLASS and ownerEmployee.
        /// </summary>
        private SQLiteBusiness sqlitebs = new SQLiteBusiness( true );
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Staging table that holds exactly one new row between NewRow and Clear in ScanDispAdd;
        /// its columns exist only after BindScanDisp runs.
        /// </summary>
        private DataTable dt_add = new DataTable();
        private DataTable dt_fasttype = new DataTable();
        private DataSet ds_employe = new DataSet();
        /// <summary>
        /// Stays empty until BindScanDisp sets it, so Init must run before Add, Delete or Save
        /// touch the local table.
        /// </summary>
        private string TableName = string.Empty;
        /// <summary>
        /// The current user's rows as last loaded; Save uploads exactly this, so whichever method
        /// replaced it most recently decides what is sent.
        /// </summary>
        private DataSet ds_first = new DataSet();
        /// <summary>
        /// Default fast type: SetBindFAST_TYPE selects the TAB_CLASS row whose CLASS_NAME equals
        /// this value.
        /// </summary>
        private string className = "班车件";

        public FrmSCANCOMEDISPContract()
        {
            InitializeComponent();
        }
        #region 初始化各类方法
        /// <summary>
        /// Form加载事件
        /// </summary>
        private void FrmSCANCOMEDISPContract_Load( object sender, EventArgs e )
        {
            // Init runs first so the grid, combos and listing code are filled before the cursor
            // lands in the bill-code box.
            Init();
            txt_DISP_BILLCODE.Focus();
        }

        /// <summary>
        /// 添加方法
        /// </summary>
        public override void Add()
        {
            // NewRow takes dt_add's columns, so the row has the twelve fields that ScanDispAdd
            // assigns only after BindScanDisp has built them.
            DataRow row = dt_add.NewRow();
            ScanDispAdd( row );
        }
        /// <summary>
        /// 删除方法
        /// </summary>
        public override void Delete()
        {
            DeleteScanDisp();
        }
        /// <summary>
        /// 保存方法
        /// </summary>
        public override void Save()
        {
            // Both branches leave Scan, Scan\Read and Scan\Back in place before the backup copy
            // below.
            if( Directory.Exists( Application.StartupPath + "\\Scan" ) ) //判断备份路径是否存在
            {
                if( !Directory.Exists( Application.StartupPath + "\\Scan\\Read" ) ) //判断备份路径是否存在
                {
                    Directory.CreateDirectory( Application.StartupPath + "\\Scan\\Read" ); //创建备份文件夹
                }
                if( !Directory.Exists( Application.StartupPath + "\\Scan\\Back" ) ) //判断备份路径是否存在
                {
                    Directory.CreateDirectory( Application.StartupPath + "\\Scan\\Back" ); //创建备份文件夹
                }
            }
            else
            {
                Directory.CreateDirectory( Application.StartupPath + "\\Scan" );
                Directory.CreateDirectory( Application.StartupPath + "\\Scan\\Read" );
                Directory.CreateDirectory( Application.StartupPath + "\\Scan\\Back" );
            }
            // The backup name is the time as 14 digits, from year down to second, plus ".db". With
            // overwrite set to true, two saves in the same second keep only the later copy. The
            // copy runs before the upload, so it holds the rows even if the upload fails, and an
            // exception here leaves Save before any upload is tried.
            string fileName = string.Format( "{0}BussInfo.db" , Utility.dataPath );
            File.Copy(fileName, Application.StartupPath + "\\Scan\\Back\\" + System.DateTime.Now.ToString("yyyyMMddHHmmss")+".db", true);
            UploadScan( MethodName.saveTAB_SCAN_DISP , "TAB_SCAN_DISP_ADD" , "TAB_SCAN_DISP" );
        }
        /// <summary>
        /// 上传扫描数据方法
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="tableNameAdd"></param>
        /// <param name="tableName"></param>
        private void UploadScan( string methodName , string tableNameAdd , string tableName )
        {
            try
            {
                // An empty or missing ds_first ends with a warning and sends nothing.
                if( Utility.GetRowCount( ds_first ) > 0 )
                {
                    // Only the first table of ds_first is serialized, labelled with tableNameAdd.
                    string addJsonStr =
                        JsonConvertHelper.DicToTableJson(
                            ds_first.Tables[0] ,
                            tableNameAdd );
                    DataSet ds_out = HttpHelper.TransData( ServerName.PCAUTO , methodName ,
                                                           addJsonStr );

                    // On success, every uploaded BILL_CODE is collected and deleted from the local
                    // table, and ds_first is emptied so a second Save reports there is nothing to
                    // save.
                    if( Utility.IsTranOK( ds_out ) )
                    {

                        txt_DISP_BILLCODE.Focus();
                        List<string> list = new List<string>();
                        foreach( DataRow row_dt in ds_first.Tables[0].Rows )
                        {
                            list.Add( row_dt[ "BILL_CODE" ].ToString() );
                        }
                        sqlitebs.DeleteData( list , TableName , "BILL_CODE" );
                        ds_first.Clear();
                        XtraMessageBox.Show( "保存成功！" , "系统提示" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
                    }
                    else
                    {
                        // On failure nothing is deleted, so the same rows are sent again on the
                        // next Save.
                        XtraMessageBox.Show( "保存失败！" , "系统提示" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
                    }

                }
                else
                {
                    XtraMessageBox.Show( "没有可保存的数据！" , "系统提示" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
                    return;
                }
            }
            catch( Exception e )
            {
                // Any exception from serializing, sending or deleting is logged with the method
                // name and shown; local rows are kept.
                LogHelper.Error( methodName + "保存方法报错：" , e );
                XtraMessageBox.Show( e.Message , "系统提示" , MessageBoxButtons.OK , MessageBoxIcon.Stop );
            }
        }
        /// <summary>
        /// 删除方法
        /// </summary>
        private void DeleteScanDisp()
        {
            // The grid uses multi-select in cell mode, so the rows counted here are the ones
            // holding selected cells.
            if (gv_DispScan.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    List<string> list = new List<string>();
                    int[] indexes = gv_DispScan.GetSelectedRows();
                    foreach (int index in indexes)
                    {
                        // The indexes are view row handles; each one's BILL_CODE cell is read
                        // through the column's FieldName.
                        var code = gv_DispScan.GetRowCellValue(index, DISP_BILL_CODE.FieldName).ToString();
                        list.Add(code);
                    }
                    // Deletes by bill code and then reloads the current user's rows, newest scan
                    // date first, so the grid and ds_first match the table again.
                    sqlitebs.DeleteData(list, TableName, DISP_BILL_CODE.FieldName);
                    // Apostrophes in the employee code are doubled to keep the SQL literal intact,
                    // e.g. ab'c becomes ab''c.
                    ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
                    if (ds_first != null)
                    {
                        cds_disp.DataSource = ds_first.Tables[0];
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("没有数据可删除！", "系统提示",
                                        MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 扫描添加方法
        /// </summary>
        /// <param name="row"></param>
        private void ScanDispAdd( DataRow row )
        {

            // Surrounding spaces are trimmed, so " 123 " is checked and stored as "123".
            string bilCode = txt_DISP_BILLCODE.Text.Trim();
            if( string.IsNullOrWhiteSpace( bilCode ) )
            {
                XtraMessageBox.Show( "扫描单号不能为空！" , "系统提示" ,
                                              MessageBoxButtons.OK );
                txt_DISP_BILLCODE.Focus();
                return;
            }
            else
            {
                // Reloads from SQLite rather than trusting the cached ds_first, so the duplicate
                // check sees every saved row; it only compares against the current user's rows.
                ds_first = sqlitebs.GetSqliteDataSet(TableName,string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    // RowFilter returns false when the code is already present, and the text is
                    // selected so the next scan overwrites it.
                    if (!RowFilter(ds_first.Tables[0], bilCode))
                    {
                        XtraMessageBox.Show("该单号已存在！", "系统提示",
                                                      MessageBoxButtons.OK);
                        txt_DISP_BILLCODE.SelectAll();
                        txt_DISP_BILLCODE.Focus();
                        return;
                    }
                }
            }

            //验证扫描时间
            if (string.IsNullOrWhiteSpace(de_DISP_SCAN_DATE.Text))
            {
                XtraMessageBox.Show("扫描时间不能为空！", "系统提示",
                                              MessageBoxButtons.OK);
                de_DISP_SCAN_DATE.Text = string.Empty;
                de_DISP_SCAN_DATE.Focus();
                return;
            }
            //验证快件类型
            if (string.IsNullOrWhiteSpace(cbo_DISP_FAST_TYPE.Text))
            {
                XtraMessageBox.Show("快件类型不能为空！", "系统提示",
                                              MessageBoxButtons.OK);
                cbo_DISP_FAST_TYPE.Text = string.Empty;
                cbo_DISP_FAST_TYPE.Focus();
                return;
            }
            //验证清单编号
            if (string.IsNullOrWhiteSpace(txt_DISP_LISTING_CODE.Text))
            {
                XtraMessageBox.Show("清单编号不能为空！", "系统提示",
                                              MessageBoxButtons.OK);
                txt_DISP_LISTING_CODE.Text = string.Empty;
                txt_DISP_LISTING_CODE.Focus();
                return;
            }
            //验证派件员
            if (string.IsNullOrWhiteSpace(ube_DISP_DISPATCH_OR_SEND_MAN.Text))
            {
                XtraMessageBox.Show("派件员不能为空！", "系统提示",
                                              MessageBoxButtons.OK);
                ube_DISP_DISPATCH_OR_SEND_MAN.Text = string.Empty;
                ube_DISP_DISPATCH_OR_SEND_MAN.Focus();
                return;
            }
            // PRE_OR_NEXT_STATION and OWNER_BAG_NO are never set here and stay null; SCAN_TYPE is
            // a fixed literal; SCAN_DATE is stored as the editor's displayed text in "G" format.
            row["LISTING_CODE"] = txt_DISP_LISTING_CODE.Text;
            row[ "BILL_CODE" ] = bilCode;
            row[ "SCAN_DATE" ] = de_DISP_SCAN_DATE.Text;
            row[ "SCAN_TYPE" ] = "派件";
            row[ "DISPATCH_OR_SEND_MAN" ] = ube_DISP_DISPATCH_OR_SEND_MAN.Text;
            row[ "FAST_TYPE" ] = cbo_DISP_FAST_TYPE.Text;
            row[ "REMARK" ] = txt_DISP_REMARK.Text;
            row[ "SCAN_SITE" ] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            row[ "SCAN_MAN" ] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            row[ "SCAN_MAN_CODE" ] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            dt_add.Rows.Add( row );

            // The result chooses AddNewTable when it is 0 and TableInsert otherwise; both receive
            // the whole of dt_add, which holds only this row.
            int intHasNumConf = sqlitebs.ValidateIsInt(TableName);
            if (intHasNumConf == 0) //如果记录数0，
            {
                sqlitebs.AddNewTable(dt_add, TableName);
            }
            else
            {
                sqlitebs.TableInsert(dt_add, TableName);
            }
            // Clearing here keeps the next Add from inserting this row a second time.
            dt_add.Clear();
            // Reloads newest first and removes any grid filter so the new row shows. Only the bill
            // code and remark are cleared; the date, fast type, listing code and dispatcher carry
            // over to the next scan.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
            if( ds_first != null )
            {
                cds_disp.RemoveFilter();
                cds_disp.DataSource = ds_first.Tables[ 0 ];
                txt_DISP_BILLCODE.Text = string.Empty;
                txt_DISP_BILLCODE.Focus();
                txt_DISP_REMARK.Text = string.Empty;
            }
        }
        /// <summary>
        /// 初始化方法
        /// </summary>
        public void Init()
        {
            // Removing the columns lets BindScanDisp add them again, since adding a column name
            // that already exists throws a DuplicateNameException.
            if( dt_add != null )
            {
                if( dt_add.Columns.Count > 0 )
                {
                    dt_add.Columns.Clear();
                }
            }
            BindScanDisp();
        }
        #endregion
        /// <summary>
        /// 退出方法
        /// </summary>
        public override void Exit()
        {
            // Any grid row means local data not yet uploaded, so the user must confirm; the timer
            // is disposed before closing so its ticks stop.
            if( gv_DispScan.RowCount > 0 )
            {
                if( XtraMessageBox.Show( "本地有数据没有上传，确定要离开吗？" , "系统提示" , MessageBoxButtons.OKCancel ) ==
                    DialogResult.OK )
                {
                    timer1.Dispose();
                    this.Close();
                }
            }
            else
            {
                timer1.Dispose();
                this.Close();
            }

        }
        /// <summary>
        /// 导出方法
        /// </summary>
        public override void Export()
        {
            cds_disp.ExportData( this.Name );
        }
        /// <summary>
        /// 获取dtfirst
        /// </summary>
        /// <param name="type"></param>
        public void GetDtFirst( string type )
        {
            // Filters by user and SCAN_TYPE with no ordering; a Save after this uploads only rows
            // of that type. A null type is treated as an empty string.
            ds_first = sqlitebs.GetSqliteDataSet( TableName , string.Format( " and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}'" , BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace( "'" , "''" ) , ( type ?? string.Empty ).Replace( "'" , "''" ) ) );
        }
        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="table"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        private Boolean RowFilter( DataTable table , string code )
        {
            // Returns true when the table is null or empty or has no match; it returns false only
            // if a row with the same bill code exists. For example, 12'3 becomes the filter
            // BILL_CODE='12''3'.
            bool returnResult = true;
            if( table != null )
            {
                if( table.Rows.Count > 0 )
                {
                    DataRow[] newRows = table.Select( " " + DISP_BILL_CODE.FieldName + "=\'" + code.Replace( "'" , "''" ) + "\'" ); ; //过滤DataTable
                    if( newRows.Length > 0 ) //如果这个表已经有值了
                    {
                        return false;
                    }
                }
            }
            return returnResult;
        }
        /// 回车跳转到单号框
        private void Control_KeyDown( object sender , KeyEventArgs e )
        {
            // Ctrl combinations are ignored so that Ctrl+S does not also move focus; a plain Enter
            // in any input sends focus back to the bill-code box.
            if( e.Control ) //如果按下了ctrl
            {
                return;
            }
            if( e.KeyCode == Keys.Return )
            {
                txt_DISP_BILLCODE.Focus();
            }
        }
        #region Bind各类控件
        /// <summary>
        /// bind界面数据GRID
        /// </summary>
        private void BindScanDisp()
        {
            // The listing code is stamped once per Init from the current time and its box is
            // disabled, so every scan in this session shares it.
            SetBindFAST_TYPE( cbo_DISP_FAST_TYPE );
            SetBindEmployes( ube_DISP_DISPATCH_OR_SEND_MAN );
            txt_DISP_LISTING_CODE.Text = System.DateTime.Now.ToString("yyyyMMddHHmmss");
            dt_add.Columns.Add( "LISTING_CODE" );
            dt_add.Columns.Add( "BILL_CODE" );
            dt_add.Columns.Add( "SCAN_DATE" );
            dt_add.Columns.Add( "SCAN_TYPE" );
            dt_add.Columns.Add( "PRE_OR_NEXT_STATION" );
            dt_add.Columns.Add( "DISPATCH_OR_SEND_MAN" );
            dt_add.Columns.Add( "OWNER_BAG_NO" );
            dt_add.Columns.Add( "FAST_TYPE" );
            dt_add.Columns.Add( "REMARK" );
            dt_add.Columns.Add( "SCAN_SITE" );
            dt_add.Columns.Add( "SCAN_MAN" );
            dt_add.Columns.Add( "SCAN_MAN_CODE" );
            TableName = "TAB_SCAN_DISP_Contract";
            // The first load has no ORDER BY, unlike later reloads, and the grid is bound only
            // when at least one row exists.
            ds_first = sqlitebs.GetSqliteDataSet( TableName, string.Format(" and SCAN_MAN_CODE='{0}'", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")) );
            if( Utility.GetRowCount( ds_first ) > 0 )
            {
                cds_disp.RemoveFilter();
                cds_disp.DataSource = ds_first.Tables[ 0 ];
            }
        }

        /// <summary>
        /// 绑定快件类型
        /// </summary>
        /// <param name="cbo"></param>
        private void SetBindFAST_TYPE( DevExpress.XtraEditors.ComboBoxEdit cbo )
        {
            // If no CLASS_NAME matches className, the combo keeps its current text, which may be
            // blank and then stops ScanDispAdd.
            dt_fasttype = sqlitehelper.GetSqliteData( "TAB_CLASS" );
            if( Utility.GetRowCount( dt_fasttype ) > 0 )
            {
                Utility.SetCombox( dt_fasttype , "CLASS_NAME" , cbo );
                foreach( DataRow row in dt_fasttype.Rows )
                {
                    if(className.Equals(row["CLASS_NAME"].ToString()))
                    {
                        cbo.Text = row[ "CLASS_NAME" ].ToString();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 绑定员工
        /// </summary>
        /// <param name="ube"></param>
        private void SetBindEmployes( CurButtonEdit ube )
        {
            // The picker is configured only if the query returned a DataSet with at least one
            // table.
            ds_employe = sqlitehelper.GetSqliteDataSet( "ownerEmployee" , "" );
            if( ds_employe != null )
            {
                if( ds_employe.Tables.Count > 0 )
                {
                    ube.SetButtonEditConfig( ds_employe.Tables[ 0 ] , LocalDataType.TAB_EMPLOYEE );
                }
            }
        }
        #endregion

        /// <summary>
        /// 键盘按下事件
        /// </summary>
        private void FrmSCANCOMEDISPContract_KeyDown( object sender , KeyEventArgs e )
        {
            // KeyPreview is on, so the form sees keys before its controls. Ctrl+S saves, and the
            // Ctrl check then stops any Ctrl combination from reaching the F5–F8 focus shortcuts.
            if( ( e.Control ) && ( ( e.KeyCode == Keys.S ) ) )
            {
                Save();
            }
            if( e.Control )
            {
                return;
            }
            switch( e.KeyCode )
            {
                case Keys.F5:
                    de_DISP_SCAN_DATE.Focus();
                    break;
                case Keys.F6:
                    cbo_DISP_FAST_TYPE.Focus();
                    break;
                case Keys.F7:
                    txt_DISP_BILLCODE.Focus();
                    break;
                case Keys.F8:
                    ube_DISP_DISPATCH_OR_SEND_MAN.Focus();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 回车添加方法
        /// </summary>
        private void txt_DISP_BILLCODE_KeyDown( object sender , KeyEventArgs e )
        {
            // Each Enter in the bill-code box records one scan through Add.
            if( e.KeyCode == Keys.Enter )
            {
                Add();
            }
        }

        /// <summary>
        /// Ticks every 1000 ms; the auto-update box starts checked and is disabled, so the date
        /// follows the clock and each scan takes the time of its last tick.
        /// </summary>
        private void timer1_Tick( object sender , EventArgs e )
        {
             if (ck_DISP_uptDate.Checked == true)
             {DateTime time = System.DateTime.Now;

                 this.de_DISP_SCAN_DATE.DateTime = time;
             } 
        }

        #region 窗体设计器生成的代码
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_DISP_FAST_TYPE;
        private DevExpress.XtraEditors.CheckEdit ck_DISP_uptDate;
        private DevExpress.XtraEditors.DateEdit de_DISP_SCAN_DATE;
        private DevExpress.XtraEditors.TextEdit txt_DISP_REMARK;
        private DevExpress.XtraEditors.TextEdit txt_DISP_LISTING_CODE;
        private CurButtonEdit ube_DISP_DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txt_DISP_BILLCODE;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraGrid.GridControl gc_DispScan;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_DispScan;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_OWNER_BAG_NO;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_FAST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_SCAN_MAN;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private System.Windows.Forms.Timer timer1;
        private CurDataSource cds_disp;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container, which owns timer1, before the base form cleans up.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gc_DispScan = new DevExpress.XtraGrid.GridControl();
            this.gv_DispScan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DISP_BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_OWNER_BAG_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView16 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cbo_DISP_FAST_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_DISP_uptDate = new DevExpress.XtraEditors.CheckEdit();
            this.de_DISP_SCAN_DATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_DISP_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.txt_DISP_LISTING_CODE = new DevExpress.XtraEditors.TextEdit();
            this.ube_DISP_DISPATCH_OR_SEND_MAN = new CurButtonEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISP_BILLCODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer( this.components );
            this.cds_disp = new CurDataSource();
            ( (System.ComponentModel.ISupportInitialize)( this.panelControl1 ) ).BeginInit();
            this.panelControl1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.gc_DispScan ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gv_DispScan ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView16 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.panelControl2 ) ).BeginInit();
            this.panelControl2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.cbo_DISP_FAST_TYPE.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ck_DISP_uptDate.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.de_DISP_SCAN_DATE.Properties.CalendarTimeProperties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.de_DISP_SCAN_DATE.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txt_DISP_REMARK.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txt_DISP_LISTING_CODE.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ube_DISP_DISPATCH_OR_SEND_MAN.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txt_DISP_BILLCODE.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.cds_disp ) ).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add( this.gc_DispScan );
            this.panelControl1.Controls.Add( this.panelControl2 );
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point( 0 , 0 );
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size( 988 , 521 );
            this.panelControl1.TabIndex = 0;
            // 
            // gc_DispScan
            // 
            this.gc_DispScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DispScan.Location = new System.Drawing.Point( 2 , 94 );
            this.gc_DispScan.MainView = this.gv_DispScan;
            this.gc_DispScan.Name = "gc_DispScan";
            this.gc_DispScan.Size = new System.Drawing.Size( 984 , 425 );
            this.gc_DispScan.TabIndex = 2;
            this.gc_DispScan.TabStop = false;
            this.gc_DispScan.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DispScan,
            this.gridView16} );
            // 
            // gv_DispScan
            // 
            this.gv_DispScan.Appearance.FooterPanel.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.gv_DispScan.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_DispScan.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_DispScan.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DispScan.Appearance.HeaderPanel.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.gv_DispScan.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_DispScan.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_DispScan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DispScan.Appearance.Row.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.gv_DispScan.Appearance.Row.Options.UseFont = true;
            this.gv_DispScan.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DISP_BILL_CODE,
            this.DISP_SCAN_DATE,
            this.DISP_SCAN_TYPE,
            this.DISP_PRE_OR_NEXT_STATION,
            this.DISP_DISPATCH_OR_SEND_MAN,
            this.DISP_OWNER_BAG_NO,
            this.DISP_FAST_TYPE,
            this.DISP_REMARK,
            this.DISP_SCAN_SITE,
            this.DISP_SCAN_MAN} );
            this.gv_DispScan.GridControl = this.gc_DispScan;
            this.gv_DispScan.Name = "gv_DispScan";
            this.gv_DispScan.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_DispScan.OptionsBehavior.Editable = false;
            this.gv_DispScan.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_DispScan.OptionsSelection.MultiSelect = true;
            this.gv_DispScan.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_DispScan.OptionsView.ColumnAutoWidth = false;
            this.gv_DispScan.OptionsView.ShowFooter = true;
            this.gv_DispScan.OptionsView.ShowGroupPanel = false;
            // 
            // DISP_BILL_CODE
            // 
            this.DISP_BILL_CODE.Caption = "扫描单号";
            this.DISP_BILL_CODE.FieldName = "BILL_CODE";
            this.DISP_BILL_CODE.Name = "DISP_BILL_CODE";
            this.DISP_BILL_CODE.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")} );
            this.DISP_BILL_CODE.Visible = true;
            this.DISP_BILL_CODE.VisibleIndex = 0;
            this.DISP_BILL_CODE.Width = 150;
            // 
            // DISP_SCAN_DATE
            // 
            this.DISP_SCAN_DATE.Caption = "扫描时间";
            this.DISP_SCAN_DATE.FieldName = "SCAN_DATE";
            this.DISP_SCAN_DATE.Name = "DISP_SCAN_DATE";
            this.DISP_SCAN_DATE.Visible = true;
            this.DISP_SCAN_DATE.VisibleIndex = 4;
            this.DISP_SCAN_DATE.Width = 159;
            // 
            // DISP_SCAN_TYPE
            // 
            this.DISP_SCAN_TYPE.Caption = "扫描类型";
            this.DISP_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.DISP_SCAN_TYPE.Name = "DISP_SCAN_TYPE";
            this.DISP_SCAN_TYPE.Visible = true;
            this.DISP_SCAN_TYPE.VisibleIndex = 8;
            this.DISP_SCAN_TYPE.Width = 100;
            // 
            // DISP_PRE_OR_NEXT_STATION
            // 
            this.DISP_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.DISP_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.DISP_PRE_OR_NEXT_STATION.Name = "DISP_PRE_OR_NEXT_STATION";
            this.DISP_PRE_OR_NEXT_STATION.Visible = true;
            this.DISP_PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.DISP_PRE_OR_NEXT_STATION.Width = 120;
            // 
            // DISP_DISPATCH_OR_SEND_MAN
            // 
            this.DISP_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.DISP_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISP_DISPATCH_OR_SEND_MAN.Name = "DISP_DISPATCH_OR_SEND_MAN";
            this.DISP_DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISP_DISPATCH_OR_SEND_MAN.VisibleIndex = 2;
            this.DISP_DISPATCH_OR_SEND_MAN.Width = 96;
            // 
            // DISP_OWNER_BAG_NO
            // 
            this.DISP_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.DISP_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.DISP_OWNER_BAG_NO.Name = "DISP_OWNER_BAG_NO";
            this.DISP_OWNER_BAG_NO.Visible = true;
            this.DISP_OWNER_BAG_NO.VisibleIndex = 9;
            this.DISP_OWNER_BAG_NO.Width = 145;
            // 
            // DISP_FAST_TYPE
            // 
            this.DISP_FAST_TYPE.Caption = "快件类型";
            this.DISP_FAST_TYPE.FieldName = "FAST_TYPE";
            this.DISP_FAST_TYPE.Name = "DISP_FAST_TYPE";
            this.DISP_FAST_TYPE.Visible = true;
            this.DISP_FAST_TYPE.VisibleIndex = 1;
            this.DISP_FAST_TYPE.Width = 86;
            // 
            // DISP_REMARK
            // 
            this.DISP_REMARK.Caption = "备注";
            this.DISP_REMARK.FieldName = "REMARK";
            this.DISP_REMARK.Name = "DISP_REMARK";
            this.DISP_REMARK.Visible = true;
            this.DISP_REMARK.VisibleIndex = 6;
            // 
            // DISP_SCAN_SITE
            // 
            this.DISP_SCAN_SITE.Caption = "扫描网点";
            this.DISP_SCAN_SITE.FieldName = "SCAN_SITE";
            this.DISP_SCAN_SITE.Name = "DISP_SCAN_SITE";
            this.DISP_SCAN_SITE.Visible = true;
            this.DISP_SCAN_SITE.VisibleIndex = 5;
            this.DISP_SCAN_SITE.Width = 126;
            // 
            // DISP_SCAN_MAN
            // 
            this.DISP_SCAN_MAN.Caption = "扫描员工";
            this.DISP_SCAN_MAN.FieldName = "SCAN_MAN";
            this.DISP_SCAN_MAN.Name = "DISP_SCAN_MAN";
            this.DISP_SCAN_MAN.Visible = true;
            this.DISP_SCAN_MAN.VisibleIndex = 7;
            // 
            // gridView16
            // 
            this.gridView16.GridControl = this.gc_DispScan;
            this.gridView16.Name = "gridView16";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add( this.cbo_DISP_FAST_TYPE );
            this.panelControl2.Controls.Add( this.ck_DISP_uptDate );
            this.panelControl2.Controls.Add( this.de_DISP_SCAN_DATE );
            this.panelControl2.Controls.Add( this.txt_DISP_REMARK );
            this.panelControl2.Controls.Add( this.txt_DISP_LISTING_CODE );
            this.panelControl2.Controls.Add( this.ube_DISP_DISPATCH_OR_SEND_MAN );
            this.panelControl2.Controls.Add( this.labelControl22 );
            this.panelControl2.Controls.Add( this.labelControl23 );
            this.panelControl2.Controls.Add( this.labelControl24 );
            this.panelControl2.Controls.Add( this.labelControl25 );
            this.panelControl2.Controls.Add( this.txt_DISP_BILLCODE );
            this.panelControl2.Controls.Add( this.labelControl48 );
            this.panelControl2.Controls.Add( this.labelControl80 );
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point( 2 , 2 );
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size( 984 , 92 );
            this.panelControl2.TabIndex = 0;
            // 
            // cbo_DISP_FAST_TYPE
            // 
            this.cbo_DISP_FAST_TYPE.Location = new System.Drawing.Point( 547 , 13 );
            this.cbo_DISP_FAST_TYPE.Name = "cbo_DISP_FAST_TYPE";
            this.cbo_DISP_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ) );
            this.cbo_DISP_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_DISP_FAST_TYPE.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.cbo_DISP_FAST_TYPE.Size = new System.Drawing.Size( 140 , 26 );
            this.cbo_DISP_FAST_TYPE.TabIndex = 93;
            this.cbo_DISP_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_DISP_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
            // 
            // ck_DISP_uptDate
            // 
            this.ck_DISP_uptDate.EditValue = true;
            this.ck_DISP_uptDate.Enabled = false;
            this.ck_DISP_uptDate.Location = new System.Drawing.Point( 316 , 15 );
            this.ck_DISP_uptDate.Name = "ck_DISP_uptDate";
            this.ck_DISP_uptDate.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ) );
            this.ck_DISP_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_DISP_uptDate.Properties.Caption = "自动更新";
            this.ck_DISP_uptDate.Size = new System.Drawing.Size( 86 , 23 );
            this.ck_DISP_uptDate.TabIndex = 85;
            // 
            // de_DISP_SCAN_DATE
            // 
            this.de_DISP_SCAN_DATE.EditValue = null;
            this.de_DISP_SCAN_DATE.EnterMoveNextControl = true;
            this.de_DISP_SCAN_DATE.Location = new System.Drawing.Point( 122 , 13 );
            this.de_DISP_SCAN_DATE.Name = "de_DISP_SCAN_DATE";
            this.de_DISP_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ) );
            this.de_DISP_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_DISP_SCAN_DATE.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.de_DISP_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.de_DISP_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.F4 );
            this.de_DISP_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_DISP_SCAN_DATE.Properties.DisplayFormat.FormatString = "G";
            this.de_DISP_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_DISP_SCAN_DATE.Properties.EditFormat.FormatString = "G";
            this.de_DISP_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_DISP_SCAN_DATE.Properties.Mask.EditMask = "G";
            this.de_DISP_SCAN_DATE.Size = new System.Drawing.Size( 188 , 26 );
            this.de_DISP_SCAN_DATE.TabIndex = 84;
            this.de_DISP_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_DISP_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
            // 
            // txt_DISP_REMARK
            // 
            this.txt_DISP_REMARK.Location = new System.Drawing.Point( 804 , 50 );
            this.txt_DISP_REMARK.Name = "txt_DISP_REMARK";
            this.txt_DISP_REMARK.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.txt_DISP_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_DISP_REMARK.Size = new System.Drawing.Size( 140 , 26 );
            this.txt_DISP_REMARK.TabIndex = 83;
            this.txt_DISP_REMARK.Tag = "REMARK";
            this.txt_DISP_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
            // 
            // txt_DISP_LISTING_CODE
            // 
            this.txt_DISP_LISTING_CODE.Enabled = false;
            this.txt_DISP_LISTING_CODE.Location = new System.Drawing.Point( 804 , 13 );
            this.txt_DISP_LISTING_CODE.Name = "txt_DISP_LISTING_CODE";
            this.txt_DISP_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_DISP_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.txt_DISP_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_DISP_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_DISP_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_DISP_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_DISP_LISTING_CODE.Size = new System.Drawing.Size( 140 , 26 );
            this.txt_DISP_LISTING_CODE.TabIndex = 86;
            this.txt_DISP_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_DISP_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
            // 
            // ube_DISP_DISPATCH_OR_SEND_MAN
            // 
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Config = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.ConnectTxt = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point( 547 , 50 );
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Name = "ube_DISP_DISPATCH_OR_SEND_MAN";
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Properties.Appearance.Options.UseFont = true;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Result = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Searchcolumn = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Showtextcolumn = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Size = new System.Drawing.Size( 140 , 26 );
            this.ube_DISP_DISPATCH_OR_SEND_MAN.SourceData = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.TabIndex = 82;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Tag = "DISPATCH_OR_SEND_MAN";
            this.ube_DISP_DISPATCH_OR_SEND_MAN.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.labelControl22.Location = new System.Drawing.Point( 766 , 54 );
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size( 32 , 19 );
            this.labelControl22.TabIndex = 91;
            this.labelControl22.Text = "备注";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.labelControl23.Location = new System.Drawing.Point( 734 , 17 );
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size( 64 , 19 );
            this.labelControl23.TabIndex = 92;
            this.labelControl23.Text = "清单编号";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.labelControl24.Location = new System.Drawing.Point( 23 , 17 );
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size( 93 , 19 );
            this.labelControl24.TabIndex = 89;
            this.labelControl24.Text = "扫描时间(F5)";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.labelControl25.Location = new System.Drawing.Point( 23 , 54 );
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size( 93 , 19 );
            this.labelControl25.TabIndex = 90;
            this.labelControl25.Text = "扫描单号(F7)";
            // 
            // txt_DISP_BILLCODE
            // 
            this.txt_DISP_BILLCODE.EditValue = "";
            this.txt_DISP_BILLCODE.Location = new System.Drawing.Point( 122 , 43 );
            this.txt_DISP_BILLCODE.Name = "txt_DISP_BILLCODE";
            this.txt_DISP_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma" , 20F );
            this.txt_DISP_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_DISP_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_DISP_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_DISP_BILLCODE.Properties.AutoHeight = false;
            this.txt_DISP_BILLCODE.Size = new System.Drawing.Size( 280 , 40 );
            this.txt_DISP_BILLCODE.TabIndex = 81;
            this.txt_DISP_BILLCODE.Tag = "BILL_CODE";
            this.txt_DISP_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txt_DISP_BILLCODE_KeyDown );
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.labelControl48.Location = new System.Drawing.Point( 464 , 54 );
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size( 77 , 19 );
            this.labelControl48.TabIndex = 88;
            this.labelControl48.Text = "派件员(F8)";
            // 
            // labelControl80
            // 
            this.labelControl80.Appearance.Font = new System.Drawing.Font( "Tahoma" , 12F );
            this.labelControl80.Location = new System.Drawing.Point( 448 , 17 );
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size( 93 , 19 );
            this.labelControl80.TabIndex = 87;
            this.labelControl80.Text = "快件类型(F6)";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler( this.timer1_Tick );
            // 
            // cds_disp
            // 
            this.cds_disp.CurAddCellValueChanged = true;
            this.cds_disp.CurAddLeave = true;
            this.cds_disp.CurGridControl = this.gc_DispScan;
            this.cds_disp.CurGridView = this.gv_DispScan;
            this.cds_disp.CurLockRow = true;
            this.cds_disp.CurPanelControl = null;
            this.cds_disp.FrmFullName = null;
            // 
            // FrmSCANCOMEDISPContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F , 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 988 , 521 );
            this.Controls.Add( this.panelControl1 );
            this.KeyPreview = true;
            this.Name = "FrmSCANCOMEDISPContract";
            this.Text = "承包区派件扫描";
            this.Load += new System.EventHandler( this.FrmSCANCOMEDISPContract_Load );
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.FrmSCANCOMEDISPContract_KeyDown );
            ( (System.ComponentModel.ISupportInitialize)( this.panelControl1 ) ).EndInit();
            this.panelControl1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.gc_DispScan ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gv_DispScan ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView16 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.panelControl2 ) ).EndInit();
            this.panelControl2.ResumeLayout( false );
            this.panelControl2.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.cbo_DISP_FAST_TYPE.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ck_DISP_uptDate.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.de_DISP_SCAN_DATE.Properties.CalendarTimeProperties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.de_DISP_SCAN_DATE.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txt_DISP_REMARK.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txt_DISP_LISTING_CODE.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ube_DISP_DISPATCH_OR_SEND_MAN.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txt_DISP_BILLCODE.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.cds_disp ) ).EndInit();
            this.ResumeLayout( false );

        }
        #endregion
    }
}
