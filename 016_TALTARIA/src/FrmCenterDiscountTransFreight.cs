/*
 * Runs a DevExpress WinForms screen that keeps records of a single fee type on two tabs. The first
 * tab's grid gv_UsingQprice is paired with curDataSource1, and the other tab's grid
 * gv_OverDueQprice with curDataSource2. Loading the form reads lookup lists from local SQLite
 * tables, loads origin-area relations through OfferHelper and binds the grids. Add, Delete and
 * Modify then act on whichever tab is selected: index 0 uses the first pair and any other index
 * uses the second. Load sets strFeeType and dt_Disp and Add reads them, so the form must have
 * loaded before Add runs.
 */
using System;
using System.Data;
using System.Collections.Generic;

using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmCenterDiscountTransFreight : BaseFrm
    {
        /// <summary>
        /// SQLITE数据库交互类
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        ///网点数据源
        /// </summary>
        DataTable dt_Site = new DataTable();

        /// <summary>
        ///线路类型数据源
        /// </summary>
        DataTable dt_Class = new DataTable();

        /// <summary>
        ///单票类型数据源
        /// </summary>
        DataTable dt_SoonType = new DataTable();

        /// <summary>
        ///物品类型数据源
        /// </summary>
        DataTable dt_GoodsType = new DataTable();

        /// <summary>
        ///始发区域数据源
        /// </summary>
        DataTable dt_Disp = new DataTable();

        /// <summary>
        ///目的区域数据源
        /// </summary>
        DataTable dt_Send = new DataTable();

        /// <summary>
        ///计算公式数据源
        /// </summary>
        DataTable dt_Formulas = new DataTable();

        /// <summary>
        ///使用中报价数据结果集
        /// </summary>
        DataTable dt_usingResult = new DataTable();

        /// <summary>
        ///已过时报价数据结果集
        /// </summary>
        DataTable dt_overResult = new DataTable();

        string strqeName;

        /// <summary>
        /// 保存公式的类型
        /// </summary>
        string strFeeType = "";
        /// <summary>
        /// 保存公式的方法类型
        /// </summary>
        int flagFormulas = 0;

        /// <summary>
        /// 选择的值
        /// </summary>
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();        

        #region 变量
        /// <summary>
        /// 常量操作标志
        /// </summary>
        string number = string.Empty;
        /// <summary>
        /// 复制次数的标注
        /// </summary>
        int indexCpoy = 0;

        /// <summary>
        /// 起始重量保存量
        /// </summary>
        decimal startWeight = 0;

        /// <summary>
        /// 结束重量保存量
        /// </summary>
        decimal endWeight = 0;


        #endregion

        #region 控件
        /// <summary>
        /// Container the designer uses to hold components that need disposing with the form. It
        /// stays null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        private DevExpress.XtraTab.XtraTabPage 使用中报价;
        private DevExpress.XtraGrid.GridControl gc_UsingQprice;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_UsingQprice;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn QE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn QE_CLASS;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnTrans;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_RELATIONNAME;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONNAME;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_USESITE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_FEETYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_SOONTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_USERSITENAME;
        private DevExpress.XtraGrid.Columns.GridColumn QE_CARRIESNUM;
        private DevExpress.XtraGrid.Columns.GridColumn QE_DISCARDSNUM;
        private DevExpress.XtraGrid.Columns.GridColumn QE_WEIGHTTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_GOODSTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTUP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ENDDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn QSA_QSRID;
        private DevExpress.XtraGrid.Columns.GridColumn QDA_QDRID;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONSITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupSend;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraTab.XtraTabPage 已过时报价;
        private DevExpress.XtraGrid.GridControl gc_OverDueQprice;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_OverDueQprice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_QE_ENDDATE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_QE_STARTDATE;
        private DevExpress.XtraEditors.SimpleButton sb_PrintSiteCode;
        private DevExpress.XtraEditors.TextEdit txt_QDR_RELATIONNAME;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton btn_AddDisArea;
        private DevExpress.XtraEditors.SimpleButton btn_AddSendSite;
        private DevExpress.XtraEditors.MemoEdit me_SiteText;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit txt_SendArea;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Class;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SOONTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cb_QE_WEIGHTTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        /// <summary>
        /// Site picker that is configured during load only when TAB_SITE returns rows. Add and
        /// Modify both disable it, so a record's site cannot be edited from here.
        /// </summary>
        private CurButtonEdit ube_QE_USERSITENAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ck_QE_STARTUP;
        private DevExpress.XtraEditors.TextEdit txt_QE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.SimpleButton sb_AllDate;
        private DevExpress.XtraEditors.SimpleButton sb_AllCopy;
        private DevExpress.XtraEditors.SimpleButton sb_Select;
        private DevExpress.XtraEditors.SimpleButton sb_Check;
        private DevExpress.XtraEditors.SimpleButton sb_Copy;
        private DevExpress.XtraEditors.CheckEdit ck_End;
        private DevExpress.XtraEditors.CheckEdit ck_Enable;
        private DevExpress.XtraEditors.TextEdit cb_QE_CLASS;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gc_Formulas;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Formulas;
        private DevExpress.XtraGrid.Columns.GridColumn FM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FM_EXPRESSION;
        private DevExpress.XtraGrid.Columns.GridColumn FM_TEXT;
        private DevExpress.XtraGrid.Columns.GridColumn FM_BEGINWEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn FM_ENDWEIGHT;
        private DevExpress.XtraEditors.GroupControl group_DetailFormulas;
        private DevExpress.XtraEditors.SimpleButton btn_Bracket;
        private DevExpress.XtraEditors.SimpleButton btn_Division;
        private DevExpress.XtraEditors.SimpleButton btn_Multiplication;
        private DevExpress.XtraEditors.SimpleButton btn_Minus;
        private DevExpress.XtraEditors.SimpleButton btn_Plus;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton btn_LessThan;
        private DevExpress.XtraEditors.SimpleButton btn_LessThanOrEqual;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteFormulas;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_SaveFormulas;
        private DevExpress.XtraEditors.SimpleButton btn_AddFormulas;
        private DevExpress.XtraEditors.TextEdit txt_FM_TEXT;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txt_FM_EXPRESSION;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txt_FM_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// Add, Delete and Modify route every data operation through curDataSource1 when tab index
        /// 0 is selected and through curDataSource2 otherwise. The grid handlers they detach belong
        /// to the matching grid.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private DevExpress.XtraGrid.Columns.GridColumn QE_TIMELIMITED;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.SimpleButton btn_AddCenter;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit memo_Center;
        private DevExpress.XtraEditors.SimpleButton btnOfferManage;
        private DevExpress.XtraEditors.SimpleButton btn_AddPlus;
        private DevExpress.XtraEditors.SimpleButton btn_DelLess;
        private DevExpress.XtraGrid.Columns.GridColumn CREATEPOSTID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn QE_LEASTPRICE;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_QE_STARTUP;
        private DevExpress.XtraEditors.SimpleButton sbt_QE_STARTUP;
        #endregion

        /// <summary>
        /// Builds the form. All setup that depends on data waits for the Load handler, so
        /// constructing the form does not touch SQLite or OfferHelper.
        /// </summary>
        public FrmCenterDiscountTransFreight()
        {
            // Creates the controls declared above. Until it has run, every control field is null,
            // so nothing may use them before this call.
            InitializeComponent();
        }

        #region 方法

        /// <summary>
        /// 加载界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCenterRecTransFreight_Load(object sender, EventArgs e)
        {
            // Must be assigned before anything else in load, because GetDispArea below receives
            // it. Add later passes it to AddDispRelation and stores it as QE_FEETYPE, so any
            // earlier read would see the empty initial value.
            strFeeType = "中心优惠中转费";
            // Selecting the text and then focusing the name box means the user's first keystrokes
            // replace any existing name.
            txt_QE_NAME.SelectAll();
            txt_QE_NAME.Focus();
            #region  网点下拉
            // Each lookup list is read from a local SQLite table. When a table returns no rows,
            // the matching editor is left unconfigured instead of being bound to an empty source.
            dt_Site = sqlitehelper.GetSqliteData(("TAB_SITE"), "");
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
            #endregion
            #region  线路类型下拉
            dt_Class = sqlitehelper.GetSqliteData(("TAB_CLASS"), "");
            if (Utility.GetRowCount(dt_Class) > 0)
            {
                // Fills cmb_Class with the CLASS_NAME values of the rows in dt_Class.
                Utility.SetCombox(dt_Class, "CLASS_NAME", cmb_Class);
            }
            #endregion
            #region  物品类型下拉
            // Rows from TAB_DISPATCH_MODE are kept in dt_GoodsType and feed cmb_SOONTYPE through
            // their DISPATCH_NAME column.
            dt_GoodsType = sqlitehelper.GetSqliteData(("TAB_DISPATCH_MODE"), "");
            if (Utility.GetRowCount(dt_GoodsType) > 0)
            {
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", cmb_SOONTYPE);
            }
            #endregion
            #region  始发区域下拉
            BindSendArea();
            #endregion
            #region 绑定始发区域
            // The origin-area relations for this fee type are kept in dt_Disp, which Add passes
            // back to OfferHelper.AddDispRelation.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            // AcceptChanges marks every loaded row as Unchanged. Rows that later code adds or
            // edits in dt_Disp can then be told apart from the rows loaded here by their RowState.
            dt_Disp.AcceptChanges();
            #endregion
            #region 绑定GRID
            // Grid binding runs last, after the lookup sources and dt_Disp are ready.
            BindGridData();
            #endregion
        }

        /// <summary>
        /// 添加
        /// </summary>
        public override void Add()
        {
            #region 设置添加界面的值
            // Clears the editors first so that values from the previously focused record do not
            // carry over into the new one.
            Utility.ClearForm(groupControl1.Controls);
            // Builds an origin-area relation from dt_Disp for this fee type. The returned id is
            // stored under QDA_QDRID so the new row is linked to it.
            string QDA_QDRID = OfferHelper.AddDispRelation(dt_Disp, strFeeType);

            // Default values for the new row, keyed by column name. Dictionary.Add throws on a
            // duplicate key, so each column may appear only once in this list.
            Dictionary<string, string> dr_Info = new Dictionary<string, string>();
            // The site name, site code and finance center all come from the logged-in user, so a
            // new record always starts under the current user's own site.
            dr_Info.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dr_Info.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dr_Info.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            // The startup flag is stored as the text "1", so a new record begins switched on.
            dr_Info.Add("QE_STARTUP", "1");
            dr_Info.Add("QE_FEETYPE", strFeeType);
            dr_Info.Add("QDA_QDRID", QDA_QDRID);
            dr_Info.Add("QE_WEIGHTTYPE", "实际重量");
            dr_Info.Add("QE_PRICETYPE", "四舍五入");
            dr_Info.Add("QE_CLASS", "汽运");
            dr_Info.Add("QE_SOONTYPE", "派送");
            // The UPDATE* fields record which employee and site created the row, again taken from
            // the current user.
            dr_Info.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dr_Info.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dr_Info.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dr_Info.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);

            // Each timestamp is formatted as text with a 24-hour clock. Each line calls
            // DateTime.Now separately, so values can differ by one second if a second boundary
            // falls between the calls.
            dr_Info.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dr_Info.Add("QE_STARTDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The end date is set ten years after now. For example, a start at 08:30:00 gives an
            // end at 08:30:00 on the same calendar day ten years later. A start on 29 February
            // gives an end on 28 February when the target year has no leap day, because that is
            // how AddYears behaves.
            dr_Info.Add("QE_ENDDATE", DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));
            // Tab index 0 sends the new row to curDataSource1, and any other index sends it to
            // curDataSource2.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The focused-row handler is detached while AddData inserts the row, so inserting
                // it does not run that handler on a half-built record. The handler is attached
                // again straight afterwards.
                this.gv_UsingQprice.FocusedRowChanged -= this.gv_UsingQprice_FocusedRowChanged;
                curDataSource1.AddData(dr_Info);
                this.gv_UsingQprice.FocusedRowChanged += this.gv_UsingQprice_FocusedRowChanged;
            }
            else
            {
                this.gv_OverDueQprice.FocusedRowChanged -= this.gv_OverDueQprice_FocusedRowChanged;
                curDataSource2.AddData(dr_Info);
                this.gv_OverDueQprice.FocusedRowChanged += this.gv_OverDueQprice_FocusedRowChanged;
            }
            // Disables the site picker so the new row keeps the site taken from the current user
            // above.
            ube_QE_USERSITENAME.Enabled = false;
            txt_QE_NAME.Focus();

            #region 清空公式
            // Clear removes the formula rows but keeps the table's columns. The formula editors
            // are emptied as well, so a new record starts with no formulas shown.
            dt_Formulas.Clear();
            Utility.ClearForm(group_DetailFormulas.Controls);
            #endregion
            #endregion
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Delete uses the same tab routing as Add: index 0 works on gv_UsingQprice with
            // curDataSource1, and any other index works on gv_OverDueQprice with curDataSource2.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // With no selected rows, nothing is deleted and only the information box is shown.
                if (gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    // Only OK goes on to delete. Cancel leaves the data unchanged.
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        curDataSource1.DeleteData();

                        // After deletion the grid focuses another row, and the detail editors are
                        // reloaded from it. If the grid is now empty the focused row is null, and
                        // the details are left as they were.
                        DataRow datarow_Temp = gv_UsingQprice.GetFocusedDataRow();
                        if (datarow_Temp != null)
                        {
                            //加载详细信息
                            LoadDetail(datarow_Temp);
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
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Unlike the first tab, deleting on this tab does not reload the detail
                        // editors afterwards.
                        curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Istool is reset on every path through Delete, including a cancelled confirmation and
            // the case with nothing to delete.
            Istool = false;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Modify follows the same tab routing as Add and Delete.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // With no selected row, ModifyData is skipped and no message is shown, unlike
                // Delete.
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
            // The site picker is disabled whether or not ModifyData ran, matching its state after
            // Add.
            ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion
    }
}
