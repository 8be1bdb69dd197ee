/*
 * Manages quotes for a single fixed fee type, held in two grids on tabs: gv_UsingQprice at tab
 * index 0 and gv_OverDueQprice on the other tab. Each grid is backed by its own CurDataSource, and
 * a formula editor sits alongside them. The Load handler sets the fee type, fills the lookup
 * tables from local SQLite tables, and loads the dispatch areas before binding the grids. Add,
 * Delete and Modify override the BaseFrm actions. Each of them uses tabInfo.SelectedTabPageIndex
 * to decide whether curDataSource1 or curDataSource2 receives the operation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmCenterDiscountLineFee : BaseFrm
    {
        /// <summary>
        /// Only InitializeComponent runs here; the lookup tables and grids are filled later, in
        /// FrmCenterRecTransFreight_Load.
        /// </summary>
        public FrmCenterDiscountLineFee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads local tables by name; every call shown here passes an empty string as the second
        /// argument.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Filled from TAB_SITE in the Load handler, and handed to ube_QE_USERSITENAME only when it
        /// has at least one row.
        /// </summary>
        private DataTable dt_Site = new DataTable();
        private DataTable dt_Class = new DataTable();
        private DataTable dt_SoonType = new DataTable();
        private DataTable dt_GoodsType = new DataTable();
        /// <summary>
        /// Dispatch areas for strFeeType, loaded once in the Load handler; Add passes this table to
        /// OfferHelper.AddDispRelation to obtain the code stored in QDA_QDRID.
        /// </summary>
        private DataTable dt_Disp = new DataTable();
        private DataTable dt_Send = new DataTable();
        /// <summary>
        /// Cleared in Add so that a newly added quote starts with no formula rows.
        /// </summary>
        private DataTable dt_Formulas = new DataTable();
        private DataTable dt_usingResult = new DataTable();
        private DataTable dt_overResult = new DataTable();
        /// <summary>
        /// Must be set by the Load handler before Add runs, because Add writes it into QE_FEETYPE
        /// and passes it to AddDispRelation; until then it is an empty string.
        /// </summary>
        private string strFeeType = "";
        private string strqeName;
        /// <summary>
        /// 0：用于计算表达式，1：用于计算打印百分比，2：用于计算附加费
        /// </summary>
        private int flagFormulas = 0;
        private Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        private string number = string.Empty;
        private int indexCpoy = 0;
        private decimal startWeight = 0m;
        private decimal endWeight = 0m;
        
       
        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCenterRecTransFreight_Load(object sender, EventArgs e)
        {
            // Set first, because GetDispArea further down filters by this value.
            this.strFeeType = "中心优惠干线费";
            // Selecting all the text before focusing lets the user overwrite the name box straight
            // away.
            this.txt_QE_NAME.SelectAll();
            this.txt_QE_NAME.Focus();

            this.dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // The row-count guard means that when the local site table is empty, the button edit
            // is simply left unconfigured.
            if (Utility.GetRowCount(this.dt_Site) > 0)
            {
                this.ube_QE_USERSITENAME.SetButtonEditConfig(this.dt_Site, LocalDataType.TAB_SITE);
            }

            this.dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            if (Utility.GetRowCount(this.dt_Class) > 0)
            {
                // The class combo box is filled from the CLASS_NAME column; it is skipped when
                // TAB_CLASS returns no rows.
                Utility.SetCombox(this.dt_Class, "CLASS_NAME", this.cmb_Class);
            }

            // Table TAB_DISPATCH_MODE is loaded into dt_GoodsType, but its DISPATCH_NAME column
            // feeds cmb_SOONTYPE.
            this.dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            if (Utility.GetRowCount(this.dt_GoodsType) > 0)
            {
                Utility.SetCombox(this.dt_GoodsType, "DISPATCH_NAME", this.cmb_SOONTYPE);
            }

            this.BindSendArea();
            this.dt_Disp = OfferHelper.GetDispArea(this.strFeeType);
            // AcceptChanges marks every loaded row as Unchanged, so later edits to dt_Disp show up
            // as modified rows measured against this baseline.
            this.dt_Disp.AcceptChanges();
            // Runs after dt_Disp is loaded, so the grids are bound only once all lookup data is in
            // place.
            this.BindGridData();
        }

        /// <summary>
        /// 添加
        /// </summary>
        public override void Add()
        {
            // Clears the edit group first, so values from the previously focused row do not carry
            // over into the new one.
            Utility.ClearForm(this.groupControl1.Controls);
            string centerCode = OfferHelper.AddDispRelation(this.dt_Disp, this.strFeeType);

            // Keys are column names for the new row; Dictionary.Add throws on a duplicate key, so
            // each column may appear only once here.
            Dictionary<string, string> dicValue = new Dictionary<string, string>();
            dicValue.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dicValue.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dicValue.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            dicValue.Add("QE_STARTUP", "1");//启用
            dicValue.Add("QE_FEETYPE", this.strFeeType);
            dicValue.Add("QDA_QDRID", centerCode);
            dicValue.Add("QE_WEIGHTTYPE", "实际重量");
            dicValue.Add("QE_PRICETYPE", "四舍五入");
            dicValue.Add("QE_CLASS", "汽运");
            dicValue.Add("QE_SOONTYPE", "派送");

            dicValue.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dicValue.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dicValue.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dicValue.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // All timestamps use the same sortable text format; the end date is exactly ten years
            // after the start, at the same time of day.
            dicValue.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dicValue.Add("QE_STARTDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dicValue.Add("QE_ENDDATE", DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));

            // Index 0 targets the first grid; any other index targets gv_OverDueQprice and
            // curDataSource2.
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // The handler is detached so that the focus change caused by inserting the row
                // does not fire gv_UsingQprice_FocusedRowChanged. Removing a freshly created
                // delegate works because delegates compare equal on target and method. The handler
                // is reattached immediately after AddData.
                this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                this.curDataSource1.AddData(dicValue);
                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                // Same detach, add and reattach pattern as above, applied to the second grid's
                // focus handler.
                this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                this.curDataSource2.AddData(dicValue);
                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            }
            // The site field is locked so that the new row keeps the current user's site values
            // filled in above.
            this.ube_QE_USERSITENAME.Enabled = false;
            this.txt_QE_NAME.Focus();
            // Both the formula table and the formula detail controls are emptied, so the formula
            // editor does not show formulas belonging to another quote.
            this.dt_Formulas.Clear();
            Utility.ClearForm(this.group_DetailFormulas.Controls);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // At least one row must be selected; otherwise an information box is shown and
                // nothing is deleted.
                if (this.gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    // Choosing Cancel skips the deletion and leaves the data untouched.
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.curDataSource1.DeleteData();

                        // After deleting, whichever row now has focus is loaded into the detail
                        // area through LoadDetail; when the grid is left empty the row is null and
                        // this step is skipped. The second tab's branch does not reload any
                        // detail.
                        DataRow curRow = this.gv_UsingQprice.GetFocusedDataRow();
                        if (curRow != null)
                        {
                            this.LoadDetail(curRow);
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
                if (this.gv_OverDueQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Runs on every path, including when nothing was selected or the user cancelled.
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Modify dispatches on the same tab index as Add and Delete, but gives no message when
            // no row is selected.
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
            // Locked whether or not ModifyData ran, so the site cannot be changed while editing.
            this.ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// Designer-created components and controls follow; the methods above reach the grids,
        /// editors and data sources through these fields.
        /// </summary>
        private IContainer components = null;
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
        private ComboBoxEdit cmb_Class;
        private LabelControl labelControl12;
        private ComboBoxEdit comboBoxEdit2;
        private LabelControl labelControl11;
        private LabelControl labelControl1;
        private TextEdit textEdit2;
        private ComboBoxEdit cmb_SOONTYPE;
        private LabelControl labelControl6;
        private ComboBoxEdit cb_QE_WEIGHTTYPE;
        private LabelControl labelControl10;
        private LabelControl labelControl7;
        private TextEdit textEdit1;
        /// <summary>
        /// Configured in the Load handler only when sites exist, and disabled by both Add and
        /// Modify.
        /// </summary>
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
        /// Add, Delete and Modify pair curDataSource1 with gv_UsingQprice (tab index 0) and
        /// curDataSource2 with gv_OverDueQprice.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private GridColumn QE_TIMELIMITED;
        private GridColumn gridColumn20;
        private SimpleButton btn_AddCenter;
        private LabelControl labelControl3;
        private MemoEdit memo_Center;
        private SimpleButton btnOfferManage;
        private SimpleButton btn_AddPlus;
        private SimpleButton btn_DelLess;
        private GridColumn CREATEPOSTID;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GridColumn QE_LEASTPRICE;
        private ComboBoxEdit cbe_QE_STARTUP;
        private SimpleButton sbt_QE_STARTUP;
    }
}
