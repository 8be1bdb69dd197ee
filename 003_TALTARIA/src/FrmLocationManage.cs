/*
 * Manages a five-level location hierarchy: Area_Manage, Province_Manage, District_Manage,
 * City_Manage and Town_Manage. Each tab pairs a grid and an edit panel through its own
 * CurDataSource. Each overridden toolbar action reads the selected tab page's Name and dispatches
 * to that tab's bind, save, validate or data-source call. Load reads local SQLite lookup tables to
 * fill the picker editors, then binds only the first tab. Every tab switch runs Serach, which
 * re-queries the server for that tab. A per-tab flag records whether an add or modify is pending,
 * which decides whether Save validates the focused row before committing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TALTARIA;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmLocationManage : BaseFrm
    {
        /// <summary>
        /// Reads the local SQLite lookup tables. It is used at load and again when the county
        /// picker is left, to narrow the city list.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds the grid data for each tab. A Bind method replaces a table with the server's table
        /// whenever the query returns rows, so these fields can point to new objects after every
        /// search. Exit reads whichever table is bound at that time.
        /// </summary>
        System.Data.DataTable dt_area = new System.Data.DataTable();
        System.Data.DataTable dt_province = new System.Data.DataTable();
        System.Data.DataTable dt_range = new System.Data.DataTable();
        System.Data.DataTable dt_city = new System.Data.DataTable();
        System.Data.DataTable dt_town = new System.Data.DataTable();

        /// <summary>
        /// Holds the edit mode of each tab: flag1 for Area_Manage through flag5 for Town_Manage.
        /// Add sets a flag to 1 and Modify sets it to 2. Revocation and a successful save set it
        /// back to 0. Save validates only when the flag is non-zero, and Serach cancels the pending
        /// edit first when it is non-zero.
        /// </summary>
        int flag1 = 0;
        int flag2 = 0;
        int flag3 = 0;
        int flag4 = 0;
        int flag5 = 0;
        /// <summary>
        /// 区域名称
        /// </summary>
        string strPeName = string.Empty;

        /// <summary>
        /// Holds the local lookup copies read once in Load. dt_PcProvince and dt_PcCity are also
        /// read later, by the Leave handlers and the Bind methods.
        /// </summary>
        System.Data.DataTable dt_PcArea = null;
        System.Data.DataTable dt_PcProvince = null;
        System.Data.DataTable dt_PcCity = null;
        System.Data.DataTable dt_PcRange = null;

        public FrmLocationManage()
        {
            InitializeComponent();
        }
        //窗体加载
        private void FrmLocationManage_Load(object sender, EventArgs e)
        {
            // Each lookup table configures its pickers only when it has rows; otherwise those
            // pickers keep the null SourceData set in the designer. By their designer Tag values,
            // cbe_PROVINCE holds AREA_NAME and cbe_AREA_NAME1 holds PROVINCE. So the area table
            // feeds the editor named for province, and the province table feeds the editor named
            // for area.
            dt_PcArea = sqlitehelper.GetSqliteData("TAB_AREA");
            if (Utility.GetRowCount(dt_PcArea) > 0)
            {
                cbe_AREA_NAME.SetButtonEditConfig(dt_PcArea, LocalDataType.TAB_AREA);
                cbe_PROVINCE.SetButtonEditConfig(dt_PcArea, LocalDataType.TAB_AREA);
                cbe_PROVINCE2.SetButtonEditConfig(dt_PcArea, LocalDataType.TAB_AREA);
            }

            dt_PcProvince = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(dt_PcProvince) > 0)
            {
                // cbe_AREA_NAME1 sits on the District_Manage panel and cub_pro on the City_Manage
                // panel. Both are tagged PROVINCE, so both offer the province lookup rows.
                cbe_AREA_NAME1.SetButtonEditConfig(dt_PcProvince, LocalDataType.TAB_PROVINCE);
                cub_pro.SetButtonEditConfig(dt_PcProvince, LocalDataType.TAB_PROVINCE);
            }

            dt_PcRange = sqlitehelper.GetSqliteData("TAB_RANGE");
            if (Utility.GetRowCount(dt_PcRange) > 0)
            {
                // cbe_RANGE_NAME on the city panel and cbe_COUNTY_NAME on the town panel both pick
                // from the range table. BindCity and BindTown later replace this configuration
                // with server data when dt_range has rows.
                cbe_RANGE_NAME.SetButtonEditConfig(dt_PcRange, LocalDataType.TAB_RANGE);
                cbe_COUNTY_NAME.SetButtonEditConfig(dt_PcRange, LocalDataType.TAB_RANGE);
            }

            dt_PcCity = sqlitehelper.GetSqliteData("TAB_CITY");
            if (Utility.GetRowCount(dt_PcCity) > 0)
            {
                cbe_CITY_NAME.SetButtonEditConfig(dt_PcCity, LocalDataType.TAB_CITY);
            }

            // Gives the empty grid tables a schema before anything is bound. These columns stay
            // only while a query returns no rows, because a non-empty reply replaces the whole
            // table.
            AreaCreateColumn();
            ProvinceCreateColumn();
            RangeCreateColumn();
            CityCreateColumn();
            TownCreateColumn();

            // Only the first tab is queried at load. The other tabs are filled when
            // tabInfo_SelectedPageChanged runs Serach for them.
            BindArea();
        }
        //保存方法
        public override void Save()
        {
            // Matches the Name values set in the designer. A page whose Name matches no case makes
            // Save do nothing.
            string strSelectTabPage = tabInfo.SelectedTabPage.Name;
            switch (strSelectTabPage)
            {
                case ("Area_Manage"):
                    AreaSave();
                    break;
                case ("Province_Manage"):
                    ProvinceSave();
                    break;
                case ("District_Manage"):
                    RangeSave();
                    break;
                case ("City_Manage"):
                    CitySave();
                    break;
                case ("Town_Manage"):
                    TownSave();
                    break;
            }
        }
        //新增方法
        public override void Add()
        {
            string strSelectTabPage = tabInfo.SelectedTabPage.Name;
            switch (strSelectTabPage)
            {
                case ("Area_Manage"):
                    // Sets the flag before AddData, so the next Save validates the new row. Focus
                    // then moves to the tab's first name editor for entry.
                    flag1 = 1;
                    curDataSource_Area.AddData();
                    txt_AREA_NAME.Focus();
                    break;
                case ("Province_Manage"):
                    flag2 = 1;
                    curDataSource_Province.AddData();
                    txt_PROVINCE.Focus();
                    break;
                case ("District_Manage"):
                    flag3 = 1;
                    curDataSource_District.AddData();
                    txt_RANGE_NAME.Focus();
                    break;
                case ("City_Manage"):
                    flag4 = 1;
                    curDataSource_City.AddData();
                    txt_CITY_NAME.Focus();
                    break;
                case ("Town_Manage"):
                    flag5 = 1;
                    curDataSource_Town.AddData();
                    txt_TOWN_NAME.Focus();
                    break;
            }
        }
        //修改方法
        public override void Modify()
        {
            string strSelectTabPage = tabInfo.SelectedTabPage.Name;
            switch (strSelectTabPage)
            {
                case ("Area_Manage"):
                    // Sets the flag before the selection check. If no row is selected,
                    // IsGridRowSelectCount only warns, and the flag still stays 2 until Revocation
                    // or a successful save.
                    flag1 = 2;
                    IsGridRowSelectCount(gv_Area, curDataSource_Area, "UPT");
                    txt_AREA_NAME.Focus();
                    break;
                case ("Province_Manage"):
                    flag2 = 2;
                    IsGridRowSelectCount(gv_Province, curDataSource_Province, "UPT");
                    txt_PROVINCE.Focus();
                    break;
                case ("District_Manage"):
                    flag3 = 2;
                    IsGridRowSelectCount(gv_District, curDataSource_District, "UPT");
                    txt_RANGE_NAME.Focus();
                    break;
                case ("City_Manage"):
                    flag4 = 2;
                    IsGridRowSelectCount(gv_City, curDataSource_City, "UPT");
                    txt_CITY_NAME.Focus();
                    break;
                case ("Town_Manage"):
                    flag5 = 2;
                    IsGridRowSelectCount(gv_Town, curDataSource_Town, "UPT");
                    txt_TOWN_NAME.Focus();
                    break;
            }
        }
        //查询方法
        public override void Serach()
        {
            // Opens the wait indicator. Each Bind method closes it on every path, including early
            // return and exception.
            base.ShowWait();
            string strSelectTabPage = tabInfo.SelectedTabPage.Name;
            switch (strSelectTabPage)
            {
                case ("Area_Manage"):
                    if (flag1 != 0)
                    {
                        // Revocation dispatches on the same selected page, so it cancels only this
                        // tab's pending add or modify. The menu is then reset through the MDI
                        // parent, which this cast requires to be a BaseFrm.
                        Revocation();
                        ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
                    }
                    // Re-queries even when nothing was pending. Any unsaved grid changes on this
                    // tab are replaced by the server's data.
                    BindArea();
                    break;
                case ("Province_Manage"):
                    if (flag2 != 0)
                    {
                        Revocation();
                        ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
                    }
                    BindProvince();
                    break;
                case ("District_Manage"):
                    if (flag3 != 0)
                    {
                        Revocation();
                        ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
                    }
                    BindRange();
                    break;
                case ("City_Manage"):
                    if (flag4 != 0)
                    {
                        Revocation();
                        ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
                    }
                    BindCity();
                    break;
                case ("Town_Manage"):
                    if (flag5 != 0)
                    {
                        Revocation();
                        ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
                    }
                    BindTown();
                    break;
            }
        }
        //删除方法
        public override void Delete()
        {
            string strSelectTabPage = tabInfo.SelectedTabPage.Name;
            switch (strSelectTabPage)
            {
                case ("Area_Manage"):
                    // Any string other than "UPT" takes the delete branch of IsGridRowSelectCount,
                    // which asks for confirmation first.
                    IsGridRowSelectCount(gv_Area, curDataSource_Area, "DEL");
                    break;
                case ("Province_Manage"):
                    IsGridRowSelectCount(gv_Province, curDataSource_Province, "DEL");
                    break;
                case ("District_Manage"):
                    IsGridRowSelectCount(gv_District, curDataSource_District, "DEL");
                    break;
                case ("City_Manage"):
                    IsGridRowSelectCount(gv_City, curDataSource_City, "DEL");
                    break;
                case ("Town_Manage"):
                    IsGridRowSelectCount(gv_Town, curDataSource_Town,"DEL");
                    break;
            }
        }

        /// <summary>
        /// 判断Grid行是否选中
        /// </summary>
        private void IsGridRowSelectCount(GridView gv, CurDataSource cs, string str)
        {
            // Counts the selected rows. Because the grids use cell multi-select, selecting any
            // cell in a row counts that row. When nothing is selected, the method only shows a
            // warning.
            if (gv.SelectedRowsCount > 0)
            {
                if (str == "UPT")
                {
                    // Modify goes ahead without confirmation and returns before Istool is touched.
                    cs.ModifyData();
                    return;
                }
                // Only OK deletes. Cancel falls through to clear Istool, the same as the
                // no-selection case.
                if (DialogResult.OK == XtraMessageBox.Show("你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    cs.DeleteData();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reached only when no row was selected or the delete was declined. Both successful
            // branches return before this line.
            Istool = false;
        }

        //撤销方法
        public override void Revocation()
        {
            string strSelectTabPage = tabInfo.SelectedTabPage.Name;
            switch (strSelectTabPage)
            {
                case ("Area_Manage"):
                    // Clears the flag before CancelData, so a later Save skips validation for this
                    // tab.
                    flag1 = 0;
                    curDataSource_Area.CancelData();
                    break;
                case ("Province_Manage"):
                    flag2 = 0;
                    curDataSource_Province.CancelData();
                    break;
                case ("District_Manage"):
                    flag3 = 0;
                    curDataSource_District.CancelData();
                    break;
                case ("City_Manage"):
                    flag4 = 0;
                    curDataSource_City.CancelData();
                    break;
                case ("Town_Manage"):
                    flag5 = 0;
                    curDataSource_Town.CancelData();
                    break;
            }
        }
        //关闭方法
        public override void Exit()
        {
            // Pushes any value still in an open cell editor into its row on all five grids.
            // Without this, GetChanges below could miss the last edit.
            gv_Area.UpdateCurrentRow();
            gv_Province.UpdateCurrentRow();
            gv_District.UpdateCurrentRow();
            gv_City.UpdateCurrentRow();
            gv_Town.UpdateCurrentRow();
            // Checks every tab, not just the current one. GetChanges returns null when a table
            // holds no added, modified or deleted rows.
            int intAreaRow = Utility.GetRowCount(dt_area.GetChanges());
            int intProvinceRow = Utility.GetRowCount(dt_province.GetChanges());
            int intRangRow = Utility.GetRowCount(dt_range.GetChanges());
            int intCityRow = Utility.GetRowCount(dt_city.GetChanges());
            int intTownRow = Utility.GetRowCount(dt_town.GetChanges());
            if ((intAreaRow > 0) || (intProvinceRow > 0) || (intRangRow > 0) || (intCityRow > 0) || (intTownRow > 0))
            {
                // Cancel keeps the form open. OK, or having no changes at all, closes it.
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            this.Close();
        }
        //导出方法
        public override void Export()
        {
            string strSelectTabPage = tabInfo.SelectedTabPage.Name;
            switch (strSelectTabPage)
            {
                case ("Area_Manage"):
                    // Passes the form's Name to the data source's export.
                    curDataSource_Area.ExportData(this.Name);
                    break;
                case ("Province_Manage"):
                    curDataSource_Province.ExportData(this.Name);
                    break;
                case ("District_Manage"):
                    curDataSource_District.ExportData(this.Name);
                    break;
                case ("City_Manage"):
                    curDataSource_City.ExportData(this.Name);
                    break;
                case ("Town_Manage"):
                    curDataSource_Town.ExportData(this.Name);
                    break;
            }
        }
        //切换标签页时触发
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // SelectedTabPage is already the new page here. So Serach cancels and re-queries only
            // the page being entered; a pending edit on the page just left keeps its flag and
            // rows.
            Serach();
            // Marks this form in the base class through Istool and FrmName, then resets the
            // parent's menu to Modify status.
            Istool = true;
            FrmName = this.Name;
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
        }
        //所属片区离开时带出所属省份
        private void cbe_PROVINCE_Leave(object sender, EventArgs e)
        {
            // This handler is wired in the designer to cbe_AREA_NAME1.Leave. It finds the local
            // province row whose PROVINCE equals that editor's trimmed text and copies the row's
            // AREA_NAME into cbe_PROVINCE.
            if (Utility.GetRowCount(dt_PcProvince) > 0)
            {
                // Doubles single quotes so the text stays one literal in the DataTable.Select
                // filter. For example, A'B becomes PROVINCE = 'A''B'. If several rows match, only
                // the first is used.
                var oneProvince = dt_PcProvince.Select("PROVINCE = '" + cbe_AREA_NAME1.Text.Trim().Replace("'", "''") + "'");
                // With no match, cbe_PROVINCE keeps whatever it held before.
                if (oneProvince.Length > 0)
                {
                    cbe_PROVINCE.Text = oneProvince[0]["AREA_NAME"].ToString();
                }
            }
        }
        //所属区域离开时带出城市和省份
        private void cbe_PROVINCE2_Leave(object sender, EventArgs e)
        {
            // This handler is wired to cbe_COUNTY_NAME.Leave. strPeName holds the last text
            // handled, so leaving the field without changing it does nothing.
            string strNow = cbe_COUNTY_NAME.Text.Trim();
            if (strPeName == strNow)
            {
                return;
            }
            else
            {
                // Stored before the blank check. Clearing the field and then entering the same
                // value again runs the lookup again.
                strPeName = strNow;

                if (!string.IsNullOrWhiteSpace(strNow))
                {
                    if (Utility.GetRowCount(dt_PcCity) > 0)
                    {
                        string strSafe = strNow.Replace("'", "''");
                        // Checks against the local city table first. If no city lists this range,
                        // the city and province editors, and the city picker, keep their previous
                        // state.
                        var one = dt_PcCity.Select("RANGE_NAME = '" + strSafe + "'");
                        if (one.Length > 0)
                        {
                            // Re-reads TAB_CITY from SQLite with an extra RANGE_NAME condition,
                            // using the quote-doubled text.
                            DataTable dt_PcCity1 = sqlitehelper.GetSqliteData("TAB_CITY", " and RANGE_NAME = '" + strSafe + "'");

                            if (Utility.GetRowCount(dt_PcCity1) > 0)
                            {
                                // Takes the first matching city, and that row's PROVINCE for
                                // cbe_PROVINCE2, which is tagged PROVINCE. The city picker is then
                                // limited to cities of this range until BindTown or another Leave
                                // reconfigures it.
                                cbe_CITY_NAME.Text = dt_PcCity1.Rows[0]["CITY_NAME"].ToString();
                                cbe_PROVINCE2.Text = dt_PcCity1.Rows[0]["PROVINCE"].ToString();
                                cbe_CITY_NAME.SetButtonEditConfig(dt_PcCity1, LocalDataType.TAB_CITY);
                            }
                            else
                            {
                                if (dt_PcCity != null)
                                {
                                    cbe_CITY_NAME.Text = string.Empty;
                                    // Clone copies the columns without rows. The city picker is
                                    // left with a valid schema but nothing to choose, and the city
                                    // text is cleared.
                                    System.Data.DataTable dataPc = dt_PcCity.Clone();
                                    cbe_CITY_NAME.SetButtonEditConfig(dataPc, LocalDataType.TAB_CITY);
                                }
                            }

                        }
                    }
                }
            }
        }
        //所属区域离开时带出所属省份
        private void cbe_RANGE_NAME_Leave(object sender, EventArgs e)
        {
            // Result is the row chosen in the picker, indexed by column name. When nothing has
            // been picked it is null, and txt_PROVINCE1 is left unchanged.
            CurButtonEdit cbe = sender as CurButtonEdit;
            if (cbe != null && cbe.Result != null)
            {
                if (cbe.Name == "cbe_RANGE_NAME")
                {
                    // Fills txt_PROVINCE1, which is tagged AREA_NAME and is read-only in the
                    // designer, so this is how it gets a value. CityValidateRow later requires
                    // that value.
                    txt_PROVINCE1.Text = cbe.Result["AREA_NAME"].ToString();
                }
            }
        }
        //生成片区数据集列
        private void AreaCreateColumn() 
        {
            dt_area.Columns.Add("AREA_NAME");
        }
        //生成省份数据集列
        private void ProvinceCreateColumn()
        {
            // SHOWTYPE has no column in gv_Province; it exists only in this empty schema.
            dt_province.Columns.Add("PROVINCE");
            dt_province.Columns.Add("AREA_NAME");
            dt_province.Columns.Add("SHOWTYPE");
        }
        //生成区域数据集列
        private void RangeCreateColumn()
        {
            dt_range.Columns.Add("RANGE_NAME");
            dt_range.Columns.Add("PROVINCE");
            dt_range.Columns.Add("AREA_NAME");
        }
        //生成城市数据集列
        private void CityCreateColumn()
        {
            dt_city.Columns.Add("CITY_NAME");
            dt_city.Columns.Add("RANGE_NAME");
            dt_city.Columns.Add("PROVINCE");
            dt_city.Columns.Add("AREA_NAME");
            dt_city.Columns.Add("MAIL_CODE");
            dt_city.Columns.Add("PHONE_AREA_CODE");
            // The city and town schemas include the _OLD columns that their grids declare as
            // hidden columns. The area, province and range schemas do not include them.
            dt_city.Columns.Add("CITY_NAME_OLD");
            dt_city.Columns.Add("RANGE_NAME_OLD");
            dt_city.Columns.Add("PROVINCE_OLD");
        }
        //生成区/县数据集列
        private void TownCreateColumn()
        {
            dt_town.Columns.Add("COUNTY_NAME");
            dt_town.Columns.Add("CITY_NAME");
            dt_town.Columns.Add("PROVINCE");
            dt_town.Columns.Add("TOWN_NAME");
            dt_town.Columns.Add("COUNTY_NAME_OLD");
            dt_town.Columns.Add("CITY_NAME_OLD");
            dt_town.Columns.Add("PROVINCE_OLD");
            dt_town.Columns.Add("TOWN_NAME_OLD");
        }
        //绑定片区方法
        public void BindArea()
        {
            try
            {
                // An empty parameter dictionary sends the query with no conditions. The server
                // therefore returns the whole table, wrapped under the TAB_AREA_QRY name.
                Dictionary<string, string> areaParaList = new Dictionary<string, string>();
                string jsonPara = JsonConvertHelper.DicToTableJson(areaParaList, "TAB_AREA_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.PDAServices, MethodName.qryTAB_AREA, jsonPara);
                if (Utility.IsTranOK(ds))
                {
                    // An empty reply clears rows but keeps the same table object and its schema. A
                    // non-empty reply swaps in the server's table. For example, 0 rows means
                    // dt_area keeps its single AREA_NAME column, while 3 rows mean dt_area becomes
                    // ds.Tables[0].
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_area.Rows.Clear();
                    }
                    else
                    {
                        dt_area = ds.Tables[0];
                    }
                }
                else
                {
                    // On a failed reply, returns before rebinding, so the grid keeps showing its
                    // previous data.
                    base.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // Removes any grid filter before binding, so the new rows are not hidden by a
                // filter set on the old data.
                curDataSource_Area.RemoveFilter();
                curDataSource_Area.DataSource = dt_area; //绑定gridcontrol
                // Marks every loaded row as unchanged. Only edits made after this point count in
                // Exit's GetChanges check.
                dt_area.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("片区查询报错：", ex);
                base.CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs on success and after the catch. The early-return path has already closed the
            // wait indicator itself.
            base.CloseWait();
        }
        //绑定省份方法
        public void BindProvince()
        {
            try
            {
                // Feeds cbe_AREA_NAME from the server's area table rather than the SQLite copy.
                // dt_area has rows only after BindArea has returned data; otherwise the picker
                // keeps its Load configuration.
                if (Utility.GetRowCount(dt_area) > 0)
                {
                    cbe_AREA_NAME.SetButtonEditConfig(dt_area, LocalDataType.TAB_AREA);
                }

                Dictionary<string, string> areaParaList = new Dictionary<string, string>();
                string jsonPara = JsonConvertHelper.DicToTableJson(areaParaList, "TAB_PROVINCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.PDAServices, MethodName.qryTAB_PROVINCE, jsonPara);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_province.Rows.Clear();
                    }
                    else
                    {
                        dt_province = ds.Tables[0];
                    }

                }
                else
                {
                    base.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                curDataSource_Province.RemoveFilter();
                curDataSource_Province.DataSource = dt_province; //绑定gridcontrol
                dt_province.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("省份查询报错：", ex);
                base.CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            base.CloseWait();
        }
        //绑定区域方法
        public void BindRange()
        {
            try
            {
                // The province picker always uses the local copy, while the area picker uses the
                // server's area table.
                if (Utility.GetRowCount(dt_PcProvince) > 0)
                {
                    cbe_AREA_NAME1.SetButtonEditConfig(dt_PcProvince, LocalDataType.TAB_PROVINCE);
                }

                if (Utility.GetRowCount(dt_area) > 0)
                {
                    cbe_PROVINCE.SetButtonEditConfig(dt_area, LocalDataType.TAB_AREA);
                }
                Dictionary<string, string> areaParaList = new Dictionary<string, string>();
                string jsonPara = JsonConvertHelper.DicToTableJson(areaParaList, "TAB_RANGE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.PDAServices, MethodName.qryTAB_RANGE, jsonPara);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_range.Rows.Clear();
                    }
                    else
                    {
                        dt_range = ds.Tables[0];
                    }
                }
                else
                {
                    base.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                curDataSource_District.RemoveFilter();
                curDataSource_District.DataSource = dt_range; //绑定gridcontrol
                dt_range.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("区域查询报错：", ex);
                base.CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            base.CloseWait();
        }
        //绑定城市方法
        public void BindCity()
        {
            try
            {
                // dt_range has server rows only after the District_Manage tab has been searched.
                // Until then cbe_RANGE_NAME keeps the SQLite range list from Load.
                if (Utility.GetRowCount(dt_range) > 0)
                {
                    cbe_RANGE_NAME.SetButtonEditConfig(dt_range, LocalDataType.TAB_RANGE);
                }

                if (Utility.GetRowCount(dt_PcProvince) > 0)
                {
                    cub_pro.SetButtonEditConfig(dt_PcProvince, LocalDataType.TAB_PROVINCE);
                }

                Dictionary<string, string> areaParaList = new Dictionary<string, string>();
                string jsonPara = JsonConvertHelper.DicToTableJson(areaParaList, "TAB_CITY_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.PDAServices, MethodName.qryTAB_CITY, jsonPara);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_city.Rows.Clear();
                    }
                    else
                    {
                        dt_city = ds.Tables[0];
                    }
                }
                else
                {
                    base.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                curDataSource_City.RemoveFilter();
                curDataSource_City.DataSource = dt_city; //绑定gridcontrol
                dt_city.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("城市查询报错：", ex);
                base.CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            base.CloseWait();
        }
        //绑定区/县方法
        public void BindTown()
        {
            try
            {
                // All three pickers switch to server tables only if those tabs were searched
                // first, so the order of tab visits decides their lists. Rebinding cbe_CITY_NAME
                // to all of dt_city also removes the narrowing done by cbe_PROVINCE2_Leave.
                if (Utility.GetRowCount(dt_area) > 0)
                {
                    cbe_PROVINCE2.SetButtonEditConfig(dt_area, LocalDataType.TAB_AREA);
                }

                if (Utility.GetRowCount(dt_city) > 0)
                {
                    cbe_CITY_NAME.SetButtonEditConfig(dt_city, LocalDataType.TAB_CITY);
                }

                if (Utility.GetRowCount(dt_range) > 0)
                {
                    cbe_COUNTY_NAME.SetButtonEditConfig(dt_range, LocalDataType.TAB_RANGE);
                }
                Dictionary<string, string> areaParaList = new Dictionary<string, string>();
                string jsonPara = JsonConvertHelper.DicToTableJson(areaParaList,  "TAB_TOWN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.PDAServices, MethodName.qryTAB_TOWN, jsonPara);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_town.Rows.Clear();
                    }
                    else
                    {
                        dt_town = ds.Tables[0];
                    }
                }
                else
                {
                    base.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                curDataSource_Town.RemoveFilter();
                curDataSource_Town.DataSource = dt_town; //绑定gridcontrol
                dt_town.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("市区查询报错：", ex);
                base.CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            base.CloseWait();
        }
        //保存省份方法
        public void AreaSave()
        {
            // Focuses the grid and ends the current row edit first, so the panel's last typed
            // value is in the row before validation and commit read it.
            gv_Area.Focus();
            gv_Area.UpdateCurrentRow();

            try
            {
                // Validation runs only during a pending add or modify. A save after a delete alone
                // goes straight to CommitData.
                if (flag1 != 0)
                {
                    string strError = AreaValidateRow();
                    if (!strError.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(strError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txt_AREA_NAME.Focus();
                        Istool = false;
                        return;
                    }
                }
                // Commits this data source's changes to TAB_AREA through saveTAB_AREA, with
                // AREA_NAME as the key column list. A null result is treated as "nothing changed".
                DataSet ds = curDataSource_Area.CommitData("TAB_AREA", MethodName.saveTAB_AREA, "AREA_NAME");
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_AREA_NAME.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On success, SucceedData is called and the flag is reset, so the next Save
                    // skips validation until Add or Modify sets it again.
                    curDataSource_Area.SucceedData();
                    flag1 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("省份名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_AREA_NAME.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and shown, and leave flag1 unchanged, so a retry validates
                // again.
                LogHelper.Error("省份保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
        //保存片区方法
        public void ProvinceSave()
        {
            gv_Province.Focus();
            gv_Province.UpdateCurrentRow();

            try
            {
                if (flag2 != 0)
                {
                    string strError = ProvinceValidateRow();
                    if (!strError.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(strError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txt_PROVINCE.Focus();
                        Istool = false;
                        return;
                    }
                }
                // Same flow as AreaSave for TAB_PROVINCE, with PROVINCE as the single key column.
                DataSet ds = curDataSource_Province.CommitData("TAB_PROVINCE", MethodName.saveTAB_PROVINCE, "PROVINCE");
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_PROVINCE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource_Province.SucceedData();
                    flag2 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("片区名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_PROVINCE.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("片区保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
        //保存区域方法
        public void RangeSave()
        {
            gv_District.Focus();
            gv_District.UpdateCurrentRow();

            try
            {
                if (flag3 != 0)
                {
                    string strError = RangeValidateRow();
                    if (!strError.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(strError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txt_RANGE_NAME.Focus();
                        Istool = false;
                        return;
                    }
                }
                // The key list is comma-separated, so a range row is identified by RANGE_NAME
                // together with PROVINCE.
                DataSet ds = curDataSource_District.CommitData("TAB_RANGE", MethodName.saveTAB_RANGE,"RANGE_NAME,PROVINCE");
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_RANGE_NAME.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource_District.SucceedData();
                    flag3 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("区域名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_RANGE_NAME.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("区域保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
        //保存城市方法
        public void CitySave()
        {
            gv_City.Focus();
            gv_City.UpdateCurrentRow();

            try
            {
                if (flag4 != 0)
                {
                    string strError = CityValidateRow();
                    if (!strError.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(strError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txt_CITY_NAME.Focus();
                        Istool = false;
                        return;
                    }
                }
                // A city row is keyed by CITY_NAME, RANGE_NAME and PROVINCE. All three must be
                // set, which CityValidateRow checks before this call.
                DataSet ds = curDataSource_City.CommitData("TAB_CITY", MethodName.saveTAB_CITY, "CITY_NAME,RANGE_NAME,PROVINCE");
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_CITY_NAME.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource_City.SucceedData();
                    flag4 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("城市名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_CITY_NAME.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("城市保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
        //保存区/县方法
        public void TownSave()
        {
            gv_Town.Focus();
            gv_Town.UpdateCurrentRow();

            try
            {
                if (flag5 != 0)
                {
                    string strError = TownValidateRow();
                    if (!strError.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(strError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txt_TOWN_NAME.Focus();
                        Istool = false;
                        return;
                    }
                }
                // The town key has four columns in this order: COUNTY_NAME, CITY_NAME, PROVINCE,
                // TOWN_NAME.
                DataSet ds = curDataSource_Town.CommitData("TAB_TOWN", MethodName.saveTAB_TOWN, "COUNTY_NAME,CITY_NAME,PROVINCE,TOWN_NAME");
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_TOWN_NAME.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource_Town.SucceedData();
                    flag5 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("市区名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_TOWN_NAME.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("市区保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        private string AreaValidateRow()
        {
            string strError = string.Empty;
            // Only the focused row is checked, not every added or modified row. With no focused
            // row the error stays empty and the save goes ahead.
            DataRow row = gv_Area.GetFocusedDataRow();
            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["AREA_NAME"].ToString()))
                {
                    strError = "省份名称不能为空！";
                    txt_AREA_NAME.Focus();
                    return strError;
                }
            }
            return strError;
        }

        private string ProvinceValidateRow()
        {
            string strError = string.Empty;
            // Checks run in order and the first empty field wins. For example, PROVINCE "x" with
            // AREA_NAME "" skips the first branch, takes the second, and focuses cbe_AREA_NAME.
            DataRow row = gv_Province.GetFocusedDataRow();
            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["PROVINCE"].ToString()))
                {
                    strError = "所属片区不能为空！";
                    txt_PROVINCE.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row["AREA_NAME"].ToString()))
                {
                    strError = "省份名称不能为空！";
                    cbe_AREA_NAME.Focus();
                }
            }
            return strError;
        }

        private string RangeValidateRow()
        {
            string strError = string.Empty;
            DataRow row = gv_District.GetFocusedDataRow();
            if (row != null)
            {
                // The order is RANGE_NAME, then PROVINCE, then AREA_NAME, each focusing the editor
                // whose designer Tag holds that column's value.
                if (string.IsNullOrWhiteSpace(row["RANGE_NAME"].ToString()))
                {
                    strError = "区域名称不能为空！";
                    txt_RANGE_NAME.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row["PROVINCE"].ToString()))
                {
                    strError = "所属片区不能为空！";
                    cbe_PROVINCE.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row["AREA_NAME"].ToString()))
                {
                    strError = "所属省份不能为空！";
                    cbe_AREA_NAME1.Focus();
                }
            }
            return strError;
        }

        private string CityValidateRow()
        {
            string strError = string.Empty;
            DataRow row = gv_City.GetFocusedDataRow();
            if (row != null)
            {
                // Six required fields are checked in order: name, range, province, area, postal
                // code, phone area code. The PROVINCE branch sets no focus. AREA_NAME is normally
                // filled only by cbe_RANGE_NAME_Leave, since txt_PROVINCE1 is read-only.
                if (string.IsNullOrWhiteSpace(row["CITY_NAME"].ToString()))
                {
                    strError = "城市名称不能为空！";
                    txt_CITY_NAME.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row["RANGE_NAME"].ToString()))
                {
                    strError = "所属区域不能为空！";
                    cbe_RANGE_NAME.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row["PROVINCE"].ToString()))
                {
                    strError = "所属片区不能为空！";
                }
                else if (string.IsNullOrWhiteSpace(row["AREA_NAME"].ToString()))
                {
                    strError = "所属省份不能为空！";
                    txt_PROVINCE1.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row["MAIL_CODE"].ToString()))
                {
                    strError = "邮编不能为空！";
                    txt_MAIL_CODE.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row["PHONE_AREA_CODE"].ToString()))
                {
                    strError = "电话区号不能为空！";
                    txt_PHONE_AREA_CODE.Focus();
                }
            }
            return strError;
        }

        private string TownValidateRow()
        {
            string strError = string.Empty;
            DataRow row = gv_Town.GetFocusedDataRow();
            if (row != null)
            {
                // Checks TOWN_NAME, then PROVINCE, then CITY_NAME, then COUNTY_NAME. This is a
                // different order from the panel's tab order, so the first empty field in this
                // order is the one reported.
                if (string.IsNullOrWhiteSpace(row["TOWN_NAME"].ToString()))
                {
                    strError = "市区名称不能为空！";
                    txt_TOWN_NAME.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row["PROVINCE"].ToString()))
                {
                    strError = "所属片区不能为空！";
                    cbe_PROVINCE2.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row["CITY_NAME"].ToString()))
                {
                    strError = "所属城市不能为空！";
                    cbe_CITY_NAME.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row["COUNTY_NAME"].ToString()))
                {
                    strError = "所属区域不能为空！";
                    cbe_COUNTY_NAME.Focus();
                }
            }
            return strError;
        }
    }
}
