/*
 * Edits surcharge quotes whose fee type is "寄件附加费". On load it reads site, class and dispatch-mode
 * tables from the local SQLite store, fills the lookup editors, builds the send-area and
 * dispatch-area data and binds the grids. The Add, Delete and Modify overrides act on whichever
 * tab is open: tab index 0 routes to curDataSource1 and gv_UsingQprice, and any other tab routes
 * to curDataSource2 and gv_OverDueQprice. strFeeType and dt_Disp are set in the load handler and
 * read again in Add, so Add depends on the load handler having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TALTARIA;

namespace TALTARIA
{
    public partial class FrmCenterRecSendAddendFreight : BaseFrm
    {
        #region 界面控件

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
        /// The first two data sources back the two quote tabs. Add, Delete and Modify pick between
        /// them by tabInfo.SelectedTabPageIndex.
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

        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Only builds the controls. All reading of data is left to
        /// FrmCenterRecSendAddendFreight_Load.
        /// </summary>
        public FrmCenterRecSendAddendFreight()
        {
            InitializeComponent();
        }

        #region 私有变量

        /// <summary>
        /// Reads local tables by table name. In the load handler the second argument is always
        /// passed as an empty string.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Each table starts as an empty DataTable rather than null. The load handler replaces
        /// dt_Site, dt_Class and dt_GoodsType, and Add can call dt_Formulas.Clear() without a null
        /// check.
        /// </summary>
        DataTable dt_Site = new DataTable(), dt_Class = new DataTable(), dt_SoonType = new DataTable(), dt_GoodsType = new DataTable();
        /// <summary>
        /// dt_Disp is reassigned in the load handler and then passed to OfferHelper.AddDispRelation
        /// on every Add, so the same table instance is shared across adds.
        /// </summary>
        DataTable dt_Disp = new DataTable(), dt_Send = new DataTable(), dt_Formulas = new DataTable();
        DataTable dt_usingResult = new DataTable(), dt_overResult = new DataTable();

        /// <summary>
        /// Set in the load handler and passed by both GetDispArea and AddDispRelation. Add also
        /// stores it as QE_FEETYPE on each new quote.
        /// </summary>
        string strFeeType = "";
        string strqeName;                       //计算公式的报价引用

        int flagFormulas = 0;                   //公式操作标识
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();   //选择器传值集合

        #endregion
        /// <summary>
        /// 保存服务类别
        /// </summary>
        string number = string.Empty;
        /// <summary>
        /// 复制次数
        /// </summary>
        int indexCpoy = 0;
        /// <summary>
        /// 起始重量
        /// </summary>
        decimal startWeight = 0;
        /// <summary>
        /// 结束重量
        /// </summary>
        decimal endWeight = 0;

        #region 窗体事件

        #region 窗口加载

        /// <summary>
        /// Runs the one-time setup in a fixed order: fee type first, then the lookup tables, the
        /// send area, the dispatch area and finally the grid binding.
        /// </summary>
        private void FrmCenterRecSendAddendFreight_Load(object sender, EventArgs e)
        {
            // Must be assigned before GetDispArea below, because that call and every later Add
            // read this value.
            strFeeType = "寄件附加费";

            // Puts the cursor in the quote-name box with its text selected, so typing replaces the
            // text.
            this.txt_QE_NAME.SelectAll(); this.txt_QE_NAME.Focus();
            //加载所有站点
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // The site picker is configured only when the site table has rows. An empty table
            // leaves the picker unconfigured rather than failing.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                // Gives the picker the site rows together with the TAB_SITE type, which tells it
                // how to treat the table.
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }

            //加载类型
            dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            if (Utility.GetRowCount(dt_Class) > 0)
            {
                // Fills the class combo from the CLASS_NAME column. It stays empty when TAB_CLASS
                // has no rows.
                Utility.SetCombox(dt_Class, "CLASS_NAME", cmb_Class);
            }

            //产品类型
            dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            if (Utility.GetRowCount(dt_GoodsType) > 0)
            {
                // cmb_SOONTYPE takes its items from the DISPATCH_NAME column of TAB_DISPATCH_MODE.
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", cmb_SOONTYPE);
            }

            //揽件区域
            BindSendArea();

            //派送区域
            dt_Disp = OfferHelper.GetDispArea(strFeeType);

            // Marks every loaded row as Unchanged. Rows added to dt_Disp later by AddDispRelation
            // then carry the Added row state, which sets them apart from the loaded baseline.
            dt_Disp.AcceptChanges();

            //绑定服务区域、报价数据
            BindGridData();
        }

        #endregion

        #region 添加报价

        /// <summary>
        /// Clears the header editors and creates a dispatch-area group for the new quote. It then
        /// inserts a row of defaults into the data source of the open tab and resets the formula
        /// area, so formulas from the previously focused quote do not carry over.
        /// </summary>
        public override void Add()
        {
            //销毁界面
            Utility.ClearForm(this.groupControl1.Controls);

            //添加派送区域
            string DispAreaGroup = OfferHelper.AddDispRelation(dt_Disp, strFeeType);

            //默认数据
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Site name, site code and finance center come from the logged-in user. The new quote
            // therefore belongs to that user's site.
            dict.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dict.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dict.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            // The enabled flag is stored as the text "1", not as a boolean.
            dict.Add("QE_STARTUP", "1");
            dict.Add("QE_FEETYPE", strFeeType);
            // Links the new quote to the dispatch-area group id just returned by AddDispRelation.
            dict.Add("QDA_QDRID", DispAreaGroup);
            // Default weight basis, price rounding, class and soon-type values. The user can
            // change them after the row is added.
            dict.Add("QE_WEIGHTTYPE", "实际重量");
            dict.Add("QE_PRICETYPE", "四舍五入");
            dict.Add("QE_CLASS", "汽运");
            dict.Add("QE_SOONTYPE", "派送");

            #region 添加操作人信息

            dict.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dict.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dict.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dict.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // Timestamps are stored as text in 24-hour "yyyy-MM-dd HH:mm:ss" form. For example,
            // 2:05:09 PM is written as ...14:05:09.
            dict.Add("UPDATETIME", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            dict.Add("QE_STARTDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The default validity runs from now until the same moment ten years later.
            dict.Add("QE_ENDDATE", System.DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));

            #endregion

            // Index 0 is the in-use quote tab. Every other index falls through to the overdue
            // tab's data source.
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // Detaches the focus handler so it does not run while AddData inserts the new row.
                // The handler is reattached straight after, leaving the grid with one
                // subscription.
                this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                curDataSource1.AddData(dict);
                // Subscribes again with a new delegate. The -= above removes an equal delegate, so
                // this pair never leaves two handlers attached.
                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                // Same detach, add and reattach pattern as above, applied to the overdue grid and
                // its handler.
                this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                curDataSource2.AddData(dict);
                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            }

            // The site picker is locked so the new quote keeps the current user's site set in the
            // defaults.
            ube_QE_USERSITENAME.Enabled = false;
            this.txt_QE_NAME.Focus();

            //初始化公式数据
            dt_Formulas.Clear();
            Utility.ClearForm(this.group_DetailFormulas.Controls);
        }

        #endregion

        #region 删除报价

        /// <summary>
        /// Deletes the selected quotes on the open tab after the user confirms with OK. It warns
        /// instead when no row is selected.
        /// </summary>
        public override void Delete()
        {
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                //判断选中行是否为空
                if (this.gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    // Only OK proceeds. Cancel leaves the data untouched and falls through to the
                    // Istool reset below.
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The data source removes the selected rows. The row focused afterwards is
                        // then used to refresh the detail editors.
                        curDataSource1.DeleteData();

                        // This is null when the grid is empty after the delete. In that case the
                        // detail editors keep their old contents.
                        DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
                        if (dr != null)
                        {
                            LoadDetail(dr);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // The overdue branch deletes the same way but does not reload any detail after the
                // delete.
                if (this.gv_OverDueQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }

            // Runs after either branch, whether rows were deleted, the user cancelled or nothing
            // was selected.
            BaseFrm.Istool = false;
        }

        #endregion

        #region 修改操作

        /// <summary>
        /// Puts the selected quote on the open tab into edit mode through its data source, and only
        /// when a row is selected.
        /// </summary>
        public override void Modify()
        {
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // ModifyData is called only when at least one row is selected. Otherwise nothing
                // changes except the picker lock below.
                if (this.gv_UsingQprice.SelectedRowsCount > 0)
                {
                    curDataSource1.ModifyData();
                }
            }
            else
            {
                if (this.gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    curDataSource2.ModifyData();
                }
            }

            // Locks the site picker on every call, including when no row was selected, so the
            // quote's site cannot be changed while editing.
            ube_QE_USERSITENAME.Enabled = false;
        }

        #endregion

        #endregion
    }
}
