/*
 * Loads the site and business-class lists from a local SQLite store, then asks the finance server
 * for send-area and distribution-area relations for the current user's site under the fee type
 * "网管费(承包区)". Quotes are shown in two grids, one on each tab page, and each grid is backed by a
 * DataTable with the same string columns. Add gets a new sequence id from the server, appends a
 * distribution-relation row to dt_Disp and a prefilled quote row to the selected tab's table, and
 * sets flag to 1. Modify only unlocks the editors and sets flag to 2. Add and Modify both turn
 * grid sorting off first, and Add detaches the FocusedRowChanged handlers while it changes rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using System.Data;

namespace TALTARIA
{
    /// <summary>
    /// 网管费维护
    /// </summary>
    public partial class FrmWebmasterCostMaintainCon : BaseFrm
    {
        private string strqeName;
        private GridColumn UPDATESITE_Old;
        private ComboBoxEdit cb_QE_SOONTYPE;
        private LabelControl labelControl3;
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
        private GridColumn QE_STARTDATE_Old;
        private TextEdit txt_QDR_RELATIONNAME;
        private LookUpEdit cb_QE_CLASS;
        private LabelControl labelControl14;
        private TextEdit txt_QE_GOODSTYPE;
        private GridColumn QE_ENDDATE_Old;
        private GridColumn UPDATEMAN_Old;
        private GridColumn UPDATEMANCODE_Old;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn UPDATETIME_Old;
        private GridColumn QE_STARTUP_Old;
        private LabelControl labelControl6;
        private GridColumn QE_WEIGHTTYPE_Old;
        private LabelControl labelControl4;
        private GridColumn QE_ID_Old;
        private GridColumn QE_NAME_Old;
        private DateEdit date_QE_ENDDATE;
        private GridColumn QSR_RELATIONNAME_Old;
        private GridColumn QE_FEETYPE_Old;
        private GridColumn QDR_USESITE_Old;
        private GridColumn QE_GOODSTYPE_Old;
        private LabelControl labelControl5;
        private DateEdit date_QE_STARTDATE;
        private ComboBoxEdit cb_QE_WEIGHTTYPE;
        private LabelControl labelControl1;
        private CheckEdit ck_QE_STARTUP;
        private TextEdit txt_QE_NAME;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private GridColumn QE_CLASS_Old;
        private GridColumn QE_USERSITENAME_Old;
        private LookUpEdit txt_SendArea;
        private SplitterControl splitterControl1;
        private GridColumn QE_SOONTYPE_Old;
        private GroupControl group_Detail;
        private GridColumn QDR_RELATIONSITE_Old;
        private GridColumn QDR_RELATIONNAME_Old;
        private GridColumn QDA_QDRID_Old;
        private GridView gv_OverDueQprice;
        private GridColumn QSA_QSRID_Old;
        private GridControl gc_OverDueQprice;
        private XtraTabPage 已过时报价;
        private SimpleButton btn_Bracket;
        private SimpleButton btn_Division;
        private SimpleButton btn_Multiplication;
        private SimpleButton btn_Minus;
        private SimpleButton btn_Plus;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private PanelControl panelControl2;
        private GroupControl groupControl4;
        private GridControl gc_Formulas;
        private GridView gv_Formulas;
        private GridColumn FM_NAME;
        private GridColumn FM_EXPRESSION;
        private GridColumn FM_TEXT;
        private GroupControl group_DetailFormulas;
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
        private GridColumn QE_FEETYPE;
        private GridColumn QDR_USESITE;
        private GridColumn QE_GOODSTYPE;
        private GridColumn QE_USERSITENAME;
        private GridColumn QE_WEIGHTTYPE;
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
        private GridColumn QSA_QSRID;
        private GridColumn QDA_QDRID;
        private GridColumn QDR_RELATIONNAME;
        private GridColumn QDR_RELATIONSITE;
        private RepositoryItemLookUpEdit repLupSend;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private CurButtonEdit ube_QE_USERSITENAME;
        /// <summary>
        /// Local store that supplies the TAB_SITE and TAB_CLASS tables read in the Load handler.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Data source of gc_UsingQprice. The Load handler gives it its column schema, and Add
        /// appends new quote rows to it when tab index 0 is selected.
        /// </summary>
        private DataTable dt_usingResult = new DataTable();
        /// <summary>
        /// Data source of gc_OverDueQprice. When it has no columns, the Load handler clones it from
        /// dt_usingResult, and Add uses it for any tab index other than 0.
        /// </summary>
        private DataTable dt_overResult = new DataTable();
        /// <summary>
        /// Distribution-relation rows returned by GetDisArea. Add refuses to run while this table
        /// has no columns, which is the case when the server query never produced a table.
        /// </summary>
        private DataTable dt_Disp = new DataTable();
        /// <summary>
        /// Send-area relation rows from the last successful GetSendArea call. They are bound to the
        /// txt_SendArea lookup by QSR_ID and QSR_RELATIONNAME.
        /// </summary>
        private DataTable dt_Send = new DataTable();
        private DataTable dt_site = new DataTable();
        private DataSet dt_siteAll = new DataSet();
        private DataTable dt_classtype = new DataTable();
        /// <summary>
        /// Edit mode. It starts at 0, Add sets it to 1 and Modify sets it to 2.
        /// </summary>
        private int flag = 0;
        private int flagFormulas = 0;
        private DataTable dt_Formulas = new DataTable();
        private DataTable dt_clone = new DataTable();
        private DataTable dt_data = new DataTable();
        private DataTable dt_Del = new DataTable();
        private List<Dictionary<string, string>> list_delete = new List<Dictionary<string, string>>();
        private string frmFullName = string.Empty;
        private string TabName = string.Empty;
        private string rowId = string.Empty;
        private string strName = string.Empty;
        private DataTable dt_disArea = new DataTable();
        private Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        private string number = string.Empty;
        private decimal startWeight = 0m;
        private decimal endWeight = 0m;
        private int indexCpoy = 0;
        private System.ComponentModel.IContainer components = null;

        public FrmWebmasterCostMaintainCon()
        {
            InitializeComponent();
        }
        /// <summary>
        /// frm加载事件
        /// </summary>
        /// <param name="sender">控件对象</param>
        /// <param name="e">参数事件</param>
        private void FrmWebmasterCostMaintainCon_Load(object sender, EventArgs e)
        {

            // The quote editors default to a range from midnight today to 23:59:59 on the same day
            // four years later. The range editors default to a span of one year. All of them are
            // set as text in the fixed "yyyy-MM-dd HH:mm:ss" layout.
            date_QE_STARTDATE.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_QE_ENDDATE.Text = DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd 23:59:59");
            txt_QE_NAME.Focus();
            //获取使用网点
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // The site picker is configured only when the local site table has rows. With an empty
            // table it keeps whatever setup it had.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            //获取业务类别
            dt_classtype = sqlitehelper.GetSqliteData("TAB_CLASS","");
            if (Utility.GetRowCount(dt_classtype) > 0)
            {
                // Class names serve as both the value and the display text, so EditValue can be
                // preset to the name "汽运". If no class rows exist, the combo stays unbound and
                // gets no default.
                Utility.BindComboxIsSelect(dt_classtype, "CLASS_NAME", "CLASS_NAME", cb_QE_CLASS);
                cb_QE_CLASS.EditValue = "汽运";
            }

            // The settlement site starts as the logged-in user's own site. BindText and the Text
            // assignment both put it into the picker, and Add later reads Result["SITE_CODE"] from
            // that picker.
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;

            ube_QE_USERSITENAME.BindText(strName);
            ube_QE_USERSITENAME.Text = strName;

            // Both calls query the finance server. A failure there only shows a message box, so
            // loading goes on with empty lookups.
            GetSendArea();//报送区
            GetDisArea();//配送区

            // The column-count checks below mean the hand-built schema is used only if the result
            // tables still have no columns at that point.
            Serach();

            //绑定结果datatable

            if (dt_usingResult == null || dt_usingResult.Columns.Count == 0)
            {
                // Columns.Add(name) creates string columns, so every value stored here is text.
                // For example, the QE_STARTUP value 1 set in Add is stored as "1".
                dt_usingResult.Columns.Add("QE_ID");//报价编码
                dt_usingResult.Columns.Add("QE_NAME");//客户名称
                dt_usingResult.Columns.Add("QE_USERSITENAME");//结算网点名称
                dt_usingResult.Columns.Add("QE_USERSITEID");//结算网点ID
                dt_usingResult.Columns.Add("QE_USERSITECODE");//结算网点code
                dt_usingResult.Columns.Add("QE_SITECENTER");//结算中心名称
                dt_usingResult.Columns.Add("QE_SITECENTERCODE");//结算中心code
                dt_usingResult.Columns.Add("QE_SITECENTERID");//结算中心ID
                dt_usingResult.Columns.Add("QE_STARTUP");//是否启用
                dt_usingResult.Columns.Add("QE_WEIGHTTYPE");//重量进位方式
                dt_usingResult.Columns.Add("QE_CLASS");//业务类别
                dt_usingResult.Columns.Add("QE_GOODSTYPE");//货物类型
                dt_usingResult.Columns.Add("QE_SOONTYPE");//加急类型
                dt_usingResult.Columns.Add("QE_FEETYPE");//费用类别
                dt_usingResult.Columns.Add("QE_STARTDATE");//报价开始时间
                dt_usingResult.Columns.Add("QE_ENDDATE");//报价结束时间
                dt_usingResult.Columns.Add("QSA_QSRID");//报送区域编码
                dt_usingResult.Columns.Add("QDA_QDRID");//配送区域编码
                dt_usingResult.Columns.Add("QSR_RELATIONNAME");//报送区域名称
                dt_usingResult.Columns.Add("QDR_RELATIONNAME");//配送区域名称
                dt_usingResult.Columns.Add("QDR_RELATIONSITE");//配送区域所属网点
                dt_usingResult.Columns.Add("UPDATEMAN");//更新人名称
                dt_usingResult.Columns.Add("UPDATEMANCODE");//更新人工号
                dt_usingResult.Columns.Add("UPDATESITE"); //更新网点名称
                dt_usingResult.Columns.Add("UPDATESITECODE");//更新网点编码
                dt_usingResult.Columns.Add("UPDATETIME"); //更新时间
                dt_usingResult.Columns.Add("QE_OLD_ID");        //复制上一票报价有用  tag
                dt_usingResult.Columns.Add("QE_COPY_INDEX");    //复制上一票报价有用  tag
                dt_usingResult.Columns.Add("HINT_INDEX");
                // AcceptChanges marks the new schema as the unchanged baseline before the grid is
                // bound to it.
                dt_usingResult.AcceptChanges();
                gc_UsingQprice.DataSource = dt_usingResult;
            }

            if (dt_overResult == null || dt_overResult.Columns.Count == 0)
            {
                // Clone copies the columns but no rows, so the expired-quote grid shows the same
                // fields as the in-use grid.
                dt_overResult = dt_usingResult.Clone();
                dt_overResult.AcceptChanges();
                gc_OverDueQprice.DataSource = dt_overResult;
            }

            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;

            //显示第一条明细数据
            ShowDetail();
            //控制所有文本框列表框是否是可编辑状态
            IsReadOnly();
            // The formula editors start locked, whatever mode the main editors end up in.
            IsReadOnlyFormulas(true);


            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
        }
        /// <summary>
        /// 获取报送区名称
        /// </summary>
        public void GetSendArea()
        {
            // Builds a filter of UPDATESTATUS "1", the fee type and the user's own site, and turns
            // it into table JSON named T_FINANCE_SENDRELATION_QRY. It sends that to the finance
            // server and rebinds txt_SendArea from the reply. A failed call, or a reply without
            // the table, leaves the lookup empty, and any exception is shown in a message box.
            try
            {
                Dictionary<String, String> dicwhere = new Dictionary<string, string>();
                dicwhere.Add("UPDATESTATUS", "1");
                dicwhere.Add("QSR_FEETYPE", "网管费(承包区)");
                dicwhere.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string strTableWhereJsonMsg = JsonConvertHelper.DicToTableJson(dicwhere, "T_FINANCE_SENDRELATION_QRY");
                DataSet ds_result = HttpHelper.TransData(ServerName.FinanceServer, MethodName.qryT_FINANCE_SENDRELATION, strTableWhereJsonMsg);
                if (Utility.IsTranOK(ds_result) && ds_result.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_Send = ds_result.Tables["T_FINANCE_SENDRELATION"];
                    if (Utility.GetRowCount(dt_Send) > 0)
                    {
                        // The old data source and columns are cleared first so that rebinding does
                        // not leave stale rows or add lookup columns a second time.
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();
                        Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
                    }
                    else
                    {
                        txt_SendArea.Properties.DataSource = null;
                        txt_SendArea.Properties.Columns.Clear();
                    }
                    // AcceptChanges marks the loaded rows as unchanged, so only later edits count
                    // as changes.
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 获取报送区名称
        /// </summary>
        public void GetSendArea(string strSelect)
        {
            // Runs the same query and the same binding steps as the parameterless GetSendArea.
            try
            {
                Dictionary<String, String> dicwhere = new Dictionary<string, string>();
                dicwhere.Add("UPDATESTATUS", "1");
                dicwhere.Add("QSR_FEETYPE", "网管费(承包区)");
                dicwhere.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string strTableWhereJsonMsg = JsonConvertHelper.DicToTableJson(dicwhere, "T_FINANCE_SENDRELATION_QRY");
                DataSet ds_result = HttpHelper.TransData(ServerName.FinanceServer, MethodName.qryT_FINANCE_SENDRELATION, strTableWhereJsonMsg);
                if (Utility.IsTranOK(ds_result) && ds_result.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    dt_Send = ds_result.Tables["T_FINANCE_SENDRELATION"];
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
                    // AcceptChanges marks the loaded rows as unchanged, as in the parameterless
                    // overload.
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// 获取配送区名称
        /// </summary>
        public void GetDisArea()
        {
            // Queries the finance server with the same kind of filter as GetSendArea, but on the
            // QDR_ fields, and stores the result in dt_Disp. If the call fails, dt_Disp keeps its
            // previous table, which on first load has no columns, and Add then refuses to run.
            try
            {
                Dictionary<String, String> dicwhere = new Dictionary<string, string>();
                dicwhere.Add("UPDATESTATUS", "1");
                dicwhere.Add("QDR_FEETYPE", "网管费(承包区)");
                dicwhere.Add("QDR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string strTableWhereJsonMsg = JsonConvertHelper.DicToTableJson(dicwhere, "T_FINANCE_DISPRELATION_QRY");
                DataSet ds_result = HttpHelper.TransData(ServerName.FinanceServer, MethodName.qryT_FINANCE_DISPRELATION, strTableWhereJsonMsg);
                if (Utility.IsTranOK(ds_result) && ds_result.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    dt_Disp = ds_result.Tables["T_FINANCE_DISPRELATION"];
                    // A reply table without columns gets the full relation schema built by hand,
                    // so Add can still create rows with QDR_ID, QDR_USESITE and the other fields.
                    // A table that already has columns only gains DISPSITENAME.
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
                    else dt_Disp.Columns.Add("DISPSITENAME");
                    // AcceptChanges makes the loaded rows the baseline, so the row Add appends
                    // later shows up as the only added row.
                    dt_Disp.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // With no columns, the NewRow call below could not hold QDR_ID. Setting Istool to
            // false and returning stops the add.
            if (dt_Disp.Columns.Count == 0)
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                BaseFrm.Istool = false;
                return;
            }
            // The row is created here but is added to dt_Disp only after a sequence id has been
            // obtained. Each early return below leaves the table unchanged.
            DataRow dr_new = dt_Disp.NewRow();
            string strIDs = string.Empty;
            try
            {
                // Asks the server for the next value of SEQUENCE_DISPRELATION on
                // T_FINANCE_DISPRELATION. The SEQUENCE_VALUE in the first returned row becomes
                // both QDR_ID of the new relation row and QDA_QDRID of the new quote row, and that
                // shared value links the two rows.
                Dictionary<String, String> dicwhere = new Dictionary<string, string>();
                dicwhere.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                dicwhere.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                string strTableWhereJsonMsg = JsonConvertHelper.DicToTableJson(dicwhere, "TAB_SEQUENCE_QRY");
                DataSet ds_result = HttpHelper.TransData(ServerName.FinanceServer, MethodName.qryTAB_SEQUENCE, strTableWhereJsonMsg);
                if (Utility.IsTranOK(ds_result))
                {
                    if (Utility.GetRowCount(ds_result) > 0)
                    {
                        strIDs = ds_result.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BaseFrm.Istool = false;
                    return;
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            // A successful reply with no rows also leaves strIDs empty, so it ends on the same
            // failure path as a failed call.
            if (string.IsNullOrEmpty(strIDs))
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                BaseFrm.Istool = false;
                return;
            }
            dr_new["QDR_ID"] = strIDs;
            dr_new["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
            // The site code comes from the row chosen in the picker, not from the user profile.
            dr_new["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
            dr_new["QDR_FEETYPE"] = "网管费(承包区)";
            dr_new["QDR_RELATIONID"] = "1";
            dt_Disp.Rows.Add(dr_new);

            // The handlers are detached so that appending a row and moving focus to it do not run
            // the focused-row logic in the middle of adding.
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;

            flag = 1;//新增
            IsNotReadOnly();
            Clear();
            ClearFormulas();
            dt_Formulas.Clear();
            // Sorting is cleared so the appended row stays at the end of the grid, and MoveLast
            // then lands on it.
            CloseSort();
            // Tab index 0 adds the quote to dt_usingResult. Every other index adds it to
            // dt_overResult. Both branches fill the same defaults.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow row = dt_usingResult.NewRow();
                // The column name comes from the picker's Tag, and that column must exist in
                // dt_usingResult for this assignment to work.
                row[ube_QE_USERSITENAME.Tag.ToString()] = ube_QE_USERSITENAME.Text;
                row["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                row["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                // The dates are copied as text from the editors. Unless the user changed them,
                // they are the defaults set during load.
                row["QE_STARTDATE"] = date_QE_STARTDATE.Text.Trim();
                row["QE_ENDDATE"] = date_QE_ENDDATE.Text.Trim();
                row["QE_STARTUP"] = 1;
                row["QE_WEIGHTTYPE"] = "进位舍位";
                row["QE_CLASS"] = "汽运";
                row["QE_FEETYPE"] = "网管费(承包区)";
                row["QDA_QDRID"] = strIDs;
                row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt_usingResult.Rows.Add(row);
                // MoveLast focuses the row just appended, and SelectRow then selects that focused
                // row.
                gv_UsingQprice.MoveLast();
                gv_UsingQprice.SelectRow(gv_UsingQprice.FocusedRowHandle);
            }
            else
            {
                DataRow row = dt_overResult.NewRow();
                // The column name comes from the picker's Tag, and that column must exist in
                // dt_overResult for this assignment to work.
                row[ube_QE_USERSITENAME.Tag.ToString()] = ube_QE_USERSITENAME.Text;
                row["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                row["QE_SITECENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                row["QE_STARTDATE"] = date_QE_STARTDATE.Text.Trim();
                row["QE_ENDDATE"] = date_QE_ENDDATE.Text.Trim();
                row["QE_STARTUP"] = 1;
                row["QE_WEIGHTTYPE"] = "进位舍位";
                row["QE_CLASS"] = "汽运";
                row["QE_FEETYPE"] = "网管费(承包区)";
                row["QDA_QDRID"] = strIDs;
                row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt_overResult.Rows.Add(row);
                // MoveLast focuses the row just appended, and SelectRow then selects that focused
                // row.
                gv_OverDueQprice.MoveLast();
                gv_OverDueQprice.SelectRow(gv_OverDueQprice.FocusedRowHandle);
            }

            // The handlers are reattached only after the new row has focus, so the next change of
            // focus by the user runs them normally.
            txt_QE_NAME.Focus();
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {

            // Makes no server call and changes no rows. It freezes the row order, unlocks the
            // editors and records mode 2 so later logic can tell editing apart from adding.
            CloseSort();
            IsNotReadOnly();
            flag = 2;//修改
        }
        /// <summary>
        /// Clears sorting on both quote grids and stops users from sorting them again. Nothing in
        /// this method turns sorting back on.
        /// </summary>
        private void CloseSort()
        {
            // The loop runs backwards because setting SortOrder to None takes the column out of
            // SortedColumns. With two sorted columns it clears index 1 and then index 0, where a
            // forward loop would skip one of them.
            for (int i = gv_UsingQprice.SortedColumns.Count - 1; i >= 0; i--)
            {
                gv_UsingQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            for (int i = gv_OverDueQprice.SortedColumns.Count - 1; i >= 0; i--)
            {
                gv_OverDueQprice.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            gv_UsingQprice.OptionsCustomization.AllowSort = false;
            gv_OverDueQprice.OptionsCustomization.AllowSort = false;
        }
    }

}
