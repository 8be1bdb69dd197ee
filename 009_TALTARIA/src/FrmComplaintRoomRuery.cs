/*
 * Runs a complaint and arbitration query screen. On load it fills the two site pickers and the
 * complaint-type lookup from local SQLite tables, and it sets the date range to the whole current
 * day. It also makes the detail group editors read-only, builds the empty result table and binds
 * that table to curDataSource1. Serach, the base form's query entry point, hands off to BindGrid.
 * BindGrid turns either a list of bill codes or the date range plus the filter controls into a SQL
 * string, sends it to the server, and rebinds the grid to the returned table. dt_data is shared by
 * all three steps, so CreateColumn must run before the first binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
//投诉查询
namespace TALTARIA
{
    public partial class FrmComplaintRoomRuery : BaseFrm
    {
        private PanelControl pc_Query;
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
        private TextEdit textEdit2;
        private LabelControl labelControl22;
        private LabelControl labelControl21;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl20;
        private GroupControl groupControl1;
        private RadioGroup rg_TimeType;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private DateEdit date_Start;
        private DateEdit date_End;
        private PanelControl panelControl3;
        private MemoEdit mme_code;
        private SimpleButton btn_clear;
        private CheckEdit ck_code;
        private XtraTabControl xtraTabControl;
        private XtraTabPage Tpg_SearchResult;
        private PanelControl panelControl12;
        private GridControl gc_SearchResult;
        private BandedGridView gv_SearchResult;
        private GridBand gridBand1;
        private GridBand gridBand3;
        private BandedGridColumn BL_AGREE1;
        private BandedGridColumn BL_NO_AGREE1;
        private GridBand gridBand5;
        private BandedGridColumn BL_AGREE2;
        private BandedGridColumn BL_NO_AGREE2;
        private GridBand gridBand4;
        private BandedGridColumn BL_CHECK;
        private BandedGridColumn BL_NO_CHECK;
        private GridBand gridBand6;
        private BandedGridColumn BL_AUDIT;
        private GridBand gridBand7;
        private BandedGridColumn EXCEPTIONID;
        private GridBand gridBand8;
        private BandedGridColumn EXCEPTION_DATE;
        private BandedGridColumn EXCEPTIONSITE;
        private BandedGridColumn ANTIMAN;
        private BandedGridColumn SUPERIOR_FINANCE_CENTER;
        private BandedGridColumn ANTIMAN_PHONE;
        private GridBand gridBand9;
        private BandedGridColumn BILL_CODE;
        private BandedGridColumn EXCEPTION_TYPE;
        private BandedGridColumn QUESTION;
        private BandedGridColumn DISPATCH_FINANCE_CENTER;
        private BandedGridColumn EXCEPTIONSITE_SIDE;
        private GridBand gridBand10;
        private BandedGridColumn BEANTI_RESULT_DATE;
        private BandedGridColumn BEANTI_RESULT_MAN;
        private BandedGridColumn BEANTI_RESULT;
        private GridBand gridBand11;
        private BandedGridColumn CENTER_DATE_2;
        private BandedGridColumn CENTER_MAN_2;
        private BandedGridColumn CENTER_DISPOSE_RESULT;
        private GridBand gridBand12;
        private BandedGridColumn CENTER_CHECK_MAN;
        private BandedGridColumn CENTER_CHECK_DATE;
        private BandedGridColumn CENTER_CHECK_RESULT;
        private GridBand gridBand13;
        private BandedGridColumn AUDIT_DATE;
        private BandedGridColumn AUDIT_MAN;
        private BandedGridColumn AUDIT_NOTE;
        private GridBand gridBand14;
        private BandedGridColumn FEE;
        private GridBand gridBand15;
        private BandedGridColumn SEND_DATE;
        private PanelControl pc_BEANTI_RESULT;
        private SimpleButton simpleButton3;
        private GroupControl groupControl8;
        private MemoEdit mme_BEANTI_RESULT;
        private XtraTabPage Tpg_ComplaintInfo;
        private PanelControl panelControl10;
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
        private MemoEdit mme_CENTER_DISPOSE_RESULT;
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
        private GroupControl gc_Info;
        private TextEdit txt_CENTER_SITE_1;
        private LabelControl labelControl18;
        private TextEdit txt_MINUS_SITE3;
        private LabelControl labelControl19;
        private CurDataSource curDataSource1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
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

        /// <summary>
        /// Reads local lookup tables by table name; the load handler uses it for sites, owner sites
        /// and complaint types.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds the query result shown in the grid. CreateColumn gives it its first column set.
        /// BindGrid swaps the reference for the server's table whenever rows come back, so the
        /// columns then come from the server result.
        /// </summary>
        DataTable dt_data = new DataTable();
        /// <summary>
        /// Rows of the local TAB_SITE table; they configure the accepting-site picker
        /// ubtn_EXCEPTIONSITE.
        /// </summary>
        DataTable dt_Side = new DataTable();
        DataTable dt_Site = new DataTable();
        /// <summary>
        /// Rows of the local loginSiteOwner table; they configure the opposite-site picker
        /// ubtn_EXCEPTIONSITE_SIDE.
        /// </summary>
        DataTable dt_Sites = new DataTable();
        /// <summary>
        /// Rows of the local TAB_EXCEPTION_TYPE table; they feed the complaint-type lookup through
        /// the TYPE_CODE and TYPE_NAME columns.
        /// </summary>
        DataTable dt_Type = new DataTable();
        private IContainer components = null;

        public FrmComplaintRoomRuery()
        {
            InitializeComponent();
        }

        private void FrmComplaintRoomRuery_Load(object sender, EventArgs e)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The default range runs from 00:00:00 to 23:59:59 of today, so it covers one whole
            // day and passes BindGrid's 31-day check unchanged. The text is built in the same
            // shape as the 'yyyy-mm-dd hh24:mi:ss' mask that BindGrid sends to the server.
            this.date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59";

            //查询服务点编码
            dt_Side = sqlitehelper.GetSqliteData("TAB_SITE");
            // A picker is configured only when its table has rows; with an empty local table it is
            // left as the designer set it.
            if (Utility.GetRowCount(dt_Side) > 0)
            {
                ubtn_EXCEPTIONSITE.SetButtonEditConfig(dt_Side, LocalDataType.TAB_SITE); 
            }
            //对方服务点
            dt_Sites = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_Sites) > 0)
            {
              // Uses LocalDataType.TAB_SITE even though the rows come from loginSiteOwner, so both
              // pickers get the same kind of configuration.
              ubtn_EXCEPTIONSITE_SIDE.SetButtonEditConfig(dt_Sites, LocalDataType.TAB_SITE); 
            }
            //投诉类型           
            try
            {
                // Only the type lookup is guarded. Any exception while reading or binding the
                // types shows a message box and the rest of the load still runs.
                dt_Type = sqlitehelper.GetSqliteData("TAB_EXCEPTION_TYPE");
                if (Utility.GetRowCount(dt_Type) > 0)
                {
                    // BindGrid treats an empty text or the text "--全部--" in this lookup as no type
                    // filter, and otherwise compares EXCEPTION_TYPE with the displayed text.
                    Utility.BindComboxIsAll(dt_Type, "TYPE_CODE", "TYPE_NAME", this.lue_EXCEPTION_TYPE);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }          

            //窗体内編輯框只讀,
            Utility.SetReadOnly(this.gc_Info.Controls, true);
            Utility.SetReadOnly(this.gc_BillInfo.Controls, true);
            Utility.SetReadOnly(this.gc_Manage.Controls, true);
            Utility.SetReadOnly(this.gc_Trial.Controls, true);
            Utility.SetReadOnly(this.gc_Arbitrament.Controls, true);

            //datatable增加列明
            CreateColumn();
           
            // Binds the empty table at first; BindGrid later replaces the source after each
            // successful query.
            curDataSource1.DataSource = dt_data;           
        }

        //设置查询结果列表
        private void CreateColumn()
        {
            // Column names match the grid columns' field names. Columns added without a type hold
            // strings, while the BL_ flag columns below are double so that rows carry numeric
            // flags, which BindGrid filters with =1.
            dt_data.Columns.Add("EXCEPTIONID");//投诉——受理编号
            dt_data.Columns.Add("EXCEPTIONSITE");//投诉——受理服务点
            dt_data.Columns.Add("ANTIMAN");//投诉——寄件客户
            dt_data.Columns.Add("ANTIMAN_PHONE");//投诉——寄件客户电话
            dt_data.Columns.Add("EXCEPTION_TYPE");//投诉——投诉类型
            dt_data.Columns.Add("EXCEPTIONSITE_SIDE");//投诉——对方服务点
            dt_data.Columns.Add("BILL_CODE");//单身——运单号
            dt_data.Columns.Add("FEE");//单身——赔偿费用
            dt_data.Columns.Add("PAY_FEE");//单身——对方网点应赔付
            dt_data.Columns.Add("BEANTI_RESULT");//受理网点——处理结果
            dt_data.Columns.Add("BEANTI_DATE");//受理网点——处理时间
            dt_data.Columns.Add("BEANTI_MAN");//受理网点——处理人
            dt_data.Columns.Add("CENTER_MAN_2");//职能管理部——处理人
            dt_data.Columns.Add("CENTER_DATE_2");//职能管理部——处理时间
            dt_data.Columns.Add("CENTER_DISPOSE_RESULT");//职能管理部——处理结果
            dt_data.Columns.Add("CENTER_CHECK_MAN");//质量控制中心——处理人
            dt_data.Columns.Add("CENTER_CHECK_DATE");//质量控制中心——处理时间
            dt_data.Columns.Add("CENTER_CHECK_RESULT");//质量控制中心——处理结果
            dt_data.Columns.Add("AUDIT_MAN");//稽查网点——稽查人
            dt_data.Columns.Add("AUDIT_DATE");//稽查网点——稽查时间
            dt_data.Columns.Add("AUDIT_NOTE");//稽查网点——稽查意见
            dt_data.Columns.Add("EXCEPTION_DATE");//职能管理案件信息——投诉时间
            dt_data.Columns.Add("SUPERIOR_FINANCE_CENTER");//职能管理案件信息——相关上级单位
            dt_data.Columns.Add("DISPATCH_FINANCE_CENTER");//职能管理案件信息——相关下级单位
            dt_data.Columns.Add("BL_AUDIT", typeof(double));//终止审批处理状态
            dt_data.Columns.Add("BL_AGREE2", typeof(double));
            dt_data.Columns.Add("BL_CHECK", typeof(double));
            dt_data.Columns.Add("QUESTION");//客户诉求
            dt_data.Columns.Add("BL_AGREE1", typeof(double));//调解协商解决处理状态
            dt_data.Columns.Add("BL_NO_AGREE2", typeof(double));
            dt_data.Columns.Add("BL_NO_CHECK", typeof(double));
            dt_data.Columns.Add("BL_NO_AGREE1", typeof(double));
            dt_data.Columns.Add("SEND_DATE");//发件时间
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
            dt_data.Columns.Add("GOODS_NAME");//寄件明细--货物名称
            dt_data.Columns.Add("GOODS_PRICE");//寄件明细--单价
            dt_data.Columns.Add("SEND_INFO");//寄件明细--寄件货物及运单
            dt_data.Columns.Add("DISPATCH_INFO");//投诉单身
        }

        /// <summary>
        /// Forwards the inherited query action to BindGrid; any validation and error handling
        /// happen there.
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }


        public void BindGrid()
        {

            // "where 1=1" lets every later condition be appended with a leading " and" whether or
            // not an earlier filter was added.
            StringBuilder _StringDate = new StringBuilder("SELECT * FROM TAB_EXCEPTION1 where 1=1 ");
            try
            {
                Dictionary<string, string> dicBody = new Dictionary<string, string>();
                // With the bill-code box checked, only the bill-code list is used. The date range,
                // time type, sites, type and status combos are all ignored, and no date validation
                // runs.
                if (this.ck_code.Checked)
                {
                    if (!string.IsNullOrWhiteSpace(this.mme_code.Text))
                    {
                        // Each memo line is upper-cased, trimmed and has its single quotes
                        // doubled, then it is quoted and followed by a comma. For example, lines
                        // "ab1" and " cd'2 " become 'AB1','CD''2' once the trailing comma is
                        // trimmed. A blank line adds an empty '' entry to the list.
                        string[] arr_code = this.mme_code.Lines;
                        string billcode = string.Empty;
                        if (arr_code.Length > 0)
                        {
                            foreach (string s in arr_code)
                            {
                                billcode += "'" + s.ToUpper().Trim().Replace("'", "''") + "',";
                            }
                            _StringDate.AppendFormat(" and bill_code in ({0})", billcode.TrimEnd(','));
                        }
                    }
                }
                else
                {
                    // Stops the query when either date box is empty, showing the start-time
                    // message and focusing the start box in both cases.
                    if (string.IsNullOrWhiteSpace(this.date_Start.Text) ||
                     string.IsNullOrWhiteSpace(this.date_End.Text))
                    {
                        XtraMessageBox.Show("开始时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.date_Start.Focus();
                        return;
                    }

                    // Convert.ToDateTime throws on text it cannot parse; the outer catch logs that
                    // error and shows it.
                    if (Convert.ToDateTime(this.date_End.Text) < Convert.ToDateTime(this.date_Start.Text))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.date_End.Focus();
                        return;
                    }

                    // TimeSpan.Days counts whole days only. Day 1 00:00:00 to day 32 23:59:59 is
                    // 31 days and 23 hours, which gives Days 31 and is accepted. An exact 32-day
                    // gap gives 32 and is rejected.
                    if (((TimeSpan)(Convert.ToDateTime(this.date_End.Text) - Convert.ToDateTime(this.date_Start.Text))).Days > 31)
                    {
                        XtraMessageBox.Show("结束日期不能超过开始日期\"31\"天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.date_End.Focus();
                        return;
                    }

                    // The selected time type chooses the date column: 投诉时间 uses EXCEPTION_DATE,
                    // 处理时间 uses CENTER_DATE_2 and 仲裁时间 uses CENTER_CHECK_DATE. If the text matches
                    // none of them, no date condition is added. The to_date calls are evaluated by
                    // the server database with the mask shown.
                    if (this.rg_TimeType.Text == "投诉时间")
                    {
                        _StringDate.AppendFormat(" and EXCEPTION_DATE>=to_date('" + this.date_Start.Text + "', 'yyyy-mm-dd hh24:mi:ss') and  EXCEPTION_DATE<=to_date('" + this.date_End.Text + "', 'yyyy-mm-dd hh24:mi:ss')");
                    }
                    if (this.rg_TimeType.Text == "处理时间")
                    {
                        _StringDate.AppendFormat(" and CENTER_DATE_2>=to_date('" + this.date_Start.Text + "', 'yyyy-mm-dd hh24:mi:ss') and  CENTER_DATE_2<=to_date('" + this.date_End.Text + "', 'yyyy-mm-dd hh24:mi:ss')");
                    }
                    if (this.rg_TimeType.Text == "仲裁时间")
                    {
                        _StringDate.AppendFormat(" and CENTER_CHECK_DATE>=to_date('" + this.date_Start.Text + "', 'yyyy-mm-dd hh24:mi:ss') and  CENTER_CHECK_DATE<=to_date('" + this.date_End.Text + "', 'yyyy-mm-dd hh24:mi:ss')");
                    }
                    // Site filters compare the exact picker text with single quotes doubled; an
                    // empty picker adds no condition.
                    if (!string.IsNullOrWhiteSpace(this.ubtn_EXCEPTIONSITE.Text))
                    {
                        _StringDate.AppendFormat(" and EXCEPTIONSITE='" + this.ubtn_EXCEPTIONSITE.Text.Replace("'", "''") + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(this.ubtn_EXCEPTIONSITE_SIDE.Text))
                    {
                        _StringDate.AppendFormat(" and EXCEPTIONSITE_SIDE='" + this.ubtn_EXCEPTIONSITE_SIDE.Text.Replace("'", "''") + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(this.lue_EXCEPTION_TYPE.Text) && !"--全部--".Equals(this.lue_EXCEPTION_TYPE.Text))
                    {
                        _StringDate.AppendFormat(" and EXCEPTION_TYPE='" + this.lue_EXCEPTION_TYPE.Text.Replace("'", "''") + "'");
                    }
                    // The combo is read as two-valued: 同意 requires BL_AGREE1=1, and any other
                    // value except empty or "--全部--" requires BL_NO_AGREE1=1 instead.
                    if (!string.IsNullOrWhiteSpace(this.cb_BL_AGREE1.Text) && this.cb_BL_AGREE1.Text != "--全部--")
                    {
                        if (this.cb_BL_AGREE1.Text.Trim() == "同意")
                        {
                            _StringDate.AppendFormat(" and BL_AGREE1=1");
                        }
                        else
                        {
                            _StringDate.AppendFormat(" and BL_NO_AGREE1=1");
                        }
                    }
                    // Same two-way rule for the second-stage flags: 同意 maps to BL_AGREE2=1, and
                    // any other chosen value maps to BL_NO_AGREE2=1.
                    if (!string.IsNullOrWhiteSpace(this.cb_BL_AGREE2.Text) && this.cb_BL_AGREE2.Text != "--全部--")
                    {
                        if (this.cb_BL_AGREE2.Text.Trim() == "同意")
                        {
                            _StringDate.AppendFormat(" and BL_AGREE2=1");
                        }
                        else
                        {
                            _StringDate.AppendFormat(" and BL_NO_AGREE2=1");
                        }
                    }
                    // For the check status, only 成立 maps to BL_CHECK=1; every other chosen value
                    // maps to BL_NO_CHECK=1.
                    if (!string.IsNullOrWhiteSpace(this.cb_BL_CHECK.Text) && this.cb_BL_CHECK.Text != "--全部--")
                    {
                        if (this.cb_BL_CHECK.Text.Trim() == "成立")
                        {
                            _StringDate.AppendFormat(" and BL_CHECK=1");
                        }
                        else
                        {
                            _StringDate.AppendFormat(" and BL_NO_CHECK=1");
                        }
                    }
                }
                               
                // The whole SQL text goes to the server as the single "SQL" entry. It is wrapped
                // as a JSON table named ARBITRATION_QRY and sent to the AccessManage service's
                // qryARBITRATION_INTERFACE method.
                dicBody.Add("SQL", _StringDate.ToString());
                string str = JsonConvertHelper.DicToTableJson(dicBody, "ARBITRATION_QRY");
                DataSet Ds = HttpHelper.TransData(ServerName.AccessManage, MethodName.qryARBITRATION_INTERFACE, str);
                // IsTranOK decides whether the reply counts as a success; only then is Tables[0]
                // read.
                if (Utility.IsTranOK(Ds))            
                {
                    // An empty result clears the rows of the current table, so its columns and
                    // binding stay as they were. A non-empty result replaces the dt_data reference
                    // with the server's table.
                    if (Utility.GetRowCount(Ds.Tables[0]) == 0)
                    {
                        dt_data.Rows.Clear();
                    }
                    else
                    {
                        dt_data = Ds.Tables[0];
                    }
                    
                }
                else
                {
                    // On a failed reply the method returns before rebinding, so the grid keeps
                    // showing the previous result, and the inherited Istool flag is set to false.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // Clears any filter left on the data source before rebinding, so the new rows are
                // not hidden by an earlier filter.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                // Marks every row as unchanged so the freshly loaded rows carry no pending added
                // or modified state.
                dt_data.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Any exception in building, sending or binding (such as a date parse failure or a
                // transport error) ends up here. It sets Istool false, writes the message to the
                // log and shows it, and leaves the grid as it was.
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
