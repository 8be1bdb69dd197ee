/*
 * A WinForms maintenance form for quotes whose fee type is "到付款手续费(承包区)". On load it sets default
 * date ranges, fills the site picker from local SQLite data and queries the server for the send
 * and dispatch relation tables of the current user's site. It then runs the search and makes sure
 * both result tables have a schema. Add asks the server for a sequence ID, then appends a dispatch
 * relation row and a quote row carrying that same ID, into the table behind the selected tab. The
 * flag field records the edit mode: Add sets 1 and Modify sets 2. Focus-change handlers on both
 * grids are detached while rows change in code, and reattached afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;

namespace TALTARIA {
    public partial class FrmComePayMaintainCon : BaseFrm {
        /// <summary>
        /// Local SQLite source for the site table that feeds the site picker during Load.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Rows of the in-use quote grid. If the search leaves it without columns, Load builds its
        /// schema by hand. Add appends new quote rows here when the first tab is selected.
        /// </summary>
        DataTable dt_usingResult = new DataTable();
        /// <summary>
        /// Rows of the overdue quote grid. Load clones it from dt_usingResult, so both tables share
        /// one column layout and Add can fill either with the same code.
        /// </summary>
        DataTable dt_overResult = new DataTable();
        /// <summary>
        /// Dispatch relation rows returned by GetDisArea. Add appends one new row here per new
        /// quote, keyed by the sequence ID.
        /// </summary>
        DataTable dt_Disp = new DataTable();
        /// <summary>
        /// Send relation rows from the server, bound to the txt_SendArea lookup with QSR_ID as
        /// value and QSR_RELATIONNAME as display text.
        /// </summary>
        DataTable dt_Send = new DataTable();
        /// <summary>
        /// Site rows read from SQLite in Load. The picker is configured from them only when at
        /// least one row exists.
        /// </summary>
        DataTable dt_site = new DataTable();
        DataSet dt_siteAll = new DataSet();
        DataTable dt_classtype = new DataTable();
        /// <summary>
        /// Edit mode marker: 0 until an action runs, 1 after Add, 2 after Modify.
        /// </summary>
        private int flag = 0;
        int flagFormulas = 0;
        DataTable dt_Formulas = new DataTable();
        DataTable dt_clone = new DataTable();
        DataTable dt_data = new DataTable();
        DataTable dt_Del = new DataTable();
        List<Dictionary<string, string>> list_delete = new List<Dictionary<string, string>>();//公式计价删除数据集合

        string frmFullName = string.Empty;
        string TabName = string.Empty;
        string rowId = string.Empty;
        string strName = string.Empty;
        private string strqeName;
        DataTable dt_disArea = new DataTable();
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();

        private DevExpress.XtraEditors.TextEdit txt_QDR_RELATIONNAME;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONSITE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONNAME_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QDA_QDRID_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QSA_QSRID_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_SOONTYPE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATETIME_Old;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATESITE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATEMANCODE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATEMAN_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ENDDATE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTDATE_Old;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTUP_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_WEIGHTTYPE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_USERSITENAME_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_GOODSTYPE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_USESITE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_FEETYPE_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_RELATIONNAME_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_CLASS_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_NAME_Old;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ID_Old;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_OverDueQprice;
        private DevExpress.XtraGrid.GridControl gc_OverDueQprice;
        /// <summary>
        /// Tab page for expired quotes. Its grid is backed by dt_overResult.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage 已过时报价;
        private DevExpress.XtraEditors.GroupControl group_Detail;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btn_AddDisArea;
        private DevExpress.XtraEditors.SimpleButton btn_AddSendSite;
        private DevExpress.XtraEditors.MemoEdit me_SiteText;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.CheckEdit ck_End;
        private DevExpress.XtraEditors.CheckEdit ck_Enable;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_QE_ENDDATE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_QE_STARTDATE;
        private DevExpress.XtraEditors.CheckEdit ck_QE_STARTUP;
        private DevExpress.XtraEditors.TextEdit txt_QE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit txt_SendArea;
        private DevExpress.XtraEditors.ComboBoxEdit txt_QE_SOONTYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupSend;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONSITE;
        private DevExpress.XtraEditors.SimpleButton btn_Bracket;
        private DevExpress.XtraEditors.SimpleButton btn_Division;
        private DevExpress.XtraEditors.SimpleButton btn_Multiplication;
        private DevExpress.XtraEditors.SimpleButton btn_Minus;
        private DevExpress.XtraEditors.SimpleButton btn_Plus;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gc_Formulas;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Formulas;
        private DevExpress.XtraGrid.Columns.GridColumn FM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FM_EXPRESSION;
        private DevExpress.XtraGrid.Columns.GridColumn FM_TEXT;
        private DevExpress.XtraEditors.GroupControl group_DetailFormulas;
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
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONNAME;
        private DevExpress.XtraGrid.Columns.GridColumn QDA_QDRID;
        private DevExpress.XtraGrid.Columns.GridColumn QSA_QSRID;
        private DevExpress.XtraGrid.Columns.GridColumn QE_SOONTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATETIME;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATESITE;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATEMANCODE;
        private DevExpress.XtraGrid.Columns.GridColumn UPDATEMAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ENDDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        /// <summary>
        /// Tab page for quotes in use, at tab index 0, which Add checks to choose the target table.
        /// </summary>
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
        /// <summary>
        /// Site picker. Its Text gives the site name and Result["SITE_CODE"] gives the code. Add
        /// uses its Tag as the name of the quote column that receives the site text.
        /// </summary>
        private CurButtonEdit ube_QE_USERSITENAME;
        private System.ComponentModel.IContainer components = null;

        public FrmComePayMaintainCon() {
            InitializeComponent();
        }
        /// <summary>
        /// Load order matters: the lookups and search fill the tables before the schema fallback,
        /// and ShowDetail runs with the focus handlers detached. IsReadOnlyFormulas(true) is called
        /// before the handlers are reattached.
        /// </summary>
        private void FrmComePayMaintainCon_Load(object sender, EventArgs e) {
            // Quote validity defaults to today at 00:00:00 through the same calendar day four
            // years later at 23:59:59. The date_Start/date_End pair below gets a one-year span
            // instead.
            this.date_QE_STARTDATE.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_QE_ENDDATE.Text = DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");
            this.date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd 23:59:59");

            this.txt_QE_NAME.Focus();

            // The picker is configured only when the SQLite site table has rows. Otherwise it
            // keeps its designer setup and only receives the user's site text below.
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            if (Utility.GetRowCount(dt_site) > 0) {
                this.ube_QE_USERSITENAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            // The current user's owner site becomes the default site. It is both bound through
            // BindText and written to Text, so it shows even without a match in the site data.
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            this.ube_QE_USERSITENAME.BindText(strName);
            this.ube_QE_USERSITENAME.Text = strName;

            // Both relation lookups are queried before the search. Each is filtered by the current
            // user's owner site and the fixed fee type.
            GetSendArea();
            GetDisArea();

            Serach();

            // Runs only when the search produced no schema. The hand-built columns match the names
            // Add writes, so a later Add does not fail on a missing column. AcceptChanges on the
            // still-empty table leaves no pending row states.
            if (dt_usingResult == null || dt_usingResult.Columns.Count == 0) {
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
            // Clone copies the column layout without rows. This gives the overdue grid the same
            // schema as the in-use grid even when only the fallback above created it.
            if (dt_overResult == null || dt_overResult.Columns.Count == 0) {
                dt_overResult = dt_usingResult.Clone();
                dt_overResult.AcceptChanges();
                gc_OverDueQprice.DataSource = dt_overResult;
            }

            this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);

            ShowDetail();
            IsReadOnly();

            IsReadOnlyFormulas(true);

            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
        }

        /// <summary>
        /// Builds a filter of status 1, the fee type and the user's owner site, wraps it as JSON
        /// under the query table name, and posts it to the server. When the reply is OK and
        /// contains T_FINANCE_SENDRELATION, the rows are bound to txt_SendArea. An empty result or
        /// a failed reply clears the lookup instead. Exceptions are shown in a message box and not
        /// rethrown, so dt_Send keeps its previous contents.
        /// </summary>
        public void GetSendArea() {
            try {
                Dictionary<string, string> dir = new Dictionary<string, string>();
                dir.Add("UPDATESTATUS", "1");
                dir.Add("QSR_FEETYPE", "到付款手续费(承包区)");
                dir.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string strOutJson = JsonConvertHelper.DicToTableJson(dir, "T_FINANCE_SENDRELATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.ORACLE, MethodName.qryT_FINANCE_SENDRELATION, strOutJson);
                if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_SENDRELATION")) {
                    dt_Send = ds.Tables["T_FINANCE_SENDRELATION"];
                    if (Utility.GetRowCount(dt_Send) > 0) {
                        // The old data source and columns are cleared before rebinding, so columns
                        // from an earlier binding do not pile up.
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();
                        Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
                    } else {
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();
                    }

                    // Marks the downloaded rows as unchanged, so later change tracking only sees
                    // edits made on this form.
                    dt_Send.AcceptChanges();
                } else {
                    txt_SendArea.Properties.DataSource = null;
                    txt_SendArea.Properties.Columns.Clear();
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs the same query and lookup binding as the parameterless overload, with the same
        /// fallbacks and exception handling.
        /// </summary>
        public void GetSendArea(string strSelect) {
            try {
                Dictionary<string, string> dir = new Dictionary<string, string>();
                dir.Add("UPDATESTATUS", "1");
                dir.Add("QSR_FEETYPE", "到付款手续费(承包区)");
                dir.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string strOutJson = JsonConvertHelper.DicToTableJson(dir, "T_FINANCE_SENDRELATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.ORACLE, MethodName.qryT_FINANCE_SENDRELATION, strOutJson);
                if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_SENDRELATION")) {
                    dt_Send = ds.Tables["T_FINANCE_SENDRELATION"];
                    if (Utility.GetRowCount(dt_Send) > 0) {
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();
                        Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
                    } else {
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();
                    }

                    dt_Send.AcceptChanges();
                } else {
                    txt_SendArea.Properties.DataSource = null;
                    txt_SendArea.Properties.Columns.Clear();
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Queries the dispatch relation rows with the same filter shape as GetSendArea, using the
        /// QDR_ prefixed fields. On a reply with columns it adds a DISPSITENAME column. On a reply
        /// whose table has no columns it builds the full schema by hand, so Add can still write
        /// QDR_ fields. When the reply fails or lacks the table, dt_Disp is left as it was.
        /// </summary>
        public void GetDisArea() {
            try {
                Dictionary<string, string> dir = new Dictionary<string, string>();
                dir.Add("UPDATESTATUS", "1");
                dir.Add("QDR_FEETYPE", "到付款手续费(承包区)");
                dir.Add("QDR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string strOutJson = JsonConvertHelper.DicToTableJson(dir, "T_FINANCE_DISPRELATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.ORACLE, MethodName.qryT_FINANCE_DISPRELATION, strOutJson);
                if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_DISPRELATION")) {
                    dt_Disp = ds.Tables["T_FINANCE_DISPRELATION"];
                    if (dt_Disp.Columns.Count > 0) {
                        dt_Disp.Columns.Add("DISPSITENAME");
                    } else {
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
                    dt_Disp.AcceptChanges();

                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Guarantees a schema before Add writes to dt_Disp, for example when GetDisArea failed or
        /// threw. A table that already has any columns is left untouched. The column list matches
        /// GetDisArea's fallback.
        /// </summary>
        private void EnsureDispColumns() {
            if (dt_Disp.Columns.Count > 0) return;
            foreach (string col in new[] { "QDR_ID", "QDR_QEID", "QDR_RELATIONID", "QDR_RELATIONNAME", "QDR_USESITE", "QDR_FEETYPE", "QDR_USESITEID", "QDR_USESITECODE", "QDR_NEW_USESITE", "QDR_NEW_USESITECODE", "QDR_NEW_USESITEID", "DISPSITENAME" }) {
                dt_Disp.Columns.Add(col);
            }
            dt_Disp.AcceptChanges();
        }

        /// <summary>
        /// The new dispatch row is created first but only added once a sequence ID exists. Every
        /// early return therefore leaves both dt_Disp and the quote tables unchanged.
        /// </summary>
        public override void Add() {
            EnsureDispColumns();
            DataRow dr = dt_Disp.NewRow();
            string strID = string.Empty;

            #region 免页头表单号
            // Asks the server for the next value of the dispatch relation sequence. The same value
            // becomes QDR_ID of the relation row and QDA_QDRID of the quote row, which links the
            // two.
            try {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                string strOutJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.ORACLE, MethodName.qryTAB_SEQUENCE, strOutJson);
                if (Utility.IsTranOK(ds)) {
                    if (Utility.GetRowCount(ds) > 0) {
                        strID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                    }
                } else {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // A failed reply sets the base-class flag Istool to false before returning.
                    Istool = false;
                    return;
                }
            } catch (Exception) {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Covers an OK reply with no rows, or one whose SEQUENCE_VALUE is empty. No row is
            // added and Istool is set to false.
            if (string.IsNullOrEmpty(strID)) {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Istool = false;
                return;
            }
            #endregion

            // The relation row takes the picker's site name and code, the fixed fee type, and a
            // relation ID of "1".
            dr["QDR_ID"] = strID;
            dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
            dr["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
            dr["QDR_FEETYPE"] = "到付款手续费(承包区)";
            dr["QDR_RELATIONID"] = "1";
            dt_Disp.Rows.Add(dr);

            this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);

            // Marks add mode before the fields are made editable and cleared.
            flag = 1;
            IsNotReadOnly();
            Clear();

            ClearFormulas();
            // Clear removes the formula rows but keeps the columns, so the new quote starts with
            // an empty formula list.
            dt_Formulas.Clear();
            // Sorting is turned off so the appended row appears last in the view, which is where
            // MoveLast puts the focus.
            CloseSort();

            // Index 0 is the in-use tab. Any other index sends the new quote to the overdue table.
            // Both branches fill the same fields.
            if (tabInfo.SelectedTabPageIndex == 0) { //正在使用
                DataRow row = dt_usingResult.NewRow();
                // The column name comes from the picker's Tag, so the site text lands in whichever
                // column that Tag names.
                row[this.ube_QE_USERSITENAME.Tag.ToString()] = this.ube_QE_USERSITENAME.Text;
                row["QE_USERSITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                row["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                row["QE_SOONTYPE"] = "收手续费";
                // The quote dates are copied as text from the date editors, which Load prefilled
                // with the four-year default span.
                row["QE_STARTDATE"] = this.date_QE_STARTDATE.Text.Trim();
                row["QE_ENDDATE"] = this.date_QE_ENDDATE.Text.Trim();
                // New quotes start enabled. The fixed service type and fee type match the values
                // used in the relation queries.
                row["QE_STARTUP"] = 1;
                row["QE_FEETYPE"] = "到付款手续费(承包区)";
                row["QDA_QDRID"] = strID;
                //增加更新人、站点等字段新增默认值
                row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                // The update stamp uses the current user's name, code, site and site code, with
                // the time formatted as yyyy-MM-dd HH:mm:ss.
                row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                dt_usingResult.Rows.Add(row);
                // With sorting off, MoveLast focuses the row just appended. SelectRow then
                // highlights that focused row.
                this.gv_UsingQprice.MoveLast();
                this.gv_UsingQprice.SelectRow(this.gv_UsingQprice.FocusedRowHandle);
            } else { //已过期
                DataRow row = dt_overResult.NewRow();
                row[this.ube_QE_USERSITENAME.Tag.ToString()] = this.ube_QE_USERSITENAME.Text;
                row["QE_USERSITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                row["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                row["QE_SOONTYPE"] = "收手续费";
                row["QE_STARTDATE"] = this.date_QE_STARTDATE.Text.Trim();
                row["QE_ENDDATE"] = this.date_QE_ENDDATE.Text.Trim();
                row["QE_STARTUP"] = 1;
                row["QE_FEETYPE"] = "到付款手续费(承包区)";
                row["QDA_QDRID"] = strID;
                //增加更新人、站点等字段新增默认值
                row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt_overResult.Rows.Add(row);
                this.gv_OverDueQprice.MoveLast();
                this.gv_OverDueQprice.SelectRow(this.gv_OverDueQprice.FocusedRowHandle);
            }

            // Input focus returns to the quote name field, so typing starts on the new quote.
            this.txt_QE_NAME.Focus();

            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
        }

        /// <summary>
        /// Unlike Add, Modify adds no row and leaves the focus handlers attached. It only stops
        /// sorting, makes the fields editable and sets flag to 2.
        /// </summary>
        public override void Modify() {
            CloseSort();
            IsNotReadOnly();
            flag = 2;
        }

        string number = string.Empty;
        decimal startWeight = 0;
        decimal endWeight = 0;
        int indexCpoy = 0;

        #region 取消列头排序 20160114
        /// <summary>
        /// Sorting is cleared on both grids and header sorting is disabled, so row positions stay
        /// in table order while a quote is added or edited.
        /// </summary>
        private void CloseSort() {
            // The loop runs from the end because setting SortOrder to None takes the column out of
            // SortedColumns. With two sorted columns it visits index 1, then index 0, whereas a
            // forward loop would skip the entry that shifts down.
            for (int i = this.gv_UsingQprice.SortedColumns.Count - 1; i >= 0; i--) {
                this.gv_UsingQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            for (int i = this.gv_OverDueQprice.SortedColumns.Count - 1; i >= 0; i--) {
                this.gv_OverDueQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            // Disabling AllowSort stops a header click from sorting again, which could move the
            // new row away from the last position.
            this.gv_UsingQprice.OptionsCustomization.AllowSort = false;
            this.gv_OverDueQprice.OptionsCustomization.AllowSort = false;
        }
        #endregion
    }
}
