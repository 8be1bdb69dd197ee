/*
 * This form edits fee quotes of one fee type, set to "总部付操作费" when the form loads, in two grids:
 * one of quotes in use and one of expired quotes. Tab index 0 selects the in-use grid, and any
 * other index selects the expired grid. On load it fills lookup editors from local SQLite tables,
 * loads the dispatch-area table for the fee type and binds the grids. Add, Delete and Modify
 * override the base form and work on the data source behind the selected tab: curDataSource1 for
 * tab 0 and curDataSource2 otherwise. Add builds each new quote from strFeeType and dt_Disp as the
 * load handler filled them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;


namespace TALTARIA
{
    /// <summary>
    /// 报价管理-总部付运输费制作
    /// </summary>
    public partial class FrmHeadPayTranFee : BaseFrm
    {

        string strqeName;

        #region 控件


        #endregion

        #region 变量

        /// <summary>
        /// Reads lookup tables from the local SQLite store by table name; the load handler reads
        /// four tables through it.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_Site = new DataTable();
        DataTable dt_Class = new DataTable();
        DataTable dt_SoonType = new DataTable();
        DataTable dt_GoodsType = new DataTable();
        /// <summary>
        /// Dispatch-area table for the current fee type; Add passes it to
        /// OfferHelper.AddDispRelation to get the relation key of each new quote.
        /// </summary>
        DataTable dt_Disp = new DataTable();
        DataTable dt_Send = new DataTable();
        /// <summary>
        /// Formula rows of the focused quote; Add clears them so a new quote starts with no
        /// formulas.
        /// </summary>
        DataTable dt_Formulas = new DataTable();
        DataTable dt_usingResult = new DataTable();
        DataTable dt_overResult = new DataTable();
        /// <summary>
        /// Fee type written into every quote this form adds; it stays empty until the load handler
        /// sets it.
        /// </summary>
        string strFeeType = "";
        int flagFormulas = 0;
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        string number = string.Empty;
        int indexCpoy = 0;
        decimal startWeight = 0;
        decimal endWeight = 0;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmHeadPayTranFee()
        {
            InitializeComponent();
        }

        #region 界面事件

        /// <summary>
        /// Runs once when the form opens and loads all lookups before the grids, so the grid
        /// editors find their lists filled.
        /// </summary>
        private void FrmHeadPayDispFee_Load(object sender, EventArgs e)
        {

            //报价类型加载
            strFeeType = "总部付操作费";
            this.Text = strFeeType;
            // Selects the whole name text and focuses it, so typing replaces it at once.
            txt_QE_NAME.SelectAll();
            txt_QE_NAME.Focus();

            //站点加载
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // Each lookup editor is configured only when its table has rows, so an empty table
            // leaves the control with no list.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }

            //种类加载
            dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            if (Utility.GetRowCount(dt_Class) > 0)
            {
                Utility.SetCombox(dt_Class, "CLASS_NAME", cmb_Class);
            }

            //快件类型加载
            dt_SoonType = sqlitehelper.GetSqliteData("TAB_FAST_TYPE", "");
            if (Utility.GetRowCount(dt_SoonType) > 0)
            {
                Utility.SetCombox(dt_SoonType, "TYPE_NAME", cmb_SOONTYPE);
            }

            //发货类型加载
            dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            if (Utility.GetRowCount(dt_GoodsType) > 0)
            {
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", comboBoxEdit1);
            }

            //根据当前站点类型加载可收站点类型
            BindSendArea();

            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            // Marks the loaded area rows as unchanged, so only edits made later show up as
            // changes.
            dt_Disp.AcceptChanges();

            //加载网格数据
            BindGridData();
        }

        #endregion

        #region 重写基类

        //增加
        public override void Add()
        {
            // Empties the header editors before the defaults of the new row are bound.
            Utility.ClearForm(groupControl1.Controls);

            //增加地区关系
            string disKey = OfferHelper.AddDispRelation(dt_Disp, strFeeType);
            Dictionary<string, string> dicNew = new Dictionary<string, string>();
            // The site fields default to the logged-in user's own site, and the site editor is
            // then locked below.
            dicNew.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);  //默认当前操作站点
            dicNew.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dicNew.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            dicNew.Add("QE_STARTUP", "1");  //默认启用
            dicNew.Add("QE_FEETYPE", strFeeType);
            dicNew.Add("QDA_QDRID", disKey);     //设置关系ID
            dicNew.Add("QE_WEIGHTTYPE", "实际重量");
            dicNew.Add("QE_PRICETYPE", "四舍五入");
            dicNew.Add("QE_CLASS", "汽运");
            dicNew.Add("QE_SOONTYPE", "派送");
            dicNew.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dicNew.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dicNew.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dicNew.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dicNew.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dicNew.Add("QE_STARTDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // A new quote is valid from now until the same moment ten years later, stored as text
            // in yyyy-MM-dd HH:mm:ss form.
            dicNew.Add("QE_ENDDATE", DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));
            //当前选中页面如果是使用中报价
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The focus handler is detached while the row is inserted, so adding it does not
                // run the handler, and it is attached again afterwards.
                gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                curDataSource1.AddData(dicNew);
                gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                curDataSource2.AddData(dicNew);
                gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            }
            // Keeps the site of the new quote fixed to the user's site.
            ube_QE_USERSITENAME.Enabled = false;
            txt_QE_NAME.Focus();
            dt_Formulas.Clear();
            // Clears the formula editors too, so no values from the previously focused quote carry
            // over.
            Utility.ClearForm(group_DetailFormulas.Controls);
        }

        //删除
        public override void Delete()
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.GetSelectedRows().Length > 0)
                {

                    // Deletion needs at least one selected row and an OK in the confirmation box;
                    // Cancel leaves the data unchanged.
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        curDataSource1.DeleteData();
                        // After deletion, focus moves to another row, and its details are loaded;
                        // if no row is left, the detail panel keeps its old values.
                        DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                        if (dr != null)
                        {
                            LoadDetail(dr);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                if (gv_OverDueQprice.GetSelectedRows().Length > 0)
                {

                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Unlike the in-use tab, no details are reloaded here after a delete.
                        curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Resets the base form's Istool flag after either branch, whether or not anything was
            // deleted.
            Istool = false;
        }

        //修改
        public override void Modify()
        {
            // Editing starts only when the grid of the selected tab has a selected row; otherwise
            // nothing changes.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    curDataSource1.ModifyData();
                }
            }
            else
            {
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    curDataSource2.ModifyData();
                }
            }
            // The site editor is locked in edit mode as well, so a quote's site cannot be changed
            // through this form.
            ube_QE_USERSITENAME.Enabled = false;
        }

        #endregion


    }
}
