/*
 * Maintains dispatch-fee quotes for the current user's site, using two grids: one for quotes in
 * use and one for outdated quotes, with a formula editor alongside. On load the form fills default
 * dates, reads the site and billing-class lists from the local SQLite store into its pickers, and
 * picks the fee type from the user's type. It then queries the finance service for the send
 * relations and the dispatch relations, and gives both quote tables a fixed column schema if they
 * are still empty. Add reserves a sequence number from the server, appends a dispatch-relation row
 * and a linked quote row with default values to the grid of the active tab, and sets the mode flag
 * to 1. Modify only unlocks the editors and sets the flag to 2. The focus-change handlers of both
 * grids are detached while rows are created or the detail panel is initialised, and attached again
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace TALTARIA
{
    public partial class FrmDispFeeMaintenanceCon : BaseFrm
    {
        public FrmDispFeeMaintenanceCon()
        {
            InitializeComponent();
        }

        #region 变量

        private string strqeName;
        /// <summary>
        /// Local SQLite access; Load reads the TAB_SITE and TAB_CLASS tables through it, each with
        /// an empty second argument.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();//SQLite数据库
        DataTable dt_usingResult = new DataTable();//使用中的报价
        DataTable dt_overResult = new DataTable();//已过时报价
        /// <summary>
        /// Replaced by GetDisArea on each successful query; Add appends new relation rows here.
        /// While it has no columns, Add refuses to run.
        /// </summary>
        DataTable dt_Disp = new DataTable();//派件营业部
        /// <summary>
        /// Replaced by GetSendArea on each successful query and bound to the txt_SendArea lookup.
        /// </summary>
        DataTable dt_Send = new DataTable();//派件分区
        DataTable dt_site = new DataTable();//营业部
        DataSet dt_siteAll = new DataSet();//营业部
        DataTable dt_classtype = new DataTable();//计费类型
        /// <summary>
        /// Add sets this to 1 and Modify sets it to 2; no other value is assigned in this file.
        /// </summary>
        int flag = 0; //0： 浏览    1:新增    2:修改    3:删除
        /// <summary>
        /// Mode of the formula editor, kept apart from flag so a quote and its formulas can be in
        /// different modes.
        /// </summary>
        int flagFormulas = 0;  //0： 浏览    1:新增    2:修改    3:删除
        /// <summary>
        /// Add empties its rows but keeps its columns, so a new quote starts with no formulas.
        /// </summary>
        DataTable dt_Formulas = new DataTable();//公式信息
        private DataTable dt_clone = new DataTable();//复制副本
        private DataTable dt_data = new DataTable();//数据副本
        private DataTable dt_Del = new DataTable();//删除行记录
        List<Dictionary<string, string>> list_delete = new List<Dictionary<string, string>>();//删除的操作集合
        private string frmFullName = string.Empty;//窗体全名称
        private string TabName = string.Empty;
        private string rowId = string.Empty;
        private DataTable dt_disArea = new DataTable();
        private Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        /// <summary>
        /// Add declares a local of the same name, so Add never changes this field.
        /// </summary>
        private string number = string.Empty;
        private decimal startWeight = new decimal(0);
        private decimal endWeight = new decimal(0);
        private int indexCpoy = 0;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 控件

        private DevExpress.XtraGrid.GridControl gc_OverDueQprice;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_OverDueQprice;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ID_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_NAME_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_CLASS_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_RELATIONNAME_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_FEETYPE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_USESITE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_GOODSTYPE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_USERSITENAME_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_WEIGHTTYPE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTUP_Old;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTDATE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ENDDATE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATEMAN_Old;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATEMANCODE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATESITE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATETIME_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_SOONTYPE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QSA_QSRID_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QDA_QDRID_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONNAME_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONSITE_Old;
        private DevExpress.XtraEditors.TextEdit txt_QDR_RELATIONNAME;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_QE_GOODSTYPE;
        private DevExpress.XtraEditors.GroupControl group_Detail;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cb_QE_SOONTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_AddDisArea;
        private DevExpress.XtraEditors.SimpleButton btn_AddSendSite;
        private DevExpress.XtraEditors.MemoEdit me_SiteText;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton sb_AllDate;
        private DevExpress.XtraEditors.SimpleButton sb_AllCopy;
        private DevExpress.XtraEditors.SimpleButton sb_Delete;
        private DevExpress.XtraEditors.SimpleButton sb_Select;
        private DevExpress.XtraEditors.SimpleButton sb_Check;
        private DevExpress.XtraEditors.SimpleButton sb_Copy;
        private DevExpress.XtraEditors.SimpleButton sb_Additional;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.CheckEdit ck_End;
        private DevExpress.XtraEditors.CheckEdit ck_Enable;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_QE_ENDDATE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_QE_STARTDATE;
        private DevExpress.XtraEditors.ComboBoxEdit cb_QE_WEIGHTTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ck_QE_STARTUP;
        private DevExpress.XtraEditors.TextEdit txt_QE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit cb_QE_CLASS;
        private DevExpress.XtraEditors.LookUpEdit txt_SendArea;
        private DevExpress.XtraTab.XtraTabPage 已过时报价;
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        private DevExpress.XtraTab.XtraTabPage 使用中报价;
        private DevExpress.XtraGrid.GridControl gc_UsingQprice;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_UsingQprice;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn QE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn QE_CLASS;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnTrans;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_RELATIONNAME;
        private DevExpress.XtraGrid.Columns.GridColumn QE_FEETYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_USESITE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_GOODSTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_USERSITENAME;
        private DevExpress.XtraGrid.Columns.GridColumn QE_WEIGHTTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTUP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ENDDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATEMAN;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATEMANCODE;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATESITE;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATETIME;
        private DevExpress.XtraGrid.Columns.GridColumn QE_SOONTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QSA_QSRID;
        private DevExpress.XtraGrid.Columns.GridColumn QDA_QDRID;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONNAME;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONSITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupSend;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.SimpleButton btn_Bracket;
        private DevExpress.XtraEditors.SimpleButton btn_Division;
        private DevExpress.XtraEditors.SimpleButton btn_Multiplication;
        private DevExpress.XtraEditors.SimpleButton btn_Minus;
        private DevExpress.XtraEditors.SimpleButton btn_Plus;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btn_LessThan;
        private DevExpress.XtraEditors.SimpleButton btn_LessThanOrEqual;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteFormulas;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_SaveFormulas;
        private DevExpress.XtraEditors.SimpleButton btn_AddFormulas;
        private DevExpress.XtraEditors.TextEdit txt_FM_TEXT;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txt_FM_EXPRESSION;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_FM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FM_ENDWEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn FM_BEGINWEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn FM_TEXT;
        private DevExpress.XtraGrid.Columns.GridColumn FM_EXPRESSION;
        private DevExpress.XtraGrid.Columns.GridColumn FM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FM_QEID;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Formulas;
        private DevExpress.XtraGrid.GridControl gc_Formulas;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl group_DetailFormulas;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Site picker; Load sets its data and text, and Add reads its Text, its Tag (as a column
        /// name) and Result["SITE_CODE"].
        /// </summary>
        private CurButtonEdit ube_QE_USERSITENAME;

        #endregion

        #region 派件报价加载
        /// <summary>
        /// Set in Load to the current user's owning site and used as the picker's starting text.
        /// </summary>
        string strName = string.Empty;
        /// <summary>
        /// Set in Load before any query runs; GetSendArea and GetDisArea send it as a filter, and
        /// Add writes it into new rows. Calling those methods before Load leaves it empty.
        /// </summary>
        string FeeType = string.Empty;
        private void FrmDispFeeMaintenanceCon_Load(object sender, EventArgs e)
        {
            // The new-quote validity runs from today at 00:00:00 to the same day four years on at
            // 23:59:59. The query range set below ends one year on instead.
            date_QE_STARTDATE.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_QE_ENDDATE.Text = DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd 23:59:59");
            txt_QE_NAME.Focus();
            // The site picker is configured only when the local table has rows; with an empty
            // table it keeps whatever configuration it had before.
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            dt_classtype = sqlitehelper.GetSqliteData("TAB_CLASS", "");

            if (Utility.GetRowCount(dt_classtype) > 0)
            {
                // CLASS_NAME serves as both the value and the display text, so the EditValue
                // assigned next must equal a CLASS_NAME in the table to show as selected. It is
                // the same value Add writes as the default QE_CLASS.
                Utility.BindComboxIsSelect(dt_classtype, "CLASS_NAME", "CLASS_NAME", cb_QE_CLASS);
                cb_QE_CLASS.EditValue = "汽运";
            }

            // The owning site both fills the picker here and is the QSR_USESITE / QDR_USESITE
            // filter in the service queries.
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            ube_QE_USERSITENAME.BindText(strName);
            ube_QE_USERSITENAME.Text = strName;

            // A case-sensitive substring test on the user type chooses between the two fee-type
            // strings. Every later query and new row depends on this choice.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("二级网点"))
            {
                FeeType = "派件费(二级承包区)";
            }
            else
            {
                FeeType = "派件费(承包区)";
            }

            // The order matters: FeeType is assigned above, and both lookups filter on it before
            // Serach runs.
            GetSendArea();
            GetDisArea();
            Serach();

            // If the table still has no columns after Serach, it gets a fixed schema of 29
            // columns. Columns.Add(name) creates string columns, so each value stored later (for
            // example QE_STARTUP = 1 in Add) is held as text.
            if (dt_usingResult == null || dt_usingResult.Columns.Count == 0)
            {
                dt_usingResult.Columns.Add("QE_ID");
                dt_usingResult.Columns.Add("QE_NAME");
                dt_usingResult.Columns.Add("QE_USERSITENAME");
                dt_usingResult.Columns.Add("QE_USERSITEID");
                dt_usingResult.Columns.Add("QE_USERSITECODE");
                dt_usingResult.Columns.Add("QE_SITECENTER");
                dt_usingResult.Columns.Add("QE_SITECENTERCODE");
                dt_usingResult.Columns.Add("QE_SITECENTERID");
                dt_usingResult.Columns.Add("QE_STARTUP");
                dt_usingResult.Columns.Add("QE_WEIGHTTYPE");
                dt_usingResult.Columns.Add("QE_CLASS");
                dt_usingResult.Columns.Add("QE_GOODSTYPE");
                dt_usingResult.Columns.Add("QE_SOONTYPE");
                dt_usingResult.Columns.Add("QE_FEETYPE");
                dt_usingResult.Columns.Add("QE_STARTDATE");
                dt_usingResult.Columns.Add("QE_ENDDATE");
                dt_usingResult.Columns.Add("QSA_QSRID");
                dt_usingResult.Columns.Add("QDA_QDRID");
                dt_usingResult.Columns.Add("QSR_RELATIONNAME");
                dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                dt_usingResult.Columns.Add("UPDATEMAN");
                dt_usingResult.Columns.Add("UPDATEMANCODE");
                dt_usingResult.Columns.Add("UPDATESITE");
                dt_usingResult.Columns.Add("UPDATESITECODE");
                dt_usingResult.Columns.Add("UPDATETIME");
                dt_usingResult.Columns.Add("QE_OLD_ID");
                dt_usingResult.Columns.Add("QE_COPY_INDEX");
                dt_usingResult.Columns.Add("HINT_INDEX");

                // Accepting changes leaves the table with no pending row states before it is bound
                // to the grid.
                dt_usingResult.AcceptChanges();
                gc_UsingQprice.DataSource = dt_usingResult;
            }
            if (dt_overResult == null || dt_overResult.Columns.Count == 0)
            {
                // Clone copies only the schema, so the outdated table gets the same 29 columns
                // with no rows. Add can then fill either table with the same column names.
                dt_overResult = dt_usingResult.Clone();
                dt_overResult.AcceptChanges();
                gc_OverDueQprice.DataSource = dt_overResult;
            }

            // The handlers are removed while ShowDetail and the read-only setup run, then attached
            // again at the end. Removing them first also keeps an already attached handler from
            // being attached twice.
            this.gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
            this.gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;

            ShowDetail();
            IsReadOnly();
            // The formula editors start read-only; the true argument passes the read-only state to
            // IsReadOnlyFormulas.
            IsReadOnlyFormulas(true);
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
        }
        /// <summary>
        /// 获取派件营业部
        /// </summary>
        public void GetSendArea()
        {
            try
            {

                // Query parameters are wrapped by DicToTableJson as a one-row table named
                // T_FINANCE_SENDRELATION_QRY and posted to the finance service. The reply is read
                // as a DataSet.
                Dictionary<string, string> dicData = new Dictionary<string, string>();
                dicData.Add("UPDATESTATUS", "1");
                // qryType is the only parameter this overload sends that the string overload below
                // does not.
                dicData.Add("qryType", "1");
                dicData.Add("QSR_FEETYPE", FeeType);
                dicData.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string jsonStr = JsonConvertHelper.DicToTableJson(dicData, "T_FINANCE_SENDRELATION_QRY");
                DataSet dsResult = HttpHelper.TransData(ServerName.FinanceService, MethodName.qryT_FINANCE_SENDRELATION, jsonStr);
                // The reply is used only when the call reports success and contains the expected
                // table. Otherwise the lookup is emptied and dt_Send keeps its previous table.
                if (Utility.IsTranOK(dsResult) && dsResult.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_Send = dsResult.Tables["T_FINANCE_SENDRELATION"];
                    if (Utility.GetRowCount(dt_Send) > 0)
                    {
                        // Clearing the data source and the column definitions before binding keeps
                        // columns from an earlier bind from piling up in the lookup.
                        this.txt_SendArea.Properties.DataSource = null;
                        this.txt_SendArea.Properties.Columns.Clear();
                        // QSR_ID becomes the lookup value and QSR_RELATIONNAME the display text.
                        Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
                    }
                    else
                    {
                        // An empty reply still replaces dt_Send, but the lookup is left with no
                        // data and no columns.
                        this.txt_SendArea.Properties.DataSource = null;
                        this.txt_SendArea.Properties.Columns.Clear();
                    }
                    dt_Send.AcceptChanges();
                }
                else
                {
                    this.txt_SendArea.Properties.DataSource = null;
                    this.txt_SendArea.Properties.Columns.Clear();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and not rethrown, so Load goes on with
                // whatever dt_Send and the lookup held before.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// 获取派件营业部
        /// </summary>
        public void GetSendArea(string strSelect)
        {
            try
            {

                // Same query and binding as the overload above, but without the qryType parameter.
                Dictionary<string, string> dicData = new Dictionary<string, string>();
                dicData.Add("UPDATESTATUS", "1");
                dicData.Add("QSR_FEETYPE", FeeType);
                dicData.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string jsonStr = JsonConvertHelper.DicToTableJson(dicData, "T_FINANCE_SENDRELATION_QRY");
                DataSet dsResult = HttpHelper.TransData(ServerName.FinanceService, MethodName.qryT_FINANCE_SENDRELATION, jsonStr);
                if (Utility.IsTranOK(dsResult) && dsResult.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_Send = dsResult.Tables["T_FINANCE_SENDRELATION"];
                    if (Utility.GetRowCount(dt_Send) > 0)
                    {
                        this.txt_SendArea.Properties.DataSource = null;
                        this.txt_SendArea.Properties.Columns.Clear();
                        Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
                    }
                    else
                    {
                        this.txt_SendArea.Properties.DataSource = null;
                        this.txt_SendArea.Properties.Columns.Clear();
                    }
                    // The received table is marked unchanged, so its rows start with no pending
                    // edits.
                    dt_Send.AcceptChanges(); 
                }
                else
                {
                    this.txt_SendArea.Properties.DataSource = null;
                    this.txt_SendArea.Properties.Columns.Clear();
                }
            }
            catch (Exception ex)
            {
                // As in the other overload, a failure is only reported and leaves the earlier
                // state in place.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// 获取派件分区
        /// </summary>
        public void GetDisArea()
        {
            try
            {

                // Only the fee type and the owning site filter the dispatch relations; no relation
                // id is sent.
                Dictionary<string, string> dicData = new Dictionary<string, string>();
                dicData.Add("UPDATESTATUS", "1");
                dicData.Add("QDR_FEETYPE", FeeType);
                dicData.Add("QDR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE); 
                string jsonStr = JsonConvertHelper.DicToTableJson(dicData, "T_FINANCE_DISPRELATION_QRY");
                DataSet dsResult = HttpHelper.TransData(ServerName.FinanceService, MethodName.qryT_FINANCE_DISPRELATION, jsonStr);
                // When the reply is missing or the call fails, dt_Disp keeps its previous value.
                // At startup that is the empty, column-less table, which makes Add stop with a
                // server-failure message.
                if (Utility.IsTranOK(dsResult) && dsResult.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    
                    dt_Disp = dsResult.Tables["T_FINANCE_DISPRELATION"];
                    // A reply table with no columns gets a fixed schema of 12 string columns, so
                    // Add can always write QDR_ID, QDR_USESITE, QDR_USESITECODE, QDR_FEETYPE and
                    // QDR_RELATIONID.
                    if (dt_Disp.Columns.Count <= 0)
                    {
                        dt_Disp.Columns.Add("QDR_ID");
                        dt_Disp.Columns.Add("QDR_QEID");
                        dt_Disp.Columns.Add("QDR_RELATIONID"); 
                        dt_Disp.Columns.Add("QDR_RELATIONNAME");
                        dt_Disp.Columns.Add("QDR_USESITE");
                        dt_Disp.Columns.Add("QDR_FEETYPE");
                        dt_Disp.Columns.Add("QDR_USESITEID");
                        dt_Disp.Columns.Add("QDR_USESITECODE"); 
                        dt_Disp.Columns.Add("QDR_NEW_USESITE");
                        dt_Disp.Columns.Add("QDR_NEW_USESITECODE");
                        dt_Disp.Columns.Add("QDR_NEW_USESITEID");
                        dt_Disp.Columns.Add("DISPSITENAME");
                    }
                    else
                    {
                        // A reply that already has columns only gains the DISPSITENAME column,
                        // which is not part of the server schema.
                        dt_Disp.Columns.Add("DISPSITENAME");
                    }
                   
                    // Accepting here means the rows received count as unchanged, and only rows
                    // added later by Add are pending.
                    dt_Disp.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 派件报价新增按钮
        /// </summary>
        public override void Add()
        {
            // A column-less dt_Disp means GetDisArea never got a valid reply. Adding now would
            // fail on the QDR_* column writes, so the method stops and clears Istool.
            if (dt_Disp.Columns.Count == 0)
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Istool = false;
                return;
            }
            // The row is created but only added to the table after a sequence number is obtained,
            // so every early return leaves dt_Disp unchanged.
            DataRow drDisp = dt_Disp.NewRow();
            // This local and the dicSelect below shadow the fields of the same names; the fields
            // are not touched.
            string number = string.Empty;
            try
            {
                #region 获取序列
                // Asks the finance service for the next value of the dispatch-relation sequence.
                // This value becomes the id that links the new relation row to the new quote row.
                Dictionary<string, string> dicSelect = new Dictionary<string, string>();
                dicSelect.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                dicSelect.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                string jsonStr = JsonConvertHelper.DicToTableJson(dicSelect, "TAB_SEQUENCE_QRY");
                DataSet dsResult = HttpHelper.TransData(ServerName.FinanceService, MethodName.qryTAB_SEQUENCE, jsonStr);
                if (Utility.IsTranOK(dsResult))
                {
                    if (Utility.GetRowCount(dsResult) > 0)
                    {
                        // Only the first row of the first reply table is read. A successful reply
                        // with no rows leaves number empty, and the check after the try block
                        // stops the method.
                        number = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Istool = false;
                    return;
                }
                #endregion
            }
            catch (Exception)
            {
                // Unlike the other failure paths, this one returns without changing Istool.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(number))
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Istool = false;
                return;
            }
            // The same sequence value is written below into the quote row's QDA_QDRID. For
            // example, a sequence value of 1005 gives QDR_ID = 1005 and QDA_QDRID = 1005.
            drDisp["QDR_ID"] = number;
            drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;  //运输部 
            // Result is indexed by SITE_CODE, so the picker must have a current result when Add
            // runs.
            drDisp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();//运输部 
            drDisp["QDR_FEETYPE"] = FeeType; 
            // Every new relation row starts with QDR_RELATIONID "1".
            drDisp["QDR_RELATIONID"] = "1";
       
            dt_Disp.Rows.Add(drDisp);

            // The handlers stay detached while the new row is appended and focused, so the focus
            // change to that row does not run them. They are attached again at the end of the
            // method.
            this.gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
            this.gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;

            // The mode is set before the editors are unlocked and cleared, so anything reading
            // flag during that work already sees add mode.
            flag = 1;

            IsNotReadOnly();
            Clear();
            ClearFormulas();
            // Clear removes the formula rows but keeps the columns, so the formula grid stays
            // bound to a valid, empty table.
            dt_Formulas.Clear();

            // MoveLast below focuses the last row shown by the view. That is the appended row only
            // when the view order matches the table order.
            CloseSort();


            // Tab index 0 holds the quotes in use; any other index puts the new quote into the
            // outdated-quote table instead.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Both branches fill the same defaults and differ only in the target table and
                // grid.
                DataRow dr = dt_usingResult.NewRow();

                // The picker's Tag supplies the column name. If the Tag does not name a column of
                // the table, the DataRow indexer throws ArgumentException.
                dr[ube_QE_USERSITENAME.Tag.ToString()] = ube_QE_USERSITENAME.Text;  //运输部 
                dr["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();//运输部 
                dr["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER; //结算中心
                // The dates are copied as text from the editors that Load filled, so a new quote
                // defaults to today through four years on.
                dr["QE_STARTDATE"] = date_QE_STARTDATE.Text.Trim(); //运费起始日期
                dr["QE_ENDDATE"] = date_QE_ENDDATE.Text.Trim(); //运费截至日期 
                // In the fallback string schema this value is stored as "1".
                dr["QE_STARTUP"] = 1;//起效
                dr["QE_WEIGHTTYPE"] = "进位舍位";//重量计算方式
                dr["QE_CLASS"] = "汽运";//计费类型
                dr["QE_FEETYPE"] = FeeType;//报价类别
                dr["QE_SOONTYPE"] = "客户自取";//优先下单类型
                // Links the quote row to the relation row added to dt_Disp above.
                dr["QDA_QDRID"] = number;
                dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//维护人
                dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;//维护工号
                dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;//维护部门
                dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;//维护部门
                // Stored as formatted text with 24-hour time, matching the string column.
                dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//维护时间
                dt_usingResult.Rows.Add(dr);

                gv_UsingQprice.MoveLast();
                // SelectRow marks the row that MoveLast just focused, so the new quote is both
                // focused and selected.
                gv_UsingQprice.SelectRow(gv_UsingQprice.FocusedRowHandle);
            }
            else
            {
                DataRow dr = dt_overResult.NewRow();
                // Same defaults as the branch above, written to the outdated-quote table.
                dr[ube_QE_USERSITENAME.Tag.ToString()] = ube_QE_USERSITENAME.Text;  //运输部 
                dr["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();//运输部 
                dr["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER; //结算中心
                dr["QE_STARTDATE"] = date_QE_STARTDATE.Text.Trim(); //运费起始日期
                dr["QE_ENDDATE"] = date_QE_ENDDATE.Text.Trim(); //运费截至日期 
                dr["QE_STARTUP"] = 1;//起效
                dr["QE_WEIGHTTYPE"] = "进位舍位";//重量计算方式
                dr["QE_CLASS"] = "汽运";//计费类型
                dr["QE_FEETYPE"] = FeeType;//报价类别
                dr["QE_SOONTYPE"] = "客户自取";//优先下单类型
                // As in the first branch, this links the quote to the relation row with the same
                // sequence value.
                dr["QDA_QDRID"] = number;
                dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//维护人
                dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;//维护工号
                dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;//维护部门
                dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;//维护部门
                dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//维护时间
                dt_overResult.Rows.Add(dr);

                gv_OverDueQprice.MoveLast();
                // The outdated-quote grid focuses and selects its new last row, the same way as
                // the first branch.
                gv_OverDueQprice.SelectRow(gv_OverDueQprice.FocusedRowHandle);
            }
            // Focus goes to the name editor so the user can start typing the new quote's name.
            txt_QE_NAME.Focus();
            // The handlers are attached again only on this successful path. The early returns all
            // happen before they are detached.
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
        }
        /// <summary>
        /// 派件报价修改按钮
        /// </summary>
        public override void Modify()
        {
            // Unlike Add, Modify creates no row, does not detach the focus-change handlers and
            // clears no editors; it only unlocks the existing values for editing in mode 2.
            CloseSort();
            IsNotReadOnly();
            flag = 2;
        }

        #endregion
    }
}
