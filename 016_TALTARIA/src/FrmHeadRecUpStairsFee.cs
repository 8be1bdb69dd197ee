/*
 * A maintenance form for quote records of one fee type, held in two grids on two tab pages. On
 * load it reads the site and dispatch-mode tables from the local SQLite store and fills the site
 * button editor and the dispatch combo, then binds the send and dispatch areas and the grid data.
 * The overrides Add, Delete and Modify act on curDataSource1 when tab index 0 is selected and on
 * curDataSource2 otherwise. Add fills each new record with defaults, the current user's site and
 * employee details, and a dispatch relation id made from dt_Disp. Load must run before Add, since
 * Add reads strFeeType and dt_Disp, which Load fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
namespace TALTARIA
{
    public partial class FrmHeadRecUpStairsFee : BaseFrm
    {
        private string strqeName;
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
        /// Only curDataSource1 and curDataSource2 appear in the code shown. Add, Delete and Modify
        /// send their calls to curDataSource1 when tab index 0 is selected and to curDataSource2
        /// for any other tab.
        /// </summary>
        private CurDataSource curDataSource1;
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

        /// <summary>
        /// Local SQLite reader. Load calls it by table name with an empty second argument to fill
        /// dt_Site and dt_GoodsType.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Every table starts empty rather than null, so code that runs before Load finds zero rows
        /// instead of a null reference. Load replaces dt_Site, dt_GoodsType and dt_Disp with
        /// fetched tables. Add only clears the rows of dt_Formulas.
        /// </summary>
        private DataTable dt_Site = new DataTable();
        private DataTable dt_Class = new DataTable();
        private DataTable dt_SoonType = new DataTable();
        private DataTable dt_GoodsType = new DataTable();
        private DataTable dt_Disp = new DataTable();
        private DataTable dt_Send = new DataTable();
        private DataTable dt_Goods = new DataTable();
        private DataTable dt_AllDispatch = new DataTable();
        private DataTable dt_Formulas = new DataTable();
        private DataTable dt_usingResult = new DataTable();
        private DataTable dt_overResult = new DataTable();
        DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn QE_SOONTYPE1;
        /// <summary>
        /// Stays empty until Load sets it. Load then passes it to OfferHelper.GetDispArea, and Add
        /// passes it to AddDispRelation and stores it as QE_FEETYPE. If Add ran before Load, these
        /// calls would get the empty string.
        /// </summary>
        string strFeeType = "";
        DevExpress.XtraEditors.LookUpEdit txt_DispArea;
        private DevExpress.XtraGrid.Columns.GridColumn QE_USERSITECODE;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        int flagFormulas = 0;
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        string number = string.Empty;
        int indexCpoy = 0;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_QE_STARTUP;
        private DevExpress.XtraEditors.SimpleButton sbt_QE_STARTUP;
        decimal startWeight = 0;
        decimal endWeight = 0;
        private System.ComponentModel.IContainer components = null;

        public FrmHeadRecUpStairsFee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The fee type is set first because the dispatch-area query takes it.
        /// The lookups are filled next, and the grid data is bound last, after the area tables
        /// exist.
        /// </summary>
        private void FrmCenterRecOperaeFee_Load(object sender, System.EventArgs e)
        {
            strFeeType = "总部收上楼费";
            // Selecting the whole name text and then focusing the box lets the user type straight
            // over any existing value.
            txt_QE_NAME.SelectAll();
            txt_QE_NAME.Focus();
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // The site button editor is configured only when the site table has at least one row.
            // With an empty table it keeps whatever configuration it had.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
            // Dispatch modes fill comboBoxEdit1 from their DISPATCH_NAME column. As with sites,
            // this happens only when one or more rows came back.
            dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            if (Utility.GetRowCount(dt_GoodsType) > 0)
            {
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", comboBoxEdit1);
            }
            BindSendArea();
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            // AcceptChanges marks every fetched row as Unchanged. Later change tracking on
            // dt_Disp, such as the relation AddDispRelation builds from it, then does not report
            // the loaded rows as added.
            dt_Disp.AcceptChanges();
            GetDisArea();
            BindGridData();
        }
        /// <summary>
        /// Starts a new quote record in the grid of the active tab. It clears the header editors,
        /// creates a dispatch relation for this fee type, and adds a row built from a
        /// column-name-to-value dictionary. It also empties the formula table and the formula
        /// editors, so the new record starts with no formulas.
        /// </summary>
        public override void Add()
        {
            // Clears the header group first, so no value from the previously focused quote stays
            // in the editors while the new row is added.
            Utility.ClearForm(groupControl1.Controls);
            // The returned id becomes QDA_QDRID on the new record. This links the record to the
            // dispatch relation created from dt_Disp for strFeeType.
            string dispId = OfferHelper.AddDispRelation(dt_Disp, strFeeType);
            // Keys are column names and every value is a string. Numbers and timestamps are turned
            // into text here before AddData receives them.
            Dictionary<string, string> d = new Dictionary<string, string>();
            // The owning site, site code and finance centre come from the current user. A new
            // quote therefore always belongs to the user's own site.
            d.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            d.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            d.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            // New records start with QE_STARTUP set to "1". The weight type, price type, class and
            // transport type start with the fixed literal defaults on the lines below.
            d.Add("QE_STARTUP", "1");
            d.Add("QE_FEETYPE", strFeeType);
            d.Add("QDA_QDRID", dispId);
            d.Add("QE_WEIGHTTYPE", "实际重量");
            d.Add("QE_PRICETYPE", "四舍五入");
            d.Add("QE_CLASS", "汽运");
            d.Add("QE_SOONTYPE", "派送");
            d.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            d.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            d.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            d.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // The timestamp uses a 24-hour, zero-padded format. An update at 2:05 pm is written
            // with the time part 14:05:00.
            d.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The focus-changed handler is detached only while AddData runs and reattached
                // right after. Any focus change that AddData causes therefore does not call the
                // handler. The same pattern is used for the second tab.
                gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
                curDataSource1.AddData(d);
                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
            }
            else
            {
                gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
                curDataSource2.AddData(d);
                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
            }
            // The site editor is locked after adding, so the site taken from the current user
            // cannot be edited on the new row. Modify locks it the same way.
            ube_QE_USERSITENAME.Enabled = false;
            txt_QE_NAME.Focus();
            // Clear removes the formula rows but keeps the table's columns. The formula grid then
            // shows nothing for the unsaved record.
            dt_Formulas.Clear();
            Utility.ClearForm(group_DetailFormulas.Controls);
        }
        /// <summary>
        /// Deletes the selected rows of the active tab's grid after an OK/Cancel confirmation. If
        /// nothing is selected, it shows a notice instead. Only the first tab reloads the detail
        /// editors after a deletion.
        /// </summary>
        public override void Delete()
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The check is on selected rows, not the focused row. With no selection, the
                // notice at the else branch is shown and nothing is deleted.
                if (gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        curDataSource1.DeleteData();
                        // After deleting, the editors are refilled from whichever row now has
                        // focus. When the grid has become empty, GetFocusedDataRow gives null and
                        // LoadDetail is skipped, so the editors keep their old values.
                        DataRow row = gv_UsingQprice.GetFocusedDataRow();
                        if (row != null)
                        {
                            LoadDetail(row);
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
                        // Unlike the first tab, no detail reload follows a deletion here.
                        curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // The static BaseFrm.Istool flag is reset after either branch. This happens even when
            // the user cancelled or nothing was selected.
            BaseFrm.Istool = false;
        }
        /// <summary>
        /// Sends the edit to the active tab's data source, but only when at least one row is
        /// selected. With no selection nothing happens and no message is shown, unlike Delete.
        /// </summary>
        public override void Modify()
        {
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
            // The site editor is disabled whether or not anything was selected or modified.
            ube_QE_USERSITENAME.Enabled = false;
        }
    }
}
