/*
 * Maintains quotes of the fee type 中心收上楼费 (centre upstairs-delivery receipt fee) in a form with
 * two tabs, each holding a grid backed by its own data source. On load it reads sites and dispatch
 * modes from the local SQLite store into the editors, then binds the send and dispatch areas and
 * finally the grids. Add, Modify and Delete override the base form's actions and work on whichever
 * tab is selected, through curDataSource1 for the first tab and curDataSource2 for the second. Add
 * builds a new quote row from defaults taken from the logged-in user and the fee type. It also
 * creates a dispatch relation from dt_Disp, so strFeeType and dt_Disp must already be filled by
 * the Load handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;

namespace TALTARIA
{
    public partial class FrmRecUpStairsFee : BaseFrm
    {
        string strqeName;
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
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton btn_AddDisArea;
        private DevExpress.XtraEditors.SimpleButton btn_AddSendSite;
        private DevExpress.XtraEditors.MemoEdit me_SiteText;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit txt_SendArea;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_QE_PRICETYPE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit cb_QE_WEIGHTTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        /// <summary>
        /// Site picker for the quote's owning site; it is configured from dt_Site on load, and both
        /// Add and Modify disable it.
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
        /// Data source behind the first tab's grid; Add, Modify and Delete go through it whenever
        /// tab index 0 is selected.
        /// </summary>
        private CurDataSource curDataSource1;
        /// <summary>
        /// Data source behind the second tab's grid; Add, Modify and Delete use it for any tab
        /// index other than 0.
        /// </summary>
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private DevExpress.XtraGrid.Columns.GridColumn QE_TIMELIMITED;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.SimpleButton btn_AddPlus;
        private DevExpress.XtraEditors.SimpleButton btn_DelLess;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn QE_LEASTPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_PRICETYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_GOODSTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn QE_SOONTYPE1;
        private DevExpress.XtraEditors.LookUpEdit txt_DispArea;
        private DevExpress.XtraGrid.Columns.GridColumn QE_USERSITECODE;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_QE_STARTUP;
        private DevExpress.XtraEditors.SimpleButton sbt_QE_STARTUP;
        /// <summary>
        /// Local SQLite reader used by the Load handler; each call passes a local view name and an
        /// empty second argument.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_Site = new DataTable(); //站点集合
        DataTable dt_Class = new DataTable(); //班次集合
        DataTable dt_SoonType = new DataTable();//时效类型
        DataTable dt_GoodsType = new DataTable();//物品类型
        DataTable dt_Disp = new DataTable();//未选择发件区域
        DataTable dt_Send = new DataTable();//发件区域
        DataTable dt_Goods = new DataTable();//物品
        DataTable dt_AllDispatch = new DataTable();//存储所有派送区域
        DataTable dt_Formulas = new DataTable();//存储未判断公式的值
        DataTable dt_usingResult = new DataTable();//总DataTable
        DataTable dt_overResult = new DataTable();//总DataTable
        //收费类型
        string strFeeType = "";   //中心派件费、中心派送快递费...原来是完全一致，所以弄来着
        int flagFormulas = 0;//用来区别是新增还是修改

        Dictionary<string, string> dicSelect = new Dictionary<string, string>();//存储数据库查询出来的发件区域列表DataTable
        string number = string.Empty;
        int indexCpoy = 0;
        decimal startWeight = 0m;
        decimal endWeight = 0m;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; no data is read here, and strFeeType stays empty until the
        /// Load handler runs.
        /// </summary>
        public FrmRecUpStairsFee()
        {
            InitializeComponent();
        }

        #region 界面root事件
        /// <summary>
        /// Sets strFeeType first because the area lookup below and every later Add pass it on; the
        /// order after that is site editor, dispatch modes, send areas, dispatch areas, and the
        /// grids last.
        /// </summary>
        private void FrmCenterRecOperaeFee_Load(object sender, EventArgs e)
        {
            strFeeType = "中心收上楼费";
            //初始加载加载,文本框选中
            txt_QE_NAME.SelectAll();
            txt_QE_NAME.Focus();
            dt_Site = sqlitehelper.GetSqliteData(LocalViewType.TAB_SITE.ToString(), "");
            // The site picker is configured only when the local site table has at least one row;
            // with an empty table it keeps its designer setup.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
            //取得派送班次
            dt_GoodsType = sqlitehelper.GetSqliteData(LocalViewType.TAB_DISPATCH_MODE.ToString(), ""); //派送类型
            // Dispatch mode names from the DISPATCH_NAME column fill comboBoxEdit1; with an empty
            // table the combo is left untouched.
            if (Utility.GetRowCount(dt_GoodsType) > 0)
            {
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", comboBoxEdit1);
            }
            //发件区域
            BindSendArea();
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            // AcceptChanges marks every freshly read area row as unchanged, so later row-state
            // checks on dt_Disp start from the loaded data rather than treating those rows as
            // newly added.
            dt_Disp.AcceptChanges();
            GetDisArea();
            //数据源绑定
            BindGridData();
        }
        #endregion

        #region 添加按钮事件
        /// <summary>
        /// Clears the header editors, then inserts a row of defaults into the data source of the
        /// selected tab and resets the formula area so the new quote starts with no formulas.
        /// </summary>
        public override void Add()
        {
            //清空form
            Utility.ClearForm(this.groupControl1.Controls);
            // A new dispatch relation is created from the current dt_Disp for this fee type before
            // the row is built, because its id is stored in the row as QDA_QDRID to link the quote
            // to its dispatch areas.
            string relationID = OfferHelper.AddDispRelation(dt_Disp, strFeeType);
            // Keys are column names of the quote row. User, site and finance-centre values come
            // from the logged-in user, and QE_STARTUP "1" starts the quote as enabled. UPDATETIME
            // is stored as text in a 24-hour format accurate to the second rather than as a
            // DateTime.
            Dictionary<string, string> list = new Dictionary<string, string>()
            #region 设置默认值
{
                { "QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE},
                { "QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE},
                { "QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER},
                { "QE_STARTUP", "1"},
                { "QE_FEETYPE", strFeeType},
                { "QDA_QDRID", relationID},
                { "QE_WEIGHTTYPE", "实际重量"},
                { "QE_PRICETYPE", "四舍五入"},
                { "QE_CLASS", "汽运"},
                { "QE_SOONTYPE", "派送"},
                { "UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME },
                { "UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE},
                { "UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE},
                { "UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE},
                { "UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}

            };
            #endregion

            //新增一行
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // The focus-change handler is detached around AddData so that moving focus to the
                // half-built new row does not run it. It is re-attached straight after, so later
                // focus changes reach it as before.
                this.gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                this.curDataSource1.AddData(list);
                this.gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);

            }
            else
            {
                // Same detach and re-attach as on the first tab, here for the second tab's grid
                // and handler.
                this.gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                this.curDataSource2.AddData(list);
                this.gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);

            }
            // The owning site cannot be changed on a new row; the defaults already fill it from
            // the user's own site and code.
            ube_QE_USERSITENAME.Enabled = false;
            txt_QE_NAME.Focus();

            // Formula rows and formula editors left over from the previously focused quote are
            // cleared, so they are not shown against the new quote.
            this.dt_Formulas.Clear();
            Utility.ClearForm(group_DetailFormulas.Controls);
        }
        #endregion

        #region 修改事件
        /// <summary>
        /// Puts the selected tab's data source into edit mode only when its grid has at least one
        /// selected row. The site picker is disabled in every case, even when nothing was selected
        /// and no edit started.
        /// </summary>
        public override void Modify()
        {
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.SelectedRowsCount > 0)
                {
                    this.curDataSource1.ModifyData();
                }
            }
            else
            {
                if (this.gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    this.curDataSource2.ModifyData();
                }
            }
            ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion

        #region 删除操作
        /// <summary>
        /// On the selected tab, asks for confirmation and then deletes the selected rows through
        /// that tab's data source. When no row is selected, it shows a message instead and deletes
        /// nothing.
        /// </summary>
        public override void Delete()
        {
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.GetSelectedRows().Length > 0)
                {

                    // Deletion happens only when the user picks OK; Cancel leaves the data and the
                    // detail area untouched.
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.curDataSource1.DeleteData();
                        // Details are reloaded from whichever row is focused after the delete. If
                        // no row is focused, dr is null and the detail area keeps its current
                        // contents.
                        DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
                        if (dr != null)
                        {
                            LoadDetail(dr);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                if (this.gv_OverDueQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // On this tab the delete is not followed by a detail reload; the detail
                        // area keeps showing what it held before.
                        this.curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Reset on every path through Delete, including when nothing was selected or the user
            // cancelled.
            BaseFrm.Istool = false;
        }
        #endregion
    }
}
