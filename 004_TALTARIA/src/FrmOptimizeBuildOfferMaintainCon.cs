/*
 * Keeps the contract-area quote list, split into an in-use grid and an expired grid, and starts
 * new or edited quotes. On load it fills default dates and reads the site and transport-class
 * lists from the local SQLite store. It asks the server for send-area and dispatch relations,
 * filtered by the user's owner site and a fixed fee type, then builds the shared quote schema that
 * both grids bind to. Add gets a sequence ID from the server, adds a dispatch row to dt_Disp and a
 * default quote row linked to it by QDA_QDRID, and sets flag to 1; Modify sets flag to 2. Both
 * turn off grid sorting and make the editors writable, and the focused-row handlers are detached
 * while rows are being set up.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace TALTARIA
{
    /// <summary>
    /// 新建、配置大网差异化接送货报价，承包区报价
    /// </summary>
    public partial class FrmOptimizeBuildOfferMaintainCon : BaseFrm
    {
        string strqeName;

        #region 控件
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
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn QE_STARTDATE_Old;
        private GridColumn QE_ENDDATE_Old;
        private GridColumn UPDATEMAN_Old;
        private GridColumn UPDATEMANCODE_Old;
        private GridColumn UPDATESITE_Old;
        private GridColumn UPDATETIME_Old;
        private GridColumn QE_SOONTYPE_Old;
        private GridColumn QSA_QSRID_Old;
        private GridColumn QDA_QDRID_Old;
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
        private SimpleButton sb_AllDate;
        private SimpleButton sb_AllCopy;
        private SimpleButton sb_Delete;
        private SimpleButton sb_Select;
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
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private SplitterControl splitterControl1;
        private RepositoryItemLookUpEdit repLupSend;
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
        private GridColumn FM_TEXT;
        private GridColumn FM_EXPRESSION;
        private GridColumn FM_NAME;
        private GridView gv_Formulas;
        private GridControl gc_Formulas;
        private GroupControl groupControl4;
        private GroupControl group_DetailFormulas;
        private PanelControl panelControl2;
        private PanelControl panelControl1;
        private PanelControl panelControl3;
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
        private GridColumn QE_GOODSTYPE;
        private GridColumn QE_USERSITENAME;
        private GridColumn QE_WEIGHTTYPE;
        private GridColumn QE_STARTUP;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn QE_STARTDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn QE_ENDDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn UPDATEMAN;
        private GridColumn UPDATEMANCODE;
        private GridColumn UPDATESITE;
        private GridColumn UPDATETIME;
        private GridColumn QE_SOONTYPE;
        private GridColumn QSA_QSRID;
        private GridColumn QDA_QDRID;
        private GridColumn QDR_RELATIONNAME;
        private GridColumn QDR_RELATIONSITE;
        private CurButtonEdit ube_QE_USERSITENAME;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 全局变量
        /// <summary>
        /// Used only on load, to read the TAB_SITE and TAB_CLASS tables from the local SQLite
        /// store.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Data source of the in-use grid. Load adds its columns if it has none, and Add appends
        /// new quotes here when the first tab page is selected.
        /// </summary>
        DataTable dt_usingResult = new DataTable();
        /// <summary>
        /// Data source of the expired grid, with the same columns as dt_usingResult. Add appends
        /// here when any tab page other than the first is selected.
        /// </summary>
        DataTable dt_overResult = new DataTable();
        /// <summary>
        /// Dispatch-relation rows returned by GetDisArea. Add treats a table with no columns as a
        /// failed load and refuses to start a new quote.
        /// </summary>
        DataTable dt_Disp = new DataTable();
        /// <summary>
        /// Send-area relations from the server, bound to the txt_SendArea lookup by QSR_ID, with
        /// QSR_RELATIONNAME as the display text.
        /// </summary>
        DataTable dt_Send = new DataTable();
        DataTable dt_site = new DataTable();
        DataSet dt_siteAll = new DataSet();
        DataTable dt_classtype = new DataTable();
        /// <summary>
        /// Edit mode: 0 at start, 1 after Add, 2 after Modify.
        /// </summary>
        int flag = 0;
        int flagFormulas = 0;
        DataTable dt_Formulas = new DataTable();
        DataTable dt_clone = new DataTable();
        DataTable dt_data = new DataTable();
        DataTable dt_Del = new DataTable();
        List<Dictionary<string, string>> list_delete = new List<Dictionary<string, string>>();
        string frmFullName = string.Empty;
        string TabName = string.Empty;
        string rowId = string.Empty;
        string strName = string.Empty;
        DataTable dt_disArea = new DataTable();
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        string number = string.Empty;
        decimal startWeight=0;
        decimal endWeight=0;
        int indexCpoy = 0;
        #endregion

        #region 初始化
        public FrmOptimizeBuildOfferMaintainCon()
        {
            InitializeComponent();
        }
        #endregion

        #region 加载事件
        /// <summary>
        /// 加载事件
        /// </summary>
        private void FrmOptimizeBuildOfferMaintainCon_Load(object sender, EventArgs e)
        {
            //初始化时间
            date_QE_STARTDATE.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            // The quote validity defaults to today 00:00:00 through the same calendar day four
            // years later at 23:59:59. Add copies these two texts into the new row.
            date_QE_ENDDATE.Text = System.DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");
            date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            // The separate date_Start/date_End pair defaults to a one-year span, from today's
            // midnight to the end of the same day next year.
            date_End.Text = System.DateTime.Now.AddYears(1).ToString("yyyy-MM-dd 23:59:59");
            txt_QE_NAME.Focus();

            //绑定网点数据
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // The site editor is configured only when the local site table has rows; otherwise it
            // is left as it is.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            //绑定运输类型
            dt_classtype = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            if (Utility.GetRowCount(dt_classtype) > 0)
            {
                // CLASS_NAME serves as both value and display text, so the default "汽运" below must
                // match a CLASS_NAME exactly to be selected. Add writes the same literal into
                // QE_CLASS.
                Utility.BindComboxIsSelect(dt_classtype, "CLASS_NAME", "CLASS_NAME", cb_QE_CLASS);
                cb_QE_CLASS.EditValue = "汽运";
            }

            // The beneficiary site defaults to the user's own owner site. Add later reads this
            // editor's Text and its Result["SITE_CODE"] for both the dispatch row and the quote
            // row.
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            ube_QE_USERSITENAME.BindText(strName);
            ube_QE_USERSITENAME.Text = strName;

            //绑定发货地
            GetSendArea();
            
            //绑定转出地
            GetDisArea();

            //绑定数据
            Serach();

            //定义报价数据集
            if (dt_usingResult==null||dt_usingResult.Columns.Count==0)
            {
                // The schema is built here only when the table still has no columns, so columns
                // already present are kept and the grid is not rebound. The columns are untyped
                // strings, so dates and the startup flag are stored as text.
                dt_usingResult.Columns.Add("QE_ID");                  //报价ID
                dt_usingResult.Columns.Add("QE_NAME");                //报价名称
                dt_usingResult.Columns.Add("QE_USERSITENAME");        //受益部门名称
                dt_usingResult.Columns.Add("QE_USERSITEID");          //受益部门ID
                dt_usingResult.Columns.Add("QE_USERSITECODE");        //受益部门CODE
                dt_usingResult.Columns.Add("QE_SITECENTER");          //受益部门中心
                dt_usingResult.Columns.Add("QE_SITECENTERCODE");      //受益部门中心CODE
                dt_usingResult.Columns.Add("QE_SITECENTERID");        //受益部门中心ID
                dt_usingResult.Columns.Add("QE_STARTUP");             //是否启用
                dt_usingResult.Columns.Add("QE_WEIGHTTYPE");          //费内进位类型
                dt_usingResult.Columns.Add("QE_CLASS");               //运输类型
                dt_usingResult.Columns.Add("QE_GOODSTYPE");           //货物类型
                dt_usingResult.Columns.Add("QE_SOONTYPE");            //加急类型
                dt_usingResult.Columns.Add("QE_FEETYPE");             //基金类型
                dt_usingResult.Columns.Add("QE_STARTDATE");           //开始时间
                dt_usingResult.Columns.Add("QE_ENDDATE");             //结束时间
                dt_usingResult.Columns.Add("QSA_QSRID");              //发货地区域
                dt_usingResult.Columns.Add("QDA_QDRID");              //转出地区域
                dt_usingResult.Columns.Add("QSR_RELATIONNAME");       //发货地名称
                dt_usingResult.Columns.Add("QDR_RELATIONNAME");       //转出地名称
                dt_usingResult.Columns.Add("QDR_RELATIONSITE");       //转出网点名称
                dt_usingResult.Columns.Add("UPDATEMAN");              //修改人名称
                dt_usingResult.Columns.Add("UPDATEMANCODE");          //修改人编码
                dt_usingResult.Columns.Add("UPDATESITE");             //修改人网点名称
                dt_usingResult.Columns.Add("UPDATESITECODE");         //修改人网点编码
                dt_usingResult.Columns.Add("UPDATETIME");             //修改时间
                dt_usingResult.Columns.Add("QE_OLD_ID");              //复制前的报价ID
                dt_usingResult.Columns.Add("QE_COPY_INDEX");          //复制的序号
                dt_usingResult.Columns.Add("HINT_INDEX");             //提示框序号
                // Commits the empty schema so the table starts with no pending changes before the
                // grid is bound.
                dt_usingResult.AcceptChanges();
                gc_UsingQprice.DataSource = dt_usingResult;
            }

            if (dt_overResult == null||dt_overResult.Columns.Count==0)
            {
                // Clone copies only the columns, not the rows. The expired grid therefore gets
                // exactly the in-use schema, and Add can fill either table with the same column
                // names.
                dt_overResult = dt_usingResult.Clone();
                dt_overResult.AcceptChanges();
                gc_OverDueQprice.DataSource = dt_overResult;
            }

            // Detaching first means the handlers cannot run while ShowDetail and the read-only
            // setup change the grids. Because -= on a handler that is not subscribed does nothing
            // in C#, each handler ends up attached exactly once at the end of Load.
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;

            // The detail panel is filled from the current grid state before the editors are
            // locked, and the formula editors are locked last.
            ShowDetail();
            IsReadOnly();
            IsReadOnlyFormulas(true);

            // The handlers are reattached only after the initial display is complete.
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
        }
        #endregion

        #region 绑定发货地
        /// <summary>
        /// 绑定发货地
        /// </summary>
        public void GetSendArea()
        {
            try
            {
                // The query asks for UPDATESTATUS "1", the fixed fee type "发展基金(承包区)" and the
                // user's owner site as QSR_USESITE. The dictionary is sent as JSON under the table
                // name T_FINANCE_SENDRELATION_QRY.
                Dictionary<string, string> dicSend = new Dictionary<string, string> { { "UPDATESTATUS", "1" }, { "QSR_FEETYPE", "发展基金(承包区)" },{"QSR_USESITE",BaseInfoCommon.CurrentUser.OWNER_SITE} };
                string strsend = JsonConvertHelper.DicToTableJson(dicSend, "T_FINANCE_SENDRELATION_QRY");
                DataSet dsSend = HttpHelper.TransData(ServerName.FS_CENTER, MethodName.qryT_FINANCE_SENDRELATION, strsend);
                // The lookup is rebound only when the call reports success and the reply actually
                // contains the send-relation table. In every other case the lookup is emptied.
                if (Utility.IsTranOK(dsSend) && dsSend.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_Send = dsSend.Tables["T_FINANCE_SENDRELATION"];
                    if (Utility.GetRowCount(dt_Send) > 0)
                    {
                        // DataSource and Columns are cleared before rebinding so columns from an
                        // earlier binding do not pile up when this method runs again.
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();
                        Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
                    }
                    else
                    {
                        // With zero rows, dt_Send still becomes the empty server table and the
                        // lookup shows nothing.
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();
                    }
                    dt_Send.AcceptChanges();
                }
                else
                {
                    // On a failed call the lookup is emptied, but dt_Send keeps whatever it held
                    // before.
                    txt_SendArea.Properties.DataSource = null;
                    txt_SendArea.Properties.Columns.Clear();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and not rethrown, so Load goes on to
                // GetDisArea and Serach.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sends the same query and does the same binding of txt_SendArea as the parameterless
        /// overload.
        /// </summary>
        public void GetSendArea(string strSelect)
        {
            try
            {
                // The same send-relation filter: status "1", the fixed fee type and the user's
                // owner site.
                Dictionary<string, string> dicSend = new Dictionary<string, string> { { "UPDATESTATUS", "1" }, { "QSR_FEETYPE", "发展基金(承包区)" }, { "QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE } };
                string strsend = JsonConvertHelper.DicToTableJson(dicSend, "T_FINANCE_SENDRELATION_QRY");
                DataSet dsSend = HttpHelper.TransData(ServerName.FS_CENTER, MethodName.qryT_FINANCE_SENDRELATION, strsend);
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
                // As in the other overload, the exception is reported and the method returns
                // normally.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 绑定转出地
        /// <summary>
        /// 绑定转出地
        /// </summary>
        public void GetDisArea()
        {
            try
            {
                // The dispatch query mirrors the send-area query, using QDR_-prefixed keys for
                // status, fee type and use site.
                Dictionary<string, string> dicDis = new Dictionary<string, string> {{"UPDATESTATUS","1"},{"QDR_FEETYPE","发展基金(承包区)"},{"QDR_USESITE",BaseInfoCommon.CurrentUser.OWNER_SITE} };
                string strdis = JsonConvertHelper.DicToTableJson(dicDis, "T_FINANCE_DISPRELATION_QRY");
                DataSet dsDis = HttpHelper.TransData(ServerName.FS_CENTER, MethodName.qryT_FINANCE_DISPRELATION, strdis);
                // If the call fails or the table is missing, dt_Disp is left unchanged. On first
                // load that is the initial column-less table, which makes Add stop.
                if (Utility.IsTranOK(dsDis) && dsDis.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    dt_Disp = dsDis.Tables["T_FINANCE_DISPRELATION"];
                    // If the server returns the table with no columns, the schema Add needs
                    // (QDR_ID, QDR_USESITE, QDR_USESITECODE, QDR_FEETYPE, QDR_RELATIONID and
                    // others) is built locally.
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
                        // When the server supplies the columns, only the local DISPSITENAME column
                        // is added on top of them, so both branches end with DISPSITENAME present.
                        dt_Disp.Columns.Add("DISPSITENAME");
                    }
                    // Commits the schema and any received rows as the baseline before Add appends
                    // new rows.
                    dt_Disp.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // The exception is reported and swallowed, leaving dt_Disp as it was before the
                // failing step.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 新建

        /// <summary>
        /// 新建
        /// </summary>
        public override void Add()
        {
            //声明新建数据集
            if (dt_Disp.Columns.Count == 0)
            {
                // No columns means GetDisArea never received the dispatch table. No dispatch row
                // can be built, so Istool is cleared and nothing else changes.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Istool = false;
                return;
            }
            // The row takes dt_Disp's schema but is added only after a sequence ID is obtained.
            // Any earlier return discards it and leaves dt_Disp untouched.
            DataRow dr_disparea = dt_Disp.NewRow();
            string strid = string.Empty;
            try
            {
                //生成序列ID
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The sequence service is told both the target table and the sequence name, and it
                // returns the next value in the SEQUENCE_VALUE column of its first table.
                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                string str = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.FS_CENTER, MethodName.qryTAB_SEQUENCE, str);
                if (Utility.IsTranOK(ds))
                {
                    // A successful reply with no rows leaves strid empty, and the emptiness check
                    // below rejects that case.
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        strid = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                    }
                }
                else
                {
                    // A reported transfer failure ends Add before any grid or editor state
                    // changes.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Istool = false;
                    return;
                }
            }
            catch (System.Exception)
            {
                // A thrown exception shows the same message and returns. Istool is not changed on
                // this path.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            // Catches an empty ID from any path above, for example a successful reply with zero
            // rows.
            if (string.IsNullOrEmpty(strid))
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Istool = false;
                return;
            }
            // The new dispatch row takes the sequence ID, the beneficiary site name and code from
            // the site editor, the fixed fee type and a relation ID of "1".
            dr_disparea["QDR_ID"] = strid;
            dr_disparea["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
            dr_disparea["QDR_USESITECODE"] =ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
            dr_disparea["QDR_FEETYPE"] = "发展基金(承包区)";
            dr_disparea["QDR_RELATIONID"] = "1";
            // The row is added only now, after the ID check has passed, so dt_Disp never holds a
            // row without an ID.
            dt_Disp.Rows.Add(dr_disparea);

           
            //解绑事件
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;

            // Marks insert mode. Modify uses 2 for edit mode.
            flag = 1;

            //控件可写
            IsNotReadOnly();

            //清空填写框
            Clear();
            // Both the quote editors and the formula editors are cleared, and the formula rows are
            // emptied, so nothing from the previously focused quote carries over.
            ClearFormulas();

            dt_Formulas.Clear();

            //关闭表格排序功能
            CloseSort();

            // Index 0 is the in-use page, which gets the new row in dt_usingResult. Any other page
            // index sends it to dt_overResult.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow dr = dt_usingResult.NewRow();
                // The column name comes from the site editor's Tag. Tag must name a column of the
                // quote table, or the DataRow indexer throws.
                dr[ube_QE_USERSITENAME.Tag.ToString()] = ube_QE_USERSITENAME.Text;
                dr["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                dr["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                dr["QE_STARTDATE"] = date_QE_STARTDATE.Text.Trim();
                dr["QE_ENDDATE"] = date_QE_ENDDATE.Text.Trim();
                // Defaults for a new quote: enabled (1), rounding type "进位舍位", transport class
                // "汽运" and the fixed fee type. QDA_QDRID carries strid, which ties the quote to
                // the dispatch row added above.
                dr["QE_STARTUP"] = 1;
                dr["QE_WEIGHTTYPE"] = "进位舍位";
                dr["QE_CLASS"] = "汽运";
                dr["QE_FEETYPE"] = "发展基金(承包区)";
                dr["QDA_QDRID"] = strid;
                dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                // The timestamp is stored as "yyyy-MM-dd HH:mm:ss" text because the column is
                // untyped.
                dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt_usingResult.Rows.Add(dr);
                // Sorting was turned off by CloseSort, so the appended row is shown last. MoveLast
                // therefore focuses the new quote and not an older row.
                gv_UsingQprice.MoveLast();
                gv_UsingQprice.SelectRow(gv_UsingQprice.FocusedRowHandle);
            }
            else
            {
                // Same defaults and dispatch link as the in-use branch, written to the expired
                // table.
                DataRow dr = dt_overResult.NewRow();
                dr[ube_QE_USERSITENAME.Tag.ToString()] = ube_QE_USERSITENAME.Text;
                dr["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                dr["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                dr["QE_STARTDATE"] = date_QE_STARTDATE.Text.Trim();
                dr["QE_ENDDATE"] = date_QE_ENDDATE.Text.Trim();
                dr["QE_STARTUP"] = 1;
                dr["QE_WEIGHTTYPE"] = "进位舍位";
                dr["QE_CLASS"] = "汽运";
                dr["QE_FEETYPE"] = "发展基金(承包区)";
                dr["QDA_QDRID"] = strid;
                dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt_overResult.Rows.Add(dr);
                // The same focus step as above, applied to the expired grid.
                gv_OverDueQprice.MoveLast();
                gv_OverDueQprice.SelectRow(gv_OverDueQprice.FocusedRowHandle);  
            }

            //聚焦报价名称控件
            txt_QE_NAME.Focus();

            //绑定事件
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            //关闭表格排序功能
            CloseSort();

            //控件可写
            IsNotReadOnly();

            //修改状态
            flag = 2;
        }
        #endregion

        #region 关闭表格排序功能
        /// <summary>
        /// 关闭表格排序功能
        /// </summary>
        private void CloseSort()
        {
            // Counts down because setting a column's SortOrder to None removes it from
            // SortedColumns. Counting up would shift later indices and skip columns.
            for (int k = gv_UsingQprice.SortedColumns.Count - 1; k >= 0; k--)
            {
                //清空排序列列标识
                gv_UsingQprice.SortedColumns[k].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }

            // The expired grid is cleared the same way.
            for (int k = gv_OverDueQprice.SortedColumns.Count - 1; k >= 0; k--)
            {
                //清空排序列列标识
                gv_OverDueQprice.SortedColumns[k].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }

            //关闭列排序功能
            gv_UsingQprice.OptionsCustomization.AllowSort = false;
            // Header-click sorting is disabled on both grids so the user cannot re-sort while
            // adding or editing. Add relies on this to find the new row with MoveLast.
            gv_OverDueQprice.OptionsCustomization.AllowSort = false;
        }
        #endregion
    }
}
