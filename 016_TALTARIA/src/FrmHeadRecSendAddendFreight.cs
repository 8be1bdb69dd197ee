/*
 * Runs a two-tab quote screen in which the base form's Add, Delete and Modify actions go to the
 * grid and data source of the selected tab. The Load handler must run first: it sets the fee-type
 * string, fills lookup controls from local SQLite tables, and loads the area table that Add passes
 * to OfferHelper before the grids are bound. Add creates an area relation and seeds the new row
 * with the current user's site and default values, with the row-focus handler detached while the
 * row is inserted. Delete on the first tab reloads the detail panel from the row that keeps focus;
 * the second tab does not.
 */
namespace TALTARIA
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmHeadRecSendAddendFreight : BaseFrm
    {
        /// <summary>
        /// curDataSource1 is paired with gv_UsingQprice and curDataSource2 with gv_OverDueQprice in
        /// every branch below, chosen by SelectedTabPageIndex.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private PanelControl panelControl1;
        private string strqeName;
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
        /// <summary>
        /// Reads the site, class and dispatch-mode tables that the Load handler uses to fill the
        /// lookup controls.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DataTable dt_Site = new DataTable();
        private DataTable dt_Class = new DataTable();
        private DataTable dt_SoonType = new DataTable();
        private DataTable dt_GoodsType = new DataTable();
        /// <summary>
        /// Holds only this empty table until the Load handler replaces it with the result of
        /// OfferHelper.GetDispArea; Add then passes it to AddDispRelation.
        /// </summary>
        private DataTable dt_Disp = new DataTable();
        private DataTable dt_Send = new DataTable();
        private DataTable dt_Formulas = new DataTable();
        /// <summary>
        /// Assigned in the Load handler and written by Add into QE_FEETYPE and AddDispRelation, so
        /// Add relies on Load having run.
        /// </summary>
        private string strFeeType = "";
        private int flagFormulas = 0;
        private Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        private DataTable dt_usingResult = new DataTable();
        private DataTable dt_overResult = new DataTable();
        private string number = string.Empty;
        private int indexCpoy = 0;
        private decimal startWeight = new decimal(0);
        private decimal endWeight = new decimal(0);
        private IContainer components = null;

        /// <summary>
        /// Builds the designer controls only; no data is read until the Load handler runs.
        /// </summary>
        public FrmHeadRecSendAddendFreight()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts a new quote on the selected tab: clears the editors, creates a linked area
        /// relation, and hands AddData a set of column values keyed by column name.
        /// </summary>
        public override void Add()
        {
            // Clears the edit panel first so no values from the previously focused row carry into
            // the new one.
            Utility.ClearForm(this.groupControl1.Controls);
            // The id returned here is stored as QDA_QDRID, which ties the new quote row to the
            // area relation just created.
            string dispId = OfferHelper.AddDispRelation(this.dt_Disp, this.strFeeType);
            Dictionary<string, string> relationColumns = new Dictionary<string, string>();
            // The site, site code and finance center come from the logged-in user, so a new quote
            // always belongs to that user's own site.
            relationColumns.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            relationColumns.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            relationColumns.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            relationColumns.Add("QE_STARTUP", "1");
            relationColumns.Add("QE_FEETYPE", this.strFeeType);
            relationColumns.Add("QDA_QDRID", dispId);
            relationColumns.Add("QE_WEIGHTTYPE", "实际重量");
            relationColumns.Add("QE_PRICETYPE", "四舍五入");
            relationColumns.Add("QE_CLASS", "汽运");
            relationColumns.Add("QE_SOONTYPE", "派送");
            relationColumns.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            relationColumns.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            relationColumns.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            relationColumns.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // All three timestamps are stored as "yyyy-MM-dd HH:mm:ss" text. Each one reads
            // DateTime.Now separately.
            relationColumns.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            relationColumns.Add("QE_STARTDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The end date is ten years after the start. A quote added on 29 February ends on 28
            // February, because AddYears moves to the last valid day and a year ten after a leap
            // year is never a leap year.
            relationColumns.Add("QE_ENDDATE", DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // Detaches the focus handler so that any focus change AddData causes does not fire
                // it partway through the insert. It is reattached right after.
                this.gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                this.curDataSource1.AddData(relationColumns);
                this.gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                this.gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                this.curDataSource2.AddData(relationColumns);
                this.gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            }
            // Locks the site name editor because the site was just taken from the current user.
            this.ube_QE_USERSITENAME.Enabled = false;
            this.txt_QE_NAME.Focus();
            // Empties the formula rows and the formula detail editors so the new quote starts with
            // no formulas.
            this.dt_Formulas.Clear();
            Utility.ClearForm(this.group_DetailFormulas.Controls);
        }

        /// <summary>
        /// Deletes the selected rows of the active tab after an OK/Cancel confirmation, or shows a
        /// notice when no row is selected.
        /// </summary>
        public override void Delete()
        {
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if(XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.curDataSource1.DeleteData();
                        // After the delete, reloads the detail panel from whichever row now has
                        // focus. If the grid is now empty there is no focused row, so the panel
                        // keeps its old contents.
                        DataRow focusedDataRow = this.gv_UsingQprice.GetFocusedDataRow();
                        if (focusedDataRow != null)
                        {
                            this.LoadDetail(focusedDataRow);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (this.gv_OverDueQprice.GetSelectedRows().Length > 0)
            {
                if(XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.curDataSource2.DeleteData();
                }
            }
            else
            {
                XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Runs on every path, including Cancel and the nothing-selected notice.
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// Prepares the screen once: sets the fee type, fills the lookups, loads the area table and
        /// binds the grids, in that order.
        /// </summary>
        private void FrmCenterRecSendAddendFreight_Load(object sender, EventArgs e)
        {
            // Must be set before GetDispArea below and before any Add, since both take this
            // string.
            this.strFeeType = "总部寄件附加费";
            this.txt_QE_NAME.SelectAll();
            this.txt_QE_NAME.Focus();
            this.dt_Site = this.sqlitehelper.GetSqliteData("TAB_SITE", "");
            // Each lookup control is configured only when its table has rows. An empty table
            // leaves that control without data, and loading continues.
            if (Utility.GetRowCount(this.dt_Site) > 0)
            {
                this.ube_QE_USERSITENAME.SetButtonEditConfig(this.dt_Site, LocalDataType.TAB_SITE);
            }
            this.dt_Class = this.sqlitehelper.GetSqliteData("TAB_CLASS", "");
            if (Utility.GetRowCount(this.dt_Class) > 0)
            {
                Utility.SetCombox(this.dt_Class, "CLASS_NAME", this.cmb_Class);
            }
            this.dt_GoodsType = this.sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            if (Utility.GetRowCount(this.dt_GoodsType) > 0)
            {
                Utility.SetCombox(this.dt_GoodsType, "DISPATCH_NAME", this.cmb_SOONTYPE);
            }
            this.BindSendArea();
            // Loads the area table for this fee type. Add later passes it to AddDispRelation.
            this.dt_Disp = OfferHelper.GetDispArea(this.strFeeType);
            // AcceptChanges marks every loaded row Unchanged, so only edits made after loading
            // carry Added or Modified state.
            this.dt_Disp.AcceptChanges();
            // Binds the grids last, once the lookups and the area table are ready.
            this.BindGridData();
        }

        /// <summary>
        /// Calls ModifyData on the active tab's data source only when its grid has at least one
        /// selected row.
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
            else if (this.gv_OverDueQprice.SelectedRowsCount > 0)
            {
                this.curDataSource2.ModifyData();
            }
            // Disables the site name editor on every path, even when no row was selected and
            // nothing was modified.
            this.ube_QE_USERSITENAME.Enabled = false;
        }
    }
}
