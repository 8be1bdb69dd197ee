/*
 * Maintains fee quote rows on two tabs, one for quotes in use and one for expired quotes, with
 * each tab's grid backed by its own CurDataSource (curDataSource1 and curDataSource2). On load it
 * picks a fee-type string from the current user. It then loads the site list from the local SQLite
 * store and fetches dispatch areas for that fee type, after which it binds the grids. The Add,
 * Delete and Modify overrides act on whichever tab is selected. Add fills in defaults taken from
 * the current user and the fee type, so Load must have run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;

namespace TALTARIA
{
    /// <summary>
    ///  总部到付款手续费维护
    /// </summary>
    public partial class FrmHeadComePayFee : BaseFrm
    {
        /// <summary>
        /// Local SQLite reader; in this code it is used only to fetch the TAB_SITE table when the
        /// form loads.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private string strqeName;
        private PanelControl panelControl1;
        private XtraTabControl tabInfo;
        private XtraTabPage 使用中报价;
        private GridControl gc_UsingQprice;
        private GridView gv_UsingQprice;
        private GridColumn QE_ID;
        private GridColumn QE_NAME;
        private GridColumn QE_CLASS;
        private RepositoryItemButtonEdit repBtnTrans;
        private GridColumn QSR_RELATIONNAME;
        private GridColumn QDR_RELATIONNAME;
        private GridColumn QDR_USESITE;
        private GridColumn QE_FEETYPE;
        private GridColumn QE_SOONTYPE;
        private GridColumn QE_USERSITENAME;
        private GridColumn QE_CARRIESNUM;
        private GridColumn QE_DISCARDSNUM;
        private GridColumn QE_WEIGHTTYPE;
        private GridColumn QE_GOODSTYPE;
        private GridColumn QE_STARTUP;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn QE_STARTDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn QE_ENDDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn QSA_QSRID;
        private GridColumn QDA_QDRID;
        private GridColumn QDR_RELATIONSITE;
        private RepositoryItemLookUpEdit repLupSend;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private XtraTabPage 已过时报价;
        private GridControl gc_OverDueQprice;
        private GridView gv_OverDueQprice;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn15;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        private GridColumn gridColumn16;
        private RepositoryItemDateEdit repositoryItemDateEdit4;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private GroupControl groupControl1;
        private LabelControl labelControl4;
        private DateEdit date_QE_ENDDATE;
        private LabelControl labelControl5;
        private DateEdit date_QE_STARTDATE;
        private SimpleButton sb_PrintSiteCode;
        private TextEdit txt_QDR_RELATIONNAME;
        private LabelControl labelControl14;
        private SimpleButton btn_AddDisArea;
        private SimpleButton btn_AddSendSite;
        private MemoEdit me_SiteText;
        private LabelControl labelControl13;
        private LookUpEdit txt_SendArea;
        private CurButtonEdit ube_QE_USERSITENAME;
        private CheckEdit ck_QE_STARTUP;
        private TextEdit txt_QE_NAME;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private GroupControl groupControl2;
        private DateEdit date_End;
        private DateEdit date_Start;
        private SimpleButton sb_AllDate;
        private SimpleButton sb_AllCopy;
        private SimpleButton sb_Select;
        private SimpleButton sb_Check;
        private SimpleButton sb_Copy;
        private CheckEdit ck_End;
        private CheckEdit ck_Enable;
        private PanelControl panelControl2;
        private GroupControl groupControl4;
        private GridControl gc_Formulas;
        private GridView gv_Formulas;
        private GridColumn FM_NAME;
        private GridColumn FM_EXPRESSION;
        private GridColumn FM_TEXT;
        private GridColumn FM_BEGINWEIGHT;
        private GridColumn FM_ENDWEIGHT;
        private GroupControl group_DetailFormulas;
        private SimpleButton btn_Bracket;
        private SimpleButton btn_Division;
        private SimpleButton btn_Multiplication;
        private SimpleButton btn_Minus;
        private SimpleButton btn_Plus;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl18;
        private SimpleButton btn_LessThan;
        private SimpleButton btn_LessThanOrEqual;
        private SimpleButton btn_DeleteFormulas;
        private SimpleButton btn_Cancel;
        private SimpleButton btn_SaveFormulas;
        private SimpleButton btn_AddFormulas;
        private TextEdit txt_FM_TEXT;
        private LabelControl labelControl19;
        private TextEdit txt_FM_EXPRESSION;
        private LabelControl labelControl20;
        private TextEdit txt_FM_NAME;
        private LabelControl labelControl21;
        #region    变量定义
        /// <summary>
        /// Set in Load and used only to configure the site button editor.
        /// </summary>
        DataTable dt_Site = new DataTable();
        DataTable dt_Class = new DataTable();
        DataTable dt_SoonType = new DataTable();
        DataTable dt_GoodsType = new DataTable();
        /// <summary>
        /// Dispatch-area rows for the current fee type; replaced in Load and passed to
        /// OfferHelper.AddDispRelation each time a quote is added.
        /// </summary>
        DataTable dt_Disp = new DataTable();
        DataTable dt_Send = new DataTable();
        /// <summary>
        /// Formula rows for the quote being edited; Add empties it so a new quote starts with no
        /// formulas.
        /// </summary>
        DataTable dt_Formulas = new DataTable();

        DataTable dt_usingResult = new DataTable();
        DataTable dt_overResult = new DataTable();
        /// <summary>
        /// Set once in Load and reused as the window title, the dispatch-area query key and the
        /// QE_FEETYPE value of every added row.
        /// </summary>
        string strFeeType = "";

        #endregion
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private LabelControl labelControl6;
        private ComboBoxEdit txt_QE_SOONTYPE;
        private SimpleButton btn_DelLess;
        private SimpleButton btn_AddPlus;
        private ComboBoxEdit cbe_QE_STARTUP;
        private SimpleButton sbt_QE_STARTUP;
        int flagFormulas = 0;//用来标识运费公式中的数字
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        string number = string.Empty;
        int indexCpoy = 0;
        decimal startWeight = 0m;
        decimal endWeight = 0m;
        private System.ComponentModel.IContainer components = null;

        public FrmHeadComePayFee()
        {
            InitializeComponent();
        }

        #region 加载事件
        /// <summary>
        /// The order matters: the fee type is decided first, because the dispatch-area query and
        /// later adds depend on it, and grid binding comes last.
        /// </summary>
        private void FrmHeadComePayFee_Load(object sender, EventArgs e)
        {
            #region  "查询条件赋值"
            // The owner-site test runs before the user-type test. So a user whose OWNER_SITE is 总部
            // gets the head-office fee type even if their TYPE is also 财务中心; the network-site type
            // is the fallback for everyone else.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                strFeeType = "总部到付款手续费";
            }
            else if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                strFeeType = "中心到付款手续费";
            }
            else
            {
                strFeeType = "网点到付款手续费";
            }
            this.Text = strFeeType;
            this.txt_QE_NAME.SelectAll();
            this.txt_QE_NAME.Focus();
            #endregion
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // The site editor is configured only when at least one site row exists; with an empty
            // table it keeps its default setup.
            if (Utility.GetRowCount(dt_Site) > 0)
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            BindSendArea();
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            // AcceptChanges sets every loaded row to Unchanged, so only edits made after this
            // point show up as changes in the table.
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        #endregion

        #region 新增事件
        /// <summary>
        /// Clears the header editors, registers a dispatch relation and starts a new row on the
        /// active tab's data source with the defaults built below.
        /// </summary>
        public override void Add()
        {
            Utility.ClearForm(this.groupControl1.Controls);
            // The id returned here becomes the new row's QDA_QDRID, linking the quote to its
            // dispatch-area relation.
            string dispArea = OfferHelper.AddDispRelation(dt_Disp, strFeeType);
            Dictionary<string, string> addList = new Dictionary<string, string>();
            // Owner site, site code and finance center come from the logged-in user, so a new
            // quote always belongs to the creator's site.
            addList.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            addList.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            addList.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            addList.Add("QE_STARTUP", "1");
            addList.Add("QE_FEETYPE", strFeeType);
            addList.Add("QDA_QDRID", dispArea);
            addList.Add("QE_WEIGHTTYPE", "实际重量");
            addList.Add("QE_PRICETYPE", "四舍五入");
            addList.Add("QE_CLASS", "汽运");
            addList.Add("QE_SOONTYPE", "派送");
            addList.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            addList.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            addList.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            addList.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // All three timestamps share the yyyy-MM-dd HH:mm:ss format. A quote added at moment T
            // is valid from T until T plus ten years, and its update time is also T.
            addList.Add("UPDATETIME", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            addList.Add("QE_STARTDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            addList.Add("QE_ENDDATE", System.DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));
            // Index 0 is the in-use tab; any other index sends the new row to the expired tab.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The focus handler is detached while the row is added, so
                // gv_UsingQprice_FocusedRowChanged does not run on the partly filled new row. It
                // is attached again right after.
                gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                this.curDataSource1.AddData(addList);
                gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                // Same detach-add-reattach sequence, applied to the expired-quote grid and its
                // handler.
                gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                this.curDataSource2.AddData(addList);
                gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            }
            // Locked so the owner site taken from the current user cannot be edited on the new
            // row.
            ube_QE_USERSITENAME.Enabled = false;
            this.txt_QE_NAME.Focus();
            dt_Formulas.Clear();
            // The formula editor is cleared along with its table, so leftover text from the
            // previously viewed quote does not carry over.
            Utility.ClearForm(this.group_DetailFormulas.Controls);
        }
        #endregion

        #region 删除事件
        /// <summary>
        /// Works on the active tab only. It needs at least one selected row and the user's OK in
        /// the confirmation dialog; with no selection it shows a notice and deletes nothing.
        /// </summary>
        public override void Delete()
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.curDataSource1.DeleteData();
                        // After a delete on the in-use tab, the detail panel is reloaded from
                        // whichever row now has focus. It is left unchanged when no row remains.
                        DataRow _Row = gv_UsingQprice.GetFocusedDataRow();
                        if (_Row != null)
                        {
                            LoadDetail(_Row);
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
                        // Unlike the in-use tab, the expired tab does not reload any detail after
                        // deleting.
                        this.curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            // Reset after both branches, including when nothing was selected or the user
            // cancelled.
            Istool = false;
        }
        #endregion

        #region 修改事件
        /// <summary>
        /// Hands the active tab's selected row to its data source for editing. With no selection it
        /// does nothing and, unlike Delete, shows no message.
        /// </summary>
        public override void Modify()
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    this.curDataSource1.ModifyData();
                }
            }
            else
            {
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    this.curDataSource2.ModifyData();
                }
            }
            // The site editor is locked even when no modify took place, matching the state Add
            // leaves it in.
            ube_QE_USERSITENAME.Enabled = false;
           
        }
        #endregion
    }
}
