/*
 * Maintains price records for the fee type 扫描费(承包区) at the current user's own site, across two
 * grids that share one row schema: one for tab index 0 and one for the other tab. On load, the
 * form reads site and class lists from the local SQLite store and reads send-relation and
 * disp-relation lists from the QAD server, all filtered by that fee type and site. It then builds
 * the grid tables and binds them. Add reserves a server sequence number, creates a disp-relation
 * row and a price row linked to it, and puts the form into edit mode; Modify only enters edit
 * mode. Load must run before Add, because Add reads the site picker's Result and the table schemas
 * that Load sets up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

namespace TALTARIA
{
    /// <summary>
    /// 扫描费（承包区）价格维护
    /// </summary>
    public partial class FrmScanFeePriceMaintenanceCon : BaseFrm
    {
        /// <summary>
        /// Designer controls for the detail editors, the formula panel and the two price grids; the
        /// grid columns and tab pages listed below belong to the in-use and expired tabs.
        /// </summary>
        private GridColumn QSA_QSRID_Old;
        private GroupControl groupControl4;
        private GridControl gc_Formulas;
        private GridView gv_Formulas;
        private GridColumn FM_NAME;
        private GridColumn FM_EXPRESSION;
        private GridColumn FM_TEXT;
        private PanelControl panelControl4;
        private GroupControl group_DetailFormulas;
        private SimpleButton btn_Bracket;
        private SimpleButton btn_Division;
        private SimpleButton btn_Multiplication;
        private SimpleButton btn_Minus;
        private SimpleButton btn_Plus;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl10;
        private SimpleButton btn_LessThan;
        private SimpleButton btn_LessThanOrEqual;
        private SimpleButton btn_DeleteFormulas;
        private SimpleButton btn_Cancel;
        private SimpleButton btn_SaveFormulas;
        private SimpleButton btn_AddFormulas;
        private TextEdit txt_FM_TEXT;
        private LabelControl labelControl13;
        private TextEdit txt_FM_EXPRESSION;
        private LabelControl labelControl12;
        private TextEdit txt_FM_NAME;
        private LabelControl labelControl11;
        private PanelControl panelControl2;
        private SimpleButton sb_AllDate;
        private SimpleButton sb_AllCopy;
        private SimpleButton sb_Delete;
        private SimpleButton sb_Select;
        private TextEdit txt_QDR_RELATIONNAME;
        private LookUpEdit cb_QE_CLASS;
        private GroupControl group_Detail;
        private LabelControl labelControl14;
        private TextEdit txt_QE_GOODSTYPE;
        private LabelControl labelControl6;
        private LabelControl labelControl2;
        private SimpleButton btn_AddDisArea;
        private SimpleButton btn_AddSendSite;
        private MemoEdit me_SiteText;
        private LabelControl labelControl7;
        private GroupControl groupControl2;
        private SimpleButton sb_Check;
        private SimpleButton sb_Copy;
        private SimpleButton sb_Additional;
        private DateEdit date_End;
        private DateEdit date_Start;
        private CheckEdit ck_End;
        private CheckEdit ck_Enable;
        private LabelControl labelControl4;
        private DateEdit date_QE_ENDDATE;
        private LabelControl labelControl5;
        private DateEdit date_QE_STARTDATE;
        private ComboBoxEdit cb_QE_WEIGHTTYPE;
        private LabelControl labelControl1;
        private CheckEdit ck_QE_STARTUP;
        private TextEdit txt_QE_NAME;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LookUpEdit txt_SendArea;
        private GridColumn QDR_RELATIONSITE_Old;
        private GridColumn QDR_RELATIONNAME_Old;
        private GridColumn QDA_QDRID_Old;
        private GridColumn QE_SOONTYPE_Old;
        private SplitterControl splitterControl1;
        private GridColumn QE_USERSITENAME;
        private GridColumn QE_STARTUP;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn QE_STARTDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn QE_ENDDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn UPDATEMAN;
        private GridColumn UPDATEMANCODE;
        private GridColumn UPDATESITE;
        private GridColumn UPDATETIME;
        private GridColumn QE_SOONTYPE;
        private GridColumn QE_WEIGHTTYPE;
        private GridColumn QDA_QDRID;
        private GridColumn QE_GOODSTYPE;
        private PanelControl panelControl3;
        private PanelControl panelControl1;
        /// <summary>
        /// Add checks SelectedTabPageIndex, where 0 sends a new row to dt_usingResult and any other
        /// index sends it to dt_overResult.
        /// </summary>
        private XtraTabControl tabInfo;
        private XtraTabPage 使用中报价;
        private GridControl gc_UsingQprice;
        private GridView gv_UsingQprice;
        private GridColumn QE_ID;
        private GridColumn QE_NAME;
        private GridColumn QE_CLASS;
        private RepositoryItemButtonEdit repBtnTrans;
        private GridColumn QSR_RELATIONNAME;
        private GridColumn QE_FEETYPE;
        private GridColumn QDR_USESITE;
        private GridColumn QSA_QSRID;
        private GridColumn QDR_RELATIONNAME;
        private GridColumn QDR_RELATIONSITE;
        private RepositoryItemLookUpEdit repLupSend;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private XtraTabPage 已过时报价;
        private GridControl gc_OverDueQprice;
        private GridView gv_OverDueQprice;
        private GridColumn QE_ID_Old;
        private GridColumn QE_NAME_Old;
        private GridColumn QE_CLASS_Old;
        private GridColumn QSR_RELATIONNAME_Old;
        private GridColumn QE_FEETYPE_Old;
        private GridColumn QDR_USESITE_Old;
        private GridColumn QE_GOODSTYPE_Old;
        private GridColumn QE_USERSITENAME_Old;
        private GridColumn QE_WEIGHTTYPE_Old;
        private GridColumn QE_STARTUP_Old;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn QE_STARTDATE_Old;
        private GridColumn QE_ENDDATE_Old;
        private GridColumn UPDATEMAN_Old;
        private GridColumn UPDATEMANCODE_Old;
        private GridColumn UPDATESITE_Old;
        private GridColumn UPDATETIME_Old;
        /// <summary>
        /// Site picker shared by the detail panel and Add; its Text, its Tag (used as a column
        /// name) and its Result["SITE_CODE"] are copied into each new row.
        /// </summary>
        private CurButtonEdit ube_QE_USERSITENAME;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reads the local TAB_SITE and TAB_CLASS tables during load.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Rows behind gc_UsingQprice; Load gives it a fixed column set if it still has no columns,
        /// and Add appends to it while tab 0 is selected.
        /// </summary>
        DataTable dt_usingResult = new DataTable();

        /// <summary>
        /// Rows behind gc_OverDueQprice; Load gives it the same columns as dt_usingResult through
        /// Clone.
        /// </summary>
        DataTable dt_overResult = new DataTable();

        /// <summary>
        /// Disp-relation rows from the server; Add appends one row per new price, keyed by a server
        /// sequence value.
        /// </summary>
        DataTable dt_Disp = new DataTable();

        /// <summary>
        /// Send-relation rows that also feed the txt_SendArea lookup; GetSendArea replaces it on
        /// each successful query.
        /// </summary>
        DataTable dt_Send = new DataTable();

        /// <summary>
        /// Local site list that configures the site picker, but only when it has rows.
        /// </summary>
        DataTable dt_site = new DataTable();

        DataSet dt_siteAll = new DataSet();

        /// <summary>
        /// Local class list for cb_QE_CLASS.
        /// </summary>
        DataTable dt_classtype = new DataTable();

        #region 公式维护
        /// <summary>
        /// Edit mode: starts at 0, Add sets 1 and Modify sets 2.
        /// </summary>
        int flag = 0;
        int flagFormulas = 0;

        DataTable dt_Formulas = new DataTable();

        DataTable dt_clone = new DataTable();

        DataTable dt_data = new DataTable();

        /// <summary>
        /// 用于报价删除的记录
        /// </summary>
        DataTable dt_Del = new DataTable();

        List<Dictionary<string, string>> list_delete = new List<Dictionary<string, string>>();
        #endregion

        #region 报价行政区关联
        private string frmFullName = string.Empty;
        private string TabName = string.Empty;

        /// <summary>
        /// 报价关联行政区关系表格主键
        /// </summary>
        private string rowId = string.Empty;

        /// <summary>
        /// Set at load to the user's owning site and shown in the site picker.
        /// </summary>
        private string strName = string.Empty;

        private string strqeName;

        #endregion

        #region 行政区关联
        private DataTable dt_disArea = new DataTable();

        /// <summary>
        /// 存储行政关系下拉框信息和行政区下拉框信息
        /// </summary>
        private Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        #endregion

        #region 成本信息
        /// <summary>
        /// 得到复制计算单号
        /// </summary>
        private string number = string.Empty;

        /// <summary>
        /// 起始重量区间开始值
        /// </summary>
        private decimal startWeight = 0;

        /// <summary>
        /// 起始重量区间结束值
        /// </summary>
        private decimal endWeight = 0;

        /// <summary>
        /// 黄色提示行的编号，判断哪些是复制的行，
        /// </summary>
        int indexCpoy = 0;
        #endregion
        /// <summary>
        /// Only builds the controls; data loading waits for the Load event.
        /// </summary>
        public FrmScanFeePriceMaintenanceCon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets defaults, loads lookups and results, builds the grid schemas if needed, and then
        /// shows the detail of the focused row in read-only state.
        /// </summary>
        private void FrmScanFeePriceMaintenanceCon_Load(object sender, EventArgs e)
        {
            // Default ranges run from today at 00:00:00. The detail range ends four years on at
            // 23:59:59, and the date_Start/date_End pair ends one year on at 23:59:59. Add copies
            // the detail pair into each new row.
            this.date_QE_STARTDATE.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_QE_ENDDATE.Text = System.DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");
            this.date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = System.DateTime.Now.AddYears(1).ToString("yyyy-MM-dd 23:59:59");
            
            this.txt_QE_NAME.Focus();

            dt_site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // If the local site table is empty, the picker is left unconfigured; Add later still
            // reads its Result.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                this.ube_QE_USERSITENAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            //绑定种类下拉框
            dt_classtype = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            if (Utility.GetRowCount(dt_classtype) > 0)
            {
                // Binds CLASS_NAME as both value and display, then preselects 汽运, which is the
                // same class Add writes into new rows.
                Utility.BindComboxIsSelect(dt_classtype, "CLASS_NAME", "CLASS_NAME", cb_QE_CLASS);
                this.cb_QE_CLASS.EditValue = "汽运";
            }

            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // Both BindText and Text receive the owner site, so the picker starts on the user's
            // own site.
            this.ube_QE_USERSITENAME.BindText(strName);
            this.ube_QE_USERSITENAME.Text = strName;
            // The relation lists load before Serach runs, so the lookups are filled before any
            // results are shown.
            GetSendArea();
            GetDisArea();
            Serach();

            // This schema is built only when the table still has no columns after Serach, so a
            // table that already has columns keeps them and is not rebound here.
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

                this.gc_UsingQprice.DataSource = dt_usingResult;
            }
            // Clone copies only the columns, so the expired grid starts empty but with the same
            // fields as the in-use grid, and Add can fill both the same way.
            if (dt_overResult == null || dt_overResult.Columns.Count == 0)
            {
                dt_overResult = dt_usingResult.Clone();

                dt_overResult.AcceptChanges();

                this.gc_OverDueQprice.DataSource = dt_overResult;
            }

            // The focus handlers are detached while ShowDetail and the read-only setup run, so
            // these programmatic changes do not also run the row-change logic.
            this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);

            ShowDetail();
            IsReadOnly();
            IsReadOnlyFormulas(true);

            // Each handler is removed before it is added, so it is not left attached twice.
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
        }
        /// <summary>
        /// 获取贴单区
        /// </summary>
        public void GetSendArea()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // UPDATESTATUS 1, the fee type and the owning site are the three filters sent as a
                // T_FINANCE_SENDRELATION_QRY table in JSON.
                dic.Add("UPDATESTATUS", "1");
                dic.Add("QSR_FEETYPE", "扫描费(承包区)");
                dic.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string Json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDRELATION_QRY");
                DataSet dtSource = HttpHelper.TransData(ServerName.QAD, MethodName.qryT_FINANCE_SENDRELATION, Json);
                // The rows are used only when the transfer reports success and the reply holds the
                // expected table; otherwise the lookup is emptied.
                if (Utility.IsTranOK(dtSource) && dtSource.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_Send = dtSource.Tables["T_FINANCE_SENDRELATION"];
                    if (Utility.GetRowCount(dt_Send) > 0)
                    {
                        this.txt_SendArea.Properties.DataSource = null;
                        this.txt_SendArea.Properties.Columns.Clear();

                        // QSR_ID is the stored value and QSR_RELATIONNAME is the text the user
                        // sees.
                        Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
                    }
                    else
                    {
                        // When the query returns no rows, the lookup is cleared instead of keeping
                        // the previous list.
                        this.txt_SendArea.Properties.DataSource = null;
                        this.txt_SendArea.Properties.Columns.Clear();
                    }

                    // Marks the loaded rows as unchanged, so only later edits count as changes to
                    // dt_Send.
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
                // Any exception, including one raised by the HTTP call, is only reported in a
                // message box, and the lookup keeps whatever state it had reached.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 获取贴单区
        /// </summary>
        public void GetSendArea(string strSelect)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("UPDATESTATUS", "1");
                dic.Add("QSR_FEETYPE", "扫描费(承包区)");
                dic.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string Json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDRELATION_QRY");
                DataSet dtSource = HttpHelper.TransData(ServerName.QAD, MethodName.qryT_FINANCE_SENDRELATION, Json);
                if (Utility.IsTranOK(dtSource) && dtSource.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_Send = dtSource.Tables["T_FINANCE_SENDRELATION"];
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
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 获取贡献区
        /// </summary>
        public void GetDisArea()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("UPDATESTATUS", "1");
                dic.Add("QDR_FEETYPE", "扫描费(承包区)");
                dic.Add("QDR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string Json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISPRELATION_QRY");
                DataSet dtSource = HttpHelper.TransData(ServerName.QAD, MethodName.qryT_FINANCE_DISPRELATION, Json);
                // If the call fails or the table is missing, dt_Disp keeps whatever it held
                // before.
                if (Utility.IsTranOK(dtSource) && dtSource.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    dt_Disp = dtSource.Tables["T_FINANCE_DISPRELATION"];
                    // A reply table with no columns gets the full relation schema, so Add can
                    // still write QDR_* fields into it.
                    if (dt_Disp.Columns.Count == 0)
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
                        // Adds DISPSITENAME next to the columns the server returned.
                        dt_Disp.Columns.Add("DISPSITENAME");
                    }
                    dt_Disp.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reserves a relation id from the server first, and changes nothing on screen if that step
        /// fails. It then adds a disp-relation row and a linked price row to the grid of the
        /// selected tab.
        /// </summary>
        public override void Add()
        {
            // Uses the same column list as GetDisArea's fallback, so Add works even if that query
            // never built the table.
            if (dt_Disp.Columns.Count == 0)
            {
                foreach (string col in new string[] { "QDR_ID", "QDR_QEID", "QDR_RELATIONID", "QDR_RELATIONNAME", "QDR_USESITE", "QDR_FEETYPE", "QDR_USESITEID", "QDR_USESITECODE", "QDR_NEW_USESITE", "QDR_NEW_USESITECODE", "QDR_NEW_USESITEID", "DISPSITENAME" })
                {
                    dt_Disp.Columns.Add(col);
                }
            }
            // The row is created here but added to dt_Disp only after a sequence value arrives, so
            // every failed return leaves the table unchanged.
            DataRow dr = dt_Disp.NewRow();
            string str = string.Empty;
            try
            {
                Dictionary<string, string> dicSeq = new Dictionary<string, string>();
                dicSeq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                dicSeq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                string SeqJson = JsonConvertHelper.DicToTableJson(dicSeq, "TAB_SEQUENCE_QRY");
                // Asks for the next value of SEQUENCE_DISPRELATION for table
                // T_FINANCE_DISPRELATION; only the first row's SEQUENCE_VALUE is read.
                DataSet dsTemp = HttpHelper.TransData(ServerName.QAD, MethodName.qryTAB_SEQUENCE, SeqJson);
                if (Utility.IsTranOK(dsTemp))
                {
                    if (Utility.GetRowCount(dsTemp) > 0)
                    {
                        str = dsTemp.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Resets the shared toolbar state on a failed transfer before leaving.
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A successful transfer with no rows also leaves str empty and is reported as a server
            // failure.
            if (string.IsNullOrEmpty(str))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                BaseFrm.Istool = false;
                return;
            }
            // For example, a sequence value of "1234" becomes QDR_ID here and later becomes
            // QDA_QDRID on the new price row, which links the two rows.
            dr["QDR_ID"] = str;
            dr["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
            // Reads SITE_CODE from the picker's current Result, so a site must already be resolved
            // there.
            dr["QDR_USESITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
            dr["QDR_FEETYPE"] = "扫描费(承包区)";
            dr["QDR_RELATIONID"] = "1";
            dt_Disp.Rows.Add(dr);
            // The focus handlers are detached so that clearing the editors and moving to the new
            // row do not reload details from another row.
            this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            // flag 1 marks the form as adding rather than modifying.
            flag = 1;
            IsNotReadOnly();
            // The editors and formula table are cleared before the new row is created, so nothing
            // carries over from the previously focused price.
            Clear();
            ClearFormulas();
            dt_Formulas.Clear();
            // Sorting is turned off before the append, so the new row stays at the end of the view
            // and the MoveLast below lands on it.
            CloseSort();
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow dr_add = dt_usingResult.NewRow();
                // The picker's Tag supplies the column name for the site text, so the Tag must
                // match a column of the result tables.
                dr_add[this.ube_QE_USERSITENAME.Tag.ToString()] = this.ube_QE_USERSITENAME.Text;
                dr_add["QE_USERSITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                dr_add["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                dr_add["QE_STARTDATE"] = this.date_QE_STARTDATE.Text.Trim();
                dr_add["QE_ENDDATE"] = this.date_QE_ENDDATE.Text.Trim();
                // New prices start enabled, with the default weight type, class and fee type, and
                // with the current user and time as the updater.
                dr_add["QE_STARTUP"] = 1;
                dr_add["QE_WEIGHTTYPE"] = "进位舍位";
                dr_add["QE_CLASS"] = "汽运";
                dr_add["QE_FEETYPE"] = "扫描费(承包区)";
                dr_add["QDA_QDRID"] = dr["QDR_ID"]; //记录最新生成的关联行政区ID
                dr_add["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                dr_add["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                dr_add["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dr_add["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                dr_add["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt_usingResult.Rows.Add(dr_add);
                // Focuses and selects the appended row, which is the one the user now edits.
                this.gv_UsingQprice.MoveLast();
                this.gv_UsingQprice.SelectRow(this.gv_UsingQprice.FocusedRowHandle);
            }
            else
            {
                DataRow dr_add = dt_overResult.NewRow();
                dr_add[this.ube_QE_USERSITENAME.Tag.ToString()] = this.ube_QE_USERSITENAME.Text;
                dr_add["QE_USERSITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                dr_add["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                dr_add["QE_STARTDATE"] = this.date_QE_STARTDATE.Text.Trim();
                dr_add["QE_ENDDATE"] = this.date_QE_ENDDATE.Text.Trim();
                dr_add["QE_STARTUP"] = 1;
                dr_add["QE_WEIGHTTYPE"] = "进位舍位";
                dr_add["QE_CLASS"] = "汽运";
                dr_add["QE_FEETYPE"] = "扫描费(承包区)";
                dr_add["QDA_QDRID"] = dr["QDR_ID"]; //记录最新生成的关联行政区ID
                dr_add["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                dr_add["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                dr_add["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dr_add["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                dr_add["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt_overResult.Rows.Add(dr_add);
                this.gv_OverDueQprice.MoveLast();
                this.gv_OverDueQprice.SelectRow(this.gv_OverDueQprice.FocusedRowHandle);
            }

            // Focus returns to the name editor, and the handlers are attached again only after the
            // new row is in place.
            txt_QE_NAME.Focus();
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
        }

        /// <summary>
        /// Enters edit mode for the current row without fetching anything; flag 2 marks an update,
        /// unlike Add's 1.
        /// </summary>
        public override void Modify()
        {
            CloseSort();
            IsNotReadOnly();
            flag = 2;
        }

        /// <summary>
        /// 不让页面按单据排序
        /// </summary>
        private void CloseSort()
        {
            // The loop runs backwards because clearing a column's SortOrder removes it from
            // SortedColumns, and a forward loop would skip entries.
            for (int i = this.gv_UsingQprice.SortedColumns.Count - 1; i >= 0; i--)
            {
                this.gv_UsingQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            for (int i = this.gv_OverDueQprice.SortedColumns.Count - 1; i >= 0; i--)
            {
                this.gv_OverDueQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            // Sorting stays disabled after this; nothing here turns it back on.
            this.gv_UsingQprice.OptionsCustomization.AllowSort = false;
            this.gv_OverDueQprice.OptionsCustomization.AllowSort = false;
        }
    }
}
