/*
 * Loads lookup lists from a local SQLite cache into the search controls of an arbitration and
 * complaint query form. On a search it builds SQL text from those controls, sends it to a remote
 * service and shows the returned rows in a banded grid. InitControl runs once when the form loads,
 * so the type and site lists and the default date range are in place before the first Serach call.
 * Serach filters either by a typed list of bill codes or by a date range plus optional site, type,
 * review-result and area conditions, never by both. The field dtEXCEPTION carries results from one
 * search to the next as the grid's data source, and each failed search sets BaseFrm.Istool to
 * false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
namespace TALTARIA
{
    /// <summary>
    ///公司仲裁投诉
    /// </summary>
    public partial class FrmHeadquartersArbitrationComplaint : BaseFrm
    {
        DataTable dtExcType = new DataTable();
        DataTable dtSite = new DataTable();
        /// <summary>
        /// Result table bound to the grid through curDataSource1. Serach either clears its rows or
        /// replaces it with the server's table, so it always holds the most recent successful
        /// search.
        /// </summary>
        DataTable dtEXCEPTION = new DataTable();
        DataRow row;
        /// <summary>
        /// Reader for the local SQLite cache; InitControl uses it to load the exception type table
        /// and the site table without a server call.
        /// </summary>
        private SQLiteBusiness sqlite = new SQLiteBusiness();
        /// <summary>
        /// Full exception type table (TYPE_CODE, TYPE_NAME, SUBJECT_TYPE) read at load; it feeds
        /// both the detailed type lookup and the distinct major-type combo.
        /// </summary>
        DataTable dt_Type = new DataTable();
        /// <summary>
        /// 0:正常，1：异常
        /// </summary>
        int fg = 0;
        private IContainer components = null;

        /// <summary>
        /// Controls of the query tab and the detail tab. Serach reads only the search criteria, the
        /// bill-code memo and checkbox, the date controls, the grid view and its data source.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private GridControl gridControl4;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton btnClear;
        private CheckEdit ckBILL_CODE;
        private MemoEdit memoBLL_CODE;
        private GroupControl groupControl1;
        private RadioGroup radioDate;
        private LabelControl labelControl3;
        private DateEdit date_End;
        private DateEdit date_Start;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl labelControl9;
        private LabelControl labelControl5;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl4;
        private LabelControl labelControl18;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private SimpleButton btnPrint;
        private SimpleButton btnDown;
        private ComboBoxEdit cboAREA_NAME;
        private ComboBoxEdit cboBL_CHECKOrNo;
        private ComboBoxEdit cboBL_AGREE2OrNo;
        private ComboBoxEdit cboBL_AGREE1OrNo;
        private CurButtonEdit curEXCEPTIONSITE;
        private CurButtonEdit curEXCEPTIONSITE_SIDE;
        private TextEdit textEdit8;
        private TextEdit textEdit3;
        private TextEdit textEdit7;
        private TextEdit textEdit5;
        private TextEdit textEdit2;
        private TextEdit textEdit1;
        private BandedGridView bandedGridView2;
        private BandedGridColumn BL_AGREE1;
        private BandedGridColumn BL_NO_AGREE1;
        private BandedGridColumn BL_AGREE2;
        private BandedGridColumn BL_NO_AGREE2;
        private BandedGridColumn BL_CHECK;
        private BandedGridColumn BL_NO_CHECK;
        private BandedGridColumn EXCEPTIONID;
        private BandedGridColumn EXCEPTION_DATE;
        private BandedGridColumn EXCEPTIONSITE;
        private BandedGridColumn ANTIMAN;
        private BandedGridColumn SUPERIOR_FINANCE_CENTER;
        private BandedGridColumn ANTIMAN_PHONE;
        private BandedGridColumn BILL_CODE;
        private BandedGridColumn EXCEPTION_TYPE;
        private BandedGridColumn QUESTION;
        private BandedGridColumn EXCEPTIONSITE_SIDE;
        private BandedGridColumn DISPATCH_FINANCE_CENTER;
        private BandedGridColumn BEANTI_RESULT;
        private BandedGridColumn BEANTI_RESULT_DATE;
        private BandedGridColumn BEANTI_RESULT_MAN;
        private BandedGridColumn CENTER_DATE_1;
        private BandedGridColumn CENTER_MAN_1;
        private BandedGridColumn CENTER_RESULT_1;
        private BandedGridColumn CENTER_MAN_2;
        private BandedGridColumn CENTER_DATE_2;
        private BandedGridColumn CENTER_DISPOSE_RESULT;
        private BandedGridColumn CENTER_CHECK_DATE;
        private BandedGridColumn CENTER_CHECK_MAN;
        private BandedGridColumn CENTER_CHECK_RESULT;
        private BandedGridColumn FEE;
        private BandedGridColumn SEND_DATE;
        private CurDataSource curDataSource1;
        private PanelControl txtMINUS_FEE3;
        private PanelControl panelControl4;
        private GroupControl groupControl2;
        private PanelControl panelControl5;
        private GroupControl groupControl3;
        private MemoEdit txt_DISPATCH_INFO;
        private MemoEdit txt_SENDINFO;
        private LabelControl labelControl42;
        private LabelControl labelControl41;
        private LabelControl labelControl40;
        private LabelControl labelControl39;
        private TextEdit txt_GOODS_PAYMENT;
        private TextEdit txt_GOODSNAME;
        private TextEdit txt_WEIGHT;
        private TextEdit txt_PIECE_NUMBER;
        private TextEdit txt_DISPATCH_SITE;
        private TextEdit txt_SEND_SITE;
        private TextEdit txt_daishoujine;
        private TextEdit txt_Bill_Code;
        private LabelControl labelControl38;
        private LabelControl labelControl37;
        private LabelControl labelControl36;
        private LabelControl labelControl35;
        private LabelControl labelControl34;
        private LabelControl labelControl33;
        private MemoEdit memoQUESTION;
        private ComboBoxEdit cboEXCEPTION_TYPEDetail;
        private TextEdit txtBEANTI_PHONE;
        private TextEdit txtFEE;
        private TextEdit txtANTIMAN;
        private TextEdit txtEXCEPTIONSITE;
        private TextEdit txtANTIMAN_PHONE;
        private TextEdit txtBEANTI_MAN;
        private TextEdit txtEXCEPTION_DATE;
        private TextEdit txtEXCEPTIONID;
        private LabelControl labelControl26;
        private LabelControl labelControl32;
        private LabelControl labelControl22;
        private LabelControl labelControl25;
        private LabelControl labelControl31;
        private LabelControl labelControl21;
        private LabelControl labelControl28;
        private LabelControl labelControl24;
        private LabelControl labelControl27;
        private LabelControl labelControl23;
        private LabelControl labelControl30;
        private LabelControl labelControl29;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private LabelControl labelControl71;
        private LabelControl labelControl69;
        private LabelControl labelControl65;
        private LabelControl labelControl64;
        private LabelControl labelControl61;
        private LabelControl labelControl60;
        private LabelControl labelControl59;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit3;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit4;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit5;
        private LookUpEdit lue_EXCEPTION_TYPE;
        private PanelControl panelControl10;
        private PanelControl panelControl3;
        private GroupControl groupControl4;
        private MemoEdit memoCENTER_RESULT_1;
        private TextEdit txtCENTER_MAN_1;
        private LabelControl labelControl43;
        private CheckEdit ckBL_NO_AGREE1;
        private CheckEdit ckBL_AGREE1;
        private GroupControl groupControl5;
        private PanelControl panelControl9;
        private MemoEdit memoCENTER_RESULT_2;
        private CheckEdit ckBL_AGREE2;
        private TextEdit txtCENTER_MAN_2;
        private CheckEdit ckBL_NO_AGREE2;
        private LabelControl labelControl44;
        private PanelControl panelControl7;
        private PanelControl panelControl11;
        private PanelControl panelEXCEPT;
        private MemoEdit memoEXCEPTIONSITE_APPEAL;
        private LabelControl labelControl66;
        private LabelControl labelControl67;
        private TextEdit txtEXCEPT_APPEAL_DATE;
        private TextEdit txtEXCEPT_APPEAL_MAN;
        private PanelControl panelControl6;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton5;
        private PanelControl panelControl8;
        private SimpleButton but_tj;
        private GroupControl groupControl6;
        private GroupControl groupContro17;
        private MemoEdit memoCENTER_CHECK_RESULT;
        private PanelControl panelControl12;
        private CurButtonEdit curMINUS_SITE3;
        private CurButtonEdit txtMINUS_SITE2;
        private CurButtonEdit curMINUS_SITE;
        private CurButtonEdit curPAY_SITE;
        private LabelControl labelControl58;
        private LabelControl labelControl56;
        private LabelControl labelControl54;
        private LabelControl labelControl52;
        private LabelControl labelControl57;
        private LabelControl labelControl55;
        private LabelControl labelControl53;
        private LabelControl labelControl51;
        private LabelControl labelControl50;
        private LabelControl labelControl49;
        private TextEdit txtCENTER_CHECK_SITE;
        private TextEdit txtFree4;
        private TextEdit txtMINUS_FEE2;
        private TextEdit txtMINUS_FEE;
        private TextEdit txtPAY_FEE;
        private TextEdit txtCENTER_CHECK_MAN;
        private TextEdit txtCENTER_CHECK_Date;
        private LabelControl labelControl48;
        private LabelControl labelControl47;
        private CheckEdit ckBL_CHECK;
        private CheckEdit ckBL_NO_CHECK;
        private LabelControl labelControl45;
        private TextEdit textEdit6;
        private CurButtonEdit txtEXCEPTIONSITE_SIDE;
        private BandedGridColumn BIGTYPE;
        private LabelControl labelControl46;
        private ComboBoxEdit ddlBigType;
        private TextEdit textEdit9;
        private LabelControl labelControl17;
        private BandedGridColumn PAY_SITE;
        private BandedGridColumn MINUS_FEE;
        private BandedGridColumn MINUS_SITE;
        private BandedGridColumn MINUS_SITE2;
        private BandedGridColumn MINUS_FEE2;
        private BandedGridColumn MINUS_SITE3;
        private BandedGridColumn MINUS_FEE3;
        private GridBand gridBand1;
        private GridBand 总部初审;
        private GridBand gridBand12;
        private GridBand gridBand11;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private GridBand gridBand8;
        private GridBand gridBand9;
        private BandedGridColumn PAY_FEE;

        /// <summary>
        /// InitializeComponent must run before the Load handler, since InitControl writes into the
        /// controls it creates.
        /// </summary>
        public FrmHeadquartersArbitrationComplaint()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmHeadquartersArbitrationComplaint_Load(object sender, EventArgs e)
        {
            // Any exception from loading the lookup lists is logged with its full stack text and
            // not shown, so the form still opens, possibly with empty combos and site pickers.
            try
            {
                InitControl();
            }

            catch (Exception ex)
            {
                LogHelper.Error(ex.ToString());
            }
        }
        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        private void InitControl()
        {
            // Exception types come from the local cache table, so the combos reflect whatever was
            // last stored there.
            dt_Type = sqlite.GetSqliteData("TAB_EXCEPTION_TYPE");
            if (Utility.GetRowCount(dt_Type) > 0)
            {
                // DefaultView.ToTable with distinct set to true keeps one row per SUBJECT_TYPE.
                // Five types spread over two subjects give a two-row table for the major-type
                // combo.
                DataTable dtBigQuestionType = dt_Type.DefaultView.ToTable(true, new string[] { "SUBJECT_TYPE" });
                // The lookup is bound with TYPE_CODE and TYPE_NAME columns. Serach later filters
                // on its display Text, which is compared to the type name stored in
                // EXCEPTION_TYPE.
                Utility.BindComboxIsAll(dt_Type, "TYPE_CODE", "TYPE_NAME", lue_EXCEPTION_TYPE);
                Utility.SetComboxIsAll(dtBigQuestionType, "SUBJECT_TYPE", ddlBigType);
                // Selecting the first entry gives the major-type filter a starting value. Serach
                // skips the filter when that text is "全部".
                ddlBigType.SelectedIndex = 0;
            }
            dtSite = sqlite.GetSqliteData("TAB_SITE");
            // This picker is configured even when the site table is empty. The six pickers below
            // are configured only when at least one site row exists.
            txtEXCEPTIONSITE_SIDE.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            if (Utility.GetRowCount(dtSite) > 0)
            {
                curEXCEPTIONSITE_SIDE.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                curEXCEPTIONSITE.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                curPAY_SITE.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                curMINUS_SITE.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                txtMINUS_SITE2.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                curMINUS_SITE3.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }

            // The defaults cover today from 00:00:00 to 23:59:59 in the same layout as the to_date
            // mask in Serach, so a search run without edits returns today's records.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59";
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal: O'Neil
            // becomes O''Neil. Null becomes an empty string, so callers can pass control text
            // without a null check.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// 重写搜索方法
        /// </summary>
        public override void Serach()
        {
            // The inner query adds a derived BIGTYPE column to every TAB_EXCEPTION1 row. If no
            // type row has TYPE_NAME equal to the record's EXCEPTION_TYPE, the count is 0 and
            // BIGTYPE is the EXCEPTION_TYPE text itself; otherwise it is that type's SUBJECT_TYPE.
            // The wrapping select lets the outer conditions filter on BIGTYPE and refer to the
            // alias a. The trailing "where 1=1" lets every later condition start with "and".
            StringBuilder sb = new StringBuilder(@"select * from ( SELECT t.*,(case (SELECT count(1)
          FROM TAB_EXCEPTION_TYPE E
         WHERE E.TYPE_NAME = T.EXCEPTION_TYPE)
         when 0 then t.EXCEPTION_TYPE
           else (SELECT SUBJECT_TYPE
          FROM TAB_EXCEPTION_TYPE E
         WHERE E.TYPE_NAME = T.EXCEPTION_TYPE) end) AS BIGTYPE FROM TAB_EXCEPTION1 T) a where 1=1 ");
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Bill-code mode and criteria mode are exclusive. When the checkbox is ticked, the
                // dates, sites, types and review filters are all ignored.
                if (ckBILL_CODE.Checked)//勾选后 用单号查询
                {
                    #region oracle单号查询代码
                    // With the box ticked but the memo blank, no condition is added, and the query
                    // runs with only 1=1 as its filter.
                    if (!string.IsNullOrWhiteSpace(memoBLL_CODE.Text))
                    {
                        string[] ids = memoBLL_CODE.Lines;
                        string bllCode = string.Empty;
                        if (ids.Length > 0)
                        {
                            foreach (string item in ids)
                            {
                                // Each memo line is upper-cased, trimmed, quote-escaped and
                                // quoted, then followed by a comma. Lines "ab1" and " cd'2" build
                                // 'AB1','CD''2',, and the TrimEnd below drops the final comma. A
                                // blank line contributes ''.
                                bllCode += "'" + SqlEscape(item.ToUpper().Trim()) + "',";
                            }
                            sb.AppendFormat(" and bill_code in ({0})", bllCode.TrimEnd(new char[] { ',' }));
                        }
                    }
                    #endregion
                }
                else
                {
                    #region 查询条件
                    string startDate = date_Start.Text;
                    string endDate = date_End.Text;
                    // Both bounds are required before any SQL is built. Returning here leaves the
                    // grid and Istool as they were.
                    if (string.IsNullOrWhiteSpace(startDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("开始时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        date_Start.Focus();
                        return;
                    }
                    // Convert.ToDateTime throws FormatException for unparsable text; the outer
                    // catch then shows that message.
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(startDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        date_End.Focus();
                        return;
                    }
                    // TimeSpan.Days counts whole days, so the default 00:00:00 to 23:59:59 bounds
                    // allow up to 32 calendar days. Day 1 00:00:00 to day 32 23:59:59 is 31 days
                    // 23:59:59, which gives Days = 31 and passes; ending at day 33 00:00:00 gives
                    // 32 and is rejected.
                    if ((Convert.ToDateTime(endDate) - Convert.ToDateTime(startDate)).Days > 31)
                    {
                        XtraMessageBox.Show("结束日期不能超过开始日期\"31\"天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        date_End.Focus();
                        return;
                    }
                    // The radio choice picks which date column the range applies to: 0 is the
                    // exception date, 1 is CENTER_DATE_2, 2 is CENTER_CHECK_DATE. Any other index
                    // adds no date condition. The raw control text is passed to to_date, so it
                    // must match the yyyy-mm-dd hh24:mi:ss mask.
                    if (radioDate.SelectedIndex == 0)
                        sb.AppendFormat(" and EXCEPTION_DATE>=to_date('" + SqlEscape(date_Start.Text) + "', 'yyyy-mm-dd hh24:mi:ss') and  EXCEPTION_DATE<=to_date('" + SqlEscape(date_End.Text) + "', 'yyyy-mm-dd hh24:mi:ss')");
                    if (radioDate.SelectedIndex == 1)
                        sb.AppendFormat(" and CENTER_DATE_2>=to_date('" + SqlEscape(date_Start.Text) + "', 'yyyy-mm-dd hh24:mi:ss') and  CENTER_DATE_2<=to_date('" + SqlEscape(date_End.Text) + "', 'yyyy-mm-dd hh24:mi:ss')");
                    if (radioDate.SelectedIndex == 2)
                        sb.AppendFormat(" and CENTER_CHECK_DATE>=to_date('" + SqlEscape(date_Start.Text) + "', 'yyyy-mm-dd hh24:mi:ss') and  CENTER_CHECK_DATE<=to_date('" + SqlEscape(date_End.Text) + "', 'yyyy-mm-dd hh24:mi:ss')");
                    // Site filters are exact matches on the picker text, and each is applied only
                    // when that picker has text.
                    if (!string.IsNullOrWhiteSpace(curEXCEPTIONSITE.Text))
                    {
                        sb.Append(" and EXCEPTIONSITE='" + SqlEscape(curEXCEPTIONSITE.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(curEXCEPTIONSITE_SIDE.Text))
                    {
                        sb.Append(" and EXCEPTIONSITE_SIDE='" + SqlEscape(curEXCEPTIONSITE_SIDE.Text) + "'");
                    }
                    // The lookup's "--全部--" entry means no type filter. The major-type combo below
                    // is checked against "全部" instead, the text its own "all" entry is compared
                    // to.
                    if (!string.IsNullOrWhiteSpace(lue_EXCEPTION_TYPE.Text) && !"--全部--".Equals(lue_EXCEPTION_TYPE.Text))
                    {
                        sb.Append(" and EXCEPTION_TYPE='" + SqlEscape(lue_EXCEPTION_TYPE.Text) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(ddlBigType.Text) && !"全部".Equals(ddlBigType.Text))
                    {
                        sb.Append(" and BIGTYPE='" + SqlEscape(ddlBigType.Text) + "'");
                    }
                    // A review-result combo with any text other than "同意" (agree) selects the
                    // matching disagree flag column. Each stage stores agree and disagree as
                    // separate 1-valued flags rather than one column.
                    if (!string.IsNullOrWhiteSpace(cboBL_AGREE1OrNo.Text) && cboBL_AGREE1OrNo.Text != "--全部--")
                    {
                        if (cboBL_AGREE1OrNo.Text.Trim() == "同意")
                            sb.AppendFormat(" and BL_AGREE1=1");
                        else
                            sb.AppendFormat("and BL_NO_AGREE1=1");
                    }
                    if (!string.IsNullOrWhiteSpace(cboBL_AGREE2OrNo.Text) && cboBL_AGREE2OrNo.Text != "--全部--")
                    {
                        if (cboBL_AGREE2OrNo.Text.Trim() == "同意")
                            sb.AppendFormat(" and BL_AGREE2=1");
                        else
                            sb.AppendFormat(" and BL_NO_AGREE2=1");
                    }
                    // For the check stage, "成立" selects BL_CHECK=1 and any other non-"all" text
                    // selects BL_NO_CHECK=1.
                    if (!string.IsNullOrWhiteSpace(cboBL_CHECKOrNo.Text) && cboBL_CHECKOrNo.Text != "--全部--")
                    {
                        if (cboBL_CHECKOrNo.Text.Trim() == "成立")
                            sb.AppendFormat("and BL_CHECK=1");
                        else
                            sb.AppendFormat("and BL_NO_CHECK=1");
                    }
                    // Area filtering compares the AREA_NAME of the two sites through scalar
                    // subqueries on tab_site by site name. Text matching neither branch adds
                    // nothing.
                    if (!string.IsNullOrWhiteSpace(cboAREA_NAME.Text) && cboAREA_NAME.Text != "--全部--")
                    {
                        if (cboAREA_NAME.Text.Trim() == "同区件")
                            sb.AppendFormat("and (select AREA_NAME from tab_site where site_name=a.EXCEPTIONSITE)=(select AREA_NAME from tab_site where site_name=a.EXCEPTIONSITE_SIDE)");
                        else if (cboAREA_NAME.Text.Trim() == "夸区件")
                            sb.AppendFormat("and (select AREA_NAME from tab_site where site_name=a.EXCEPTIONSITE)<>(select AREA_NAME from tab_site where site_name=a.EXCEPTIONSITE_SIDE)");
                    }
                    #endregion
                }
                // The finished SQL travels as the single "SQL" entry of a dictionary, serialized
                // under the ARBITRATION_QRY name for the PDAEXCEPTION service's query method.
                dic.Add("SQL", sb.ToString());
                string json = JsonConvertHelper.DicToTableJson(dic, "ARBITRATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.PDAEXCEPTION, MethodName.qryARBITRATION_INTERFACE, json);
                if (Utility.IsTranOK(ds))
                {
                    // For an empty result the existing table's rows are cleared rather than
                    // replaced, so its columns and the grid binding stay as they were.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtEXCEPTION.Rows.Clear();
                    }
                    else
                    {
                        dtEXCEPTION = ds.Tables[0];
                    }
                }
                else
                {
                    // On a failed transfer, Istool is set to false and the method returns before
                    // rebinding, so the grid keeps showing the previous results.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                // Any grid filter is dropped before rebinding, so new rows are not hidden by a
                // filter set on the previous result.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtEXCEPTION;
                // AcceptChanges marks every loaded row as Unchanged, so change tracking on
                // dtEXCEPTION starts from this result.
                dtEXCEPTION.AcceptChanges();
                bandedGridView2.Focus();
            }
            catch (Exception ex)
            {
                // Exceptions from date parsing, the transfer or binding end here. Only ex.Message
                // is logged, unlike the Load handler, which logs the full ToString.
                BaseFrm.Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
