/*
 * Provides a complaint query form. On load it fills the time range with today, binds two site
 * pickers from local SQLite tables, asks the server for active complaint types, makes the detail
 * group boxes read-only and binds an empty result table. A search builds a SELECT over
 * TAB_EXCEPTION1, either from a list of bill codes or from a checked time range plus site, type
 * and outcome filters. It sends that SQL text to the server and shows the returned rows. Exit asks
 * before closing when the result table holds unsaved edits, and Export hands the bound data to the
 * data source's export. CreateColumn must run before the first binding, and dt_data is the single
 * table shared by binding, search and the exit check.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Resources;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab;
using DevExpress.XtraPrinting;

namespace TALTARIA
{
    public partial class FrmComplaintsQuery : BaseFrm
    {
        /// <summary>
        /// The query inputs read by BindGrid are ck_code, mme_code, rg_TimeType, date_Start,
        /// date_End, the two site button edits, lue_EXCEPTION_TYPE and the three outcome combo
        /// boxes. The gc_Info, gc_BillInfo, gc_Manage, gc_Trial and gc_Arbitrament group boxes hold
        /// detail fields that Load makes read-only.
        /// </summary>
        private PanelControl pc_Query;
        private PanelControl panelControl2;
        private XtraTabControl xtraTabControl;
        private XtraTabPage Tpg_SearchResult;
        private PanelControl panelControl3;
        private MemoEdit mme_code;
        private SimpleButton btn_clear;
        private CheckEdit ck_code;
        private GroupControl groupControl1;
        private RadioGroup rg_TimeType;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private DateEdit date_Start;
        private DateEdit date_End;
        private PanelControl panelControl5;
        private SimpleButton sbtn_Download;
        private SimpleButton sbtn_print;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl6;
        private ComboBoxEdit cb_BL_CHECK;
        private ComboBoxEdit cb_BL_AGREE2;
        private ComboBoxEdit cb_BL_AGREE1;
        private CurButtonEdit ubtn_EXCEPTIONSITE;
        private CurButtonEdit ubtn_EXCEPTIONSITE_SIDE;
        private LabelControl labelControl1;
        private LabelControl labelControl5;
        private LabelControl labelControl2;
        private LookUpEdit lue_EXCEPTION_TYPE;
        private TextEdit textEdit3;
        private TextEdit textEdit1;
        private TextEdit textEdit9;
        private TextEdit textEdit8;
        private TextEdit textEdit7;
        private TextEdit textEdit6;
        private TextEdit textEdit2;
        private LabelControl labelControl22;
        private LabelControl labelControl21;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private GridControl gc_SearchResult;
        private BandedGridView gv_SearchResult;
        private BandedGridColumn BL_AGREE;
        private BandedGridColumn BL_NO_AGREE1;
        private BandedGridColumn BL_AGREE2;
        private BandedGridColumn BL_NO_AGREE2;
        private BandedGridColumn BL_CENTERCHECK;
        private BandedGridColumn BL_NO_CHECK;
        private BandedGridColumn BL_AUDIT;
        private BandedGridColumn EXCEPTIONID;
        private BandedGridColumn EXCEPTION_DATE;
        private BandedGridColumn EXCEPTIONSITE;
        private BandedGridColumn ANTIMAN;
        private BandedGridColumn SUPERIOR_FINANCE_CENTER;
        private BandedGridColumn ANTIMAN_PHONE;
        private BandedGridColumn BILL_CODE;
        private BandedGridColumn EXCEPTION_TYPE;
        private BandedGridColumn QUESTION;
        private BandedGridColumn DISPATCH_FINANCE_CENTER;
        private BandedGridColumn EXCEPTIONSITE_SIDE;
        private BandedGridColumn BEANTI_RESULT_DATE;
        private BandedGridColumn BEANTI_RESULT_MAN;
        private BandedGridColumn BEANTI_RESULT;
        private BandedGridColumn CENTER_DATE_2;
        private BandedGridColumn CENTER_MAN_2;
        private BandedGridColumn CENTER_DISPOSE_RESULT1;
        private BandedGridColumn CENTER_CHECK_MAN;
        private BandedGridColumn CENTER_CHECK_DATE;
        private BandedGridColumn CENTER_CHECK_RESULT;
        private BandedGridColumn AUDIT_DATE;
        private BandedGridColumn AUDIT_MAN;
        private BandedGridColumn AUDIT_NOTE;
        private BandedGridColumn PAY_FEE;
        private BandedGridColumn SEND_DATE;
        private XtraTabPage Tpg_ComplaintInfo;
        private PanelControl panelControl10;
        /// <summary>
        /// Binding source between dt_data and the grid. Load and BindGrid assign its DataSource,
        /// BindGrid clears its filter before rebinding, and Export calls its ExportData.
        /// </summary>
        private CurDataSource curDataSource1;
        private BandedGridColumn FEE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private GroupControl gc_Arbitrament;
        private System.Windows.Forms.Panel panel1;
        private GroupControl groupControl7;
        private TextEdit txt_MINUS_FEE3;
        private LabelControl labelControl53;
        private TextEdit txt_MINUS_FEE2;
        private TextEdit txt_MINUS_FEE;
        private TextEdit txt_PAY_FEE;
        private LabelControl labelControl47;
        private LabelControl labelControl48;
        private LabelControl labelControl49;
        private TextEdit txt_MINUS_SITE2;
        private TextEdit txt_MINUS_SITE;
        private TextEdit txt_PAY_SITE;
        private LabelControl labelControl50;
        private LabelControl labelControl51;
        private LabelControl labelControl52;
        private MemoEdit mme_CENTER_CHECK_RESULT;
        private PanelControl panelControl11;
        private TextEdit txt_CENTER_CHECK_SITE;
        private CheckEdit chk_BL_CHECK;
        private LabelControl labelControl44;
        private CheckEdit chk_BL_NO_CHECK;
        private TextEdit txt_CENTER_CHECK_DATE;
        private LabelControl labelControl45;
        private LabelControl labelControl46;
        private TextEdit txt_CENTER_CHECK_MAN;
        private PanelControl panelControl4;
        private GroupControl gc_Manage;
        private PanelControl panelControl9;
        private MemoEdit mme_CENTER_DISPOSE_RESULT1;
        private PanelControl panelControl8;
        private TextEdit txt_CENTER_SITE_2;
        private CheckEdit chk_BL_AGREE2;
        private LabelControl labelControl43;
        private CheckEdit chk_BL_NO_AGREE2;
        private TextEdit txt_CENTER_DATE_2;
        private LabelControl labelControl42;
        private LabelControl labelControl41;
        private TextEdit txt_CENTER_MAN_2;
        private GroupControl gc_Trial;
        private PanelControl panelControl7;
        private MemoEdit mme_CENTER_RESULT_1;
        private PanelControl panelControl6;
        private TextEdit txt_CENTER_DATE_1;
        private CheckEdit chk_BL_AGREE1;
        private LabelControl labelControl40;
        private CheckEdit chk_BL_NO_AGREE1;
        private TextEdit txt_CENTER_MAN_1;
        private LabelControl labelControl39;
        private PanelControl panelControl1;
        private GroupControl gc_BillInfo;
        private MemoEdit mme_DISPATCH_INFO;
        private MemoEdit mme_SEND_INFO;
        private LabelControl labelControl38;
        private LabelControl labelControl37;
        private TextEdit txt_GOODS_PRICE;
        private TextEdit txt_GOODS_NAME;
        private LabelControl labelControl35;
        private LabelControl labelControl36;
        private TextEdit txt_WEIGHT;
        private TextEdit txt_PIECE_NUMBER;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private TextEdit txt_DISPATCH_SITE;
        private TextEdit txt_SEND_SITE;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private TextEdit txt_GOODS_PAYMENT;
        private TextEdit txt_BILL_CODE;
        private LabelControl labelControl33;
        private LabelControl labelControl34;
        private GroupControl gc_Info;
        private LabelControl labelControl28;
        private LabelControl labelControl27;
        private LabelControl labelControl23;
        private LabelControl labelControl15;
        private TextEdit textEdit14;
        private TextEdit txt_FEE;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private TextEdit txt_ANTIMAN_PHONE;
        private TextEdit txt_EXCEPTIONSITE_SIDE;
        private TextEdit txt_EXCEPTION_TYPE;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private TextEdit txt_ANTIMAN;
        private TextEdit txt_EXCEPTIONSITE;
        private TextEdit txt_EXCEPTIONID;
        private LabelControl labelControl7;
        private MemoEdit mme_QUESTION;
        private LabelControl labelControl26;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private GridBand gridBand1;
        private GridBand gridBand3;
        private GridBand gridBand5;
        private GridBand gridBand4;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private GridBand gridBand8;
        private GridBand gridBand9;
        private GridBand gridBand10;
        private GridBand gridBand11;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private GridBand gridBand14;
        private GridBand gridBand15;
        private TextEdit text_GOODS_NAME2;
        private LabelControl labelControl54;
        /// <summary>
        /// Reads local tables by name; Load uses it for the TAB_SITE and loginSiteOwner site lists.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Result table shown in the grid. Load gives it its columns and binds it. BindGrid either
        /// clears its rows or replaces the reference with the server's table, and Exit checks it
        /// for pending changes.
        /// </summary>
        DataTable dt_data = new DataTable();
        /// <summary>
        /// Site list from the local TAB_SITE table, bound to the EXCEPTIONSITE_SIDE picker.
        /// </summary>
        DataTable dt_Side = new DataTable();
        /// <summary>
        /// Site list from the local loginSiteOwner table, bound to the EXCEPTIONSITE picker.
        /// </summary>
        DataTable dt_Site = new DataTable();
        DataTable dt_first = new DataTable();
        DataTable dt_EXCEPTION_type = new DataTable();
        DataRow row = null;
        private System.ComponentModel.IContainer components = null;
        public FrmComplaintsQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It sets defaults, fills the pickers, locks the detail
        /// fields, and then defines and binds the result table in that order.
        /// </summary>
        private void FrmComplaintsQuery_Load(object sender, EventArgs e)
        {
            //查询条件中时间的限定：开始：当天零点，结束：当天最后一秒。
            date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59";

            //受理网点绑定
            dt_Side = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_Side) > 0)
            {
                ubtn_EXCEPTIONSITE_SIDE.SetButtonEditConfig(dt_Side, LocalDataType.TAB_SITE);
            }

            dt_Site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                ubtn_EXCEPTIONSITE.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }

            //投诉类型
            try
            {
                // The request asks only for complaint types with UPDATESTATUS 1. The dictionary is
                // turned into the TAB_EXCEPTION_TYPE_QRY table JSON before it is sent.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("UPDATESTATUS", "1");                           //类型状态可用

                string requestId = JsonConvertHelper.DicToTableJson(dic, "TAB_EXCEPTION_TYPE_QRY");
                DataSet responseDs = HttpHelper.TransData(ServerName.CUR, MethodName.qryTAB_EXCEPTION_TYPE, requestId);

                // The type lookup is filled only when the call succeeds and returns at least one
                // row; otherwise it stays empty and BindGrid adds no type filter.
                if (Utility.IsTranOK(responseDs))                           //请求服务器成功
                {
                    DataTable dt = responseDs.Tables[0];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        Utility.BindComboxIsAll(dt, "TYPE_CODE", "TYPE_NAME",lue_EXCEPTION_TYPE);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the type request only shows this message, so loading
                // continues and the form still opens.
                XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Every detail group box is set read-only, so the form only displays complaint records
            // and never edits them here.
            Utility.SetReadOnly(this.gc_Info.Controls, true);
            Utility.SetReadOnly(this.gc_BillInfo.Controls, true);
            Utility.SetReadOnly(this.gc_Manage.Controls, true);
            Utility.SetReadOnly(this.gc_Trial.Controls, true);
            Utility.SetReadOnly(this.gc_Arbitrament.Controls, true);
            // Columns are added before dt_data is bound, so the grid has its full schema before
            // any search. A second call would throw, because DataTable rejects a duplicate column
            // name.
            CreateColumn();
            this.curDataSource1.DataSource = dt_data;
        }

        /// <summary>
        /// 绑定列
        /// </summary>
        void CreateColumn()
        {
            // Columns without a type default to string. Only the BL_ flag columns are typed as
            // Double, so they can hold the 1 flags that BindGrid filters on.
            dt_data.Columns.Add("EXCEPTIONID");
            dt_data.Columns.Add("EXCEPTIONSITE");
            dt_data.Columns.Add("ANTIMAN");
            dt_data.Columns.Add("ANTIMAN_PHONE");
            dt_data.Columns.Add("EXCEPTION_TYPE");
            dt_data.Columns.Add("EXCEPTIONSITE_SIDE");
            dt_data.Columns.Add("BILL_CODE");
            dt_data.Columns.Add("FEE");
            dt_data.Columns.Add("PAY_FEE");
            dt_data.Columns.Add("BEANTI_RESULT");
            dt_data.Columns.Add("BEANTI_DATE");
            dt_data.Columns.Add("BEANTI_MAN");
            dt_data.Columns.Add("CENTER_MAN_2");
            dt_data.Columns.Add("CENTER_DATE_2");
            dt_data.Columns.Add("CENTER_DISPOSE_RESULT");
            dt_data.Columns.Add("CENTER_CHECK_MAN");
            dt_data.Columns.Add("CENTER_CHECK_DATE");
            dt_data.Columns.Add("CENTER_CHECK_RESULT");
            dt_data.Columns.Add("AUDIT_MAN");
            dt_data.Columns.Add("AUDIT_DATE");
            dt_data.Columns.Add("AUDIT_NOTE");
            dt_data.Columns.Add("EXCEPTION_DATE");
            dt_data.Columns.Add("SUPERIOR_FINANCE_CENTER");
            dt_data.Columns.Add("DISPATCH_FINANCE_CENTER");
            dt_data.Columns.Add("BL_AUDIT", System.Type.GetType("System.Double"));
            dt_data.Columns.Add("BL_AGREE2", System.Type.GetType("System.Double"));
            dt_data.Columns.Add("BL_CHECK", System.Type.GetType("System.Double"));
            dt_data.Columns.Add("QUESTION");
            dt_data.Columns.Add("BL_AGREE1", System.Type.GetType("System.Double"));
            dt_data.Columns.Add("BL_NO_AGREE2", System.Type.GetType("System.Double"));
            dt_data.Columns.Add("BL_NO_CHECK", System.Type.GetType("System.Double"));
            dt_data.Columns.Add("BL_NO_AGREE1", System.Type.GetType("System.Double"));
            dt_data.Columns.Add("SEND_DATE");
            dt_data.Columns.Add("CENTER_MAN_1");
            dt_data.Columns.Add("CENTER_DATE_1");
            dt_data.Columns.Add("CENTER_SITE_1");
            dt_data.Columns.Add("PAY_SITE");
            dt_data.Columns.Add("MINUS_FEE");
            dt_data.Columns.Add("MINUS_SITE");
            dt_data.Columns.Add("MINUS_FEE2");
            dt_data.Columns.Add("MINUS_SITE2");
            dt_data.Columns.Add("MINUS_FEE3");
            dt_data.Columns.Add("MINUS_SITE3");

            dt_data.Columns.Add("GOODS_NAME");
            dt_data.Columns.Add("GOODS_PRICE");
            dt_data.Columns.Add("SEND_INFO");
            dt_data.Columns.Add("DISPATCH_INFO");
        }

        /// <summary>
        /// Overrides the base form's search entry point and runs the query.
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example O'NEIL becomes O''NEIL. A null value stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the SQL text, sends it to the server with the qryARBITRATION_INTERFACE method and
        /// rebinds the grid. Input problems show a message, move focus to the field and return
        /// without a request. Any exception, including an unparseable date, is logged and shown by
        /// the catch block.
        /// </summary>
        public void BindGrid()
        {
            // The constant where 1=1 lets every filter below be appended as an and-clause without
            // checking whether it is the first.
            StringBuilder sbSql = new StringBuilder("SELECT * FROM TAB_EXCEPTION1 where 1=1 ");
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Searching by bill code ignores every other filter, including time range, site,
                // type and outcomes. The else branch is used only when the box is unchecked.
                if (ck_code.Checked)
                {
                    if (!string.IsNullOrWhiteSpace(mme_code.Text))
                    {
                        string[] strCode = mme_code.Lines;
                        string code = string.Empty;
                        if (strCode.Length > 0)
                        {
                            foreach (string strr in strCode)
                            {
                                // Each memo line is upper-cased, trimmed, escaped and quoted.
                                // Lines a1 and b2 give 'A1','B2', with the trailing comma trimmed
                                // below. A blank line adds an empty literal ''.
                                code += "'" + EscapeSql(strr.ToUpper().Trim()) + "'" + ",";
                            }
                            sbSql.AppendFormat(" and bill_code in ({0})", code.TrimEnd(','));
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("单号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mme_code.Focus();
                        return;
                    }
                }
                else
                {
                    string starTime = date_Start.Text;                                      //反馈开始时间 
                    string endTime = date_End.Text;                                         //反馈结束时间 
                    // Both bounds are needed. The message mentions only the start time but is
                    // shown when either one is blank.
                    if (string.IsNullOrWhiteSpace(starTime) || string.IsNullOrWhiteSpace(endTime))
                    {
                        XtraMessageBox.Show("开始时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        date_Start.Focus();
                        return;
                    }

                    // Convert.ToDateTime throws on text it cannot parse, and the outer catch
                    // reports that exception.
                    if (Convert.ToDateTime(endTime) < Convert.ToDateTime(starTime))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        date_End.Focus();
                        return;
                    }
                    // TimeSpan.Days counts whole days only. An end 31 days and 23:59:59 after the
                    // start gives 31 and passes, while 32 full days gives 32 and is rejected.
                    if ((Convert.ToDateTime(endTime) - Convert.ToDateTime(starTime)).Days > 31)
                    {
                        XtraMessageBox.Show("结束日期不能超过开始日期\"31\"天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        date_End.Focus();
                        return;
                    }

                    // The radio text chooses which date column the range applies to: complaint,
                    // handling or arbitration time. If the text matches none of the three, no date
                    // condition is added.
                    if (rg_TimeType.Text == "投诉时间")
                    {
                        sbSql.AppendFormat(" and EXCEPTION_DATE>=to_date('"  + date_Start.Text + "', 'yyyy-mm-dd hh24:mi:ss') and  EXCEPTION_DATE<=to_date('" + date_End.Text + "', 'yyyy-mm-dd hh24:mi:ss')");
                    }

                    if (rg_TimeType.Text == "处理时间")
                    {
                        sbSql.AppendFormat(" and CENTER_DATE_2>=to_date('" + date_Start.Text + "', 'yyyy-mm-dd hh24:mi:ss') and  CENTER_DATE_2<=to_date('" + date_End.Text + "', 'yyyy-mm-dd hh24:mi:ss')");
                    }

                    if (rg_TimeType.Text == "仲裁时间")
                    {
                        sbSql.AppendFormat(" and CENTER_CHECK_DATE>=to_date('" + date_Start.Text + "', 'yyyy-mm-dd hh24:mi:ss') and  CENTER_CHECK_DATE<=to_date('" + date_End.Text + "', 'yyyy-mm-dd hh24:mi:ss')");
                    }

                    // With no site chosen, the query is limited to the current user's OWNER_SITE,
                    // so the exception site always restricts the result.
                    if (!string.IsNullOrWhiteSpace(ubtn_EXCEPTIONSITE.Text))
                    {
                        sbSql.AppendFormat(" and EXCEPTIONSITE='" + EscapeSql(ubtn_EXCEPTIONSITE.Text) + "'");
                    }
                    else
                    {
                        sbSql.AppendFormat(" and EXCEPTIONSITE='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    }

                    if (!string.IsNullOrWhiteSpace(ubtn_EXCEPTIONSITE_SIDE.Text))
                    {
                        sbSql.AppendFormat(" and EXCEPTIONSITE_SIDE='" + EscapeSql(ubtn_EXCEPTIONSITE_SIDE.Text) + "'");
                    }

                    // The --全部-- entry means no filter. The selected display text, not a code, is
                    // compared with EXCEPTION_TYPE.
                    if (!string.IsNullOrWhiteSpace(lue_EXCEPTION_TYPE.Text) && !"--全部--".Equals(lue_EXCEPTION_TYPE.Text))
                    {
                        sbSql.AppendFormat(" and EXCEPTION_TYPE='" + EscapeSql(lue_EXCEPTION_TYPE.Text) + "'");
                    }

                    // Only 同意 selects BL_AGREE1=1. Any other value that is not --全部-- selects
                    // BL_NO_AGREE1=1, so each outcome combo box acts as a two-way switch.
                    if (!string.IsNullOrWhiteSpace(cb_BL_AGREE1.Text) && cb_BL_AGREE1.Text != "--全部--")
                    {
                        if (cb_BL_AGREE1.Text.Trim() == "同意")
                        {
                            sbSql.AppendFormat(" and BL_AGREE1=1");
                        }
                        else
                        {
                            sbSql.AppendFormat("and BL_NO_AGREE1=1");
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(cb_BL_AGREE2.Text) && cb_BL_AGREE2.Text != "--全部--")
                    {
                        if (cb_BL_AGREE2.Text.Trim() == "同意")
                        {
                            sbSql.AppendFormat(" and BL_AGREE2=1");
                        }
                        else
                        {
                            sbSql.AppendFormat(" and BL_NO_AGREE2=1");
                        }
                    }

                    // Here 成立 selects BL_CHECK=1, and any other value that is not --全部-- selects
                    // BL_NO_CHECK=1.
                    if (!string.IsNullOrWhiteSpace(cb_BL_CHECK.Text) && cb_BL_CHECK.Text != "--全部--")
                    {
                        if (cb_BL_CHECK.Text.Trim() == "成立")
                        {
                            sbSql.AppendFormat("and BL_CHECK=1");
                        }
                        else
                        {
                            sbSql.AppendFormat("and BL_NO_CHECK=1");
                        }
                    }
                }

                // The whole SQL statement is sent as the single SQL entry of the ARBITRATION_QRY
                // request table.
                dic.Add("SQL", sbSql.ToString());
                string requestId = JsonConvertHelper.DicToTableJson(dic, "ARBITRATION_QRY");
                DataSet responseDs = HttpHelper.TransData(ServerName.CUR, MethodName.qryARBITRATION_INTERFACE, requestId);

                if (Utility.IsTranOK(responseDs))
                {
                    // An empty result clears the rows but keeps the existing table and its
                    // columns. A non-empty result replaces dt_data with the server table, so the
                    // grid then shows the server's columns.
                    if (Utility.GetRowCount(responseDs.Tables[0])==0)
                    {
                        this.dt_data.Rows.Clear();
                    }
                    else
                    {
                        this.dt_data = responseDs.Tables[0];
                    }
                }
                else
                {
                    // On a failed call the grid keeps its previous rows, because the rebinding
                    // below is skipped.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

                // The filter is removed first so rows from the new result are not hidden by a
                // filter set on the previous one, and then the table is rebound.
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = dt_data;
                // Marks the loaded rows unchanged, so Exit's change check counts only edits made
                // after this search.
                dt_data.AcceptChanges();
            }
            catch(Exception ex)
            {
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the form, asking the user first if the grid holds edits that were never accepted.
        /// </summary>
        public override void Exit()
        {
            // Commits any edit still open in the focused grid row into dt_data, so GetChanges
            // below can see it.
            gv_SearchResult.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_data.GetChanges())>0)
            {
                // Choosing Cancel keeps the form open; OK closes it and discards the changes.
                if (DialogResult.Cancel==XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            this.Close();
        }

        public override void Export()
        {
            // Exports the bound data and passes the form's Name to the export.
            this.curDataSource1.ExportData(this.Name);
        }

    }
}
