/*
 * Manages three related lookup tables, provinces, cities and districts or counties, one per tab
 * page, each shown in a grid that a CurDataSource ties to an edit panel. Load first gives the
 * three DataTables their columns, then BindCurText fills them with plain select queries sent
 * through HttpHelper, hands them to the data sources and configures the province and city pickers.
 * The toolbar overrides from BaseFrm dispatch on the selected tab page's Name. Add and Modify set
 * that page's flag, Save validates the focused row only while the flag is non-zero and then
 * commits through the page's data source, and Revocation or a successful save sets the flag back
 * to zero. Exit checks every table for pending changes before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;

namespace TALTARIA
{
    /// <summary>
    /// 百度地图地理位置管理窗口
    /// </summary>
    public partial class FrmBaiDuMapLocationDestination : BaseFrm
    {
        #region 变量定义区域
        /// <summary>
        /// Backing table for the province tab. BindCurText may swap in the table returned by the
        /// query, so other code must read this field rather than keep its own reference. Exit reads
        /// its pending changes to warn about unsaved data.
        /// </summary>
        private DataTable dt_province = new DataTable();
        /// <summary>
        /// Backing table for the city tab. Besides feeding the grid, it is the lookup source for
        /// cbe_CITY_NAME and for filling the district page's province from a chosen city.
        /// </summary>
        private DataTable dt_city = new DataTable();
        private DataTable dt_town = new DataTable();
        /// <summary>
        /// Edit state of the province page: 0 when idle, 1 after Add, 2 after Modify. ProvinceSave
        /// runs ProvinceValidateRow only when this is non-zero.
        /// </summary>
        private int flag1 = 0;
        /// <summary>
        /// Same edit state for the city page, read by CitySave.
        /// </summary>
        private int flag2 = 0;
        /// <summary>
        /// Same edit state for the district page, read by TownSave.
        /// </summary>
        private int flag3 = 0;
        private int flag4 = 0;
        private int flag5 = 0;
        private string strPeName = string.Empty; //权限名称
        #endregion

        #region 自定义方法区域
        public FrmBaiDuMapLocationDestination()
        {
            // Only builds the designer controls; the table columns and the data come later, in the
            // Load handler.
            InitializeComponent();          
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FrmBaiDuMapLocationDestination_Load(object sender, EventArgs e)
        {            
            // Columns are created before the first query so the tables already have a schema when
            // a query returns no rows, because BindCurText then only clears rows and keeps these
            // columns.
            AreaCreateColumn();
            CityCreateColumn();
            TownCreateColumn();
            BindCurText();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Dispatch is on the page's Name string as set in the designer, so renaming a tab page
            // sends every toolbar action to the default branch, where it does nothing.
            string tp = this.xtAll.SelectedTabPage.Name;
            switch (tp)
            {
                case "xtraTabPage1":
                    ProvinceSave();
                    break;
                case "xtraTabPage2":
                    CitySave();
                    break;
                case "xtraTabPage3":
                    TownSave();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 新增按钮事件
        /// </summary>
        public override void Add()
        {
            string tp = this.xtAll.SelectedTabPage.Name;
            Dictionary<string, string> dicAdd = new Dictionary<string, string>();
            // Each new row gets a fresh upper-case GUID as its key, matching the GUID column that
            // the Create*Column methods add to every table.
            dicAdd.Add("GUID", System.Guid.NewGuid().ToString().ToUpper());
            switch (tp)
            {               
                case "xtraTabPage1":
                    // Marks the page as adding so the next save validates the focused row. The
                    // focus move after AddData puts the cursor in the name box for the new row.
                    flag1 = 1;
                    curDataSource1.AddData(dicAdd);
                    this.txt_AREA_NAME.Focus();
                    break;               
                case "xtraTabPage2":
                    flag2 = 1;
                    curDataSource2.AddData(dicAdd);
                    this.txt_CITY_NAME.Focus();
                    break;               
                case "xtraTabPage3":
                    flag3 = 1;
                    curDataSource3.AddData(dicAdd);                 
                    this.txt_TOWN_NAME.Focus();
                    break;              
                default:
                    break;
            }
        }

        /// <summary>
        /// 修改按钮事件
        /// </summary>
        public override void Modify()
        {
            string tp = this.xtAll.SelectedTabPage.Name;
            switch (tp)
            {              
                case "xtraTabPage1":
                    flag1 = 2;
                    // Modify only goes ahead when at least one grid row is selected, but the flag
                    // is set to 2 even when nothing is selected and ModifyData is not called.
                    IsGridRowSelectCount(gv_Province, curDataSource1, "UPT");                   
                    this.txt_AREA_NAME.Focus();
                    break;             
                case "xtraTabPage2":
                    flag2 = 2;
                    IsGridRowSelectCount(gv_City, curDataSource2, "UPT");                 
                    this.txt_CITY_NAME.Focus();
                    break;               
                case "xtraTabPage3":
                    flag3 = 2;
                    IsGridRowSelectCount(gv_Town, curDataSource3, "UPT");                
                    this.txt_TOWN_NAME.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        public override void Delete()
        {
            string tp = this.xtAll.SelectedTabPage.Name;
            switch (tp)
            {               
                case "xtraTabPage1":
                    // Delete leaves the page's flag unchanged, so a save after deleting validates
                    // the focused row only if an add or modify is still pending.
                    IsGridRowSelectCount(gv_Province, curDataSource1, "DEL");
                    break;             
                case "xtraTabPage2":
                    IsGridRowSelectCount(gv_City, curDataSource2, "DEL");
                    break;               
                case "xtraTabPage3":
                    IsGridRowSelectCount(gv_Town, curDataSource3, "DEL");
                    break;               
                default:
                    break;
            }            
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            this.ShowWait();            
                // Reloads all three tables whatever tab is shown. Because BindCurText replaces or
                // clears the tables and then accepts changes, unsaved edits on every page drop out
                // of the change tracking that Exit relies on.
                BindCurText();            
            this.CloseWait();
        }       

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            string tp = this.xtAll.SelectedTabPage.Name;
            switch (tp)
            {              
                case "xtraTabPage1":
                    // Resets the flag along with CancelData so a later save does not validate a
                    // row whose edit was withdrawn.
                    flag1 = 0;
                    curDataSource1.CancelData();
                    break;             
                case "xtraTabPage2":
                    flag2 = 0;
                    curDataSource2.CancelData();
                    break;               
                case "xtraTabPage3":
                    flag3 = 0;
                    curDataSource3.CancelData();
                    break;             
                default:
                    break;
            }
           
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Pushes any value still held in a grid editor into its DataRow first; otherwise
            // GetChanges would miss an edit the user has not yet left.
            gv_Province.UpdateCurrentRow();
            gv_City.UpdateCurrentRow();
            gv_Town.UpdateCurrentRow();
            int prcout = Utility.GetRowCount(dt_province.GetChanges());
            int cicout = Utility.GetRowCount(dt_city.GetChanges());
            int towncount = Utility.GetRowCount(dt_town.GetChanges());
            // Any pending added, modified or deleted row on any of the three pages brings up the
            // warning. Cancel keeps the form open, and OK closes it without saving.
            if (prcout > 0 || cicout > 0 || towncount > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            this.Close();
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            string tp = this.xtAll.SelectedTabPage.Name;
            switch (tp)
            {              
                case "xtraTabPage1":
                    // The form's Name is passed through to the data source's export.
                    curDataSource1.ExportData(this.Name);
                    break;             
                case "xtraTabPage2":
                    curDataSource2.ExportData(this.Name);
                    break;               
                case "xtraTabPage3":
                    curDataSource3.ExportData(this.Name);
                    break;               
                default:
                    break;
            }
        }

        /// <summary>
        /// 修改按钮判断选中行数
        /// </summary>
        private void IsGridRowSelectCount(GridView gv, CurDataSource cs, string str)
        {
            // Shared by Modify and Delete, where str selects the action. UPT means modify, and any
            // other value is treated as a delete that needs confirmation.
            if (gv.SelectedRowsCount > 0)  
            {
                if (str == "UPT")
                {
                    cs.ModifyData();
                    return;
                }
                else
                {
                    if (DialogResult.OK == XtraMessageBox.Show("你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        cs.DeleteData();
                        return;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reached only when nothing is selected or the delete was cancelled. The successful
            // paths return earlier and leave BaseFrm.Istool as it was.
            BaseFrm.Istool = false;
        }
        #endregion

        #region 数据绑定区域       
        /// <summary>
        /// 获取表数据源
        /// </summary>
        private void BindCurText()
        {           
            // Each of the three queries follows the same pattern: wrap the SQL in a dictionary
            // under the SQL key, turn it into the DATABASE_QRY JSON parameter and send it to the
            // query interface.
            StringBuilder strSql = new StringBuilder();            
            strSql.Append(" select * from tab_province1");           
            Dictionary<string, string> dicEvent = new Dictionary<string, string>();
            dicEvent.Add("SQL", strSql.ToString());
            string parm = JsonConvertHelper.DicToTableJson(dicEvent, "DATABASE_QRY");
            DataSet returnDS = HttpHelper.TransData(ServerName.INTERFACE, MethodName.qryDATABASE_INTERFACE, parm);
            // If the call is not reported as successful, the table keeps its previous content. If
            // rows come back, the returned table replaces the field; if none come back, the
            // existing table is emptied but keeps its columns.
            if (Utility.IsTranOK(returnDS))
            {
                if (Utility.GetRowCount(returnDS) > 0)
                {
                    this.dt_province = returnDS.Tables[0];
                }
                else
                {
                    this.dt_province.Rows.Clear();
                }
            }

            // The builder, dictionary and parameter are reset so the city query does not carry the
            // province SQL along with it.
            strSql.Clear();
            dicEvent.Clear();
            parm = "";
            strSql.Append(" select * from tab_city1");
            dicEvent.Add("SQL", strSql.ToString());
            parm = JsonConvertHelper.DicToTableJson(dicEvent, "DATABASE_QRY");
            DataSet returnDS1 = HttpHelper.TransData(ServerName.INTERFACE, MethodName.qryDATABASE_INTERFACE, parm);
            if (Utility.IsTranOK(returnDS1))
            {
                if (Utility.GetRowCount(returnDS1) > 0)
                {
                    this.dt_city = returnDS1.Tables[0];
                }
                else
                {
                    this.dt_city.Rows.Clear();
                }
            }
            strSql.Clear();
            dicEvent.Clear();
            parm = "";
            strSql.Append(" select * from tab_town1");
            dicEvent.Add("SQL", strSql.ToString());
            parm = JsonConvertHelper.DicToTableJson(dicEvent, "DATABASE_QRY");
            DataSet returnDS2 = HttpHelper.TransData(ServerName.INTERFACE, MethodName.qryDATABASE_INTERFACE, parm);
            if (Utility.IsTranOK(returnDS2))
            {
                if (Utility.GetRowCount(returnDS2) > 0)
                {
                    this.dt_town = returnDS2.Tables[0];
                }
                else
                {
                    this.dt_town.Rows.Clear();
                }
            }

            //初始化绑定自动完成信息
            if (Utility.GetRowCount(this.dt_province) > 0)
            {
                // Both province pickers, on the city page and on the district page, share the
                // province table. They are only configured when it has rows.
                this.cbe_AREA_NAME.SetButtonEditConfig(this.dt_province, LocalDataType.TAB_PROVINCE1);
                this.cbe_PROVINCE2.SetButtonEditConfig(this.dt_province, LocalDataType.TAB_PROVINCE1);
            }
            if (Utility.GetRowCount(this.dt_city) > 0)
            {
                // The city picker on the district page draws from the city table, which
                // cbe_CITY_NAME_Validated also searches.
                this.cbe_CITY_NAME.SetButtonEditConfig(this.dt_city, LocalDataType.TAB_CITY1);
            }
          
            // Filters are removed before the new tables are bound so the grids show every loaded
            // row.
            this.curDataSource1.RemoveFilter();
            this.curDataSource2.RemoveFilter();
            this.curDataSource3.RemoveFilter();
            this.curDataSource1.DataSource = this.dt_province;
            this.curDataSource2.DataSource = this.dt_city;
            this.curDataSource3.DataSource = this.dt_town;
            // Accepting changes after binding makes the loaded rows count as unchanged, so
            // CommitData and Exit only see edits made after this point.
            this.dt_province.AcceptChanges();
            this.dt_city.AcceptChanges();
            this.dt_town.AcceptChanges();
        }       

        /// <summary>
        /// 设置省份datatable的列
        /// </summary>
        private void AreaCreateColumn()
        {
            // Only GUID and PROVINCE are created here. A query that returns rows replaces this
            // table, and with it these columns, by whatever the server sends.
            this.dt_province.Columns.Add("GUID");
            this.dt_province.Columns.Add("PROVINCE");
        }

        /// <summary>
        /// 设置城市datatable的列
        /// </summary>
        private void CityCreateColumn()
        {
            this.dt_city.Columns.Add("GUID");
            this.dt_city.Columns.Add("CITY_NAME");
            this.dt_city.Columns.Add("PROVINCE");
        }

        /// <summary>
        /// 设置区县datatable的列
        /// </summary>
        private void TownCreateColumn()
        {
            this.dt_town.Columns.Add("GUID");
            this.dt_town.Columns.Add("CITY_NAME");
            this.dt_town.Columns.Add("PROVINCE");
            this.dt_town.Columns.Add("TOWN_NAME");
        }
        #endregion

        #region 数据保存区域       
        /// <summary>
        /// 效验省份页面行       
        /// </summary>
        private String ProvinceValidateRow()
        {
            string str = string.Empty;
            // Only the focused grid row is checked, not every changed row. With no focused row the
            // result is the empty string and the save goes ahead.
            DataRow dr = this.gv_Province.GetFocusedDataRow();
            if (dr != null)
            {
                // An empty string result means the row passed; any other result is the message to
                // show.
                if (string.IsNullOrWhiteSpace(dr["PROVINCE"].ToString()))
                {
                    str = "省份名称不能为空！";
                    this.txt_AREA_NAME.Focus();
                }               
            }
            return str;
        }

        /// <summary>
        /// 效验城市页面行        
        /// </summary>
        private String CityValidateRow()
        {
            string str = string.Empty;
            DataRow dr = this.gv_City.GetFocusedDataRow();
            if (dr != null)
            {
                // Checks run in order and the first failure wins. For example, a row with a city
                // name but no province returns the province message and moves focus to
                // cbe_AREA_NAME.
                if (string.IsNullOrWhiteSpace(dr["CITY_NAME"].ToString()))
                {
                    str = "城市名称不能为空！";
                    this.txt_CITY_NAME.Focus();
                }
                else if (string.IsNullOrWhiteSpace(dr["PROVINCE"].ToString()))
                {
                    str = "所属省份不能为空！";
                    this.cbe_AREA_NAME.Focus();
                }              
            }
            return str;
        }

        /// <summary>
        /// 效验区县页面行        
        /// </summary>
        private String TownValidateRow()
        {
            string str = string.Empty;
            DataRow dr = this.gv_Town.GetFocusedDataRow();
            if (dr != null)
            {
                // The order is district name, then province, then city. A row with a name but
                // neither a province nor a city gets the province message, with focus on
                // cbe_PROVINCE2.
                if (string.IsNullOrWhiteSpace(dr["TOWN_NAME"].ToString()))
                {
                    str = "市区名称不能为空！";
                    this.txt_TOWN_NAME.Focus();
                }
                else if (string.IsNullOrWhiteSpace(dr["PROVINCE"].ToString()))
                {
                    str = "所属省份不能为空！";
                    this.cbe_PROVINCE2.Focus();
                }
                else if (string.IsNullOrWhiteSpace(dr["CITY_NAME"].ToString()))
                {
                    str = "所属城市不能为空！";
                    this.cbe_CITY_NAME.Focus();
                }               
            }
            return str;
        }

        /// <summary>
        /// 省份管理保存
        /// </summary>
        public void ProvinceSave()
        {
            //入库前汇总单元格
            this.gv_Province.Focus();
            // Moving focus to the grid and updating the current row commits the panel editors'
            // values into the DataRow, so validation and CommitData see what the user typed.
            this.gv_Province.UpdateCurrentRow();
            try
            {                
                // Validation is skipped when no add or modify is pending, for example after a
                // delete alone.
                if (this.flag1 != 0)
                {
                    string strValida = ProvinceValidateRow();
                    if (!strValida.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(strValida, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txt_AREA_NAME.Focus();
                        BaseFrm.Istool = false;
                        return;
                    }
                }

                // A null result is treated as nothing to save. Otherwise the result is checked for
                // success and, on failure, for an ErrorList table.
                DataSet resultDs = this.curDataSource1.CommitData("TAB_PROVINCE1", MethodName.saveTAB_PROVINCE1);
                //如果没有改变数据时则不做保存
                if (resultDs == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_AREA_NAME.Focus();
                    BaseFrm.Istool = false;
                    return;
                }
                //如果保存成功做初始化
                if (Utility.IsTranOK(resultDs))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SucceedData is called only after a successful commit. The flag is reset so
                    // that a later save without a new add or modify skips validation.
                    this.curDataSource1.SucceedData();
                    this.flag1 = 0;
                }
                else
                {
                    // Error code 00001 in the first ErrorList row is shown as a duplicate province
                    // name, and any other failure gets the generic message. Both paths leave flag1
                    // set, so the corrected row is validated again on the next save.
                    if (Utility.GetRowCount(resultDs) > 0 && resultDs.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("省份名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.txt_AREA_NAME.Focus();
                        BaseFrm.Istool = false;
                        return;
                    }
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation, the commit or result handling are logged and shown,
                // and flag1 keeps its value.
                LogHelper.Error("省份保存报错：",ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// 城市管理保存
        /// </summary>
        public void CitySave()
        {
            //入库前汇总单元格
            this.gv_City.Focus();
            this.gv_City.UpdateCurrentRow();
            try
            {               
                if (this.flag2 != 0)
                {
                    // Same flow as ProvinceSave, using the city validation, the TAB_CITY1 table
                    // and saveTAB_CITY1.
                    string strValida = CityValidateRow();
                    if (!strValida.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(strValida, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txt_CITY_NAME.Focus();
                        BaseFrm.Istool = false;
                        return;
                    }
                }
                DataSet resultDs = this.curDataSource2.CommitData("TAB_CITY1", MethodName.saveTAB_CITY1);
                //如果没有改变数据时则不做保存
                if (resultDs == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_CITY_NAME.Focus();
                    BaseFrm.Istool = false;
                    return;
                }
                //如果保存成功做初始化
                if (Utility.IsTranOK(resultDs))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.curDataSource2.SucceedData();
                    this.flag2 = 0;
                }
                else
                {
                    // Code 00001 is reported as a duplicate city name; the flag stays set for the
                    // retry.
                    if (Utility.GetRowCount(resultDs) > 0 && resultDs.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("城市名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.txt_CITY_NAME.Focus();
                        BaseFrm.Istool = false;
                        return;
                    }
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("城市保存报错：",ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// 区县管理保存
        /// </summary>
        public void TownSave()
        {
            //入库前汇总单元格
            this.gv_Town.Focus();
            this.gv_Town.UpdateCurrentRow();
            try
            {              
                if (this.flag3 != 0)
                {
                    // Same flow again for districts, validating all three required fields before
                    // committing to TAB_TOWN1.
                    string strValida = TownValidateRow();
                    if (!strValida.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(strValida, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txt_TOWN_NAME.Focus();
                        BaseFrm.Istool = false;
                        return;
                    }
                }
                DataSet resultDs = this.curDataSource3.CommitData("TAB_TOWN1", MethodName.saveTAB_TOWN1);
                //如果没有改变数据时则不做保存
                if (resultDs == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_TOWN_NAME.Focus();
                    BaseFrm.Istool = false;
                    return;
                }
                //如果保存成功做初始化
                if (Utility.IsTranOK(resultDs))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.curDataSource3.SucceedData();
                    this.flag3 = 0;
                }
                else
                {
                    // Code 00001 is reported as a duplicate district name; other failures get the
                    // generic message.
                    if (Utility.GetRowCount(resultDs) > 0 && resultDs.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("市区名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.txt_TOWN_NAME.Focus();
                        BaseFrm.Istool = false;
                        return;
                    }
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("市区保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }
        #endregion

        #region 控件事件区域

        /// <summary>
        /// After a city is entered on the district page, fills cbe_PROVINCE2 with that city's
        /// province from dt_city, so the user need not pick it separately.
        /// </summary>
        private void cbe_CITY_NAME_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.cbe_CITY_NAME.Text))
            {
                // The text is trimmed and single quotes are doubled for the DataTable.Select
                // filter, so O'Brien becomes CITY_NAME='O''Brien' and is matched as a whole value.
                DataRow[] drCity = this.dt_city.Select(" CITY_NAME='" + this.cbe_CITY_NAME.Text.Trim().Replace("'", "''") + "'");
                if (drCity!=null && drCity.Length>0)
                {
                    // When several cities share a name, the first match supplies the province.
                    // With no match, or with blank text, the province box is left as it was.
                    this.cbe_PROVINCE2.Text = drCity[0]["PROVINCE"].ToString();
                }              
            }
        }
        #endregion
    }
}
