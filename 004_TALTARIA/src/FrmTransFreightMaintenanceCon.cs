/*
 * Maintains transfer-fee quote records for the current user's own site, shown in two grids: one
 * for quotes in use and one for overdue quotes. On load the form sets default dates, fills the
 * site and class lookups from local SQLite tables, chooses the fee type from the user's type, and
 * fetches send and dispatch relations from the finance server filtered by that fee type. It then
 * runs the search and makes sure both grid tables have columns before showing the detail panel.
 * Add and Modify record the current mode in flag (1 or 2), turn off grid sorting and unlock the
 * editors; Add also appends a row of defaults to the grid of the selected tab. Grid focus handlers
 * are detached while rows or editors are being reset, so that a focus change does not reload the
 * detail panel halfway through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmTransFreightMaintenanceCon : BaseFrm
    {
        GridColumn QE_ENDDATE_Old;
        LabelControl labelControl6;
        ComboBoxEdit cb_QE_SOONTYPE;
        LabelControl labelControl3;
        LabelControl labelControl2;
        SimpleButton btn_AddDisArea;
        SimpleButton btn_AddSendSite;
        LabelControl labelControl7;
        GroupControl groupControl2;
        SimpleButton sb_AllDate;
        SimpleButton sb_AllCopy;
        SimpleButton sb_Delete;
        SimpleButton sb_Select;
        SimpleButton sb_Check;
        SimpleButton sb_Copy;
        SimpleButton sb_Additional;
        DateEdit date_End;
        DateEdit date_Start;
        CheckEdit ck_End;
        CheckEdit ck_Enable;
        GridColumn QE_USERSITENAME_Old;
        LabelControl labelControl14;
        GridColumn QE_WEIGHTTYPE_Old;
        GridColumn QE_STARTUP_Old;
        RepositoryItemCheckEdit repositoryItemCheckEdit1;
        GridColumn QE_STARTDATE_Old;
        GridColumn QE_GOODSTYPE_Old;
        GridColumn UPDATEMAN_Old;
        GridColumn QDR_USESITE_Old;
        TextEdit txt_QE_GOODSTYPE;
        GridColumn QE_FEETYPE_Old;
        LabelControl labelControl4;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        DevExpress.XtraTab.XtraTabPage 已过时报价;
        GridControl gc_OverDueQprice;
        GridView gv_OverDueQprice;
        GridColumn QE_ID_Old;
        GridColumn QE_NAME_Old;
        GridColumn QE_CLASS_Old;
        GridColumn QSR_RELATIONNAME_Old;
        GridColumn UPDATEMANCODE_Old;
        GridColumn UPDATESITE_Old;
        GridColumn UPDATETIME_Old;
        GridColumn QE_SOONTYPE_Old;
        GridColumn QSA_QSRID_Old;
        GridColumn QDA_QDRID_Old;
        DateEdit date_QE_ENDDATE;
        LabelControl labelControl5;
        DateEdit date_QE_STARTDATE;
        ComboBoxEdit cb_QE_WEIGHTTYPE;
        LabelControl labelControl1;
        CheckEdit ck_QE_STARTUP;
        TextEdit txt_QE_NAME;
        LabelControl labelControl8;
        /// <summary>
        /// Reads the local SQLite lookup tables, such as TAB_SITE and TAB_CLASS, during load.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Bound to the in-use grid; Load builds its columns if it still has none after the search,
        /// and Add appends new quote rows to it when tab 0 is selected.
        /// </summary>
        DataTable dt_usingResult = new DataTable();
        /// <summary>
        /// Bound to the overdue grid; Load gives it the in-use table's columns through Clone, so
        /// Add can write the same column names to either table.
        /// </summary>
        DataTable dt_overResult = new DataTable();
        LabelControl labelControl9;
        LookUpEdit txt_SendArea;
        SplitterControl splitterControl1;
        /// <summary>
        /// Dispatch relations from the last GetDisArea call; they feed the txt_QDR_RELATIONNAME
        /// lookup.
        /// </summary>
        DataTable dt_Disp = new DataTable();
        /// <summary>
        /// Send relations from the last GetSendArea call; they feed the txt_SendArea lookup.
        /// </summary>
        DataTable dt_Send = new DataTable();
        DataTable dt_site = new DataTable();
        DataSet dt_siteAll = new DataSet();
        DataTable dt_classtype = new DataTable();
        /// <summary>
        /// Edit mode of the form: 0 after construction, 1 once Add runs, 2 once Modify runs.
        /// </summary>
        int flag = 0;
        private string strqeName;
        RepositoryItemLookUpEdit repLupSend;
        GridControl gc_Formulas;
        GridView gv_Formulas;
        GridColumn FM_NAME;
        GridColumn FM_EXPRESSION;
        GridColumn FM_TEXT;
        GridColumn FM_BEGINWEIGHT;
        GridColumn FM_ENDWEIGHT;
        GroupControl group_Detail;
        MemoEdit me_SiteText;
        GridColumn QDR_RELATIONSITE;

        SimpleButton btn_Bracket;
        SimpleButton btn_Division;
        SimpleButton btn_Multiplication;
        SimpleButton btn_Minus;
        SimpleButton btn_Plus;
        LabelControl labelControl17;
        LabelControl labelControl16;
        LabelControl labelControl15;
        LabelControl labelControl10;
        SimpleButton btn_LessThan;
        SimpleButton btn_LessThanOrEqual;
        SimpleButton btn_DeleteFormulas;
        SimpleButton btn_Cancel;
        SimpleButton btn_SaveFormulas;
        SimpleButton btn_AddFormulas;
        TextEdit txt_FM_TEXT;
        LabelControl labelControl13;
        TextEdit txt_FM_EXPRESSION;
        DataTable dt_Formulas = new DataTable();
        int flagFormulas = 0;
        DataTable dt_clone = new DataTable();
        GroupControl groupControl4;
        PanelControl panelControl4;
        DataTable dt_data = new DataTable();
        GroupControl group_DetailFormulas;
        LabelControl labelControl12;
        TextEdit txt_FM_NAME;
        DataTable dt_Del = new DataTable();
        List<Dictionary<string, string>> list_delete = new List<Dictionary<string, string>>();
        LabelControl labelControl11;
        PanelControl panelControl2;
        GridColumn QDA_QDRID;
        GridColumn QSA_QSRID;
        GridColumn QE_SOONTYPE;
        GridColumn UPDATETIME;
        GridColumn UPDATESITE;
        GridColumn UPDATEMANCODE;
        GridColumn UPDATEMAN;
        RepositoryItemDateEdit repositoryItemDateEdit2;
        GridColumn QE_ENDDATE;
        RepositoryItemDateEdit repositoryItemDateEdit1;
        GridColumn QE_STARTDATE;
        RepositoryItemCheckEdit repositoryItemCheckEdit2;
        GridColumn QE_STARTUP;
        GridColumn QE_WEIGHTTYPE;
        GridColumn QDR_RELATIONNAME;
        GridColumn QE_USERSITENAME;
        GridColumn QDR_USESITE;
        GridColumn QE_FEETYPE;
        GridColumn QSR_RELATIONNAME;
        RepositoryItemButtonEdit repBtnTrans;
        GridColumn QE_CLASS;
        GridColumn QE_NAME;
        GridColumn QE_ID;
        GridView gv_UsingQprice;
        GridColumn QE_GOODSTYPE;
        GridControl gc_UsingQprice;
        DevExpress.XtraTab.XtraTabPage 使用中报价;
        PanelControl panelControl3;
        private CurButtonEdit ube_QE_USERSITENAME;
        LookUpEdit cb_QE_CLASS;
        DevExpress.XtraTab.XtraTabControl tabInfo;
        PanelControl panelControl1;

        // 窗体全称
        string frmFullName = string.Empty;
        // tab名称
        string TabName = string.Empty;
        // 行ID
        string rowId = string.Empty;

        // 操作变量
        string strName = string.Empty;
        LookUpEdit txt_QDR_RELATIONNAME;
        /// <summary>
        /// Set once in Load from the user's type; the send and dispatch queries filter on it, and
        /// Add writes it into QE_FEETYPE, so it must be set before any of them run.
        /// </summary>
        string FeeType = string.Empty;
        DataTable dt_disArea = new DataTable();
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        string number = string.Empty;
        decimal startWeight = 0;
        decimal endWeight = 0;
        int indexCpoy = 0;
        private IContainer components = null;

        public FrmTransFreightMaintenanceCon()
        {
            InitializeComponent();
        }

        // 窗体载入加载
        private void FrmManagementFeeMaintainCon_Load(object sender, EventArgs e)
        {
            // 起始日期默认为当前日期
            date_QE_STARTDATE.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            // The quote's own end date defaults to four years after today at 23:59:59, while the
            // query range below ends one year after today; loaded on day D, the quote runs from D
            // 00:00:00 to D+4y 23:59:59.
            date_QE_ENDDATE.Text = DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd 23:59:59");

            // 焦点放在名称
            txt_QE_NAME.Focus();
            
            // 初始化业务部门下拉
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // The site editor gets its lookup data only when the local TAB_SITE table has rows;
            // with an empty table it keeps whatever configuration it had.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            dt_classtype = sqlitehelper.GetSqliteData("TAB_CLASS", "");

            if (Utility.GetRowCount(dt_classtype) > 0)
            {
                // Class names act as both value and display text, so the default below has to
                // match a CLASS_NAME row to show as a choice.
                Utility.BindComboxIsSelect(dt_classtype, "CLASS_NAME", "CLASS_NAME", cb_QE_CLASS);
                cb_QE_CLASS.EditValue = "汽运";
            }

            // 获取当前登录人归属部门                         
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // Add later reads QE_USERSITENAME from this editor's text and SITE_CODE from its
            // Result, so it is set to the login user's own site here.
            ube_QE_USERSITENAME.BindText(strName);
            ube_QE_USERSITENAME.Text = strName;

            // 费用类型
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("二级网点"))
            {
                FeeType = "中转费(二级承包区)";
            }
            else
            {
                FeeType = "中转费(承包区)";
            }

            // 发货区域、派送区域
            GetSendArea();
            GetDisArea();

            // 查询
            Serach();

            #region 刷新页面
            // When no columns exist yet, the column list is built by hand so the grid still has a
            // layout and Add has the column names it writes to. Columns added by name alone hold
            // strings, which is why Add stores dates and times as formatted text.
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
                dt_usingResult.AcceptChanges();
                gc_UsingQprice.DataSource = dt_usingResult;
            }

            // 刷新网格
            if (dt_overResult == null || dt_overResult.Columns.Count == 0)
            {
                // Clone copies only the structure, not the rows, so the overdue grid starts empty
                // but has the same columns as the in-use grid.
                dt_overResult = dt_usingResult.Clone();
                dt_overResult.AcceptChanges();
                gc_OverDueQprice.DataSource = dt_overResult;
            }
            #endregion

            // 先禁止Grid控件刷新操作，以免刷新环境时造成影响，启用控件
            gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            // Both handlers stay detached while ShowDetail and the read-only setup change the
            // editors; they are reattached right after, each with one subscription.
            gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            // Editor read-only state is set after the detail panel is filled, and the formula
            // editors start locked (true).
            ShowDetail();
            IsReadOnly();
            IsReadOnlyFormulas(true);
            this.gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);

        }

        /// <summary>
        /// 发货区域
        /// </summary>
        public void GetSendArea()
        {
            try
            {
                // This overload also sends qryType "1"; the overload that takes a string sends the
                // same filters without it.
                Dictionary<string, string> dicSend = new Dictionary<string, string>
                {
                    {"UPDATESTATUS","1"},
                    {"qryType","1"},
                    {"QSR_FEETYPE",FeeType},
                    {"QSR_USESITE",BaseInfoCommon.CurrentUser.OWNER_SITE}
                };
                // The dictionary becomes a one-row table named T_FINANCE_SENDRELATION_QRY, which
                // is the request format the finance server's relation query reads.
                string sendJson = JsonConvertHelper.DicToTableJson(dicSend, "T_FINANCE_SENDRELATION_QRY");

                DataSet dsSend = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_SENDRELATION, sendJson);

                // A reply counts as usable only when the transfer reports success and contains a
                // T_FINANCE_SENDRELATION table; any other reply empties the lookup.
                if (Utility.IsTranOK(dsSend) && dsSend.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_Send = dsSend.Tables["T_FINANCE_SENDRELATION"];
                    if (Utility.GetRowCount(dt_Send) > 0)
                    {
                        // The old data source and lookup columns are cleared before binding again,
                        // so columns from an earlier bind are not kept next to the new ones.
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();
                        Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
                    }
                    else
                    {
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();
                    }
                    // AcceptChanges marks the fetched rows as unchanged, so later changes can be
                    // told apart from the data the server sent.
                    dt_Send.AcceptChanges();
                }
                else
                {
                    txt_SendArea.Properties.DataSource = null;
                    txt_SendArea.Properties.Columns.Clear();
                }
            }
            catch (Exception ex)
            {
                // On any exception the message is shown and the lookup keeps its previous binding,
                // because nothing was cleared before the failing call.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 发货区域
        /// </summary>
        public void GetSendArea(string strSelect)
        {
            try
            {
                // Unlike the parameterless overload, this request has no qryType entry; the
                // filters are only status, fee type and using site.
                Dictionary<string, string> dicSend = new Dictionary<string, string>
                {
                     {"UPDATESTATUS","1"},
                    {"QSR_FEETYPE",FeeType},
                    {"QSR_USESITE",BaseInfoCommon.CurrentUser.OWNER_SITE}
                };
                string sendJson = JsonConvertHelper.DicToTableJson(dicSend, "T_FINANCE_SENDRELATION_QRY");

                DataSet dsSend = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_SENDRELATION, sendJson);

                // The reply is handled just like the other overload: bind when rows come back,
                // clear the lookup when there are none or the transfer fails.
                if (Utility.IsTranOK(dsSend) && dsSend.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_Send = dsSend.Tables["T_FINANCE_SENDRELATION"];
                    if (Utility.GetRowCount(dt_Send) > 0)
                    {
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();

                        Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
                    }
                    else
                    {
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();
                    }
                    dt_Send.AcceptChanges();
                }
                else
                {
                    txt_SendArea.Properties.DataSource = null;
                    txt_SendArea.Properties.Columns.Clear();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 派送区域
        /// </summary>
        public void GetDisArea()
        {
            try
            {
                // The dispatch query uses the same filter shape as the send query, with QDR_
                // prefixed keys in place of QSR_.
                Dictionary<string, string> dicDis = new Dictionary<string, string>
                {
                    {"UPDATESTATUS","1"},
                    {"QDR_FEETYPE",FeeType},
                    {"QDR_USESITE",BaseInfoCommon.CurrentUser.OWNER_SITE}
                };
                string sendJson = JsonConvertHelper.DicToTableJson(dicDis, "T_FINANCE_DISPRELATION_QRY");

                DataSet dsSend = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_DISPRELATION, sendJson);

                // A reply is used only when the transfer succeeds and contains a
                // T_FINANCE_DISPRELATION table; otherwise the dispatch lookup is emptied.
                if (Utility.IsTranOK(dsSend) && dsSend.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    dt_Disp = dsSend.Tables["T_FINANCE_DISPRELATION"];
                    if (Utility.GetRowCount(dt_Disp) > 0)
                    {
                        // An empty DISPSITENAME column is added only when the reply has rows; an
                        // empty reply keeps its server columns unchanged.
                        dt_Disp.Columns.Add("DISPSITENAME");
                        txt_QDR_RELATIONNAME.Properties.DataSource = null;
                        txt_QDR_RELATIONNAME.Properties.Columns.Clear();

                        // The lookup stores QDR_ID as its value and shows QDR_RELATIONNAME as its
                        // text.
                        Utility.BindComboxIsSelect(dt_Disp, "QDR_ID", "QDR_RELATIONNAME", txt_QDR_RELATIONNAME);
                    }
                    else
                    {
                        txt_QDR_RELATIONNAME.Properties.DataSource = null;
                        txt_QDR_RELATIONNAME.Properties.Columns.Clear();
                    }
                    // Called after the column is added, so the fetched rows are marked unchanged.
                    dt_Disp.AcceptChanges();
                }
                else
                {
                    txt_QDR_RELATIONNAME.Properties.DataSource = null;
                    txt_QDR_RELATIONNAME.Properties.Columns.Clear();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 添加
        public override void Add()
        {
            // 先禁止Grid控件刷新操作，以免刷新环境时造成影响
            gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);

            // Mode 1 tells the code that runs later that the focused row is a new quote and not an
            // edit.
            flag = 1;
            IsNotReadOnly();
            // The header editors, the formula editors and the formula table are cleared first, so
            // the new quote starts with no formulas.
            Clear();
            ClearFormulas();
            dt_Formulas.Clear();
            // Sorting is turned off before the row is added, so the grid shows rows in table order
            // and the row appended below is the last one that MoveLast reaches.
            CloseSort();

            // Tab 0 is the in-use grid; any other tab adds to the overdue table, with the same
            // defaults.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow dr = dt_usingResult.NewRow();
                // The site name column is chosen through the editor's Tag, while the site code
                // comes from the SITE_CODE field of the editor's current result.
                dr[ube_QE_USERSITENAME.Tag.ToString()] = ube_QE_USERSITENAME.Text;
                dr["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                dr["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                // Dates are copied from the editors as text, so the new row gets the defaults from
                // Load unless the user changed them.
                dr["QE_STARTDATE"] = date_QE_STARTDATE.Text.Trim();
                dr["QE_ENDDATE"] = date_QE_ENDDATE.Text.Trim();
                // New quotes start enabled with the fixed defaults shown, and the fee type is the
                // one chosen in Load.
                dr["QE_STARTUP"] = 1;
                dr["QE_WEIGHTTYPE"] = "进位舍位";
                dr["QE_CLASS"] = "汽运";
                dr["QE_FEETYPE"] = FeeType;
                dr["QE_SOONTYPE"] = "客户自取";
                dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                // The update time is stored as "yyyy-MM-dd HH:mm:ss" text, the same format in
                // which the other date fields are written.
                dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt_usingResult.Rows.Add(dr);
                // With sorting off, MoveLast focuses the row just appended, and SelectRow then
                // selects that focused row.
                this.gv_UsingQprice.MoveLast();
                this.gv_UsingQprice.SelectRow(this.gv_UsingQprice.FocusedRowHandle);
            }
            else
            {
                DataRow dr = dt_overResult.NewRow();
                dr[ube_QE_USERSITENAME.Tag.ToString()] = ube_QE_USERSITENAME.Text;
                dr["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                dr["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                dr["QE_STARTDATE"] = date_QE_STARTDATE.Text.Trim();
                dr["QE_ENDDATE"] = date_QE_ENDDATE.Text.Trim();
                dr["QE_STARTUP"] = 1;
                dr["QE_WEIGHTTYPE"] = "进位舍位";
                dr["QE_CLASS"] = "汽运";
                dr["QE_FEETYPE"] = FeeType;
                dr["QE_SOONTYPE"] = "客户自取";
                dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt_overResult.Rows.Add(dr);
                // Focuses and selects the new overdue row the same way as for the in-use grid.
                this.gv_OverDueQprice.MoveLast();
                this.gv_OverDueQprice.SelectRow(this.gv_OverDueQprice.FocusedRowHandle);
            }

            // Focus returns to the name editor so the user can type the new quote's name first.
            txt_QE_NAME.Focus();

            // The handlers are reattached only after the new row has focus, so the next focus
            // change made by the user loads the detail panel again.
            this.gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            this.gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
        }

        private void CloseSort()
        {
            // The loop runs from the end, because setting a column's sort order to None takes it
            // out of SortedColumns and shifts the columns after it; counting up would skip some of
            // them.
            for (int i = this.gv_UsingQprice.SortedColumns.Count - 1; i >= 0; i--)
            {
                this.gv_UsingQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            for (int i = this.gv_OverDueQprice.SortedColumns.Count - 1; i >= 0; i--)
            {
                this.gv_OverDueQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            // Sorting by the user stays off on both grids after this, so the row order cannot
            // change while a quote is being added or edited.
            this.gv_UsingQprice.OptionsCustomization.AllowSort = false;
            this.gv_OverDueQprice.OptionsCustomization.AllowSort = false;
        }

        /// <summary>
        /// 修改中转费
        /// </summary>
        public override void Modify()
        {
            // Sorting is turned off and the editors are unlocked before mode 2 is set, matching
            // the steps Add takes before it changes any rows.
            CloseSort();
            IsNotReadOnly();

            flag = 2;
        }
    }
}
