/*
 * Provides a maintenance screen for fee quotes of one fixed fee type, with grids for quotes in use
 * and out of date, and lookups for origin and destination areas. On load it fills site data from
 * local SQLite and loads the origin and destination relations from the DIC server for the current
 * user's site. It then runs a search, builds an empty quote schema if the grids still lack one,
 * and shows read-only details. Add asks the server for a sequence number and creates a
 * destination-relation row and a matching quote row on the selected tab. Modify and Add both turn
 * off grid sorting and mark in flag which button started the edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmChargesPriceCon : BaseFrm
    {
        /// <summary>
        /// Lookup editor and the "_Old" grid columns that follow belong to the out-of-date quote
        /// grid (gv_OverDueQprice); the columns without the suffix further down belong to the
        /// in-use grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupSend;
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
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONSITE_Old;
        private DevExpress.XtraGrid.GridControl gc_OverDueQprice;
        private DevExpress.XtraTab.XtraTabPage 已过时报价;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.LookUpEdit txt_SendArea;
        private DevExpress.XtraEditors.GroupControl group_Detail;
        private DevExpress.XtraEditors.TextEdit txt_QDR_RELATIONNAME;
        private DevExpress.XtraEditors.LabelControl labelControl14;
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
        /// <summary>
        /// Local SQLite access; used on load to read the TAB_SITE table that configures the site
        /// picker.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();//sqlite
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.CheckEdit ck_End;
        private DevExpress.XtraEditors.CheckEdit ck_Enable;
        /// <summary>
        /// Backs gc_UsingQprice; gets its column set on load, and Add appends new quote rows here
        /// when the first tab is selected.
        /// </summary>
        private DataTable dt_usingResult = new DataTable(); //正在使用的报价查询出来的结果
        /// <summary>
        /// Backs gc_OverDueQprice; cloned from dt_usingResult on load so both grids share one
        /// schema.
        /// </summary>
        private DataTable dt_overResult = new DataTable(); //已过时报价的结果
        /// <summary>
        /// Destination relations; replaced or given a fallback schema by GetDisArea, and Add
        /// appends a row here before touching either quote grid.
        /// </summary>
        private DataTable dt_Disp = new DataTable(); //报价与目的地关系
        /// <summary>
        /// Origin relations; replaced by each successful GetSendArea call and used as the data
        /// source of the txt_SendArea lookup.
        /// </summary>
        private DataTable dt_Send = new DataTable(); //报价与始发关系
        /// <summary>
        /// Rows of the local TAB_SITE table; only passed to the site picker when it holds at least
        /// one row.
        /// </summary>
        private DataTable dt_site = new DataTable(); //网点双击信息
        private DataSet dt_siteAll = new DataSet(); //网点双击信息
        private DataTable dt_classtype = new DataTable(); //报价种类
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_QE_ENDDATE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_QE_STARTDATE;
        private DevExpress.XtraEditors.CheckEdit ck_QE_STARTUP;
        private DevExpress.XtraEditors.TextEdit txt_QE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONSITE;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONNAME;
        /// <summary>
        /// Set to 1 by Add and 2 by Modify so later steps can tell which button started the edit.
        /// </summary>
        private int flag = 0; //用于记录点击的是哪个按钮，以此提示快捷键的用途
        private int flagFormulas = 0;
        private DataTable dt_Formulas = new DataTable(); //用于绑定公式表
        /// <summary>
        /// Meant to keep the copy of data already saved to the database, per its own note; dt_data
        /// below carries the same note.
        /// </summary>
        private DataTable dt_clone = new DataTable(); //用于保存已保存在数据库中的表
        private DataTable dt_data = new DataTable(); //用于保存已保存在数据库中的表
        private DataTable dt_Del = new DataTable(); //用于保存已删除的公式
        /// <summary>
        /// Each entry is a column-to-value map of one removed quote range.
        /// </summary>
        private List<Dictionary<string, string>> list_delete = new List<Dictionary<string, string>>(); //用于保存删除的报价范围
        #region 增加+、-等多重运算公式
        private DevExpress.XtraEditors.SimpleButton btn_Bracket;
        private DevExpress.XtraEditors.SimpleButton btn_Division;
        private DevExpress.XtraEditors.SimpleButton btn_Multiplication;
        private DevExpress.XtraEditors.SimpleButton btn_Minus;
        private DevExpress.XtraEditors.SimpleButton btn_Plus;
        private DevExpress.XtraEditors.GroupControl group_DetailFormulas;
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
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gc_Formulas;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Formulas;
        private DevExpress.XtraGrid.Columns.GridColumn FM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FM_EXPRESSION;
        private DevExpress.XtraGrid.Columns.GridColumn FM_TEXT;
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
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTUP;
        private DevExpress.XtraGrid.Columns.GridColumn QE_WEIGHTTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_USERSITENAME;
        private DevExpress.XtraGrid.Columns.GridColumn QE_GOODSTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_USESITE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_FEETYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_RELATIONNAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnTrans;
        private DevExpress.XtraGrid.Columns.GridColumn QE_CLASS;
        #endregion
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLUEWeight;
        private DevExpress.XtraGrid.Columns.GridColumn QE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ID;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_UsingQprice;
        private DevExpress.XtraGrid.GridControl gc_UsingQprice;
        private DevExpress.XtraTab.XtraTabPage 使用中报价;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        /// <summary>
        /// Site picker for the quote's user site; its Tag holds the name of the quote column that
        /// receives the site name, and its Result row supplies SITE_CODE.
        /// </summary>
        private CurButtonEdit ube_QE_USERSITENAME;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit txt_QE_SOONTYPE;
        private string frmFullName = string.Empty; //保存表单的全名
        /// <summary>
        /// Holds the argument passed in through the IntPut method.
        /// </summary>
        private string TabName = string.Empty;   //保存IntPut方法传递的参数
        private string rowId = string.Empty;     
        private string strName = string.Empty;   //保存当前登陆员工所属部门
        /// <summary>
        /// Name of the double-clicked row, compared later to tell whether the quote name was
        /// edited.
        /// </summary>
        private string strqeName;         //双击行的名称（后面用于判断是否修改了报价名称）
        private DataTable dt_disArea = new DataTable(); //存入报价区域data
        /// <summary>
        /// Form-level query map; the Get*Area methods and Add declare a local of the same name, so
        /// they never change this field.
        /// </summary>
        private Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        /// <summary>
        /// number, startWeight and endWeight keep the weight code and weight range of the area
        /// quote being edited.
        /// </summary>
        private string number = string.Empty;   //区域报价临时保存重量编码用于修改
        private decimal startWeight = 0;  //区域报价临时保存起始重量用于修改
        private decimal endWeight = 0;  //区域报价临时保存终止重量用于修改
        private int indexCpoy = 0;
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public FrmChargesPriceCon()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// Order matters here: date defaults and site data are set before the area lookups and
        /// search run, and the grid handlers are detached while details are shown and editors
        /// locked.
        /// </summary>
        private void FrmChargesPriceCon_Load(object sender, EventArgs e)
        {
            // Default quote validity runs from midnight today to 23:59:59 on the same day four
            // years later, e.g. start "yyyy-MM-dd 00:00:00" of today and AddYears(4) for the end.
            date_QE_STARTDATE.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");  //报价开始时间
            date_QE_ENDDATE.Text = DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59"); //报价结束时间
            // The search range defaults to one year, from the start of today to the end of the
            // same day next year.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00"); //查询时间控件
            date_End.Text = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd 23:59:59");//查询时间控件
            txt_QE_NAME.Focus();
            #region 获取网点放入sqlite
            // An empty site table leaves the picker unconfigured rather than failing.
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            #endregion
            // The current user's owning site is the default quote site and is also the filter used
            // by GetSendArea and GetDisArea.
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            ube_QE_USERSITENAME.BindText(strName);
            this.ube_QE_USERSITENAME.Text = strName;
            // Both lookups must be loaded before Serach so the search results can be shown against
            // current area data.
            GetSendArea();
            GetDisArea();
            Serach();
            #region 使用中报价、过时报价
            // Serach runs first, so this column set is built only when it left dt_usingResult with
            // no columns; the grid is bound to the table only in that case.
            if (dt_usingResult == null || dt_usingResult.Columns.Count == 0)
            {
                this.dt_usingResult.Columns.Add("QE_ID");              //报价ID
                this.dt_usingResult.Columns.Add("QE_NAME");
                this.dt_usingResult.Columns.Add("QE_USERSITENAME");
                this.dt_usingResult.Columns.Add("QE_USERSITEID");
                this.dt_usingResult.Columns.Add("QE_USERSITECODE");
                this.dt_usingResult.Columns.Add("QE_SITECENTER");
                this.dt_usingResult.Columns.Add("QE_SITECENTERCODE");
                this.dt_usingResult.Columns.Add("QE_SITECENTERID");
                this.dt_usingResult.Columns.Add("QE_STARTUP");
                this.dt_usingResult.Columns.Add("QE_WEIGHTTYPE");
                this.dt_usingResult.Columns.Add("QE_CLASS");
                this.dt_usingResult.Columns.Add("QE_GOODSTYPE");
                this.dt_usingResult.Columns.Add("QE_SOONTYPE");
                this.dt_usingResult.Columns.Add("QE_FEETYPE");
                this.dt_usingResult.Columns.Add("QE_STARTDATE");
                this.dt_usingResult.Columns.Add("QE_ENDDATE");
                this.dt_usingResult.Columns.Add("QSA_QSRID");
                this.dt_usingResult.Columns.Add("QDA_QDRID");
                this.dt_usingResult.Columns.Add("QSR_RELATIONNAME"); 
                this.dt_usingResult.Columns.Add("QDR_RELATIONNAME"); 
                this.dt_usingResult.Columns.Add("QDR_RELATIONSITE"); 
                this.dt_usingResult.Columns.Add("UPDATEMAN");
                this.dt_usingResult.Columns.Add("UPDATEMANCODE");
                this.dt_usingResult.Columns.Add("UPDATESITE");
                this.dt_usingResult.Columns.Add("UPDATESITECODE");
                this.dt_usingResult.Columns.Add("UPDATETIME");
                // QE_OLD_ID keeps the quote number the row was copied from; QE_COPY_INDEX and
                // HINT_INDEX sit alongside it for copy handling.
                this.dt_usingResult.Columns.Add("QE_OLD_ID");//复制前的单号
                this.dt_usingResult.Columns.Add("QE_COPY_INDEX");
                this.dt_usingResult.Columns.Add("HINT_INDEX");
                // AcceptChanges leaves the schema-only table with no pending row state.
                dt_usingResult.AcceptChanges();
                this.gc_UsingQprice.DataSource = this.dt_usingResult;
            }
            if (dt_overResult == null || dt_overResult.Columns.Count == 0)
            {
                // Clone copies the columns but no rows, so the out-of-date grid starts empty with
                // the same 29 columns.
                dt_overResult = dt_usingResult.Clone();
                dt_overResult.AcceptChanges();
                this.gc_OverDueQprice.DataSource = this.dt_overResult;
            }
            #endregion
            // Handlers are removed before ShowDetail and the read-only calls so filling the
            // details does not trigger focus-change logic; removing a handler that is not attached
            // does nothing.
            gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            ShowDetail();
            IsReadOnly();  //设为只读
            IsReadOnlyFormulas(true);
            // Reattached last so only user-driven row changes reach the handlers.
            gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
        }
        #endregion

        /// <summary>
        /// Loads origin relations of the fixed fee type that have UPDATESTATUS 1 and are used by
        /// the current user's site, then rebinds txt_SendArea with QSR_ID as value and
        /// QSR_RELATIONNAME as display.
        /// </summary>
        public void GetSendArea()
        {
            try
            {
                Dictionary<string, string> dicSelect = new Dictionary<string, string>();
                dicSelect.Add("UPDATESTATUS", "1");
                dicSelect.Add("QSR_FEETYPE", "货款手续费(承包区)");
                //当前用户所在的网点、查询使用该区域的报价
                dicSelect.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                // The filter map is serialized as JSON under the T_FINANCE_SENDRELATION_QRY table
                // name and sent to the DIC server's send-relation query.
                string strPars = JsonConvertHelper.DicToTableJson(dicSelect, "T_FINANCE_SENDRELATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.DIC, MethodName.qryT_FINANCE_SENDRELATION, strPars);
                // A reply counts only if the transfer succeeded and it carries a
                // T_FINANCE_SENDRELATION table; otherwise dt_Send keeps its previous contents and
                // the lookup is emptied.
                if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_Send = ds.Tables["T_FINANCE_SENDRELATION"];
                    if (Utility.GetRowCount(dt_Send) > 0)
                    {
                        // Clearing the data source and columns first keeps columns from an earlier
                        // binding from piling up when the lookup is rebound.
                        this.txt_SendArea.Properties.DataSource = null;
                        this.txt_SendArea.Properties.Columns.Clear();
                        //网点区域不是流水号需要处理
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
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same query and binding as the parameterless overload; the body never reads
        /// strSelect, so both calls give the same result.
        /// </summary>
        public void GetSendArea(string strSelect)
        {
            try
            {
                Dictionary<string, string> dicSelect = new Dictionary<string, string>();
                dicSelect.Add("UPDATESTATUS", "1");
                dicSelect.Add("QSR_FEETYPE", "货款手续费(承包区)");
                //当前用户所在的网点、查询使用该区域的报价
                dicSelect.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string strPars = JsonConvertHelper.DicToTableJson(dicSelect, "T_FINANCE_SENDRELATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.DIC, MethodName.qryT_FINANCE_SENDRELATION, strPars);
                if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_Send = ds.Tables["T_FINANCE_SENDRELATION"];
                    if (Utility.GetRowCount(dt_Send) > 0)
                    {
                        this.txt_SendArea.Properties.DataSource = null;
                        this.txt_SendArea.Properties.Columns.Clear();
                        //网点区域不是流水号需要处理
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
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads destination relations for the current user's site and fee type into dt_Disp; no
        /// lookup is bound here, since Add only needs the table's schema and rows.
        /// </summary>
        public void GetDisArea()
        {
            try
            {
                Dictionary<string, string> dicSelect = new Dictionary<string, string>();
                dicSelect.Add("UPDATESTATUS", "1");
                dicSelect.Add("QDR_FEETYPE", "货款手续费(承包区)");
                //当前用户所在的网点、查询使用该区域的报价
                dicSelect.Add("QDR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string strPars = JsonConvertHelper.DicToTableJson(dicSelect, "T_FINANCE_DISPRELATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.DIC, MethodName.qryT_FINANCE_DISPRELATION, strPars);
                // Success needs both a good transfer and a T_FINANCE_DISPRELATION table in the
                // reply.
                bool isTranOK = Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_DISPRELATION");
                // On failure an existing dt_Disp is kept as is; only when it has no columns yet is
                // it replaced by a new empty table, so Add's NewRow always has the QDR_* columns
                // it writes to.
                if (isTranOK || dt_Disp.Columns.Count <= 0)
                {
                    dt_Disp = isTranOK ? ds.Tables["T_FINANCE_DISPRELATION"] : new DataTable();
                    {
                        
                        
                        // An empty replacement table gets the full 12-column schema, with
                        // DISPSITENAME last; e.g. a failed first call leaves dt_Disp with those 12
                        // columns and no rows.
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
                            dt_Disp.Columns.Add("DISPSITENAME");
                        }
                        dt_Disp.AcceptChanges();
                    }
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region 增加操作
        /// <summary>
        /// Creates a destination-relation row and a linked quote row, both keyed by a server-issued
        /// sequence value, then opens the editors on a cleared detail area.
        /// </summary>
        public override void Add()
        {
            // The new row is taken from dt_Disp up front but added only after a sequence value has
            // been obtained, so every early return leaves dt_Disp unchanged.
            DataRow newDr = dt_Disp.NewRow();
            string strqm = string.Empty;
            try
            {
                Dictionary<string, string> dicSelect = new Dictionary<string, string>();
                dicSelect.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                // Asks the server for the next SEQUENCE_DISPRELATION value for table
                // T_FINANCE_DISPRELATION; the first row's SEQUENCE_VALUE becomes the new relation
                // id.
                dicSelect.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");    //获取流程号
                string strPars = JsonConvertHelper.DicToTableJson(dicSelect, "TAB_SEQUENCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.DIC, MethodName.qryTAB_SEQUENCE, strPars);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        strqm = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Istool = false;
                    return;
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A good transfer with no rows or an empty value is treated the same as a server
            // failure.
            if (string.IsNullOrEmpty(strqm))
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Istool = false;
                return;
            }
            newDr["QDR_ID"] = strqm;
            // The relation takes the site picker's text and SITE_CODE; QDR_RELATIONID is fixed at
            // "1".
            newDr["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
            newDr["QDR_USESITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
            newDr["QDR_FEETYPE"] = "货款手续费(承包区)";
            newDr["QDR_RELATIONID"] = "1";
            dt_Disp.Rows.Add(newDr);

            // Handlers are detached so clearing the details and moving focus to the new row do not
            // run the row-change logic.
            gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            flag = 1;  //记录按的是增加按钮
            IsNotReadOnly();
            Clear();
            // Formula inputs and dt_Formulas are emptied so the new quote starts with no formulas.
            ClearFormulas();
            dt_Formulas.Clear();
            // Sorting is switched off before MoveLast so the appended row stays at the bottom
            // where focus is placed.
            CloseSort();

            // Tab page 0 is the in-use grid; any other selected page adds the row to the
            // out-of-date grid, with the same field values in both branches.
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow drUsinggv = dt_usingResult.NewRow();
                // The site name goes into whichever column the picker's Tag names, while the code
                // and finance center go into fixed columns.
                drUsinggv[ube_QE_USERSITENAME.Tag.ToString()] = this.ube_QE_USERSITENAME.Text;
                drUsinggv["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                drUsinggv["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                drUsinggv["QE_GOODSTYPE"] = "收手续费";
                // Start and end dates come from the detail editors, so they carry the load
                // defaults unless the user has changed them.
                drUsinggv["QE_STARTDATE"] = this.date_QE_STARTDATE.Text.Trim();
                drUsinggv["QE_ENDDATE"] = this.date_QE_ENDDATE.Text.Trim();
                drUsinggv["QE_STARTUP"] = "1";
                drUsinggv["QE_FEETYPE"] = "货款手续费(承包区)";
                // QDA_QDRID holds the same sequence value as the new dt_Disp row's QDR_ID, which
                // ties the quote row to that relation row.
                drUsinggv["QDA_QDRID"] = strqm;

                // Updater fields are stamped with the current user, their site and codes, and the
                // local time in "yyyy-MM-dd HH:mm:ss" form.
                drUsinggv["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                drUsinggv["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                drUsinggv["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                drUsinggv["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                drUsinggv["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt_usingResult.Rows.Add(drUsinggv);
                gv_UsingQprice.MoveLast();  //增加定位的行
                gv_UsingQprice.SelectRow(gv_UsingQprice.FocusedRowHandle);
            }
            else
            {
                DataRow drOverDue = dt_overResult.NewRow();
                drOverDue[ube_QE_USERSITENAME.Tag.ToString()] = this.ube_QE_USERSITENAME.Text;
                drOverDue["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                drOverDue["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                drOverDue["QE_GOODSTYPE"] = "收手续费";
                drOverDue["QE_STARTDATE"] = this.date_QE_STARTDATE.Text.Trim();
                drOverDue["QE_ENDDATE"] = this.date_QE_ENDDATE.Text.Trim();
                drOverDue["QE_STARTUP"] = "1";
                drOverDue["QE_FEETYPE"] = "货款手续费(承包区)";
                drOverDue["QDA_QDRID"] = strqm;

                drOverDue["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                drOverDue["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                drOverDue["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                drOverDue["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                drOverDue["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt_overResult.Rows.Add(drOverDue);
                gv_OverDueQprice.MoveLast();//增加定位的行
                gv_OverDueQprice.SelectRow(gv_OverDueQprice.FocusedRowHandle);
            }
            this.txt_QE_NAME.Focus();
            gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
        }
        #endregion

        #region 修改操作
        /// <summary>
        /// Modify keeps the current rows and only unlocks the editors; sorting is turned off first,
        /// as in Add.
        /// </summary>
        public override void Modify()
        {
            CloseSort();
            IsNotReadOnly();
            flag = 2;//记录按的是修改按钮
        }
        #endregion



        //给一个后台不排序的gridview
        private void CloseSort()
        {
            // Walks from the end so the remaining indices stay valid if clearing a column's sort
            // order removes it from SortedColumns.
            for (int i = gv_UsingQprice.SortedColumns.Count - 1; i >= 0; i--)
            {
                gv_UsingQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            for (int i = gv_OverDueQprice.SortedColumns.Count - 1; i >= 0; i--)
            {
                gv_OverDueQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            // With AllowSort off, users cannot re-sort by clicking a header, which would move the
            // focused new or edited row away from its position.
            this.gv_UsingQprice.OptionsCustomization.AllowSort = false;
            this.gv_OverDueQprice.OptionsCustomization.AllowSort = false;
        }



    }
}
