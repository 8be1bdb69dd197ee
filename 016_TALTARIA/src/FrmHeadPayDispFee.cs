/*
 * Sets up a dispatch-fee quote scheme for the signed-in user. On load it picks a fee type from the
 * user's site and role, fills lookup editors from local SQLite tables, and loads the dispatch
 * areas for that fee type. Only then does it bind the grids. The Add, Delete and Modify overrides
 * act on whichever tab is selected: tab index 0 goes through gv_UsingQprice and curDataSource1,
 * any other tab through gv_OverDueQprice and curDataSource2. State filled during load, mainly
 * strFeeType and dt_Disp, is read again by Add, so Add depends on the load having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors;
namespace TALTARIA
{
    /// <summary>
    /// 派费体系设置
    /// </summary>
    public partial class FrmHeadPayDispFee : BaseFrm
    {
        private PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        /// <summary>
        /// Add, Delete and Modify choose their grid and data source by SelectedTabPageIndex, not by
        /// this page object, so reordering the tab pages changes which quote set they edit.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage 使用中报价;
        private GridControl gc_UsingQprice;
        private GridView gv_UsingQprice;
        private GridColumn QE_ID;
        private GridColumn QE_NAME;
        private GridColumn QE_CLASS;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnTrans;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn QE_STARTDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn QE_ENDDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn QSA_QSRID;
        private GridColumn QDA_QDRID;
        private GridColumn QDR_RELATIONSITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupSend;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraTab.XtraTabPage 已过时报价;
        private GridControl gc_OverDueQprice;
        private GridView gv_OverDueQprice;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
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
        private ComboBoxEdit cmb_Class;
        private LabelControl labelControl12;
        private ComboBoxEdit comboBoxEdit2;
        private LabelControl labelControl11;
        private LabelControl labelControl1;
        private TextEdit textEdit2;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl6;
        private ComboBoxEdit cmb_SOONTYPE;
        private LabelControl labelControl3;
        private ComboBoxEdit cb_QE_WEIGHTTYPE;
        private LabelControl labelControl10;
        private LabelControl labelControl7;
        private TextEdit textEdit1;
        private CurButtonEdit ube_QE_USERSITENAME;
        private LabelControl labelControl2;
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
        private TextEdit cb_QE_CLASS;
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
        /// <summary>
        /// Add, Delete and Modify go through curDataSource1 when tab index 0 is selected and
        /// through curDataSource2 otherwise; rows are never written to the grids directly.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private SimpleButton btn_DelLess;
        private SimpleButton btn_AddPlus;
        private SimpleButton sbt_QE_STARTUP;
        private ComboBoxEdit cbe_QE_STARTUP;
        private System.ComponentModel.IContainer components = null;

        public FrmHeadPayDispFee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Helper that reads the local SQLite lookup tables queried in the load handler by table
        /// name with an empty second argument.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_Site = new DataTable();  //网点资料
        DataTable dt_Class = new DataTable();  //物流类别
        DataTable dt_SoonType = new DataTable();  //时效
        DataTable dt_GoodsType = new DataTable();  //派送方式
        /// <summary>
        /// Loaded with the areas for strFeeType and then marked unchanged; Add passes this table to
        /// OfferHelper.AddDispRelation to get the relation ID for a new quote.
        /// </summary>
        DataTable dt_Disp = new DataTable();    //派费区域
        DataTable dt_Send = new DataTable();    //寄件区域
        /// <summary>
        /// Add clears this table, so a newly added quote row starts with no formula rows from the
        /// previously focused quote.
        /// </summary>
        DataTable dt_Formulas = new DataTable();    //公式  

        DataTable dt_usingResult = new DataTable();   //使用中结果集
        DataTable dt_overResult = new DataTable();   //过时结果集

        string strqeName;//名称 
        /// <summary>
        /// Empty until the load handler runs; Add writes it into QE_FEETYPE and passes it to
        /// AddDispRelation, so an Add before load would use an empty fee type.
        /// </summary>
        string strFeeType = "";//付费类型
        int flagFormulas = 0; //区分公式编辑按钮使用1：新增  2：编辑

        Dictionary<string, string> dicSelect = new Dictionary<string, string>();

        string number = string.Empty;//编号
        int indexCpoy = 0;//复制的索引
        decimal startWeight = 0;//开始重量
        decimal endWeight = 0;//结束重量


        /// <summary>
        /// The order matters here: strFeeType must be decided before dt_Disp is queried with it,
        /// and the grids are bound last, after every lookup table and dt_Disp are ready.
        /// </summary>
        private void FrmHeadPayDispFee_Load(object sender, EventArgs e)
        {
            // Three-way choice: an OWNER_SITE of "总部" gives 总部付派费 whatever TYPE is; otherwise a
            // TYPE of "财务中心" gives 中心付派费; any other user gets 网点付派费.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部") == true)
            {
                strFeeType = "总部付派费";
            }
            else
            {
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心") == true)
                {
                    strFeeType = "中心付派费";
                }
                else
                {
                    strFeeType = "网点付派费";
                }
            }
            // The caption shows the chosen fee type, so the user can see which scheme the form is
            // editing.
            this.Text = strFeeType;

            txt_QE_NAME.SelectAll();
            txt_QE_NAME.Focus();

            //网点资料
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // Each lookup editor is configured only when its table returned at least one row; with
            // an empty table the editor keeps its designer settings.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
            //物流类别
            dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            if (Utility.GetRowCount(dt_Class) > 0)
            {
                Utility.SetCombox(dt_Class, "CLASS_NAME", cmb_Class);
            }
            //时效
            dt_SoonType = sqlitehelper.GetSqliteData("TAB_FAST_TYPE", "");

            if (Utility.GetRowCount(dt_SoonType) > 0)
            {
                Utility.SetCombox(dt_SoonType, "TYPE_NAME", cmb_SOONTYPE);
            }
            //派送方式

            dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");

            if (Utility.GetRowCount(dt_GoodsType) > 0)
            {
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", comboBoxEdit1);
            }
            //寄件范围

            BindSendArea();
            //派费范围
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            // AcceptChanges marks every loaded area row as Unchanged, so row-state checks later
            // see only edits made after loading.
            dt_Disp.AcceptChanges();

            // Runs after dt_Disp is filled, because the grid binding comes after every table it
            // may need.
            BindGridData();
        }

        #region 派费体系设置界面按钮方法
        //添加
        public override void Add()
        {
            Utility.ClearForm(groupControl1.Controls);

            // The returned ID is stored under QDA_QDRID, which links the new quote row to the
            // dispatch relation just created.
            string dispID = OfferHelper.AddDispRelation(dt_Disp, strFeeType);
            // Defaults for a new quote: enabled, actual weight, rounding, truck transport,
            // delivery timing, the current user as owner and updater, and a validity running from
            // now until ten years later at the same time of day.
            Dictionary<string, string> dic = new Dictionary<string, string>() 
            { 
                { "QE_USERSITENAME",BaseInfoCommon.CurrentUser.OWNER_SITE },
                { "QE_USERSITECODE",BaseInfoCommon.CurrentUser.SITE_CODE },
                { "QE_SITECENTER",BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER },
                { "QE_STARTUP","1" },
                { "QE_FEETYPE",strFeeType },
                { "QDA_QDRID", dispID  },
                 {"QE_WEIGHTTYPE","实际重量" },
                 {"QE_PRICETYPE","四舍五入"},//"计价方式"
                 { "QE_CLASS","汽运" },
                 { "QE_SOONTYPE","派送" },
                 
                 { "UPDATEMAN",BaseInfoCommon.CurrentUser.EMPLOYEE_NAME },
                 { "UPDATEMANCODE",BaseInfoCommon.CurrentUser.EMPLOYEE_CODE },
                 { "UPDATESITE",BaseInfoCommon.CurrentUser.OWNER_SITE },
                 { "UPDATESITECODE",BaseInfoCommon.CurrentUser.SITE_CODE },
                 { "UPDATETIME",System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") },
                 { "QE_STARTDATE",System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") },
                  { "QE_ENDDATE",System.DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss") }
            }; 
            // The focus handler is detached around AddData and reattached afterwards, so any focus
            // change the insert causes does not run gv_UsingQprice_FocusedRowChanged against the
            // half-built row.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                this.gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                curDataSource1.AddData(dic);
                this.gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                // Same detach and reattach as the other branch, applied to the outdated-quote grid
                // and its handler.
                this.gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                curDataSource2.AddData(dic);
                this.gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            }


            // The user site is fixed to the current user's own site from the defaults, so the
            // field is locked instead of being left editable.
            ube_QE_USERSITENAME.Enabled = false;
            txt_QE_NAME.Focus();
            // Clearing both the formula table and the formula detail controls stops the previous
            // quote's formulas from appearing under the new row.
            dt_Formulas.Clear();
            Utility.ClearForm(group_DetailFormulas.Controls);
        }

        //删除
        public override void Delete()
        {

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示",
                       System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // After deleting, the in-use branch loads the detail for whichever row now
                        // has focus; when the grid is empty there is no focused row and LoadDetail
                        // is skipped.
                        curDataSource1.DeleteData();
                        //删除后加载当前焦点行的明细
                        System.Data.DataRow selectRow = this.gv_UsingQprice.GetFocusedDataRow();
                        if (selectRow != null)
                        {
                            LoadDetail(selectRow);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                if (gv_OverDueQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示",
                       System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // This branch deletes only; it does not reload the detail for the newly
                        // focused row.
                        curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            // Reset after every Delete call, whichever tab was active and whether or not the user
            // confirmed.
            BaseFrm.Istool = false;
        }

        //修改
        public override void Modify()
        {
            if (tabInfo.SelectedTabPageIndex == 0)//使用中
            {
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    curDataSource1.ModifyData();
                }
            }
            else  //过时
            {
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    curDataSource2.ModifyData();
                }
            }
            // Runs in every case, so the user site stays locked even when no row was selected to
            // modify.
            ube_QE_USERSITENAME.Enabled = false;
        }

        #endregion


    }
}
